/*
 * Exposes a set of Java AmplitudeClient methods to .NET: the server URL and zone, the session
 * timeout, tracking options, dynamic config, the user id and user properties, the event explorer,
 * session starts, session-event tracking and truncation. Calls run in two directions. A public
 * virtual method packs its arguments into JNI values and calls the Java method through the class's
 * shared _members lookup, using its name-and-signature string. For the other direction, each
 * static Get…Handler lazily builds and caches a delegate over an n_ method. Java uses that
 * delegate when it calls a method a managed subclass overrides: the n_ method rebuilds managed
 * objects from the raw handles and calls the virtual method, so the override runs.
 */
using System;
using Android.Runtime;

namespace Com.Amplitude.Api
{
	public partial class AmplitudeClient : global::Java.Lang.Object {

		/// <java-name>
		///   setServerUrl
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("setServerUrl", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetServerUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetServerUrl (string? serverUrl)
		{
			// The Java string is a local reference that this method owns. The finally block frees
			// it whether the Java call returns or throws.
			global::System.IntPtr native_serverUrl = global::Android.Runtime.JNIEnv.NewString (serverUrl);
			// The try starts only after the string exists, so the finally never deletes a
			// reference that was not created.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_serverUrl);
				// The key packs the Java name with its JNI descriptor, which has to match the
				// Register attribute above exactly. For a managed subclass, _members calls the
				// Java method non-virtually, so a base call from an override does not loop back
				// through the callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setServerUrl.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. This return has no null-forgiving "!", so a null from Java comes
				// back to the caller as null.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is deleted here; the result's reference was already
				// handed over on the line before.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serverUrl);
			}
		}

		/// <summary>
		/// The Register attribute on SetServerZone(serverZone) names this method. The delegate is
		/// created once, cached in a static field, and the same instance is returned on later
		/// calls.
		/// </summary>
		static Delegate GetSetServerZone_Lcom_amplitude_api_AmplitudeServerZone_Handler ()
		{
			// The null check is not locked, so two threads could each build a delegate. Both wrap
			// the same n_ method, and whichever is stored last is kept.
			if (cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_ == null)
				cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetServerZone_Lcom_amplitude_api_AmplitudeServerZone_);
			return cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_;
		}

		/// <summary>
		/// Java enters here when it calls setServerZone on an object whose managed type overrides
		/// SetServerZone(serverZone). It returns the result as a raw JNI handle.
		/// </summary>
		static global::System.IntPtr n_SetServerZone_Lcom_amplitude_api_AmplitudeServerZone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverZone)
		{
			// DoNotTransfer is used because the handles belong to the calling Java frame; the
			// managed wrapper must not release them.
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The "!" only silences the compiler. A null zone passed from Java still reaches
			// SetServerZone as null.
			global::Com.Amplitude.Api.AmplitudeServerZone? serverZone = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (native_serverZone, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference for the returned client, which Java
			// receives as its return value.
			return JNIEnv.ToLocalJniHandle (__this.SetServerZone (serverZone));
		}

		/// <summary>
		/// The Java return value is the client itself, so calls can be chained. Overrides reach
		/// Java through the handler this attribute names.
		/// </summary>
		[global::Android.Runtime.Register ("setServerZone", "(Lcom/amplitude/api/AmplitudeServerZone;)Lcom/amplitude/api/AmplitudeClient;", "GetSetServerZone_Lcom_amplitude_api_AmplitudeServerZone_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetServerZone (global::Com.Amplitude.Api.AmplitudeServerZone? serverZone)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null zone is passed to Java as a null handle (IntPtr.Zero). Otherwise the
				// wrapper's existing handle is lent for the call without being copied.
				__args [0] = new global::Java.Interop.JniArgumentValue ((serverZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverZone).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setServerZone.(Lcom/amplitude/api/AmplitudeServerZone;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				// The "!" adds no runtime check. If Java returned null, a null still reaches a
				// caller typed as non-nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// GC.KeepAlive keeps the zone wrapper reachable until the Java call has finished,
				// so its handle cannot be collected while the call is still using it.
				GC.KeepAlive (serverZone);
			}
		}

		/// <summary>
		/// This handler differs from the one-argument version only in its cached field and its
		/// delegate type. The delegate type adds a bool to the native signature.
		/// </summary>
		static Delegate GetSetServerZone_Lcom_amplitude_api_AmplitudeServerZone_ZHandler ()
		{
			if (cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_Z == null)
				cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_SetServerZone_Lcom_amplitude_api_AmplitudeServerZone_Z);
			return cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_Z;
		}

		/// <summary>
		/// The bool arrives as a plain value, so unlike the zone it needs no handle conversion.
		/// </summary>
		static global::System.IntPtr n_SetServerZone_Lcom_amplitude_api_AmplitudeServerZone_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_serverZone, bool updateServerUrl)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amplitude.Api.AmplitudeServerZone? serverZone = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (native_serverZone, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetServerZone (serverZone, updateServerUrl));
		}

		/// <summary>
		/// This overload passes updateServerUrl to Java as the second argument. What Java does with
		/// the flag is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setServerZone", "(Lcom/amplitude/api/AmplitudeServerZone;Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetServerZone_Lcom_amplitude_api_AmplitudeServerZone_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetServerZone (global::Com.Amplitude.Api.AmplitudeServerZone? serverZone, bool updateServerUrl)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((serverZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverZone).Handle);
				// The bool is packed straight into the argument slot; no reference is created, so
				// there is nothing to free.
				__args [1] = new global::Java.Interop.JniArgumentValue (updateServerUrl);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setServerZone.(Lcom/amplitude/api/AmplitudeServerZone;Z)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (serverZone);
			}
		}

		/// <summary>
		/// This handler caches the delegate for the one overload that takes a long. The delegate
		/// type declares a 64-bit argument to match the Java descriptor (J).
		/// </summary>
		static Delegate GetSetSessionTimeoutMillis_JHandler ()
		{
			if (cb_setSessionTimeoutMillis_J == null)
				cb_setSessionTimeoutMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetSessionTimeoutMillis_J);
			return cb_setSessionTimeoutMillis_J;
		}

		/// <summary>
		/// The long passes through unchanged. Nothing here checks its range or sign.
		/// </summary>
		static global::System.IntPtr n_SetSessionTimeoutMillis_J (IntPtr jnienv, IntPtr native__this, long sessionTimeoutMillis)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetSessionTimeoutMillis (sessionTimeoutMillis));
		}

		/// <summary>
		/// The argument is passed as a Java long, so any Int64 value, including 0 or a negative
		/// number, is handed to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setSessionTimeoutMillis", "(J)Lcom/amplitude/api/AmplitudeClient;", "GetSetSessionTimeoutMillis_JHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetSessionTimeoutMillis (long sessionTimeoutMillis)
		{
			// stackalloc places the single argument slot on the stack, so the call makes no heap
			// allocation. The pointer is valid only inside this method.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (sessionTimeoutMillis);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSessionTimeoutMillis.(J)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			// This method has no try/finally because the only argument is a primitive; the
			// result's reference is released by the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The handler for SetTrackingOptions uses the same one-reference-in, reference-out
		/// delegate type as SetServerZone(serverZone), but its own cache field.
		/// </summary>
		static Delegate GetSetTrackingOptions_Lcom_amplitude_api_TrackingOptions_Handler ()
		{
			if (cb_setTrackingOptions_Lcom_amplitude_api_TrackingOptions_ == null)
				cb_setTrackingOptions_Lcom_amplitude_api_TrackingOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTrackingOptions_Lcom_amplitude_api_TrackingOptions_);
			return cb_setTrackingOptions_Lcom_amplitude_api_TrackingOptions_;
		}

		static global::System.IntPtr n_SetTrackingOptions_Lcom_amplitude_api_TrackingOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackingOptions)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the other reference arguments, a null options handle from Java reaches the
			// override as null.
			global::Com.Amplitude.Api.TrackingOptions? trackingOptions = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.TrackingOptions> (native_trackingOptions, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetTrackingOptions (trackingOptions));
		}

		/// <summary>
		/// The same options wrapper stays usable by the caller after the call; this method only
		/// lends its handle to Java.
		/// </summary>
		[global::Android.Runtime.Register ("setTrackingOptions", "(Lcom/amplitude/api/TrackingOptions;)Lcom/amplitude/api/AmplitudeClient;", "GetSetTrackingOptions_Lcom_amplitude_api_TrackingOptions_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetTrackingOptions (global::Com.Amplitude.Api.TrackingOptions? trackingOptions)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null options object is passed to Java as null; no default object is built on
				// the .NET side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((trackingOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackingOptions).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTrackingOptions.(Lcom/amplitude/api/TrackingOptions;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (trackingOptions);
			}
		}

		/// <summary>
		/// This handler is used when a managed subclass overrides SetUseDynamicConfig. Its delegate
		/// type has a single bool argument.
		/// </summary>
		static Delegate GetSetUseDynamicConfig_ZHandler ()
		{
			if (cb_setUseDynamicConfig_Z == null)
				cb_setUseDynamicConfig_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetUseDynamicConfig_Z);
			return cb_setUseDynamicConfig_Z;
		}

		/// <summary>
		/// The bool received from Java is passed straight to the virtual method, and the client it
		/// returns is handed back as a new local reference.
		/// </summary>
		static global::System.IntPtr n_SetUseDynamicConfig_Z (IntPtr jnienv, IntPtr native__this, bool useDynamicConfig)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetUseDynamicConfig (useDynamicConfig));
		}

		/// <summary>
		/// The Java method returns the client, so the call can be chained. The flag's effect is
		/// decided entirely in Java.
		/// </summary>
		[global::Android.Runtime.Register ("setUseDynamicConfig", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetUseDynamicConfig_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetUseDynamicConfig (bool useDynamicConfig)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (useDynamicConfig);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUseDynamicConfig.(Z)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// This handler serves the one-argument SetUserId overload. The two-argument overload has
		/// its own handler and cache below because the descriptors differ.
		/// </summary>
		static Delegate GetSetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setUserId_Ljava_lang_String_ == null)
				cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetUserId_Ljava_lang_String_);
			return cb_setUserId_Ljava_lang_String_;
		}

		static global::System.IntPtr n_SetUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a .NET string. DoNotTransfer leaves the
			// caller's reference alone, and a null handle gives a null userId.
			string? userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (userId));
		}

		[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetUserId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetUserId (string? userId)
		{
			// The user id becomes a Java string owned by this method. It is deleted in the finally
			// block below, so it is freed whether or not the Java call throws.
			global::System.IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUserId.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				// Like SetServerUrl, this return has no "!", so a null result from Java passes
				// through to the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		/// <summary>
		/// This handler caches the delegate for the (String, boolean) overload, kept separate from
		/// the one-argument cache.
		/// </summary>
		static Delegate GetSetUserId_Ljava_lang_String_ZHandler ()
		{
			if (cb_setUserId_Ljava_lang_String_Z == null)
				cb_setUserId_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_SetUserId_Ljava_lang_String_Z);
			return cb_setUserId_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java enters here when setUserId(String, boolean) is called on an object whose managed
		/// type overrides it. The string is copied and the bool passed through.
		/// </summary>
		static global::System.IntPtr n_SetUserId_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_userId, bool startNewSession)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetUserId (userId, startNewSession));
		}

		/// <summary>
		/// This overload is the same as SetUserId(userId) but also sends startNewSession to Java.
		/// Java decides what the flag does.
		/// </summary>
		[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetUserId_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetUserId (string? userId, bool startNewSession)
		{
			global::System.IntPtr native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_userId);
				// The bool goes into the second slot; the order of the slots has to match the
				// descriptor, string first and then boolean.
				__args [1] = new global::Java.Interop.JniArgumentValue (startNewSession);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setUserId.(Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		/// <summary>
		/// This handler's delegate type returns void, unlike the chaining setters, because
		/// setUserProperties returns nothing in Java.
		/// </summary>
		static Delegate GetSetUserProperties_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setUserProperties_Lorg_json_JSONObject_ == null)
				cb_setUserProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserProperties_Lorg_json_JSONObject_);
			return cb_setUserProperties_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Because the Java method returns void, this entry point just calls the override and hands
		/// nothing back to Java.
		/// </summary>
		static void n_SetUserProperties_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userProperties)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_userProperties, JniHandleOwnership.DoNotTransfer)!;
			// The JSONObject wrapper was looked up without taking ownership, so it is not freed
			// here.
			__this.SetUserProperties (userProperties);
		}

		/// <summary>
		/// This method returns void and so cannot be chained. It uses InvokeVirtualVoidMethod,
		/// which leaves no result reference to manage.
		/// </summary>
		[global::Android.Runtime.Register ("setUserProperties", "(Lorg/json/JSONObject;)V", "GetSetUserProperties_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SetUserProperties (global::Org.Json.JSONObject? userProperties)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((userProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
				// Because nothing is returned, the only cleanup is keeping userProperties alive in
				// the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserProperties.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				GC.KeepAlive (userProperties);
			}
		}

		/// <summary>
		/// Marking the handler Obsolete stops the compiler warning that it refers to the deprecated
		/// overload.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetUserProperties_Lorg_json_JSONObject_ZHandler ()
		{
			if (cb_setUserProperties_Lorg_json_JSONObject_Z == null)
				cb_setUserProperties_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetUserProperties_Lorg_json_JSONObject_Z);
			return cb_setUserProperties_Lorg_json_JSONObject_Z;
		}

		/// <summary>
		/// The Obsolete attribute here likewise silences the warning about calling the deprecated
		/// SetUserProperties(userProperties, replace).
		/// </summary>
		[global::System.Obsolete]
		static void n_SetUserProperties_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_userProperties, bool replace)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_userProperties, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUserProperties (userProperties, replace);
		}

		/// <summary>
		/// This deprecated overload sends a replace flag along with the properties. Callers get an
		/// obsolete warning, but the call still goes to Java.
		/// </summary>
		[global::Android.Runtime.Register ("setUserProperties", "(Lorg/json/JSONObject;Z)V", "GetSetUserProperties_Lorg_json_JSONObject_ZHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void SetUserProperties (global::Org.Json.JSONObject? userProperties, bool replace)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((userProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (replace);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserProperties.(Lorg/json/JSONObject;Z)V", this, __args);
			} finally {
				GC.KeepAlive (userProperties);
			}
		}

		/// <summary>
		/// This handler caches the delegate for the overload that takes two references and returns
		/// void.
		/// </summary>
		static Delegate GetSetUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_Handler ()
		{
			if (cb_setUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ == null)
				cb_setUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_);
			return cb_setUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_;
		}

		static void n_SetUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userProperties, IntPtr native_extra)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_userProperties, JniHandleOwnership.DoNotTransfer)!;
			// Each handle is wrapped separately, so either the properties or the extra can arrive
			// as null on its own.
			global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUserProperties (userProperties, extra);
		}

		/// <summary>
		/// This overload adds a MiddlewareExtra. Both references are lent to Java for the length of
		/// the call, and each can be null on its own.
		/// </summary>
		[global::Android.Runtime.Register ("setUserProperties", "(Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", "GetSetUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_Handler")]
		public virtual unsafe void SetUserProperties (global::Org.Json.JSONObject? userProperties, global::Com.Amplitude.Api.MiddlewareExtra? extra)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((userProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
				// Each argument is checked for null separately, so passing only properties or only
				// extra sends one null handle and one real handle.
				__args [1] = new global::Java.Interop.JniArgumentValue ((extra == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserProperties.(Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", this, __args);
			} finally {
				// Both wrappers are kept alive because Java reads both handles during the call.
				// Keeping only one alive would leave the other open to collection before Java was
				// done with it.
				GC.KeepAlive (userProperties);
				GC.KeepAlive (extra);
			}
		}

		/// <summary>
		/// This handler serves ShowEventExplorer, whose delegate type takes one reference and
		/// returns void.
		/// </summary>
		static Delegate GetShowEventExplorer_Landroid_app_Activity_Handler ()
		{
			if (cb_showEventExplorer_Landroid_app_Activity_ == null)
				cb_showEventExplorer_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowEventExplorer_Landroid_app_Activity_);
			return cb_showEventExplorer_Landroid_app_Activity_;
		}

		/// <summary>
		/// The activity wrapper is looked up from the handle without taking ownership, then handed
		/// to the override.
		/// </summary>
		static void n_ShowEventExplorer_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowEventExplorer (activity);
		}

		/// <summary>
		/// The caller passes the activity to show the explorer with, and the method returns
		/// nothing. A null activity is passed on to Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("showEventExplorer", "(Landroid/app/Activity;)V", "GetShowEventExplorer_Landroid_app_Activity_Handler")]
		public virtual unsafe void ShowEventExplorer (global::Android.App.Activity? activity)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Only the activity's existing handle is passed; no new reference is made, so no
				// DeleteLocalRef is needed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showEventExplorer.(Landroid/app/Activity;)V", this, __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// This is the only handler here whose delegate type returns a bool; it is cached in its
		/// own static field.
		/// </summary>
		static Delegate GetStartNewSessionIfNeeded_JHandler ()
		{
			if (cb_startNewSessionIfNeeded_J == null)
				cb_startNewSessionIfNeeded_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_StartNewSessionIfNeeded_J);
			return cb_startNewSessionIfNeeded_J;
		}

		/// <summary>
		/// The bool result goes back to Java directly, since a primitive needs no ToLocalJniHandle.
		/// </summary>
		static bool n_StartNewSessionIfNeeded_J (IntPtr jnienv, IntPtr native__this, long timestamp)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartNewSessionIfNeeded (timestamp);
		}

		/// <summary>
		/// The timestamp is passed to Java as a long, unchanged, and Java's boolean result is
		/// returned. Nothing on the .NET side checks the units or the range.
		/// </summary>
		[global::Android.Runtime.Register ("startNewSessionIfNeeded", "(J)Z", "GetStartNewSessionIfNeeded_JHandler")]
		public virtual unsafe bool StartNewSessionIfNeeded (long timestamp)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timestamp);
			// InvokeVirtualBooleanMethod gives back a .NET bool rather than a reference, so there
			// is nothing to release.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("startNewSessionIfNeeded.(J)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// This handler caches the delegate for TrackSessionEvents, which has the same bool-in,
		/// object-out shape as SetUseDynamicConfig.
		/// </summary>
		static Delegate GetTrackSessionEvents_ZHandler ()
		{
			if (cb_trackSessionEvents_Z == null)
				cb_trackSessionEvents_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_TrackSessionEvents_Z);
			return cb_trackSessionEvents_Z;
		}

		static global::System.IntPtr n_TrackSessionEvents_Z (IntPtr jnienv, IntPtr native__this, bool trackingSessionEvents)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TrackSessionEvents (trackingSessionEvents));
		}

		/// <summary>
		/// The Java method returns the client for chaining. Overrides of this method reach Java
		/// through the handler named in this attribute.
		/// </summary>
		[global::Android.Runtime.Register ("trackSessionEvents", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetTrackSessionEvents_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient TrackSessionEvents (bool trackingSessionEvents)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (trackingSessionEvents);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("trackSessionEvents.(Z)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("truncate", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Truncate (string? value)
		{
			// The Java string for value is owned here and freed in the finally block, even if the
			// static Java call throws.
			global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// This call goes through StaticMethods with no instance. The Register attribute
				// above names no handler, so managed code cannot override it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("truncate.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the returned Java string into .NET and, through
				// TransferLocalRef, releases the returned reference. A null from Java gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This frees the argument string. The result's reference was already released by
				// GetString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This handler is for the instance Truncate taking a JSONArray. It differs from the static
		/// string overload, which has no handler.
		/// </summary>
		static Delegate GetTruncate_Lorg_json_JSONArray_Handler ()
		{
			if (cb_truncate_Lorg_json_JSONArray_ == null)
				cb_truncate_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Truncate_Lorg_json_JSONArray_);
			return cb_truncate_Lorg_json_JSONArray_;
		}

		static global::System.IntPtr n_Truncate_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_array)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONArray? array = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_array, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Truncate (array));
		}

		/// <summary>
		/// A null array goes to Java as null, and the JSONArray Java returns comes back without
		/// "!", so the result may be null.
		/// </summary>
		[global::Android.Runtime.Register ("truncate", "(Lorg/json/JSONArray;)Lorg/json/JSONArray;", "GetTruncate_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Org.Json.JSONArray? Truncate (global::Org.Json.JSONArray? array)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("truncate.(Lorg/json/JSONArray;)Lorg/json/JSONArray;", this, __args);
				// The returned array is a separate wrapper that takes ownership of Java's local
				// reference. Whether Java returns the same array or a new one is decided in Java.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (array);
			}
		}

		/// <summary>
		/// This handler is for the JSONObject Truncate overload, cached in its own field apart from
		/// the array overload.
		/// </summary>
		static Delegate GetTruncate_Lorg_json_JSONObject_Handler ()
		{
			if (cb_truncate_Lorg_json_JSONObject_ == null)
				cb_truncate_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Truncate_Lorg_json_JSONObject_);
			return cb_truncate_Lorg_json_JSONObject_;
		}

		static global::System.IntPtr n_Truncate_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? @object = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native__object, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Truncate (@object));
		}

		/// <summary>
		/// Like the array overload, this returns a possibly null JSONObject. The argument wrapper
		/// is only lent to Java and is kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("truncate", "(Lorg/json/JSONObject;)Lorg/json/JSONObject;", "GetTruncate_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Org.Json.JSONObject? Truncate (global::Org.Json.JSONObject? @object)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("truncate.(Lorg/json/JSONObject;)Lorg/json/JSONObject;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// This handler's delegate type takes only the environment and the instance and returns
		/// void, so the Java updateServer method it stands for has no arguments and no result.
		/// </summary>
		static Delegate GetUpdateServerHandler ()
		{
			// As in the other handlers, the delegate is built on first use and the cached instance
			// is returned on every later call.
			if (cb_updateServer == null)
				cb_updateServer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateServer);
			return cb_updateServer;
		}
	}
}
