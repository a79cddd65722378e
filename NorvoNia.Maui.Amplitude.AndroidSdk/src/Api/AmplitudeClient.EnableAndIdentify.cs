/*
 * Exposes part of the Java AmplitudeClient to C# through JNI. Each Java method has two sides: a
 * managed wrapper that packs its arguments and invokes the Java method, and a static handler and
 * callback pair that lets Java call back into the managed virtual method when a C# subclass
 * overrides it. Outbound, strings become new local references, wrapped objects are passed by
 * handle (or null), the Java method is looked up by a "name.signature" key in _members, and any
 * returned handle is turned back into a managed wrapper. Inbound, the runtime calls the
 * Get...Handler method named in each Register attribute; that handler caches a delegate over the
 * matching n_ method, which rewraps the raw handles and calls the virtual member. Local references
 * created here are released in finally blocks, and managed argument wrappers are kept alive until
 * the Java call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Runtime;
using Com.Amplitude.Api;
using Java.Interop;
using Java.Lang;
using Org.Json;

namespace Com.Amplitude.Api;

public partial class AmplitudeClient : global::Java.Lang.Object {

#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the Register attribute on ContextAndApiKeySet, so the runtime
	/// calls it when binding a managed override to the Java method. After the first call it returns
	/// the same cached delegate.
	/// </summary>
	static Delegate GetContextAndApiKeySet_Ljava_lang_String_Handler ()
	{
		// Lazy, one-time creation: the delegate is stored in the static field so later lookups
		// reuse it. The cast to _JniMarshal_PPL_Z fixes the shape n_ContextAndApiKeySet must have:
		// env and this pointers, one reference argument, and a bool result.
		if (cb_contextAndApiKeySet_Ljava_lang_String_ == null)
			cb_contextAndApiKeySet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContextAndApiKeySet_Ljava_lang_String_);
		return cb_contextAndApiKeySet_Ljava_lang_String_;
	}

	/// <summary>
	/// Runs when Java invokes contextAndApiKeySet on an object that has a managed peer. jnienv and
	/// native__this come from JNI, native_methodName is the Java string argument, and the bool is
	/// returned to Java as the JNI boolean result.
	/// </summary>
	static bool n_ContextAndApiKeySet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName)
	{
		// DoNotTransfer is used because these handles are local references owned by the calling
		// JNI frame; the wrapper must not delete them.
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a managed string and leaves the caller's reference
		// untouched.
		string? methodName = JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer);
		// This is a virtual call, so a C# override runs here instead of the base wrapper, which
		// would call back into Java.
		bool __ret = __this.ContextAndApiKeySet (methodName);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Ties the method to its Java name and JNI signature: one String parameter and a boolean (Z)
	/// result. The third value names the handler above, which the runtime uses when a subclass
	/// overrides this method.
	/// </summary>
	[Register ("contextAndApiKeySet", "(Ljava/lang/String;)Z", "GetContextAndApiKeySet_Ljava_lang_String_Handler")]
	protected virtual unsafe bool ContextAndApiKeySet (string? methodName)
	{
		// The key joins the Java name and signature. _members uses it to find and cache the Java
		// method ID, so it must match the Register signature character for character.
		const string __id = "contextAndApiKeySet.(Ljava/lang/String;)Z";
		// Creates a new JNI local reference holding a Java copy of the string. It has to be
		// released, and the finally block below does that.
		IntPtr native_methodName = JNIEnv.NewString (methodName);
		try {
			// One stack-allocated slot per Java parameter. The array length must equal the number
			// of parameters in the signature, here 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_methodName);
			// Dispatches virtually on the Java side, so an override in a Java subclass of this
			// object is honored.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Runs even if the Java method throws, so repeated calls cannot fill the local
			// reference table.
			JNIEnv.DeleteLocalRef (native_methodName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for DisableCoppaControl; it caches its delegate the same way as the handler above.
	/// </summary>
	static Delegate GetDisableCoppaControlHandler ()
	{
		if (cb_disableCoppaControl == null)
			cb_disableCoppaControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableCoppaControl);
		return cb_disableCoppaControl;
	}

	/// <summary>
	/// Returns an IntPtr rather than a wrapper because JNI expects a raw object reference as the
	/// method result.
	/// </summary>
	static IntPtr n_DisableCoppaControl (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.DisableCoppaControl ();
		// Gives Java a new local reference to the peer of the returned wrapper, which the JNI
		// caller then owns.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	/// <summary>
	/// The signature "()L…AmplitudeClient;" means no parameters and an AmplitudeClient return
	/// value, which allows calls to be chained.
	/// </summary>
	[Register ("disableCoppaControl", "()Lcom/amplitude/api/AmplitudeClient;", "GetDisableCoppaControlHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient DisableCoppaControl ()
	{
		const string __id = "disableCoppaControl.()Lcom/amplitude/api/AmplitudeClient;";
		// Passes a null argument pointer because the Java method takes no parameters.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// TransferLocalRef gives ownership of the returned local reference to the wrapper lookup,
		// which releases it. DoNotTransfer here would leak one local reference per call.
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169, 0618
	[Obsolete]
	static Delegate GetDisableDiagnosticLoggingHandler ()
	{
		if (cb_disableDiagnosticLogging == null)
			cb_disableDiagnosticLogging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableDiagnosticLogging);
		return cb_disableDiagnosticLogging;
	}

	[Obsolete]
	static IntPtr n_DisableDiagnosticLogging (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.DisableDiagnosticLogging ();
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169, 0618

	/// <summary>
	/// The Obsolete("deprecated") attribute only warns C# callers at compile time; the Java call
	/// below still runs unchanged.
	/// </summary>
	[Obsolete ("deprecated")]
	[Register ("disableDiagnosticLogging", "()Lcom/amplitude/api/AmplitudeClient;", "GetDisableDiagnosticLoggingHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient DisableDiagnosticLogging ()
	{
		const string __id = "disableDiagnosticLogging.()Lcom/amplitude/api/AmplitudeClient;";
		// Same no-argument object call as DisableCoppaControl; only the method key differs.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for DisableLocationListening, with the same lazy delegate cache.
	/// </summary>
	static Delegate GetDisableLocationListeningHandler ()
	{
		if (cb_disableLocationListening == null)
			cb_disableLocationListening = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableLocationListening);
		return cb_disableLocationListening;
	}

	static IntPtr n_DisableLocationListening (IntPtr jnienv, IntPtr native__this)
	{
		// Rewraps the Java receiver without taking ownership, then runs the possibly overridden
		// managed method.
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.DisableLocationListening ();
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("disableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;", "GetDisableLocationListeningHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient DisableLocationListening ()
	{
		// The key must match the Register signature; a mismatch would make the method lookup in
		// _members fail at call time.
		const string __id = "disableLocationListening.()Lcom/amplitude/api/AmplitudeClient;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for EnableCoppaControl; its delegate shape, PP_L, matches the disable counterpart
	/// because both take no arguments and return the client.
	/// </summary>
	static Delegate GetEnableCoppaControlHandler ()
	{
		if (cb_enableCoppaControl == null)
			cb_enableCoppaControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableCoppaControl);
		return cb_enableCoppaControl;
	}

	static IntPtr n_EnableCoppaControl (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.EnableCoppaControl ();
		// Returns the result to Java as a fresh local reference that the caller owns.
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("enableCoppaControl", "()Lcom/amplitude/api/AmplitudeClient;", "GetEnableCoppaControlHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableCoppaControl ()
	{
		const string __id = "enableCoppaControl.()Lcom/amplitude/api/AmplitudeClient;";
		// No arguments are packed, so this path has no try/finally and nothing to release.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169, 0618
	[Obsolete]
	static Delegate GetEnableDiagnosticLoggingHandler ()
	{
		if (cb_enableDiagnosticLogging == null)
			cb_enableDiagnosticLogging = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableDiagnosticLogging);
		return cb_enableDiagnosticLogging;
	}

	[Obsolete]
	static IntPtr n_EnableDiagnosticLogging (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.EnableDiagnosticLogging ();
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169, 0618

	[Obsolete ("deprecated")]
	[Register ("enableDiagnosticLogging", "()Lcom/amplitude/api/AmplitudeClient;", "GetEnableDiagnosticLoggingHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableDiagnosticLogging ()
	{
		const string __id = "enableDiagnosticLogging.()Lcom/amplitude/api/AmplitudeClient;";
		// Invokes the Java method virtually and wraps the returned client handle with ownership
		// transfer, as in the other no-argument methods.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for EnableForegroundTracking; the PPL_L shape adds one reference argument, the
	/// Application, to env and this.
	/// </summary>
	static Delegate GetEnableForegroundTracking_Landroid_app_Application_Handler ()
	{
		if (cb_enableForegroundTracking_Landroid_app_Application_ == null)
			cb_enableForegroundTracking_Landroid_app_Application_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_EnableForegroundTracking_Landroid_app_Application_);
		return cb_enableForegroundTracking_Landroid_app_Application_;
	}

	static IntPtr n_EnableForegroundTracking_Landroid_app_Application_ (IntPtr jnienv, IntPtr native__this, IntPtr native_app)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The Application arrives as a raw handle and is wrapped without taking ownership of the
		// caller's reference.
		global::Android.App.Application? app = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_app, JniHandleOwnership.DoNotTransfer);
		// Calls the virtual method, so an override receives the rewrapped Application.
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.EnableForegroundTracking (app);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("enableForegroundTracking", "(Landroid/app/Application;)Lcom/amplitude/api/AmplitudeClient;", "GetEnableForegroundTracking_Landroid_app_Application_Handler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableForegroundTracking (global::Android.App.Application? app)
	{
		const string __id = "enableForegroundTracking.(Landroid/app/Application;)Lcom/amplitude/api/AmplitudeClient;";
		// No local reference is created here; the try block exists so that the KeepAlive in
		// finally always runs.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null app is sent as IntPtr.Zero, which Java receives as null. The cast reads
			// Handle through the Java.Lang.Object base type.
			__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed Application wrapper reachable until the Java call has finished, so
			// its handle stays valid while Java is using it.
			global::System.GC.KeepAlive (app);
		}
	}

#pragma warning disable 0169
	static Delegate GetEnableLocationListeningHandler ()
	{
		if (cb_enableLocationListening == null)
			cb_enableLocationListening = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EnableLocationListening);
		return cb_enableLocationListening;
	}

	static IntPtr n_EnableLocationListening (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.EnableLocationListening ();
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("enableLocationListening", "()Lcom/amplitude/api/AmplitudeClient;", "GetEnableLocationListeningHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableLocationListening ()
	{
		const string __id = "enableLocationListening.()Lcom/amplitude/api/AmplitudeClient;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for EnableLogging; PPZ_L marks a bool argument after env and this, and an object
	/// result.
	/// </summary>
	static Delegate GetEnableLogging_ZHandler ()
	{
		if (cb_enableLogging_Z == null)
			cb_enableLogging_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableLogging_Z);
		return cb_enableLogging_Z;
	}

	/// <summary>
	/// The Java boolean arrives directly as a C# bool, so only the receiver needs rewrapping.
	/// </summary>
	static IntPtr n_EnableLogging_Z (IntPtr jnienv, IntPtr native__this, bool enableLogging)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.EnableLogging (enableLogging);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[Register ("enableLogging", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetEnableLogging_ZHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableLogging (bool enableLogging)
	{
		const string __id = "enableLogging.(Z)Lcom/amplitude/api/AmplitudeClient;";
		// A bool holds no JNI reference, so this method needs no try/finally and releases nothing.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// For example, EnableLogging(true) fills slot 0 with a JNI true and passes the single-slot
		// array to the Java call.
		__args [0] = new JniArgumentValue (enableLogging);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169, 0618
	/// <summary>
	/// Obsolete connector for EnableNewDeviceIdPerInstall, with the same lazy caching as the
	/// non-obsolete handlers.
	/// </summary>
	[Obsolete]
	static Delegate GetEnableNewDeviceIdPerInstall_ZHandler ()
	{
		if (cb_enableNewDeviceIdPerInstall_Z == null)
			cb_enableNewDeviceIdPerInstall_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableNewDeviceIdPerInstall_Z);
		return cb_enableNewDeviceIdPerInstall_Z;
	}

	[Obsolete]
	static IntPtr n_EnableNewDeviceIdPerInstall_Z (IntPtr jnienv, IntPtr native__this, bool newDeviceIdPerInstall)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The bool flag is passed straight through to the virtual managed method.
		global::Com.Amplitude.Api.AmplitudeClient __ret = __this.EnableNewDeviceIdPerInstall (newDeviceIdPerInstall);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169, 0618

	[Obsolete ("deprecated")]
	[Register ("enableNewDeviceIdPerInstall", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetEnableNewDeviceIdPerInstall_ZHandler")]
	public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient EnableNewDeviceIdPerInstall (bool newDeviceIdPerInstall)
	{
		const string __id = "enableNewDeviceIdPerInstall.(Z)Lcom/amplitude/api/AmplitudeClient;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// As with EnableLogging, a value-type argument leaves nothing to free afterward.
		__args [0] = new JniArgumentValue (newDeviceIdPerInstall);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the three-argument GroupIdentify. Each overload has its own cached field and
	/// handler, because the runtime binds overrides by name and signature together.
	/// </summary>
	static Delegate GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Handler ()
	{
		if (cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ == null)
			cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_);
		return cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_;
	}

	/// <summary>
	/// Returns void, so no handle is sent back to Java.
	/// </summary>
	static void n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupName, IntPtr native_groupIdentify)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
		// groupName is typed as Java.Lang.Object, so any Java object the caller passed is
		// accepted; GetObject finds or creates a matching wrapper.
		global::Java.Lang.Object? groupName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_groupName, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.Identify? groupIdentify = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_groupIdentify, JniHandleOwnership.DoNotTransfer);
		__this.GroupIdentify (groupType, groupName, groupIdentify);
	}
#pragma warning restore 0169

	[Register ("groupIdentify", "(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/Identify;)V", "GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Handler")]
	public virtual unsafe void GroupIdentify (string? groupType, global::Java.Lang.Object? groupName, global::Com.Amplitude.Api.Identify? groupIdentify)
	{
		const string __id = "groupIdentify.(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/Identify;)V";
		// Only groupType becomes a new local reference here. The other arguments reuse handles
		// owned by existing wrappers, so only groupType is deleted in finally.
		IntPtr native_groupType = JNIEnv.NewString (groupType);
		try {
			// Three slots, filled in the order the signature lists them: String, Object, Identify.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_groupType);
			__args [1] = new JniArgumentValue ((groupName == null) ? IntPtr.Zero : groupName.Handle);
			__args [2] = new JniArgumentValue ((groupIdentify == null) ? IntPtr.Zero : groupIdentify.Handle);
			// A void invocation is used because the signature ends in V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_groupType);
			// Both wrappers stay reachable until after the call; their handles were passed without
			// any new reference being taken.
			global::System.GC.KeepAlive (groupName);
			global::System.GC.KeepAlive (groupIdentify);
		}
	}

#pragma warning disable 0169
	static Delegate GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZHandler ()
	{
		if (cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Z == null)
			cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Z);
		return cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Z;
	}

	static void n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupName, IntPtr native_groupIdentify, bool outOfSession)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? groupName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_groupName, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.Identify? groupIdentify = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_groupIdentify, JniHandleOwnership.DoNotTransfer);
		// Calls the four-argument managed overload, so overrides of that overload run.
		__this.GroupIdentify (groupType, groupName, groupIdentify, outOfSession);
	}
#pragma warning restore 0169

	[Register ("groupIdentify", "(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/Identify;Z)V", "GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZHandler")]
	public virtual unsafe void GroupIdentify (string? groupType, global::Java.Lang.Object? groupName, global::Com.Amplitude.Api.Identify? groupIdentify, bool outOfSession)
	{
		const string __id = "groupIdentify.(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/Identify;Z)V";
		IntPtr native_groupType = JNIEnv.NewString (groupType);
		try {
			// Four slots: the three references as before, plus outOfSession as a JNI boolean in
			// slot 3.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_groupType);
			__args [1] = new JniArgumentValue ((groupName == null) ? IntPtr.Zero : groupName.Handle);
			__args [2] = new JniArgumentValue ((groupIdentify == null) ? IntPtr.Zero : groupIdentify.Handle);
			__args [3] = new JniArgumentValue (outOfSession);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_groupType);
			global::System.GC.KeepAlive (groupName);
			global::System.GC.KeepAlive (groupIdentify);
		}
	}

#pragma warning disable 0169
	static Delegate GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_Handler ()
	{
		if (cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_ == null)
			cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZL_V) n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_);
		return cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_;
	}

	static void n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupName, IntPtr native_groupIdentify, bool outOfSession, IntPtr native_extra)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? groupName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_groupName, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.Identify? groupIdentify = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_groupIdentify, JniHandleOwnership.DoNotTransfer);
		// extra is rewrapped like the other references, without taking ownership.
		global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer);
		__this.GroupIdentify (groupType, groupName, groupIdentify, outOfSession, extra);
	}
#pragma warning restore 0169

	[Register ("groupIdentify", "(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/Identify;ZLcom/amplitude/api/MiddlewareExtra;)V", "GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_Handler")]
	public virtual unsafe void GroupIdentify (string? groupType, global::Java.Lang.Object? groupName, global::Com.Amplitude.Api.Identify? groupIdentify, bool outOfSession, global::Com.Amplitude.Api.MiddlewareExtra? extra)
	{
		const string __id = "groupIdentify.(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/Identify;ZLcom/amplitude/api/MiddlewareExtra;)V";
		IntPtr native_groupType = JNIEnv.NewString (groupType);
		try {
			// Slot order must follow the signature. For example, GroupIdentify("team", null, id,
			// true, null) puts the new string reference in slot 0, IntPtr.Zero in slots 1 and 4,
			// id's handle in slot 2, and true in slot 3.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_groupType);
			__args [1] = new JniArgumentValue ((groupName == null) ? IntPtr.Zero : groupName.Handle);
			__args [2] = new JniArgumentValue ((groupIdentify == null) ? IntPtr.Zero : groupIdentify.Handle);
			__args [3] = new JniArgumentValue (outOfSession);
			// The cast to Java.Lang.Object reads Handle through the base type; a null extra
			// becomes IntPtr.Zero.
			__args [4] = new JniArgumentValue ((extra == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_groupType);
			global::System.GC.KeepAlive (groupName);
			global::System.GC.KeepAlive (groupIdentify);
			// extra is kept alive alongside the other wrappers for the duration of the Java call.
			global::System.GC.KeepAlive (extra);
		}
	}

#pragma warning disable 0169
	static Delegate GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_Handler ()
	{
		if (cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_ == null)
			cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZL_V) n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_);
		return cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_;
	}

	static void n_GroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupName, IntPtr native_groupProperties, bool outOfSession, IntPtr native_extra)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? groupName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_groupName, JniHandleOwnership.DoNotTransfer);
		// The third argument is wrapped as a JSONObject rather than an Identify, matching this
		// overload's signature.
		global::Org.Json.JSONObject? groupProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_groupProperties, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer);
		// C# overload resolution on the JSONObject type selects the matching managed
		// GroupIdentify.
		__this.GroupIdentify (groupType, groupName, groupProperties, outOfSession, extra);
	}
#pragma warning restore 0169

	[Register ("groupIdentify", "(Ljava/lang/String;Ljava/lang/Object;Lorg/json/JSONObject;ZLcom/amplitude/api/MiddlewareExtra;)V", "GetGroupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_Handler")]
	public virtual unsafe void GroupIdentify (string? groupType, global::Java.Lang.Object? groupName, global::Org.Json.JSONObject? groupProperties, bool outOfSession, global::Com.Amplitude.Api.MiddlewareExtra? extra)
	{
		const string __id = "groupIdentify.(Ljava/lang/String;Ljava/lang/Object;Lorg/json/JSONObject;ZLcom/amplitude/api/MiddlewareExtra;)V";
		IntPtr native_groupType = JNIEnv.NewString (groupType);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_groupType);
			__args [1] = new JniArgumentValue ((groupName == null) ? IntPtr.Zero : groupName.Handle);
			// The JSONObject handle is read through the Java.Lang.Object base; null becomes
			// IntPtr.Zero.
			__args [2] = new JniArgumentValue ((groupProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) groupProperties).Handle);
			__args [3] = new JniArgumentValue (outOfSession);
			__args [4] = new JniArgumentValue ((extra == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
			// The method key containing Lorg/json/JSONObject; is what directs this call to the
			// JSON overload on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_groupType);
			global::System.GC.KeepAlive (groupName);
			global::System.GC.KeepAlive (groupProperties);
			global::System.GC.KeepAlive (extra);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for the one-argument Identify; PPL_V means one reference argument and no result.
	/// </summary>
	static Delegate GetIdentify_Lcom_amplitude_api_Identify_Handler ()
	{
		if (cb_identify_Lcom_amplitude_api_Identify_ == null)
			cb_identify_Lcom_amplitude_api_Identify_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Identify_Lcom_amplitude_api_Identify_);
		return cb_identify_Lcom_amplitude_api_Identify_;
	}

	static void n_Identify_Lcom_amplitude_api_Identify_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identify)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Rewraps the Identify argument without owning the caller's reference, so it may be used
		// only for the duration of this callback.
		global::Com.Amplitude.Api.Identify? identify = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_identify, JniHandleOwnership.DoNotTransfer);
		__this.Identify (identify);
	}
#pragma warning restore 0169

	[Register ("identify", "(Lcom/amplitude/api/Identify;)V", "GetIdentify_Lcom_amplitude_api_Identify_Handler")]
	public virtual unsafe void Identify (global::Com.Amplitude.Api.Identify? identify)
	{
		// No string is converted here, so the finally block has no local reference to delete, only
		// a wrapper to keep alive.
		const string __id = "identify.(Lcom/amplitude/api/Identify;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null identify is passed to Java as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((identify == null) ? IntPtr.Zero : identify.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Identify wrapper alive until the Java call returns.
			global::System.GC.KeepAlive (identify);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Connector for Identify with the outOfSession flag; its cached field is separate from the
	/// one-argument overload's.
	/// </summary>
	static Delegate GetIdentify_Lcom_amplitude_api_Identify_ZHandler ()
	{
		if (cb_identify_Lcom_amplitude_api_Identify_Z == null)
			cb_identify_Lcom_amplitude_api_Identify_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Identify_Lcom_amplitude_api_Identify_Z);
		return cb_identify_Lcom_amplitude_api_Identify_Z;
	}

	/// <summary>
	/// Receives the Identify handle and the raw outOfSession bool from Java.
	/// </summary>
	static void n_Identify_Lcom_amplitude_api_Identify_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_identify, bool outOfSession)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Amplitude.Api.Identify? identify = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Identify> (native_identify, JniHandleOwnership.DoNotTransfer);
		// Forwards both values to the two-argument managed Identify, so an override of that
		// overload handles the call.
		__this.Identify (identify, outOfSession);
	}
#pragma warning restore 0169

}
