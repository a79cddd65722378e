/*
 * Wraps the Java class com.adapty.models.AdaptyProfileParameters and its nested Builder so that
 * managed code can create these objects, read them and fill them through JNI. Each member turns
 * its managed arguments into JNI values, calls one Java constructor or method, and turns the
 * returned reference back into a managed string or wrapper. The Java member is found by a
 * name-and-signature string in the static _members cache of its class. On the outer class, values
 * come in through one all-fields constructor and go out through getters that only read. On the
 * Builder, they are passed one at a time through with-methods, and Build yields a new outer
 * object. Local references made for arguments are freed in finally blocks, and managed wrappers
 * lent as arguments are kept alive until the Java call ends.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']"
	[global::Android.Runtime.Register ("com/adapty/models/AdaptyProfileParameters", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyProfileParameters : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle that _members resolved for
		/// com/adapty/models/AdaptyProfileParameters. It is static, so every instance reads the
		/// same cached class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member cache, so constructor and method lookups made
		/// for this object use the entries of com/adapty/models/AdaptyProfileParameters rather than
		/// those of a base class. The attributes only hide the property from the debugger and from
		/// editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an object's actual type with ThresholdType and ThresholdClass to
		/// choose between virtual and non-virtual Java calls. Because this class is sealed, the
		/// actual type is always this one. Both values come from _members, so they stay consistent
		/// with the cached class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed half of the threshold pair, read from the same _members cache as
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one, and is the path by
		/// which returned references, such as the result of Builder.Build, become managed objects.
		/// transfer says whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		internal AdaptyProfileParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java constructor that takes seventeen strings, then a java.lang.Boolean, an
		/// ImmutableMap and a kotlin DefaultConstructorMarker, in that order. The JNI signature
		/// here and in the two create calls below must match the managed parameter order exactly,
		/// or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Lcom/adapty/utils/ImmutableMap;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe AdaptyProfileParameters (string? email, string? phoneNumber, string? facebookAnonymousId, string? mixpanelUserId, string? amplitudeUserId, string? amplitudeDeviceId, string? appmetricaProfileId, string? appmetricaDeviceId, string? oneSignalPlayerId, string? oneSignalSubscriptionId, string? pushwooshHwid, string? firebaseAppInstanceId, string? airbridgeDeviceId, string? firstName, string? lastName, string? gender, string? birthday, global::Java.Lang.Boolean? analyticsDisabled, global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableMap customAttributes, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is zero unless the runtime has
			// already attached a Java object to this wrapper. In that case, creating a second Java
			// object would leave the wrapper pointing at one and orphan the other, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new JNI local string reference, and a null string
			// gives IntPtr.Zero, which Java receives as null. For example, with only email set to
			// "x", native_email is a live reference and the other sixteen native_ values are zero.
			// The order of these seventeen calls matches the __args slots 0 to 16 below.
			IntPtr native_email = global::Android.Runtime.JNIEnv.NewString (email);
			IntPtr native_phoneNumber = global::Android.Runtime.JNIEnv.NewString (phoneNumber);
			IntPtr native_facebookAnonymousId = global::Android.Runtime.JNIEnv.NewString (facebookAnonymousId);
			IntPtr native_mixpanelUserId = global::Android.Runtime.JNIEnv.NewString (mixpanelUserId);
			IntPtr native_amplitudeUserId = global::Android.Runtime.JNIEnv.NewString (amplitudeUserId);
			IntPtr native_amplitudeDeviceId = global::Android.Runtime.JNIEnv.NewString (amplitudeDeviceId);
			IntPtr native_appmetricaProfileId = global::Android.Runtime.JNIEnv.NewString (appmetricaProfileId);
			IntPtr native_appmetricaDeviceId = global::Android.Runtime.JNIEnv.NewString (appmetricaDeviceId);
			IntPtr native_oneSignalPlayerId = global::Android.Runtime.JNIEnv.NewString (oneSignalPlayerId);
			IntPtr native_oneSignalSubscriptionId = global::Android.Runtime.JNIEnv.NewString (oneSignalSubscriptionId);
			IntPtr native_pushwooshHwid = global::Android.Runtime.JNIEnv.NewString (pushwooshHwid);
			IntPtr native_firebaseAppInstanceId = global::Android.Runtime.JNIEnv.NewString (firebaseAppInstanceId);
			IntPtr native_airbridgeDeviceId = global::Android.Runtime.JNIEnv.NewString (airbridgeDeviceId);
			IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString (firstName);
			IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString (lastName);
			IntPtr native_gender = global::Android.Runtime.JNIEnv.NewString (gender);
			IntPtr native_birthday = global::Android.Runtime.JNIEnv.NewString (birthday);
			try {
				// Reserves twenty argument slots on the stack, one for each Java parameter. Slots
				// 0 to 16 hold the strings in parameter order, 17 holds the Boolean, 18 the map
				// and 19 the marker. The stack memory only has to last for this constructor,
				// because the create calls read the arguments before they return.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [20];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_email);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_phoneNumber);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_facebookAnonymousId);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_mixpanelUserId);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_amplitudeUserId);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_amplitudeDeviceId);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_appmetricaProfileId);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_appmetricaDeviceId);
				__args [8] = new global::Java.Interop.JniArgumentValue (native_oneSignalPlayerId);
				__args [9] = new global::Java.Interop.JniArgumentValue (native_oneSignalSubscriptionId);
				__args [10] = new global::Java.Interop.JniArgumentValue (native_pushwooshHwid);
				__args [11] = new global::Java.Interop.JniArgumentValue (native_firebaseAppInstanceId);
				__args [12] = new global::Java.Interop.JniArgumentValue (native_airbridgeDeviceId);
				__args [13] = new global::Java.Interop.JniArgumentValue (native_firstName);
				__args [14] = new global::Java.Interop.JniArgumentValue (native_lastName);
				__args [15] = new global::Java.Interop.JniArgumentValue (native_gender);
				__args [16] = new global::Java.Interop.JniArgumentValue (native_birthday);
				// A boxed Java Boolean is used rather than a bool, so null passes through as
				// IntPtr.Zero and stays distinct from false. The wrapper's existing handle is lent
				// without making a new reference, which is why finally deletes nothing for it and
				// only keeps the wrapper alive.
				__args [17] = new global::Java.Interop.JniArgumentValue (analyticsDisabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsDisabled).Handle);
				// customAttributes is not declared nullable but is still checked, so a null map
				// reaches Java as null. Like the Boolean, its handle is borrowed from the wrapper,
				// and the wrapper keeps ownership of it.
				__args [18] = new global::Java.Interop.JniArgumentValue (customAttributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) customAttributes).Handle);
				// A null marker becomes IntPtr.Zero. The parameter is here only because it is part
				// of the JVM constructor signature being matched.
				__args [19] = new global::Java.Interop.JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance begins creating the Java object for this exact signature.
				// GetType() tells the runtime which managed type is being built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Lcom/adapty/utils/ImmutableMap;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				// Attaches the new reference before FinishCreateInstance, so the wrapper already
				// owns its Java object when creation completes. TransferLocalRef makes the wrapper
				// take over the local reference from StartCreateInstance, so nothing here deletes
				// __r.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and the same __args, so every native_
				// reference those slots point to must still be live at this point. That is why
				// they are freed only afterwards, in finally.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Lcom/adapty/utils/ImmutableMap;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Runs whether or not creation threw, deleting each string's local reference and
				// skipping the zero entries that came from null strings. Local references stay
				// alive until they are freed or the native frame returns, so freeing them here
				// keeps repeated construction from filling the local reference table.
				if (native_email != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_email);
				if (native_phoneNumber != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_phoneNumber);
				if (native_facebookAnonymousId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_facebookAnonymousId);
				if (native_mixpanelUserId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_mixpanelUserId);
				if (native_amplitudeUserId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_amplitudeUserId);
				if (native_amplitudeDeviceId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_amplitudeDeviceId);
				if (native_appmetricaProfileId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_appmetricaProfileId);
				if (native_appmetricaDeviceId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_appmetricaDeviceId);
				if (native_oneSignalPlayerId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_oneSignalPlayerId);
				if (native_oneSignalSubscriptionId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_oneSignalSubscriptionId);
				if (native_pushwooshHwid != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_pushwooshHwid);
				if (native_firebaseAppInstanceId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_firebaseAppInstanceId);
				if (native_airbridgeDeviceId != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_airbridgeDeviceId);
				if (native_firstName != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_firstName);
				if (native_lastName != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_lastName);
				if (native_gender != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_gender);
				if (native_birthday != IntPtr.Zero)
					JNIEnv.DeleteLocalRef (native_birthday);
				// The three managed wrappers only lent their handles to __args. Keeping them
				// reachable until here stops a collection from finalizing them, and so releasing
				// their Java references, while Java might still be reading them.
				GC.KeepAlive (analyticsDisabled);
				GC.KeepAlive (customAttributes);
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Holds the per-class cache used by every member of the outer class. It resolves the Java
		/// class from this JNI name and looks up method IDs by the __id strings, so each such
		/// string must match a real Java member exactly. Being static, it is shared by all
		/// instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProfileParameters", typeof (AdaptyProfileParameters));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("builder", "()Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? InvokeBuilder ()
		{
			// C# does not allow a method to share its name with the nested Builder type, so the
			// Java method builder() is exposed under this name. The __id joins the Java method
			// name and its JNI signature with a dot, and _members uses it as the lookup key.
			const string __id = "builder.()Lcom/adapty/models/AdaptyProfileParameters$Builder;";
			try {
				// Calls exactly this class's builder(), bypassing virtual dispatch. The method
				// takes no arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and yields a managed Builder
				// wrapper for it, or null if Java returned null. That is why the return type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getAirbridgeDeviceId' and count(parameter)=0]"
		public unsafe string? AirbridgeDeviceId {
			[global::Android.Runtime.Register ("getAirbridgeDeviceId", "()Ljava/lang/String;", "")]
			get {
				// No value is cached on the managed side, so every read of this property crosses
				// JNI and calls getAirbridgeDeviceId again. The getters below follow the same
				// pattern.
				const string __id = "getAirbridgeDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString builds a managed string from the returned Java string and, because
					// of TransferLocalRef, frees the local reference. A Java null comes back as a
					// managed null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getAmplitudeDeviceId' and count(parameter)=0]"
		public unsafe string? AmplitudeDeviceId {
			[global::Android.Runtime.Register ("getAmplitudeDeviceId", "()Ljava/lang/String;", "")]
			get {
				// Reads getAmplitudeDeviceId in the same way: one non-virtual call, then string
				// conversion with the local reference handed over.
				const string __id = "getAmplitudeDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getAmplitudeUserId' and count(parameter)=0]"
		public unsafe string? AmplitudeUserId {
			[global::Android.Runtime.Register ("getAmplitudeUserId", "()Ljava/lang/String;", "")]
			get {
				// Reads getAmplitudeUserId. It is a separate Java field from AmplitudeDeviceId,
				// filled in slot 4 of the constructor rather than slot 5.
				const string __id = "getAmplitudeUserId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getAnalyticsDisabled' and count(parameter)=0]"
		public unsafe global::Java.Lang.Boolean? AnalyticsDisabled {
			[global::Android.Runtime.Register ("getAnalyticsDisabled", "()Ljava/lang/Boolean;", "")]
			get {
				// Returns the boxed java.lang.Boolean wrapper rather than a bool, so a missing
				// value comes back as null and callers must handle that before reading its value.
				const string __id = "getAnalyticsDisabled.()Ljava/lang/Boolean;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Uses GetObject instead of GetString because the result is a Java object
					// wrapper, not a string. It takes over the local reference in the same way.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getAppmetricaDeviceId' and count(parameter)=0]"
		public unsafe string? AppmetricaDeviceId {
			[global::Android.Runtime.Register ("getAppmetricaDeviceId", "()Ljava/lang/String;", "")]
			get {
				// Reads getAppmetricaDeviceId, the value passed in constructor slot 7.
				const string __id = "getAppmetricaDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getAppmetricaProfileId' and count(parameter)=0]"
		public unsafe string? AppmetricaProfileId {
			[global::Android.Runtime.Register ("getAppmetricaProfileId", "()Ljava/lang/String;", "")]
			get {
				// Reads getAppmetricaProfileId, the value passed in constructor slot 6, just
				// before the device id.
				const string __id = "getAppmetricaProfileId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getBirthday' and count(parameter)=0]"
		public unsafe string? Birthday {
			[global::Android.Runtime.Register ("getBirthday", "()Ljava/lang/String;", "")]
			get {
				// Birthday is read as a string, although the Builder's WithBirthday takes an
				// AdaptyProfile.Date wrapper. The string form is whatever the Java getter returns.
				const string __id = "getBirthday.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getCustomAttributes' and count(parameter)=0]"
		public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableMap? CustomAttributes {
			[global::Android.Runtime.Register ("getCustomAttributes", "()Lcom/adapty/utils/ImmutableMap;", "")]
			get {
				// Returns the binding's ImmutableMap wrapper rather than a .NET dictionary. The
				// outer constructor takes the same wrapper type, so a map read here can be passed
				// back in directly.
				const string __id = "getCustomAttributes.()Lcom/adapty/utils/ImmutableMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A null Java map gives a null wrapper, which matches the nullable property
					// type.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.ImmutableMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getEmail' and count(parameter)=0]"
		public unsafe string? Email {
			[global::Android.Runtime.Register ("getEmail", "()Ljava/lang/String;", "")]
			get {
				// Reads getEmail, the value from constructor slot 0.
				const string __id = "getEmail.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getFacebookAnonymousId' and count(parameter)=0]"
		public unsafe string? FacebookAnonymousId {
			[global::Android.Runtime.Register ("getFacebookAnonymousId", "()Ljava/lang/String;", "")]
			get {
				// Reads getFacebookAnonymousId, the value from constructor slot 2.
				const string __id = "getFacebookAnonymousId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getFirebaseAppInstanceId' and count(parameter)=0]"
		public unsafe string? FirebaseAppInstanceId {
			[global::Android.Runtime.Register ("getFirebaseAppInstanceId", "()Ljava/lang/String;", "")]
			get {
				// Reads getFirebaseAppInstanceId, the value from constructor slot 11.
				const string __id = "getFirebaseAppInstanceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getFirstName' and count(parameter)=0]"
		public unsafe string? FirstName {
			[global::Android.Runtime.Register ("getFirstName", "()Ljava/lang/String;", "")]
			get {
				// Reads getFirstName, the value from constructor slot 13.
				const string __id = "getFirstName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getGender' and count(parameter)=0]"
		public unsafe string? Gender {
			[global::Android.Runtime.Register ("getGender", "()Ljava/lang/String;", "")]
			get {
				// Gender is read as a string, while the Builder's WithGender takes an
				// AdaptyProfile.Gender wrapper instead.
				const string __id = "getGender.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getLastName' and count(parameter)=0]"
		public unsafe string? LastName {
			[global::Android.Runtime.Register ("getLastName", "()Ljava/lang/String;", "")]
			get {
				// Reads getLastName, the value from constructor slot 14.
				const string __id = "getLastName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getMixpanelUserId' and count(parameter)=0]"
		public unsafe string? MixpanelUserId {
			[global::Android.Runtime.Register ("getMixpanelUserId", "()Ljava/lang/String;", "")]
			get {
				// Reads getMixpanelUserId, the value from constructor slot 3.
				const string __id = "getMixpanelUserId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getOneSignalPlayerId' and count(parameter)=0]"
		public unsafe string? OneSignalPlayerId {
			[global::Android.Runtime.Register ("getOneSignalPlayerId", "()Ljava/lang/String;", "")]
			get {
				// Reads getOneSignalPlayerId, the value from constructor slot 8.
				const string __id = "getOneSignalPlayerId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getOneSignalSubscriptionId' and count(parameter)=0]"
		public unsafe string? OneSignalSubscriptionId {
			[global::Android.Runtime.Register ("getOneSignalSubscriptionId", "()Ljava/lang/String;", "")]
			get {
				// Reads getOneSignalSubscriptionId, the value from constructor slot 9, next to the
				// player id.
				const string __id = "getOneSignalSubscriptionId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getPhoneNumber' and count(parameter)=0]"
		public unsafe string? PhoneNumber {
			[global::Android.Runtime.Register ("getPhoneNumber", "()Ljava/lang/String;", "")]
			get {
				// Reads getPhoneNumber, the value from constructor slot 1.
				const string __id = "getPhoneNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters']/method[@name='getPushwooshHwid' and count(parameter)=0]"
		public unsafe string? PushwooshHwid {
			[global::Android.Runtime.Register ("getPushwooshHwid", "()Ljava/lang/String;", "")]
			get {
				// Reads getPushwooshHwid, the value from constructor slot 10. It is the last
				// string getter and reads the same way as the others.
				const string __id = "getPushwooshHwid.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters.Builder']"
		[global::Android.Runtime.Register ("com/adapty/models/AdaptyProfileParameters$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Returns the Builder's own class handle, taken from its _members for
			/// com/adapty/models/AdaptyProfileParameters$Builder. In that JNI name, $ separates the
			/// nested class from the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the Builder's member cache, so its lookups resolve against the
			/// nested Java class and not the outer one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This is the Builder's half of the threshold pair. Because Builder is sealed, its
			/// actual type always matches ThresholdType, so calls stay non-virtual.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the managed type recorded in the Builder's _members, which is Builder
			/// itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. This is how the results of InvokeBuilder and of
			/// every with-method become managed Builder objects.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters.Builder']/constructor[@name='AdaptyProfileParameters.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Creates a Java builder through the no-argument constructor ()V, with the same
				// guard as the outer constructor: if a Java peer is already attached, no second
				// object is made.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// With no arguments, both create calls take null for the argument pointer, and
				// there is nothing to free afterwards, so no try/finally is needed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes over the new local reference before FinishCreateInstance, in the same
				// order as the outer constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Mirrors the outer constructor's twenty-parameter signature, except that slot 18 is
			/// java.util.Map instead of ImmutableMap. This overload therefore accepts any .NET
			/// IDictionary and converts it.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Builder (string? email, string? phoneNumber, string? facebookAnonymousId, string? mixpanelUserId, string? amplitudeUserId, string? amplitudeDeviceId, string? appmetricaProfileId, string? appmetricaDeviceId, string? oneSignalPlayerId, string? oneSignalSubscriptionId, string? pushwooshHwid, string? firebaseAppInstanceId, string? airbridgeDeviceId, string? firstName, string? lastName, string? gender, string? birthday, global::Java.Lang.Boolean? analyticsDisabled, global::System.Collections.IDictionary? customAttributes, global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java object is already attached, as in the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				// Slots 0 to 16 get strings in the same order as the outer constructor. A null
				// string gives IntPtr.Zero, which Java receives as null.
				IntPtr native_email = global::Android.Runtime.JNIEnv.NewString (email);
				IntPtr native_phoneNumber = global::Android.Runtime.JNIEnv.NewString (phoneNumber);
				IntPtr native_facebookAnonymousId = global::Android.Runtime.JNIEnv.NewString (facebookAnonymousId);
				IntPtr native_mixpanelUserId = global::Android.Runtime.JNIEnv.NewString (mixpanelUserId);
				IntPtr native_amplitudeUserId = global::Android.Runtime.JNIEnv.NewString (amplitudeUserId);
				IntPtr native_amplitudeDeviceId = global::Android.Runtime.JNIEnv.NewString (amplitudeDeviceId);
				IntPtr native_appmetricaProfileId = global::Android.Runtime.JNIEnv.NewString (appmetricaProfileId);
				IntPtr native_appmetricaDeviceId = global::Android.Runtime.JNIEnv.NewString (appmetricaDeviceId);
				IntPtr native_oneSignalPlayerId = global::Android.Runtime.JNIEnv.NewString (oneSignalPlayerId);
				IntPtr native_oneSignalSubscriptionId = global::Android.Runtime.JNIEnv.NewString (oneSignalSubscriptionId);
				IntPtr native_pushwooshHwid = global::Android.Runtime.JNIEnv.NewString (pushwooshHwid);
				IntPtr native_firebaseAppInstanceId = global::Android.Runtime.JNIEnv.NewString (firebaseAppInstanceId);
				IntPtr native_airbridgeDeviceId = global::Android.Runtime.JNIEnv.NewString (airbridgeDeviceId);
				IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString (firstName);
				IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString (lastName);
				IntPtr native_gender = global::Android.Runtime.JNIEnv.NewString (gender);
				IntPtr native_birthday = global::Android.Runtime.JNIEnv.NewString (birthday);
				// ToLocalJniHandle produces a Java Map reference for the dictionary, and a null
				// dictionary yields IntPtr.Zero. Unlike the borrowed wrapper handles, this is a
				// local reference owned by this constructor, so finally deletes it.
				IntPtr native_customAttributes = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (customAttributes);
				try {
					// Uses the same twenty-slot layout as the outer constructor. Slot 18 now
					// carries the converted map rather than a borrowed wrapper handle.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [20];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_email);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_phoneNumber);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_facebookAnonymousId);
					__args [3] = new global::Java.Interop.JniArgumentValue (native_mixpanelUserId);
					__args [4] = new global::Java.Interop.JniArgumentValue (native_amplitudeUserId);
					__args [5] = new global::Java.Interop.JniArgumentValue (native_amplitudeDeviceId);
					__args [6] = new global::Java.Interop.JniArgumentValue (native_appmetricaProfileId);
					__args [7] = new global::Java.Interop.JniArgumentValue (native_appmetricaDeviceId);
					__args [8] = new global::Java.Interop.JniArgumentValue (native_oneSignalPlayerId);
					__args [9] = new global::Java.Interop.JniArgumentValue (native_oneSignalSubscriptionId);
					__args [10] = new global::Java.Interop.JniArgumentValue (native_pushwooshHwid);
					__args [11] = new global::Java.Interop.JniArgumentValue (native_firebaseAppInstanceId);
					__args [12] = new global::Java.Interop.JniArgumentValue (native_airbridgeDeviceId);
					__args [13] = new global::Java.Interop.JniArgumentValue (native_firstName);
					__args [14] = new global::Java.Interop.JniArgumentValue (native_lastName);
					__args [15] = new global::Java.Interop.JniArgumentValue (native_gender);
					__args [16] = new global::Java.Interop.JniArgumentValue (native_birthday);
					// Lends the Boolean wrapper's handle, with null becoming IntPtr.Zero. The
					// wrapper is kept alive in finally, not deleted.
					__args [17] = new global::Java.Interop.JniArgumentValue (analyticsDisabled == null ? IntPtr.Zero : ((global::Java.Lang.Object) analyticsDisabled).Handle);
					// Passes the map reference made above. It must stay live until
					// FinishCreateInstance has run.
					__args [18] = new global::Java.Interop.JniArgumentValue (native_customAttributes);
					// A null marker becomes IntPtr.Zero. It is needed only so the argument list
					// matches the JVM signature.
					__args [19] = new global::Java.Interop.JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Starts creating the Java builder with the java.util.Map signature. If this
					// string differed from the attribute's signature, the lookup would target a
					// different or missing constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Attaches the new Java reference to this wrapper before creation completes,
					// taking over the local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with the same signature and the same arguments, while
					// every native_ reference is still live.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Frees each string reference that was actually created, skipping zero
					// entries, whether or not creation threw.
					if (native_email != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_email);
					if (native_phoneNumber != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_phoneNumber);
					if (native_facebookAnonymousId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_facebookAnonymousId);
					if (native_mixpanelUserId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_mixpanelUserId);
					if (native_amplitudeUserId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_amplitudeUserId);
					if (native_amplitudeDeviceId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_amplitudeDeviceId);
					if (native_appmetricaProfileId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_appmetricaProfileId);
					if (native_appmetricaDeviceId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_appmetricaDeviceId);
					if (native_oneSignalPlayerId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_oneSignalPlayerId);
					if (native_oneSignalSubscriptionId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_oneSignalSubscriptionId);
					if (native_pushwooshHwid != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_pushwooshHwid);
					if (native_firebaseAppInstanceId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_firebaseAppInstanceId);
					if (native_airbridgeDeviceId != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_airbridgeDeviceId);
					if (native_firstName != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_firstName);
					if (native_lastName != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_lastName);
					if (native_gender != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_gender);
					if (native_birthday != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_birthday);
					// The converted map is freed in the same way. Its content now lives on the
					// Java side, and the managed dictionary itself is untouched.
					if (native_customAttributes != IntPtr.Zero)
						JNIEnv.DeleteLocalRef (native_customAttributes);
					// Keeps the lent wrappers reachable until the Java constructor has returned.
					// customAttributes is included even though Java received a separate reference
					// built from it.
					GC.KeepAlive (analyticsDisabled);
					GC.KeepAlive (customAttributes);
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Holds the Builder's own per-class cache. Every with-method and Build looks up its
			/// Java method here by its __id string.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProfileParameters$Builder", typeof (Builder));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyProfileParameters.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/adapty/models/AdaptyProfileParameters;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters Build ()
			{
				// Calls build() on the Java builder and wraps the result as a new
				// AdaptyProfileParameters. That object is of a different Java class from the
				// builder, so the result is a separate wrapper.
				const string __id = "build.()Lcom/adapty/models/AdaptyProfileParameters;";
				try {
					// Calls build() non-virtually and with no arguments, as the getters do.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes over the returned reference. It uses the outer class's
					// internal (IntPtr, JniHandleOwnership) constructor to make the wrapper when
					// none exists yet.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sets out the pattern shared by every single-string with-method below. The argument
			/// is made into a JNI string, with null becoming IntPtr.Zero, then the Java method is
			/// called non-virtually and the returned builder is wrapped. Finally the argument's
			/// local reference is deleted. The nullable return means a chain such as
			/// b.WithEmail(e)?.WithFirstName(f) must allow for null at each step.
			/// </summary>
			[global::Android.Runtime.Register ("withAirbridgeDeviceId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithAirbridgeDeviceId (string? airbridgeDeviceId)
			{
				const string __id = "withAirbridgeDeviceId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				// Makes the string before the try, so finally only ever deletes a reference that
				// this call created.
				IntPtr native_airbridgeDeviceId = global::Android.Runtime.JNIEnv.NewString (airbridgeDeviceId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_airbridgeDeviceId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// Wraps the Java method's return value. Whether that is the same Java builder
					// or a new one is decided on the Java side.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string once Java has returned, including when the call
					// threw.
					JNIEnv.DeleteLocalRef (native_airbridgeDeviceId);
				}
			}

			[global::Android.Runtime.Register ("withAmplitudeDeviceId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithAmplitudeDeviceId (string? amplitudeDeviceId)
			{
				// Binds withAmplitudeDeviceId with the single-string pattern. Its value
				// corresponds to the outer AmplitudeDeviceId getter.
				const string __id = "withAmplitudeDeviceId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_amplitudeDeviceId = global::Android.Runtime.JNIEnv.NewString (amplitudeDeviceId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_amplitudeDeviceId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_amplitudeDeviceId);
				}
			}

			[global::Android.Runtime.Register ("withAmplitudeUserId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithAmplitudeUserId (string? amplitudeUserId)
			{
				// Binds withAmplitudeUserId. It is a separate method from withAmplitudeDeviceId,
				// and both may be set on one builder.
				const string __id = "withAmplitudeUserId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_amplitudeUserId = global::Android.Runtime.JNIEnv.NewString (amplitudeUserId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_amplitudeUserId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_amplitudeUserId);
				}
			}

			[global::Android.Runtime.Register ("withAppmetricaDeviceId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithAppmetricaDeviceId (string? appmetricaDeviceId)
			{
				// Binds withAppmetricaDeviceId, the builder counterpart of constructor slot 7.
				const string __id = "withAppmetricaDeviceId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_appmetricaDeviceId = global::Android.Runtime.JNIEnv.NewString (appmetricaDeviceId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_appmetricaDeviceId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_appmetricaDeviceId);
				}
			}

			[global::Android.Runtime.Register ("withAppmetricaProfileId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithAppmetricaProfileId (string? appmetricaProfileId)
			{
				// Binds withAppmetricaProfileId, the builder counterpart of constructor slot 6.
				const string __id = "withAppmetricaProfileId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_appmetricaProfileId = global::Android.Runtime.JNIEnv.NewString (appmetricaProfileId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_appmetricaProfileId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_appmetricaProfileId);
				}
			}

			/// <summary>
			/// Takes an AdaptyProfile.Date wrapper rather than a string. So no JNI string is
			/// created: the wrapper's existing handle is lent, with null giving IntPtr.Zero.
			/// </summary>
			[global::Android.Runtime.Register ("withBirthday", "(Lcom/adapty/models/AdaptyProfile$Date;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithBirthday (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile.Date? birthday)
			{
				const string __id = "withBirthday.(Lcom/adapty/models/AdaptyProfile$Date;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Only a borrowed handle goes into the slot, so the finally block below
					// deletes nothing and only keeps the wrapper reachable.
					__args [0] = new global::Java.Interop.JniArgumentValue ((birthday == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) birthday).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Date wrapper alive until Java has returned, so its finalizer
					// cannot free the handle in the middle of the call.
					GC.KeepAlive (birthday);
				}
			}

			/// <summary>
			/// This is the number-valued overload: the double travels by value in a JNI jdouble
			/// slot (signature D), so only the key needs a local reference. For example,
			/// WithCustomAttribute("k", 2.5) puts the key string in slot 0 and 2.5 in slot 1.
			/// </summary>
			[global::Android.Runtime.Register ("withCustomAttribute", "(Ljava/lang/String;D)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithCustomAttribute (string? key, double value)
			{
				const string __id = "withCustomAttribute.(Ljava/lang/String;D)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
					// Stores the double directly in the argument slot. No reference is created for
					// it, so there is nothing to free.
					__args [1] = new global::Java.Interop.JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes only the key's local reference.
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			/// <summary>
			/// This is the string-valued overload, bound to the Java signature (String, String). A
			/// literal null value cannot convert to double, so WithCustomAttribute("k", null)
			/// always resolves here and passes Java a null value.
			/// </summary>
			[global::Android.Runtime.Register ("withCustomAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithCustomAttribute (string? key, string? value)
			{
				const string __id = "withCustomAttribute.(Ljava/lang/String;Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				// Makes the value string after the key. Both are created before the try and both
				// are deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees key and value in turn after the call returns or throws.
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("withEmail", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithEmail (string? email)
			{
				// Binds withEmail with the single-string pattern. Its value corresponds to slot 0
				// of the constructors.
				const string __id = "withEmail.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_email = global::Android.Runtime.JNIEnv.NewString (email);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_email);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_email);
				}
			}

			/// <summary>
			/// The managed name follows the Java method withExternalAnalyticsDisabled, not the
			/// AnalyticsDisabled getter. A Java.Lang.Boolean wrapper is lent, so null, true and
			/// false reach Java as three distinct inputs.
			/// </summary>
			[global::Android.Runtime.Register ("withExternalAnalyticsDisabled", "(Ljava/lang/Boolean;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithExternalAnalyticsDisabled (global::Java.Lang.Boolean? disabled)
			{
				const string __id = "withExternalAnalyticsDisabled.(Ljava/lang/Boolean;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Passes the Boolean wrapper's handle without making a new reference, with
					// null giving IntPtr.Zero.
					__args [0] = new global::Java.Interop.JniArgumentValue ((disabled == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) disabled).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Boolean wrapper reachable for the length of the Java call.
					GC.KeepAlive (disabled);
				}
			}

			[global::Android.Runtime.Register ("withFacebookAnonymousId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithFacebookAnonymousId (string? facebookAnonymousId)
			{
				// Binds withFacebookAnonymousId with the single-string pattern.
				const string __id = "withFacebookAnonymousId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_facebookAnonymousId = global::Android.Runtime.JNIEnv.NewString (facebookAnonymousId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_facebookAnonymousId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_facebookAnonymousId);
				}
			}

			[global::Android.Runtime.Register ("withFirebaseAppInstanceId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithFirebaseAppInstanceId (string? firebaseAppInstanceId)
			{
				// Binds withFirebaseAppInstanceId with the single-string pattern.
				const string __id = "withFirebaseAppInstanceId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_firebaseAppInstanceId = global::Android.Runtime.JNIEnv.NewString (firebaseAppInstanceId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_firebaseAppInstanceId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_firebaseAppInstanceId);
				}
			}

			[global::Android.Runtime.Register ("withFirstName", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithFirstName (string? firstName)
			{
				// Binds withFirstName with the single-string pattern.
				const string __id = "withFirstName.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_firstName = global::Android.Runtime.JNIEnv.NewString (firstName);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_firstName);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_firstName);
				}
			}

			/// <summary>
			/// Takes an AdaptyProfile.Gender wrapper rather than a string. Its handle is lent, with
			/// null giving IntPtr.Zero, and the wrapper is kept alive instead of any reference
			/// being deleted.
			/// </summary>
			[global::Android.Runtime.Register ("withGender", "(Lcom/adapty/models/AdaptyProfile$Gender;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithGender (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile.Gender? gender)
			{
				const string __id = "withGender.(Lcom/adapty/models/AdaptyProfile$Gender;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((gender == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) gender).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds the Gender wrapper until Java has returned.
					GC.KeepAlive (gender);
				}
			}

			[global::Android.Runtime.Register ("withLastName", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithLastName (string? lastName)
			{
				// Binds withLastName with the single-string pattern.
				const string __id = "withLastName.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_lastName = global::Android.Runtime.JNIEnv.NewString (lastName);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_lastName);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_lastName);
				}
			}

			[global::Android.Runtime.Register ("withMixpanelUserId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithMixpanelUserId (string? mixpanelUserId)
			{
				// Binds withMixpanelUserId with the single-string pattern.
				const string __id = "withMixpanelUserId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_mixpanelUserId = global::Android.Runtime.JNIEnv.NewString (mixpanelUserId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_mixpanelUserId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_mixpanelUserId);
				}
			}

			[global::Android.Runtime.Register ("withOneSignalPlayerId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithOneSignalPlayerId (string? oneSignalPlayerId)
			{
				// Binds withOneSignalPlayerId with the single-string pattern.
				const string __id = "withOneSignalPlayerId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_oneSignalPlayerId = global::Android.Runtime.JNIEnv.NewString (oneSignalPlayerId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_oneSignalPlayerId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_oneSignalPlayerId);
				}
			}

			[global::Android.Runtime.Register ("withOneSignalSubscriptionId", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithOneSignalSubscriptionId (string? oneSignalSubscriptionId)
			{
				// Binds withOneSignalSubscriptionId with the single-string pattern, separate from
				// the player id.
				const string __id = "withOneSignalSubscriptionId.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_oneSignalSubscriptionId = global::Android.Runtime.JNIEnv.NewString (oneSignalSubscriptionId);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_oneSignalSubscriptionId);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_oneSignalSubscriptionId);
				}
			}

			[global::Android.Runtime.Register ("withPhoneNumber", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithPhoneNumber (string? phoneNumber)
			{
				// Binds withPhoneNumber with the single-string pattern.
				const string __id = "withPhoneNumber.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_phoneNumber = global::Android.Runtime.JNIEnv.NewString (phoneNumber);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_phoneNumber);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_phoneNumber);
				}
			}

			[global::Android.Runtime.Register ("withPushwooshHwid", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithPushwooshHwid (string? pushwooshHwid)
			{
				// Binds withPushwooshHwid with the single-string pattern.
				const string __id = "withPushwooshHwid.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				IntPtr native_pushwooshHwid = global::Android.Runtime.JNIEnv.NewString (pushwooshHwid);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_pushwooshHwid);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_pushwooshHwid);
				}
			}

			/// <summary>
			/// Sends only a key string to withRemovedCustomAttribute. What the Java builder records
			/// for that key is decided on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("withRemovedCustomAttribute", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;", "")]
			public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder? WithRemovedCustomAttribute (string? key)
			{
				const string __id = "withRemovedCustomAttribute.(Ljava/lang/String;)Lcom/adapty/models/AdaptyProfileParameters$Builder;";
				// A null key gives IntPtr.Zero and reaches Java as null.
				IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the key's local reference after the call, as in every other
					// string-taking with-method.
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

		}
	}
}
