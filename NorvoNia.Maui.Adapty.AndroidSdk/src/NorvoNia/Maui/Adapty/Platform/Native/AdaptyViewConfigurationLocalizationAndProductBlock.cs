/*
 * Exposes nested Java model classes to .NET through JNI: a Kotlin alignment enum, a localization
 * holder of string and asset maps, a product block with its own layout-type enum, and a style that
 * groups feature, product and footer blocks with a component map. Each wrapper keeps one static
 * peer-members table bound to its Java class name. Each Java call builds a "name.signature" id,
 * invokes it through that table, and wraps the returned local reference in a managed object that
 * takes ownership of it. Constructors turn managed collections into Java collections, create the
 * Java object in two steps, and release temporary references in finally blocks.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;


namespace NorvoNia.Maui.Adapty.Platform.Native {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration']"
	public sealed partial class AdaptyViewConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.HorizontalAlign']"
		public sealed partial class HorizontalAlign : global::Java.Lang.Enum {
			
			/// <summary>
			/// Member table for the Java enum class named here. Every id used by the members below
			/// is resolved against this class, so the class name must match the Java side exactly
			/// or lookups fail at call time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$HorizontalAlign", typeof (HorizontalAlign));
			// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.HorizontalAlign']/field[@name='Entries']"
			public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
				// The register attribute ties this getter to the static Kotlin accessor that
				// returns the enum's entry list.
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					// Ids take the form "name.signature". A signature that differs from the Java
					// method by even one character makes the JNI method lookup fail.
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
			
					// A null argument pointer is correct here because the Java method takes no
					// parameters.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the local reference to the returned wrapper, which
					// releases it. Without it, repeated calls would pile up JNI local references.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.HorizontalAlign']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;", "")]
			public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign ValueOf (string value)
			{
				// Static valueOf maps a constant's exact name to the Java enum value. Java enum
				// valueOf throws IllegalArgumentException when no constant has that name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;";
				// Creates a Java string as a local reference. The finally block below deletes it
				// on both the success path and the throwing path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The argument block lives on the stack and holds one slot per Java parameter,
					// which is one here.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The Java call returns the shared enum constant, and the wrapper takes over
					// the local reference the call produced.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Only the temporary string reference is deleted here. The returned reference
					// belongs to the wrapper built above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.HorizontalAlign']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;", "")]
			public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign[] Values ()
			{
				// values() returns a fresh Java array holding every constant in declaration order.
				const string __id = "values.()[Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;";
			
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray converts the Java array into a managed array of wrappers and
					// releases the array's local reference, since ownership is transferred.
					return (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Localization']"
		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Localization", DoNotGenerateAcw=true)]
		public sealed partial class Localization : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the localization class. The class-handle and threshold overrides
			/// below all read from this single table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Localization", typeof (Localization));

			/// <summary>
			/// The Java class handle for this wrapper. It is marked new because it hides the base
			/// class's member with the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies this class's member table to the base Java object, so calls inherited from
			/// the base resolve against the localization class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class handle of this type to the base object. It is hidden from the
			/// debugger and from editor completion.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the managed type paired with the Java class in the member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java instance that already exists, such as one returned by a getter. The
			/// ownership flag decides whether the wrapper takes over the reference it is given.
			/// </summary>
			internal Localization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Localization']/constructor[@name='AdaptyViewConfiguration.Localization' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.util.Map&lt;java.lang.String, com.adapty.models.AdaptyViewConfiguration.Asset&gt;']]"
			[Register (".ctor", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
			public unsafe Localization (global::System.Collections.Generic.IDictionary<string, string>? strings, global::System.Collections.Generic.IDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset>? assets)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor may already have attached a Java handle. In that case the
				// Java object exists, and creating it again would leave two Java objects behind
				// one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Each managed dictionary becomes a Java map held as a local reference. Both
				// references are deleted in the finally block.
				var native_strings = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (strings);
			var native_assets = global::Android.Runtime.JavaDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset>.ToLocalJniHandle (assets);
			try {
				// There are two argument slots, in the same order as the "(Map;Map;)V" constructor
				// signature: strings first, then assets.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_strings);
				__args [1] = new JniArgumentValue (native_assets);
				// Creation runs in two phases. This step allocates the Java object for the runtime
				// type of this wrapper and returns its reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Ljava/util/Map;)V", GetType (), __args);
				// The handle must be attached before the Java constructor body runs in the next
				// step, so that this wrapper is already bound to the new object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used in the
				// allocation step.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Ljava/util/Map;)V", this, __args);
			} finally {
					// Deletes the temporary map references whether or not construction threw. The
					// Java object keeps whatever references it needs on its own.
					JNIEnv.DeleteLocalRef (native_strings);
					JNIEnv.DeleteLocalRef (native_assets);
				
			
				// Keeps the managed dictionaries reachable until the JNI calls finish, so they
				// cannot be collected while their Java copies are still being passed in.
				global::System.GC.KeepAlive (strings);
			
			
				global::System.GC.KeepAlive (assets);
			}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Localization']/method[@name='getAssets' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset> Assets {
				[Register ("getAssets", "()Ljava/util/Map;", "")]
				get {
					const string __id = "getAssets.()Ljava/util/Map;";
			
					// The call is non-virtual, so it runs the getter defined on this Java class
					// even if a Java subclass overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The Java map is wrapped as a managed dictionary, and the wrapper takes the
					// local reference. The null-forgiving operator presumes Java never returns
					// null here.
					return global::Android.Runtime.JavaDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Localization']/method[@name='getStrings' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IDictionary<string, string> Strings {
				[Register ("getStrings", "()Ljava/util/Map;", "")]
				get {
					const string __id = "getStrings.()Ljava/util/Map;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Same pattern as Assets, but the map holds string values.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock']"
		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$ProductBlock", DoNotGenerateAcw=true)]
		public sealed partial class ProductBlock : global::Java.Lang.Object {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']"
			[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$ProductBlock$Type", DoNotGenerateAcw=true)]
			public sealed partial class Type : global::Java.Lang.Enum {
				
				/// <summary>
				/// Member table for the nested layout-type enum. It is separate from the product
				/// block's own table declared further down.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$ProductBlock$Type", typeof (Type));
				
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']/field[@name='HORIZONTAL']"
				[Register ("HORIZONTAL")]
				public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type Horizontal {
					get {
						// Static field ids take the form "FIELDNAME.type-signature". The type part
						// must name this enum class.
						const string __id = "HORIZONTAL.Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;";
						// Reads the static Java field on every access. Nothing is cached on the
						// managed side.
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}
				
				// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']/field[@name='SINGLE']"
				[Register ("SINGLE")]
				public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type Single {
					get {
						const string __id = "SINGLE.Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;";
						// Same field read as Horizontal, but for the SINGLE constant.
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}
				// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']/field[@name='VERTICAL']"
				[Register ("VERTICAL")]
				public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type Vertical {
					get {
						const string __id = "VERTICAL.Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;";
						// Same field read as Horizontal, but for the VERTICAL constant.
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				/// <summary>
				/// The class handle for the enum, taken from its own member table.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used to wrap the constants returned by the field getters, by ValueOf and by
				/// Values.
				/// </summary>
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				

				// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']/field[@name='Entries']"
				public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
					// The Kotlin entries accessor for this enum, resolved the same way as the
					// alignment enum's.
					[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
					get {
						const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
				
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}
				
				// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;", "")]
				public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type ValueOf (string value)
				{
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;";
					// As in the alignment enum, the name string is a temporary local reference
					// that the finally block deletes.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						// A name that matches no constant makes Java throw instead of returning a
						// value.
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;", "")]
				public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type[] Values ()
				{
					// Returns every layout type as a new array, in declaration order.
					const string __id = "values.()[Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;";
				
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// The array reference is transferred to GetArray, which builds the managed
						// array.
						return (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type));
				}
			}

			/// <summary>
			/// Member table for the product block class itself. Code inside this class uses this
			/// table, not the nested enum's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$ProductBlock", typeof (ProductBlock));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java product block, such as one returned by the style's
			/// ProductBlock getter.
			/// </summary>
			internal ProductBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock']/constructor[@name='AdaptyViewConfiguration.ProductBlock' and count(parameter)=3 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.ProductBlock.Type'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;com.adapty.models.AdaptyViewConfiguration.Component&gt;']]"
			[Register (".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;ILjava/util/List;)V", "")]
			public unsafe ProductBlock (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type? type, int mainProductIndex, global::System.Collections.Generic.IList<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component>? orderedItems)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same guard as in the localization constructor: an already attached handle
				// means the Java object exists.
				if (Handle != IntPtr.Zero)
					return;

				// Only the list needs a new local reference. The enum argument is passed using the
				// handle it already owns.
				var native_orderedItems = global::Android.Runtime.JavaList<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component>.ToLocalJniHandle (orderedItems);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null type is passed to Java as a null reference. Any check on that value
					// is left to the Java constructor.
					__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// The index is passed as a plain Java int, with no reference involved. For
					// example, 1 with a three-item list points at the second item, assuming the
					// list is indexed from zero.
					__args [1] = new JniArgumentValue (mainProductIndex);
					__args [2] = new JniArgumentValue (native_orderedItems);
					// The cast to object is required. This class hides GetType with a Java getter,
					// and calling that getter before the handle exists would invoke Java on an
					// object that has not been created.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;ILjava/util/List;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;ILjava/util/List;)V", this, __args);
				} finally {
					// Only the list reference created above is deleted. The enum handle belongs to
					// its own wrapper.
					JNIEnv.DeleteLocalRef (native_orderedItems);
				
					// Keeps the enum wrapper and the list alive across the JNI calls, so their
					// handles stay valid while they are passed in.
					global::System.GC.KeepAlive (type);
				
				
					global::System.GC.KeepAlive (orderedItems);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock']/method[@name='getMainProductIndex' and count(parameter)=0]"
			public unsafe int MainProductIndex {
				[Register ("getMainProductIndex", "()I", "")]
				get {
					const string __id = "getMainProductIndex.()I";
			
					// Returns a primitive int directly, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock']/method[@name='getOrderedItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component> OrderedItems {
				[Register ("getOrderedItems", "()Ljava/util/List;", "")]
				get {
					const string __id = "getOrderedItems.()Ljava/util/List;";
			
					// Non-virtual call to the Java list getter on this class.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned Java list as a managed list that owns the local
					// reference.
					return global::Android.Runtime.JavaList<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.ProductBlock']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;", "")]
			public new unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type GetType ()
			{
				// This method hides object.GetType. On a variable of this class, GetType() returns
				// the Java layout enum, so use ((object)x).GetType() to get the managed type.
				const string __id = "getType.()Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock$Type;";
			
				// Non-virtual call, so this class's own Java getter runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Style']"
		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Style", DoNotGenerateAcw=true)]
		public sealed partial class Style : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the style class, used by its constructor and by all four getters.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Style", typeof (Style));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Style']/constructor[@name='AdaptyViewConfiguration.Style' and count(parameter)=4 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.FeatureBlock'] and parameter[2][@type='com.adapty.models.AdaptyViewConfiguration.ProductBlock'] and parameter[3][@type='com.adapty.models.AdaptyViewConfiguration.FooterBlock'] and parameter[4][@type='java.util.Map&lt;java.lang.String, com.adapty.models.AdaptyViewConfiguration.Component&gt;']]"
			[Register (".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$FeatureBlock;Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock;Lcom/adapty/models/AdaptyViewConfiguration$FooterBlock;Ljava/util/Map;)V", "")]
			public unsafe Style (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.FeatureBlock? featureBlock, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock? productBlock, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.FooterBlock? footerBlock, global::System.Collections.Generic.IDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component>? items)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same guard against creating a second Java object when a handle is already
				// attached.
				if (Handle != IntPtr.Zero)
					return;

				// The only argument converted to a new local reference is the component map. The
				// three block arguments are already Java peers.
				var native_items = global::Android.Runtime.JavaDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component>.ToLocalJniHandle (items);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Each block argument is passed by its existing handle, and null becomes a
					// Java null. The order of the four slots must follow the constructor
					// signature: feature, product, footer, then map.
					__args [0] = new JniArgumentValue (featureBlock == null ? IntPtr.Zero : ((global::Java.Lang.Object) featureBlock).Handle);
					__args [1] = new JniArgumentValue (productBlock == null ? IntPtr.Zero : ((global::Java.Lang.Object) productBlock).Handle);
					__args [2] = new JniArgumentValue (footerBlock == null ? IntPtr.Zero : ((global::Java.Lang.Object) footerBlock).Handle);
					__args [3] = new JniArgumentValue (native_items);
					// GetType is not hidden in this class, so it returns the managed type as usual
					// and can be passed directly.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$FeatureBlock;Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock;Lcom/adapty/models/AdaptyViewConfiguration$FooterBlock;Ljava/util/Map;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$FeatureBlock;Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock;Lcom/adapty/models/AdaptyViewConfiguration$FooterBlock;Ljava/util/Map;)V", this, __args);
				} finally {
					// Deletes only the map reference created here. The block handles stay owned by
					// their wrappers.
					JNIEnv.DeleteLocalRef (native_items);
				
					// Each of the four managed arguments is kept alive until the Java constructor
					// has finished using its handle.
					global::System.GC.KeepAlive (featureBlock);
				
				
					global::System.GC.KeepAlive (productBlock);
				
				
					global::System.GC.KeepAlive (footerBlock);
				
				
					global::System.GC.KeepAlive (items);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Style']/method[@name='getFeatureBlock' and count(parameter)=0]"
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.FeatureBlock? FeatureBlock {
				[Register ("getFeatureBlock", "()Lcom/adapty/models/AdaptyViewConfiguration$FeatureBlock;", "")]
				get {
					const string __id = "getFeatureBlock.()Lcom/adapty/models/AdaptyViewConfiguration$FeatureBlock;";
			
					// Non-virtual call to the Java feature-block getter.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// There is no null-forgiving operator and the return type is nullable, so a
					// null from Java reaches the caller as null.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.FeatureBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Style']/method[@name='getFooterBlock' and count(parameter)=0]"
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.FooterBlock? FooterBlock {
				[Register ("getFooterBlock", "()Lcom/adapty/models/AdaptyViewConfiguration$FooterBlock;", "")]
				get {
					const string __id = "getFooterBlock.()Lcom/adapty/models/AdaptyViewConfiguration$FooterBlock;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// As with FeatureBlock, a missing footer block comes back as null.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.FooterBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Style']/method[@name='getItems' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component> Items {
				[Register ("getItems", "()Ljava/util/Map;", "")]
				get {
					const string __id = "getItems.()Ljava/util/Map;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Unlike the block getters, this one presumes a non-null map and marks the
					// result with the null-forgiving operator.
					return global::Android.Runtime.JavaDictionary<string, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Style']/method[@name='getProductBlock' and count(parameter)=0]"
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock? ProductBlock {
				[Register ("getProductBlock", "()Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock;", "")]
				get {
					const string __id = "getProductBlock.()Lcom/adapty/models/AdaptyViewConfiguration$ProductBlock;";
			
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns the product block wrapper, or null when Java has none.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.ProductBlock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

	}
}
