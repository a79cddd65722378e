using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration']"
	[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyViewConfiguration : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component']"
		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component", DoNotGenerateAcw=true)]
		public abstract partial class Component : global::Java.Lang.Object {


			// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape']"
			[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape", DoNotGenerateAcw=true)]
			public sealed partial class Shape : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component {

				// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.CornerRadius']"
				[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius", DoNotGenerateAcw=true)]
				public abstract partial class CornerRadius : global::Java.Lang.Object {


					// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.CornerRadius.None']"
					[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$None", DoNotGenerateAcw=true)]
					public sealed partial class None : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius {
						/// <summary>
						/// JNI member table for the Java CornerRadius$None class. It resolves the
						/// class on first use and caches method and field IDs under
						/// "name.descriptor" keys. None has no creating constructor, so a None
						/// instance only comes from wrapping a reference that Java hands to managed
						/// code.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$None", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius.None));

						/// <summary>
						/// Returns this class's own table, so member lookups made through the
						/// Java.Lang.Object base resolve against CornerRadius$None and not against
						/// the Java type of a base class.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						/// <summary>
						/// Reports the managed type bound to _members. The Java.Lang.Object base
						/// uses ThresholdType and ThresholdClass to tell this bound class apart
						/// from managed subclasses of it.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// The JNI class handle held by _members, resolved on first access. It is
						/// the Java side of the same boundary that ThresholdType marks.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
						protected override IntPtr ThresholdClass {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						/// <summary>
						/// Wraps an existing Java reference when a CornerRadius$None object reaches
						/// managed code. The transfer value says whether the wrapper takes over the
						/// reference or leaves it with the caller.
						/// </summary>
						internal None (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
					}

					// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.CornerRadius.Same']"
					[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$Same", DoNotGenerateAcw=true)]
					public sealed partial class Same : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius {

						/// <summary>
						/// The raw JNI class handle for CornerRadius$Same, read from _members.
						/// Because it is internal, only code in this assembly can use it to name
						/// the Java class without doing its own lookup.
						/// </summary>
						internal static IntPtr class_ref {
							get {
								return _members.JniPeerType.PeerReference.Handle;
							}
						}
						/// <summary>
						/// Member table for CornerRadius$Same. The constructor and the Value getter
						/// both go through it, so the "(F)V" and "getValue.()F" lookups are cached
						/// here.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius$Same", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius.Same));

						/// <summary>
						/// Points the base's member lookups at the Same table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						/// <summary>
						/// Same pattern as the other wrappers: the managed type bound to this
						/// table, used by the base to spot subclasses.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// The JNI class handle for CornerRadius$Same, taken from the same table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
						protected override IntPtr ThresholdClass {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						/// <summary>
						/// Wraps a Same object that already exists on the Java side. The public
						/// float constructor instead creates a new one.
						/// </summary>
						internal Same (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

						// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.CornerRadius.Same']/constructor[@name='AdaptyViewConfiguration.Component.Shape.CornerRadius.Same' and count(parameter)=1 and parameter[1][@type='float']]"
						[global::Android.Runtime.Register (".ctor", "(F)V", "")]
						public unsafe Same (float value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
						{
							// A nonzero Handle here means the peer was bound to a Java object
							// before this body ran, as happens when Java code constructed the
							// object and the runtime built this managed peer for it. Returning
							// early avoids creating a second Java instance.
							if (Handle != IntPtr.Zero)
								return;

							// One JNI argument slot on the stack for the single float that the
							// "(F)V" constructor takes. The float is copied into the slot by
							// value, so no managed object needs to be kept alive.
							var __args = stackalloc JniArgumentValue [1];
							// For new Same(8f) the slot holds 8 as a jfloat. A negative or NaN
							// value passes through unchanged, because nothing here checks the
							// range.
							__args [0] = new JniArgumentValue (value);
							// Starts creation for the runtime type returned by GetType(), so a
							// managed subclass would get its own Java class. The result is a local
							// reference to the Java object.
							var __r = _members.InstanceMethods.StartCreateInstance ("(F)V", this.GetType (), __args);
							// Binds the handle before the Java constructor completes, so a
							// callback into managed code during construction finds this peer.
							// TransferLocalRef lets the wrapper take over the local reference and
							// release it.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Completes the constructor call with the same argument slot. The
							// descriptor must match the one passed to StartCreateInstance, or the
							// two halves would refer to different constructors.
							_members.InstanceMethods.FinishCreateInstance ("(F)V", this, __args);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.CornerRadius.Same']/method[@name='getValue' and count(parameter)=0]"
						public unsafe float Value {
							// Maps the getter to the Java method getValue with descriptor ()F,
							// which takes no arguments and returns a float.
							[global::Android.Runtime.Register ("getValue", "()F", "")]
							get {
								// Lookup key in member-name.descriptor form. _members resolves the
								// method ID on the first call and reuses it after that.
								const string __id = "getValue.()F";
								// Calls getValue without virtual dispatch and returns the Java
								// float as a C# Single. A Java exception thrown inside the getter
								// surfaces here as a managed exception.
								return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
							}
						}
					}
				}

				[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius", DoNotGenerateAcw=true)]
				internal class CornerRadiusInvoker : CornerRadius {

					/// <summary>
					/// The invoker's own member table, tied to the invoker's managed type but
					/// naming the abstract Java CornerRadius class.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius", typeof (CornerRadiusInvoker));

					/// <summary>
					/// Sends the base's member lookups for an invoker to the CornerRadius table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Gives the invoker type as the boundary type. The invoker does not override
					/// ThresholdClass.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Only wraps references that already exist. The invoker never creates Java
					/// objects itself.
					/// </summary>
					public CornerRadiusInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
				}

				[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type", DoNotGenerateAcw=true)]
				public abstract partial class Type : global::Java.Lang.Object {

					/// <summary>
					/// Class handle for the abstract Java Shape$Type. Circle, Rectangle and
					/// RectWithArc each hide it with their own class_ref.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}
					/// <summary>
					/// Member table for Shape$Type. The marker constructor below resolves its
					/// descriptor through this table.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type));

					/// <summary>
					/// Directs the base's member lookups to the Shape$Type table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// The managed type bound to the Shape$Type table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// The JNI class handle for Shape$Type.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					/// <summary>
					/// Protected, so only subclasses reach it, through their own wrapping
					/// constructors. It binds an existing Shape$Type object.
					/// </summary>
					protected Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type']/constructor[@name='AdaptyViewConfiguration.Component.Shape.Type' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
					[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
					public unsafe Type (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Skips creation when a Java object is already bound, as in the activation
						// case handled by the other constructors.
						if (Handle != IntPtr.Zero)
							return;

						// The try/finally keeps the marker wrapper alive even when
						// StartCreateInstance or FinishCreateInstance throws.
						try {
							var __args = stackalloc JniArgumentValue [1];
							// A null marker is sent as Java null (IntPtr.Zero). Otherwise the
							// wrapper's handle is passed, and that handle stays valid only while
							// the wrapper is alive.
							__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
							// Creates the Java object for GetType(). Since Type is abstract, this
							// is always a managed subclass type.
							var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
							// Binds the new local reference to this peer before the Java
							// constructor finishes, for the same callback reason as in Same.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Completes the constructor with the marker argument, using the same
							// descriptor as StartCreateInstance.
							_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
						} finally {
							// Stops the collector from finalizing the marker wrapper, which would
							// release its Java reference, before the JNI calls that used its
							// handle have returned.
							GC.KeepAlive (_constructor_marker);
						}
					}

					// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.Circle']"
					[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Circle", DoNotGenerateAcw=true)]
					public sealed partial class Circle : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type {

						// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.Circle']/field[@name='INSTANCE']"
						[Register ("INSTANCE")]
						public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type.Circle Instance {
							// Reads the Java static field INSTANCE on every access. Nothing is
							// cached on the managed side.
							get {
								// Field key: the name INSTANCE followed by the JNI type descriptor
								// of the Circle class.
								const string __id = "INSTANCE.Lcom/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Circle;";
								// GetObjectValue returns a local reference to the value stored in
								// the static field.
								var __v = _members.StaticFields.GetObjectValue (__id);
								// Wraps the handle as Circle and takes over the local reference. A
								// zero handle yields null, and a handle that already has a managed
								// peer can map back to that peer rather than producing a new
								// wrapper.
								return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type.Circle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
							}
						}

						/// <summary>
						/// The new modifier hides the inherited Type.class_ref, so Circle.class_ref
						/// names the Circle Java class and not Shape$Type.
						/// </summary>
						internal static new IntPtr class_ref {
							get {
								return _members.JniPeerType.PeerReference.Handle;
							}
						}
						/// <summary>
						/// Member table for Shape$Type$Circle. The Instance getter reads the static
						/// field through it.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Circle", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type.Circle));

						/// <summary>
						/// Sends the base's member lookups to the Circle table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						/// <summary>
						/// The managed type bound to the Circle table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// The JNI class handle for the Circle Java class.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
						protected override IntPtr ThresholdClass {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						/// <summary>
						/// Circle has no public constructor, so managed code gets one only through
						/// Instance or from a wrapped reference.
						/// </summary>
						internal Circle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
					}

					// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.Rectangle']"
					[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Rectangle", DoNotGenerateAcw=true)]
					public sealed partial class Rectangle : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type {

						/// <summary>
						/// Hides Type.class_ref with the handle of the Rectangle Java class.
						/// </summary>
						internal static new IntPtr class_ref {
							get {
								return _members.JniPeerType.PeerReference.Handle;
							}
						}
						/// <summary>
						/// Member table for Shape$Type$Rectangle. The constructor and the
						/// CornerRadius getter both resolve through it.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$Rectangle", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type.Rectangle));

						/// <summary>
						/// Directs the base's member lookups to the Rectangle table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						/// <summary>
						/// The managed type bound to the Rectangle table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// The JNI class handle for Rectangle.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
						protected override IntPtr ThresholdClass {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						/// <summary>
						/// Wraps an existing Java Rectangle, for example one returned from another
						/// Java call.
						/// </summary>
						internal Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

						// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.Rectangle']/constructor[@name='AdaptyViewConfiguration.Component.Shape.Type.Rectangle' and count(parameter)=1 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.Component.Shape.CornerRadius']]"
						[global::Android.Runtime.Register (".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius;)V", "")]
						public unsafe Rectangle (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius cornerRadius) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
						{
							// Returns without creating anything when the peer already has a Java
							// object bound.
							if (Handle != IntPtr.Zero)
								return;

							// The finally block keeps cornerRadius alive for the whole JNI call,
							// even on failure.
							try {
								var __args = stackalloc JniArgumentValue [1];
								// A null cornerRadius reaches Java as null. Whether the Java
								// constructor accepts that is decided on the Java side, since
								// nothing here checks it.
								__args [0] = new JniArgumentValue ((cornerRadius == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cornerRadius).Handle);
								// Starts creating a Rectangle through the constructor that takes a
								// single CornerRadius argument.
								var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius;)V", this.GetType (), __args);
								// Binds the local reference to this peer before the Java
								// constructor runs to completion.
								SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
								// Finishes the call with the same descriptor and argument slot.
								_members.InstanceMethods.FinishCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius;)V", this, __args);
							} finally {
								// Keeps the corner-radius wrapper, and so its handle, valid until
								// the JNI calls above have returned.
								GC.KeepAlive (cornerRadius);
							}
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.Rectangle']/method[@name='getCornerRadius' and count(parameter)=0]"
						public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius CornerRadius {
							// Maps the getter to the Java method getCornerRadius, which takes no
							// arguments and returns a CornerRadius.
							[global::Android.Runtime.Register ("getCornerRadius", "()Lcom/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius;", "")]
							get {
								// Cache key joining the method name and its descriptor.
								const string __id = "getCornerRadius.()Lcom/adapty/models/AdaptyViewConfiguration$Component$Shape$CornerRadius;";
								// Calls getCornerRadius nonvirtually and wraps the returned local
								// reference. GetObject picks the managed class registered for the
								// object's actual Java class, so a Java CornerRadius$Same comes
								// back as a Same. An unbound subclass falls back to
								// CornerRadiusInvoker, and a null result gives null.
								return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.CornerRadius> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
							}
						}
					}

					// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.RectWithArc']"
					[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$RectWithArc", DoNotGenerateAcw=true)]
					public sealed partial class RectWithArc : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type {

						// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.RectWithArc']/field[@name='ABS_ARC_HEIGHT']"
						[Register ("ABS_ARC_HEIGHT")]
						public const float AbsArcHeight = (float) 20.0f;

						/// <summary>
						/// AbsArcHeight above is a C# const, so its 20.0f is copied at compile time
						/// into every assembly that uses it and is not read from the Java field at
						/// run time. This property hides Type.class_ref with the RectWithArc class
						/// handle.
						/// </summary>
						internal static new IntPtr class_ref {
							get {
								return _members.JniPeerType.PeerReference.Handle;
							}
						}
						/// <summary>
						/// Member table for Shape$Type$RectWithArc, shared by the float constructor
						/// and the ArcHeight getter.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type$RectWithArc", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Shape.Type.RectWithArc));

						/// <summary>
						/// Sends the base's member lookups to the RectWithArc table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						/// <summary>
						/// The managed type bound to the RectWithArc table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// The JNI class handle for RectWithArc.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
						protected override IntPtr ThresholdClass {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						/// <summary>
						/// Wraps an existing Java RectWithArc without creating a new one.
						/// </summary>
						internal RectWithArc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

						// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.RectWithArc']/constructor[@name='AdaptyViewConfiguration.Component.Shape.Type.RectWithArc' and count(parameter)=1 and parameter[1][@type='float']]"
						[global::Android.Runtime.Register (".ctor", "(F)V", "")]
						public unsafe RectWithArc (float arcHeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
						{
							// Skips creation when the runtime has already bound a Java object to
							// this peer.
							if (Handle != IntPtr.Zero)
								return;

							// A single stack slot for the float that the "(F)V" constructor takes.
							// The float needs no KeepAlive.
							var __args = stackalloc JniArgumentValue [1];
							// For new RectWithArc(RectWithArc.AbsArcHeight) the slot holds 20 as a
							// jfloat. Any other float is passed unchecked.
							__args [0] = new JniArgumentValue (arcHeight);
							// Starts creating the Java object for the runtime type. The descriptor
							// matches the one used by Same, but the lookup goes to a different
							// class table.
							var __r = _members.InstanceMethods.StartCreateInstance ("(F)V", this.GetType (), __args);
							// Takes over the local reference and binds it to this peer before the
							// Java constructor finishes.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Completes the "(F)V" constructor with the same argument slot.
							_members.InstanceMethods.FinishCreateInstance ("(F)V", this, __args);
						}

						// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Shape.Type.RectWithArc']/method[@name='getArcHeight' and count(parameter)=0]"
						public unsafe float ArcHeight {
							// Maps the property to the Java getter getArcHeight, which takes no
							// arguments and returns a float.
							[global::Android.Runtime.Register ("getArcHeight", "()F", "")]
							get {
								// Key used to resolve and cache the getArcHeight method ID.
								const string __id = "getArcHeight.()F";
								// Nonvirtual call that returns the Java float as a C# Single. A
								// Java exception from the getter surfaces as a managed one.
								return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
							}
						}
					}
				}

				[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type", DoNotGenerateAcw=true)]
				internal class TypeInvoker : Type {

					/// <summary>
					/// The invoker's own member table for the abstract Shape$Type class, tied to
					/// the TypeInvoker managed type.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Shape$Type", typeof (TypeInvoker));

					/// <summary>
					/// Directs the base's member lookups for an invoker to the table above.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// Reports TypeInvoker as the boundary type.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Wraps existing references only. It does not pass through the marker
					/// constructor, so no Java object is created.
					/// </summary>
					public TypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text']"
			[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Text", DoNotGenerateAcw=true)]
			public abstract partial class Text : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component {

				/// <summary>
				/// Class handle for the abstract Java Component$Text, read from _members.
				/// </summary>
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}
				/// <summary>
				/// Member table for Component$Text, used by the alignment constructor and the
				/// HorizontalAlign getter.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Text", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text));

				/// <summary>
				/// Sends the base's member lookups to the Component$Text table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// The managed type bound to the Text table.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// The JNI class handle for Component$Text.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Protected wrapping constructor, reached by subclasses when the runtime binds an
				/// existing Java Text object.
				/// </summary>
				protected Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text']/constructor[@name='AdaptyViewConfiguration.Component.Text' and count(parameter)=2 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.HorizontalAlign'] and parameter[2][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[global::Android.Runtime.Register (".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Text (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign? horizontalAlign, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Returns early when a Java object is already bound, so a managed subclass
					// built from Java does not create a duplicate.
					if (Handle != IntPtr.Zero)
						return;

					// The try/finally keeps both argument wrappers alive through the JNI calls,
					// whether they succeed or throw.
					try {
						var __args = stackalloc JniArgumentValue [2];
						// horizontalAlign is declared nullable. A null value is sent to Java as
						// null, and otherwise the wrapper's handle goes in slot 0.
						__args [0] = new JniArgumentValue ((horizontalAlign == null) ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalAlign).Handle);
						// The marker fills slot 1, matching the second parameter in the
						// descriptor. A null marker is sent as null.
						__args [1] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						// Creates the Java object for GetType(). Text is abstract, so this is
						// always a managed subclass type.
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
						// Binds the local reference to this peer before the Java constructor body
						// runs to its end.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes the two-argument constructor with the same descriptor and the
						// same slots.
						_members.InstanceMethods.FinishCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						// Keeps the alignment wrapper, and so its handle, valid until the Java
						// constructor has returned.
						GC.KeepAlive (horizontalAlign);
						// Keeps the marker wrapper alive for the same reason.
						GC.KeepAlive (_constructor_marker);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text']/method[@name='getHorizontalAlign' and count(parameter)=0]"
				public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign HorizontalAlign {
					// Maps the property to the Java getter getHorizontalAlign, which takes no
					// arguments.
					[global::Android.Runtime.Register ("getHorizontalAlign", "()Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;", "")]
					get {
						// Cache key for the getHorizontalAlign method ID.
						const string __id = "getHorizontalAlign.()Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;";
						// Calls the getter nonvirtually and wraps the returned local reference as
						// HorizontalAlign. A null result gives null, and an object that already
						// has a peer can map back to that peer.
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item']"
				[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item", DoNotGenerateAcw=true)]
				public abstract partial class Item : global::Java.Lang.Object {

					/// <summary>
					/// Class handle for the abstract Java Text$Item, read from the Item table.
					/// </summary>
					internal static IntPtr class_ref {
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}
					/// <summary>
					/// Member table for Component$Text$Item, used by the Item marker constructor.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item", typeof (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item));

					/// <summary>
					/// Directs the base's member lookups to the Item table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}

					/// <summary>
					/// The managed type bound to the Item table.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// The JNI class handle for Text$Item.
					/// </summary>
					[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
					[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
					[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					/// <summary>
					/// Protected wrapping constructor, used when binding an existing Item through a
					/// subclass.
					/// </summary>
					protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

					// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
					[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
					public unsafe Item (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
					{
						// Returns early when Java constructed the object first and the peer
						// already holds its handle.
						if (Handle != IntPtr.Zero)
							return;

						// The finally ensures the marker stays reachable even if creation fails.
						try {
							var __args = stackalloc JniArgumentValue [1];
							// Sends the marker's handle, or Java null when the marker is null, as
							// the single constructor argument.
							__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
							// Creates the Java object for the runtime type, which is always a
							// subclass because Item is abstract.
							var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
							// Takes over the local reference and binds it to this peer before
							// construction completes.
							SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
							// Finishes the marker constructor with the same descriptor and
							// argument slot.
							_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
						} finally {
							// Keeps the marker wrapper alive until both JNI calls have returned.
							GC.KeepAlive (_constructor_marker);
						}
					}

					// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText']"
					[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText", DoNotGenerateAcw=true)]
					public sealed partial class BulletedText : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item {

						/// <summary>
						/// Hides Item.class_ref with a handle read from the _members table in scope
						/// here.
						/// </summary>
						internal static new IntPtr class_ref {
							get {
								return _members.JniPeerType.PeerReference.Handle;
							}
						}

						/// <summary>
						/// Returns the _members table in scope here to the base's member lookups.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2110:DynamicallyAccessedMembers", Justification = "Reflection over JNI types is not reached due to static registration.")]
						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						/// <summary>
						/// The boundary type, taken from the same table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "The class and its base classes aren't trimmed due to static registration.")]
						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						/// <summary>
						/// The class handle, taken from the same table.
						/// </summary>
						[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
						[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
						[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The field referenced is within this JNI class.")]
						protected override IntPtr ThresholdClass {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						/// <summary>
						/// Wraps an existing Java BulletedText object.
						/// </summary>
						internal BulletedText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

						// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText' and count(parameter)=3 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.Component.Text.Item.BulletedText.Bullet'] and parameter[2][@type='com.adapty.models.AdaptyViewConfiguration.Component.Text.Item.Space'] and parameter[3][@type='com.adapty.models.AdaptyViewConfiguration.Component.Text.Item.Text']]"
						[global::Android.Runtime.Register (".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet;Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space;Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;)V", "")]
						public unsafe BulletedText (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.BulletedText.Bullet bullet, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Space space, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Text text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
						{
							// Skips creation when a Java object is already bound to this peer.
							if (Handle != IntPtr.Zero)
								return;

							// The finally keeps all three argument wrappers alive until the JNI
							// calls are done.
							try {
								// Three object slots in descriptor order: Bullet, Space, then
								// Text. Changing the order would hand each Java parameter the
								// wrong object.
								var __args = stackalloc JniArgumentValue [3];
								// A null bullet is sent as Java null. Otherwise its handle goes in
								// slot 0.
								__args [0] = new JniArgumentValue ((bullet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bullet).Handle);
								// The space argument goes in slot 1, again as Java null when it is
								// null.
								__args [1] = new JniArgumentValue ((space == null) ? IntPtr.Zero : ((global::Java.Lang.Object) space).Handle);
								// The text item goes in slot 2. The same null rule applies.
								__args [2] = new JniArgumentValue ((text == null) ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
								// Starts creating the object through the three-argument
								// constructor for the runtime type.
								var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet;Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space;Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;)V", this.GetType (), __args);
								// Binds the returned local reference to this peer before the
								// constructor finishes.
								SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
								// Completes the call. The descriptor must match the one in
								// StartCreateInstance exactly.
								_members.InstanceMethods.FinishCreateInstance ("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet;Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space;Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;)V", this, __args);
							} finally {
								// Keeps the bullet wrapper, and so its handle, valid for the whole
								// JNI call.
								GC.KeepAlive (bullet);
								// Keeps the space wrapper alive for the same reason.
								GC.KeepAlive (space);
								// Keeps the text wrapper alive until both calls have returned,
								// whether they succeeded or threw.
								GC.KeepAlive (text);
							}
						}
					}
				}
			}
		}
	}
}
