/*
 * Wraps two Java model classes and one nested Java enum as managed peers, so .NET code can build
 * them and read their getters through JNI. Each class keeps its own static JniPeerMembers table,
 * keyed by the Java class name. Every constructor, property and static member finds its Java
 * method or field through that table, using a "name.descriptor" string. Constructors start with no
 * Java object, put their arguments into a stack-allocated JNI argument array, create the Java
 * object and then take over the returned local reference. Getters call the Java method
 * non-virtually and turn the returned local reference into a managed string, peer object or
 * primitive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']"
	[Register ("com/adapty/models/AdaptyProductSubscriptionDetails", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyProductSubscriptionDetails : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members. The `new` modifier hides the base member
		/// of the same name, so this type reports its own Java class instead of the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to base-class code, so inherited machinery resolves calls
		/// against this Java class. The attributes keep it out of debugger views and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to base-class code, taken from the same table
		/// as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members. Together with ThresholdClass, this
		/// gives the base class both halves of the Java/.NET pairing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once per type, and shared by every member below for method and field lookups.
		/// The Java class name here must match the Register attribute, or lookups target a
		/// different class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProductSubscriptionDetails", typeof (AdaptyProductSubscriptionDetails));

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// decides whether this peer takes ownership of the incoming reference or leaves it with
		/// the caller.
		/// </summary>
		internal AdaptyProductSubscriptionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/constructor[@name='AdaptyProductSubscriptionDetails' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.adapty.utils.ImmutableList'] and parameter[4][@type='com.adapty.models.AdaptyProductSubscriptionDetails.RenewalType'] and parameter[5][@type='com.adapty.models.AdaptyProductSubscriptionPeriod'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='com.adapty.utils.ImmutableList']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ImmutableList;Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;Lcom/adapty/models/AdaptyProductSubscriptionPeriod;Ljava/lang/String;Lcom/adapty/utils/ImmutableList;)V", "")]
		public unsafe AdaptyProductSubscriptionDetails (string basePlanId, string? offerId, global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableList? offerTags, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType? renewalType, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionPeriod subscriptionPeriod, string? localizedSubscriptionPeriod, global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableList? introductoryOfferPhases) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. If a handle is
			// already attached, the constructor returns at once and no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a JNI local reference. The finally block deletes each
			// one only when it is nonzero, so an argument that yields no reference is skipped.
			IntPtr native_basePlanId = JNIEnv.NewString (basePlanId);
			IntPtr native_offerId = JNIEnv.NewString (offerId);
			IntPtr native_localizedSubscriptionPeriod = JNIEnv.NewString (localizedSubscriptionPeriod);
			try {
				// Seven slots, in the exact order of the descriptor's parameters. Swapping two
				// entries would pass a value to the wrong Java parameter, because JNI matches
				// arguments only by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_basePlanId);
				__args [1] = new JniArgumentValue (native_offerId);
				// A null managed wrapper becomes a zero handle, which Java sees as null. The cast
				// to Java.Lang.Object gives access to Handle on each wrapper type.
				__args [2] = new JniArgumentValue ((offerTags == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offerTags).Handle);
				__args [3] = new JniArgumentValue ((renewalType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renewalType).Handle);
				// Gets the same null-to-zero treatment as the other object arguments, even though
				// the parameter type is not marked nullable.
				__args [4] = new JniArgumentValue ((subscriptionPeriod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subscriptionPeriod).Handle);
				__args [5] = new JniArgumentValue (native_localizedSubscriptionPeriod);
				__args [6] = new JniArgumentValue ((introductoryOfferPhases == null) ? IntPtr.Zero : ((global::Java.Lang.Object) introductoryOfferPhases).Handle);
				// Starts Java object creation with the full constructor descriptor and the runtime
				// type of this instance, and returns a reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ImmutableList;Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;Lcom/adapty/models/AdaptyProductSubscriptionPeriod;Ljava/lang/String;Lcom/adapty/utils/ImmutableList;)V", this.GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs, because that call
				// completes construction against this peer. TransferLocalRef means this peer now
				// owns the local reference returned by Start.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ImmutableList;Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;Lcom/adapty/models/AdaptyProductSubscriptionPeriod;Ljava/lang/String;Lcom/adapty/utils/ImmutableList;)V", this, __args);
			} finally {
				// Runs whether creation succeeded or threw, so none of the three string local
				// references outlives the call. Deleting a local reference does not free a Java
				// string that the new object still holds.
				if (native_basePlanId != IntPtr.Zero) {
					JNIEnv.DeleteLocalRef (native_basePlanId);
				}
				if (native_offerId != IntPtr.Zero) {
					JNIEnv.DeleteLocalRef (native_offerId);
				}
				if (native_localizedSubscriptionPeriod != IntPtr.Zero) {
					JNIEnv.DeleteLocalRef (native_localizedSubscriptionPeriod);
				}
				// The argument array holds only raw handles. These calls keep the managed wrappers
				// alive until the JNI calls above have used them, so a finalizer cannot release a
				// handle while Java is still reading it.
				global::System.GC.KeepAlive (offerTags);
				global::System.GC.KeepAlive (renewalType);
				global::System.GC.KeepAlive (subscriptionPeriod);
				global::System.GC.KeepAlive (introductoryOfferPhases);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getBasePlanId' and count(parameter)=0]"
		public unsafe string? BasePlanId {
			[Register ("getBasePlanId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getBasePlanId.()Ljava/lang/String;";
				// Calls the Java getter without virtual dispatch. GetString copies the result into
				// a .NET string and releases the local reference; a Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getIntroductoryOfferEligibility' and count(parameter)=0]"
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyEligibility? IntroductoryOfferEligibility {
			[Register ("getIntroductoryOfferEligibility", "()Lcom/adapty/models/AdaptyEligibility;", "")]
			get {
				const string __id = "getIntroductoryOfferEligibility.()Lcom/adapty/models/AdaptyEligibility;";
				// GetObject wraps the returned reference as an AdaptyEligibility peer and takes
				// ownership of the local reference. A Java null gives a null result.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyEligibility> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getIntroductoryOfferPhases' and count(parameter)=0]"
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableList? IntroductoryOfferPhases {
			[Register ("getIntroductoryOfferPhases", "()Lcom/adapty/utils/ImmutableList;", "")]
			get {
				const string __id = "getIntroductoryOfferPhases.()Lcom/adapty/utils/ImmutableList;";
				// Same pattern as IntroductoryOfferEligibility. The Java list comes back as an
				// ImmutableList peer, and its elements are not copied into .NET.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getLocalizedSubscriptionPeriod' and count(parameter)=0]"
		public unsafe string? LocalizedSubscriptionPeriod {
			[Register ("getLocalizedSubscriptionPeriod", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocalizedSubscriptionPeriod.()Ljava/lang/String;";
				// Each access makes a fresh JNI call and a new string copy. Callers reading the
				// value in a loop should store it once.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getOfferId' and count(parameter)=0]"
		public unsafe string? OfferId {
			[Register ("getOfferId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOfferId.()Ljava/lang/String;";
				// Returns the Java offer id as a .NET string, or null when the Java getter returns
				// null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getOfferTags' and count(parameter)=0]"
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableList? OfferTags {
			[Register ("getOfferTags", "()Lcom/adapty/utils/ImmutableList;", "")]
			get {
				const string __id = "getOfferTags.()Lcom/adapty/utils/ImmutableList;";
				// Wraps the Java tag list the same way as IntroductoryOfferPhases, owning the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getSubscriptionPeriod' and count(parameter)=0]"
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionPeriod SubscriptionPeriod {
			[Register ("getSubscriptionPeriod", "()Lcom/adapty/models/AdaptyProductSubscriptionPeriod;", "")]
			get {
				const string __id = "getSubscriptionPeriod.()Lcom/adapty/models/AdaptyProductSubscriptionPeriod;";
				// Wraps the Java period object as an AdaptyProductSubscriptionPeriod peer, whose
				// own getters are defined in the second class below.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionPeriod> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails']/method[@name='getRenewalType' and count(parameter)=0]"
		[Register ("getRenewalType", "()Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;", "")]
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType GetRenewalType ()
		{
			const string __id = "getRenewalType.()Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;";
			// Exposed as a method rather than a property, but works the same way: a non-virtual
			// Java call whose result is wrapped as a RenewalType peer.
			return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails.RenewalType']"
		[Register ("com/adapty/models/AdaptyProductSubscriptionDetails$RenewalType", DoNotGenerateAcw=true)]
		public sealed partial class RenewalType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails.RenewalType']/field[@name='AUTORENEWABLE']"
			[Register ("AUTORENEWABLE")]
			public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType Autorenewable {
				// Each read fetches the static Java enum field through the nested type's own
				// _members, not the outer class's table.
				get {
					const string __id = "AUTORENEWABLE.Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;";
					// GetObjectValue returns a local reference to the constant. The next line
					// hands it to GetObject, which takes ownership.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails.RenewalType']/field[@name='PREPAID']"
			[Register ("PREPAID")]
			public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType Prepaid {
				// Works like Autorenewable, but reads the PREPAID field instead.
				get {
					const string __id = "PREPAID.Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				
			}

			/// <summary>
			/// Reads from the nested type's _members table, so it gives the $RenewalType Java class
			/// and not the enclosing class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the nested enum's member table, keeping base-class lookups on the enum class
			/// rather than java.lang.Enum.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same role as the outer ThresholdClass, but for the nested enum's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class the managed RenewalType type registered in this nested table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The "$" in the name is JNI's form for a nested class. Writing "/" or "." instead
			/// would make every lookup in this type fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProductSubscriptionDetails$RenewalType", typeof (RenewalType));

			/// <summary>
			/// The only constructor. Managed code gets enum values through the static members here,
			/// not by building new ones.
			/// </summary>
			internal RenewalType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails.RenewalType']/method[@name='getEntries' and count(parameter)=0]"
			public unsafe static global::Kotlin.Enums.IEnumEntries? Entries {
				[Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
				get {
					// Calls the static Java getEntries method. The result is wrapped as the Kotlin
					// IEnumEntries interface, taking ownership of the local reference.
					const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
					return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails.RenewalType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String'] and parameter[1][@jni-type='Ljava/lang/String;']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;", "")]
			public unsafe static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType? ValueOf (string? value)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;";
				// The name is converted to a Java string local reference. The finally block
				// deletes it only when the handle is nonzero.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// For example, "PREPAID" maps to the same Java constant that the Prepaid
					// property returns. A name with no matching constant makes the Java call
					// throw, and the finally block still runs.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (native_value != IntPtr.Zero) {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionDetails.RenewalType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;", "")]
			public unsafe static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType?[]? Values ()
			{
				const string __id = "values.()[Lcom/adapty/models/AdaptyProductSubscriptionDetails$RenewalType;";
				// GetArray copies the returned Java array into a new managed array, typed by the
				// element type given as the last argument. Each element is wrapped as a
				// RenewalType peer.
				return (NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (NorvoNia.Maui.Adapty.Platform.Native.AdaptyProductSubscriptionDetails.RenewalType));
			}

		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionPeriod']"
	[Register ("com/adapty/models/AdaptyProductSubscriptionPeriod", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyProductSubscriptionPeriod : global::Java.Lang.Object {
		/// <summary>
		/// Returns this period class's JNI class handle from its own _members, separate from the
		/// other two types.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class code this period class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives base-class code this period class's Java class handle.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives base-class code the managed type paired with this period class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java period class to this managed type for every lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProductSubscriptionPeriod", typeof (AdaptyProductSubscriptionPeriod));

		/// <summary>
		/// Wraps an existing Java period object, with ownership decided by the transfer argument.
		/// </summary>
		internal AdaptyProductSubscriptionPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionPeriod']/constructor[@name='AdaptyProductSubscriptionPeriod' and count(parameter)=2 and parameter[1][@type='com.adapty.models.AdaptyPeriodUnit'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/adapty/models/AdaptyPeriodUnit;I)V", "")]
		public unsafe AdaptyProductSubscriptionPeriod (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPeriodUnit unit, int numberOfUnits) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the details
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// No strings are passed here, so no local references are created and the finally block
			// has only a KeepAlive call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null unit becomes Java null. numberOfUnits goes as a plain JNI int, so for
				// example 3 reaches Java as 3 with no reference involved.
				__args [0] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
				__args [1] = new JniArgumentValue (numberOfUnits);
				// The same start, attach, finish order as the details constructor, using the
				// two-argument descriptor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/adapty/models/AdaptyPeriodUnit;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/adapty/models/AdaptyPeriodUnit;I)V", this, __args);
			} finally {
				// Keeps the unit wrapper alive until its raw handle has been used by the
				// constructor call.
				global::System.GC.KeepAlive (unit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionPeriod']/method[@name='getNumberOfUnits' and count(parameter)=0]"
		public unsafe int NumberOfUnits {
			[Register ("getNumberOfUnits", "()I", "")]
			get {
				const string __id = "getNumberOfUnits.()I";
				// Returns the Java int directly. A primitive result has no local reference to
				// release or wrap.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProductSubscriptionPeriod']/method[@name='getUnit' and count(parameter)=0]"
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPeriodUnit Unit {
			[Register ("getUnit", "()Lcom/adapty/models/AdaptyPeriodUnit;", "")]
			get {
				const string __id = "getUnit.()Lcom/adapty/models/AdaptyPeriodUnit;";
				// Wraps the returned Java unit object as an AdaptyPeriodUnit peer, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPeriodUnit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
