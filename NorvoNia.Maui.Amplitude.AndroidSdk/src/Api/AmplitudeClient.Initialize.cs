/*
 * Lets managed code call the Java client's identify, initialize, device-info and event-logging
 * methods, and lets managed overrides answer when Java calls those methods. Most Java methods here
 * come as a trio. A public or protected virtual wrapper turns managed arguments into JNI values
 * and calls Java through _members. A static n_ method, reached from Java, turns raw handles back
 * into managed objects and calls the virtual wrapper. A Get...Handler method builds the n_
 * delegate once and caches it in a cb_ field. The Register attribute on each wrapper ties the Java
 * name and JNI signature to its Get...Handler name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Amplitude.Api;
using Java.Util;

namespace Com.Amplitude.Api;

public partial class AmplitudeClient
{
	// Methods
	[Register("identify", "(Lcom/amplitude/api/Identify;Z)V", "GetIdentify_Lcom_amplitude_api_Identify_ZHandler")]
	public virtual unsafe void Identify(Com.Amplitude.Api.Identify identify, bool outOfSession)
	{
		// The finally block runs even if the Java call throws, so identify stays reachable until
		// JNI has finished using its handle.
		try
		{
			// The argument slots live on the stack, and their order must follow the JNI signature:
			// the Identify object first, then the boolean. Swapping two slots would hand Java a
			// value of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			// A null identify is sent as a zero handle, which Java receives as null.
			__args[0] = new JniArgumentValue(identify == null ? IntPtr.Zero : identify.Handle);
			__args[1] = new JniArgumentValue(outOfSession);
			// The lookup key is the Java method name joined to its JNI signature. It must match
			// the Register attribute exactly, or the method cannot be resolved.
			_members.InstanceMethods.InvokeVirtualVoidMethod("identify.(Lcom/amplitude/api/Identify;Z)V", this, __args);
		}
		finally
		{
			// Without KeepAlive, the managed peer could be collected in the middle of the call,
			// and its Java handle released while Java still reads it.
			GC.KeepAlive(identify);
		}
	}

	/// <summary>
	/// The delegate is built on the first request and stored in the cb_ field. Later requests
	/// return the same instance, and the null check is what prevents it from being rebuilt.
	/// </summary>
	private static Delegate GetIdentify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_Handler()
	{
		if (cb_identify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_ == null)
			cb_identify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZL_V(n_Identify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_));
		return cb_identify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_;
	}

	/// <summary>
	/// Java enters here with raw handles. DoNotTransfer is used because the JVM still owns those
	/// references for the length of the call, so the wrappers must not delete them.
	/// </summary>
	private static void n_Identify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_(IntPtr jnienv, IntPtr native__this, IntPtr native_identify, bool outOfSession, IntPtr native_extra)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var identify = Java.Lang.Object.GetObject<Com.Amplitude.Api.Identify>(native_identify, JniHandleOwnership.DoNotTransfer);
		var extra = Java.Lang.Object.GetObject<MiddlewareExtra>(native_extra, JniHandleOwnership.DoNotTransfer);
		// The call goes through the virtual method, so a managed override receives the Java call.
		// A non-overridden method lands back in the wrapper.
		__this.Identify(identify, outOfSession, extra);
	}

	/// <summary>
	/// This overload differs from the two-argument Identify only by the extra object, which goes
	/// into a third argument slot.
	/// </summary>
	[Register("identify", "(Lcom/amplitude/api/Identify;ZLcom/amplitude/api/MiddlewareExtra;)V", "GetIdentify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_Handler")]
	public virtual unsafe void Identify(Com.Amplitude.Api.Identify identify, bool outOfSession, Com.Amplitude.Api.MiddlewareExtra extra)
	{
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue(identify == null ? IntPtr.Zero : identify.Handle);
			__args[1] = new JniArgumentValue(outOfSession);
			// A null extra becomes a zero handle. Otherwise its handle is read through
			// Java.Lang.Object.
			__args[2] = new JniArgumentValue(extra == null ? IntPtr.Zero : ((Java.Lang.Object)extra).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("identify.(Lcom/amplitude/api/Identify;ZLcom/amplitude/api/MiddlewareExtra;)V", this, __args);
		}
		finally
		{
			// Both peers are kept alive, because either handle may still be in use by Java until
			// the invoke returns.
			GC.KeepAlive(identify);
			GC.KeepAlive(extra);
		}
	}

	/// <summary>
	/// The delegate for the two-argument initialize is cached the same way as the other handlers,
	/// in its own cb_ field.
	/// </summary>
	private static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler()
	{
		if (cb_initialize_Landroid_content_Context_Ljava_lang_String_ == null)
			cb_initialize_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Initialize_Landroid_content_Context_Ljava_lang_String_));
		return cb_initialize_Landroid_content_Context_Ljava_lang_String_;
	}

	/// <summary>
	/// This method returns an IntPtr because the Java method returns an object. The managed result
	/// has to be turned back into a JNI reference before it goes back to Java.
	/// </summary>
	private static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
		// The Java string is read into a managed string. The handle itself is left for the JVM to
		// release.
		var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle creates a new local reference to the returned client, and Java takes
		// ownership of it on return.
		return JNIEnv.ToLocalJniHandle(__this.Initialize(context, apiKey));
	}

	[Register("initialize", "(Landroid/content/Context;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Handler")]
	public virtual unsafe Com.Amplitude.Api.AmplitudeClient Initialize(Android.Content.Context context, string? apiKey)
	{
		// The Java string is created before the try block, so the finally block can delete the
		// same handle that was passed in slot 1.
		IntPtr native_apiKey = JNIEnv.NewString(apiKey);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			// Context is cast to Java.Lang.Object to reach its Handle. A null context is sent as a
			// zero handle.
			__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
			__args[1] = new JniArgumentValue(native_apiKey);
			// InvokeVirtualObjectMethod returns a JNI object reference. Its Handle is then wrapped
			// as a managed AmplitudeClient.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initialize.(Landroid/content/Context;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			// TransferLocalRef hands the returned local reference to the managed wrapper, which
			// takes care of releasing it. It must not be deleted again here.
			return Java.Lang.Object.GetObject<AmplitudeClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			// Local references are only freed automatically when control returns to Java. Deleting
			// them here keeps repeated calls from managed code from filling the thread's local
			// reference table.
			JNIEnv.DeleteLocalRef(native_apiKey);
			GC.KeepAlive(context);
		}
	}

	private static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler()
	{
		if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
			cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_));
		return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// This is the same flow as the two-argument native entry, with userId read from a second Java
	/// string handle.
	/// </summary>
	private static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey, IntPtr native_userId)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
		var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
		var userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Initialize(context, apiKey, userId));
	}

	[Register("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
	public virtual unsafe Com.Amplitude.Api.AmplitudeClient Initialize(Android.Content.Context context, string? apiKey, string? userId)
	{
		// Each string argument gets its own local reference. All of them are released in the
		// finally block below.
		IntPtr native_apiKey = JNIEnv.NewString(apiKey);
		IntPtr native_userId = JNIEnv.NewString(userId);
		try
		{
			// Slot order follows the signature: context, apiKey, userId. Putting userId in slot 1
			// would send it to Java as the key.
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
			__args[1] = new JniArgumentValue(native_apiKey);
			__args[2] = new JniArgumentValue(native_userId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			return Java.Lang.Object.GetObject<AmplitudeClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_apiKey);
			JNIEnv.DeleteLocalRef(native_userId);
			// Only context needs KeepAlive. The strings are raw handles that are deleted
			// explicitly, not managed peers.
			GC.KeepAlive(context);
		}
	}

	private static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler()
	{
		if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z == null)
			cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLZ_L(n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z));
		return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
	}

	/// <summary>
	/// The boolean arrives as a plain bool and needs no conversion, unlike the three string handles
	/// before it.
	/// </summary>
	private static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey, IntPtr native_userId, IntPtr native_platform, bool enableDiagnosticLogging)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
		var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
		var userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
		var platform = JNIEnv.GetString(native_platform, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Initialize(context, apiKey, userId, platform, enableDiagnosticLogging));
	}

	[Register("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZHandler")]
	public virtual unsafe Com.Amplitude.Api.AmplitudeClient Initialize(Android.Content.Context context, string? apiKey, string? userId, string? platform, bool enableDiagnosticLogging)
	{
		// Three Java strings are created here, and each one is matched by a DeleteLocalRef in the
		// finally block.
		IntPtr native_apiKey = JNIEnv.NewString(apiKey);
		IntPtr native_userId = JNIEnv.NewString(userId);
		IntPtr native_platform = JNIEnv.NewString(platform);
		try
		{
			// Five slots hold context, apiKey, userId, platform and the boolean flag. For example,
			// passing true puts the Java boolean true into slot 4.
			JniArgumentValue* __args = stackalloc JniArgumentValue[5];
			__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
			__args[1] = new JniArgumentValue(native_apiKey);
			__args[2] = new JniArgumentValue(native_userId);
			__args[3] = new JniArgumentValue(native_platform);
			__args[4] = new JniArgumentValue(enableDiagnosticLogging);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			return Java.Lang.Object.GetObject<AmplitudeClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_apiKey);
			JNIEnv.DeleteLocalRef(native_userId);
			JNIEnv.DeleteLocalRef(native_platform);
			GC.KeepAlive(context);
		}
	}

	/// <summary>
	/// This handler uses the same delegate shape as the InitializeInternal handler further down.
	/// The two Java methods share one parameter list.
	/// </summary>
	private static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_Handler()
	{
		if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_ == null)
			cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLZL_L(n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_));
		return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_;
	}

	private static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey, IntPtr native_userId, IntPtr native_platform, bool enableDiagnosticLogging, IntPtr native_callFactory)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
		var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
		var userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
		var platform = JNIEnv.GetString(native_platform, JniHandleOwnership.DoNotTransfer);
		// The call factory is wrapped through the OkHttp3 ICallFactory interface type, not a
		// concrete class.
		var callFactory = Java.Lang.Object.GetObject<Square.OkHttp3.ICallFactory>(native_callFactory, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.Initialize(context, apiKey, userId, platform, enableDiagnosticLogging, callFactory));
	}

	[Register("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLokhttp3/Call$Factory;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_Handler")]
	public virtual unsafe Com.Amplitude.Api.AmplitudeClient Initialize(Android.Content.Context context, string? apiKey, string? userId, string? platform, bool enableDiagnosticLogging, Square.OkHttp3.ICallFactory? callFactory)
	{
		IntPtr native_apiKey = JNIEnv.NewString(apiKey);
		IntPtr native_userId = JNIEnv.NewString(userId);
		IntPtr native_platform = JNIEnv.NewString(platform);
		try
		{
			// This is the widest initialize: six slots, with the call factory last. A null factory
			// is sent as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue[6];
			__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
			__args[1] = new JniArgumentValue(native_apiKey);
			__args[2] = new JniArgumentValue(native_userId);
			__args[3] = new JniArgumentValue(native_platform);
			__args[4] = new JniArgumentValue(enableDiagnosticLogging);
			__args[5] = new JniArgumentValue(callFactory == null ? IntPtr.Zero : ((Java.Lang.Object)callFactory).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLokhttp3/Call$Factory;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			return Java.Lang.Object.GetObject<AmplitudeClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_apiKey);
			JNIEnv.DeleteLocalRef(native_userId);
			JNIEnv.DeleteLocalRef(native_platform);
			GC.KeepAlive(context);
			// Context and callFactory are the two managed peers whose handles are read during the
			// call, so both are kept alive.
			GC.KeepAlive(callFactory);
		}
	}

	/// <summary>
	/// This handler caches the delegate for the parameterless device-info method.
	/// </summary>
	private static Delegate GetInitializeDeviceInfoHandler()
	{
		if (cb_initializeDeviceInfo == null)
			cb_initializeDeviceInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_InitializeDeviceInfo));
		return cb_initializeDeviceInfo;
	}

	/// <summary>
	/// Only the instance handle comes in. The returned DeviceInfo is turned into a local reference
	/// that Java owns.
	/// </summary>
	private static IntPtr n_InitializeDeviceInfo(IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.InitializeDeviceInfo());
	}

	/// <summary>
	/// The method is protected virtual, so only subclasses can call or override it. An override is
	/// what Java reaches through n_InitializeDeviceInfo.
	/// </summary>
	[Register("initializeDeviceInfo", "()Lcom/amplitude/api/DeviceInfo;", "GetInitializeDeviceInfoHandler")]
	protected virtual unsafe Com.Amplitude.Api.DeviceInfo InitializeDeviceInfo()
	{
		// The Java method takes no arguments, so null is passed in place of an argument array.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initializeDeviceInfo.()Lcom/amplitude/api/DeviceInfo;", this, null);
		// The returned reference is handed to the DeviceInfo wrapper with TransferLocalRef, the
		// same way the initialize results are.
		return Java.Lang.Object.GetObject<Com.Amplitude.Api.DeviceInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	private static Delegate GetInitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_Handler()
	{
		if (cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_ == null)
			cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLZL_L(n_InitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_));
		return cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_;
	}

	/// <summary>
	/// This mirrors the six-argument Initialize entry. The only difference is that the call is
	/// forwarded to InitializeInternal.
	/// </summary>
	private static IntPtr n_InitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey, IntPtr native_userId, IntPtr native_platform, bool enableDiagnosticLogging, IntPtr native_callFactory)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_context, JniHandleOwnership.DoNotTransfer);
		var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
		var userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
		var platform = JNIEnv.GetString(native_platform, JniHandleOwnership.DoNotTransfer);
		var callFactory = Java.Lang.Object.GetObject<Square.OkHttp3.ICallFactory>(native_callFactory, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle(__this.InitializeInternal(context, apiKey, userId, platform, enableDiagnosticLogging, callFactory));
	}

	/// <summary>
	/// The arguments and marshalling match the six-argument Initialize. Only the Java method name
	/// in the Register attribute and in the invoke key differs.
	/// </summary>
	[Register("initializeInternal", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLokhttp3/Call$Factory;)Lcom/amplitude/api/AmplitudeClient;", "GetInitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_Handler")]
	public virtual unsafe Com.Amplitude.Api.AmplitudeClient InitializeInternal(Android.Content.Context context, string? apiKey, string? userId, string? platform, bool enableDiagnosticLogging, Square.OkHttp3.ICallFactory? callFactory)
	{
		IntPtr native_apiKey = JNIEnv.NewString(apiKey);
		IntPtr native_userId = JNIEnv.NewString(userId);
		IntPtr native_platform = JNIEnv.NewString(platform);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[6];
			__args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
			__args[1] = new JniArgumentValue(native_apiKey);
			__args[2] = new JniArgumentValue(native_userId);
			__args[3] = new JniArgumentValue(native_platform);
			__args[4] = new JniArgumentValue(enableDiagnosticLogging);
			__args[5] = new JniArgumentValue(callFactory == null ? IntPtr.Zero : ((Java.Lang.Object)callFactory).Handle);
			// The lookup key must name initializeInternal. Reusing the initialize key would call
			// the other Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("initializeInternal.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLokhttp3/Call$Factory;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
			return Java.Lang.Object.GetObject<AmplitudeClient>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_apiKey);
			JNIEnv.DeleteLocalRef(native_userId);
			JNIEnv.DeleteLocalRef(native_platform);
			GC.KeepAlive(context);
			// The keep-alive and string cleanup here match the six-argument Initialize exactly.
			GC.KeepAlive(callFactory);
		}
	}

	/// <summary>
	/// This handler caches the delegate for the single-string logEvent.
	/// </summary>
	private static Delegate GetLogEvent_Ljava_lang_String_Handler()
	{
		if (cb_logEvent_Ljava_lang_String_ == null)
			cb_logEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_LogEvent_Ljava_lang_String_));
		return cb_logEvent_Ljava_lang_String_;
	}

	private static void n_LogEvent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The event type is read into a managed string. It may come through as null if Java passed
		// a null reference.
		var eventType = JNIEnv.GetString(native_eventType, JniHandleOwnership.DoNotTransfer);
		__this.LogEvent(eventType);
	}

	[Register("logEvent", "(Ljava/lang/String;)V", "GetLogEvent_Ljava_lang_String_Handler")]
	public virtual unsafe void LogEvent(string? eventType)
	{
		// The event name is the only argument that gets a new local reference in this overload.
		IntPtr native_eventType = JNIEnv.NewString(eventType);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(native_eventType);
			_members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;)V", this, __args);
		}
		finally
		{
			// There is no managed peer among the arguments, so deleting the string handle is all
			// the cleanup this overload needs.
			JNIEnv.DeleteLocalRef(native_eventType);
		}
	}

	private static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Handler()
	{
		if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_ == null)
			cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_));
		return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_;
	}

	/// <summary>
	/// Event properties are wrapped as an Org.Json.JSONObject peer without taking ownership of the
	/// handle Java passed in.
	/// </summary>
	private static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var eventType = JNIEnv.GetString(native_eventType, JniHandleOwnership.DoNotTransfer);
		var eventProperties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_eventProperties, JniHandleOwnership.DoNotTransfer);
		__this.LogEvent(eventType, eventProperties);
	}

	[Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
	public virtual unsafe void LogEvent(string? eventType, Org.Json.JSONObject? eventProperties)
	{
		IntPtr native_eventType = JNIEnv.NewString(eventType);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(native_eventType);
			// A null properties object is sent as a zero handle. Otherwise its existing handle is
			// passed through with no copy made.
			__args[1] = new JniArgumentValue(eventProperties == null ? IntPtr.Zero : ((Java.Lang.Object)eventProperties).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;)V", this, __args);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_eventType);
			// The finally block deletes the string reference that was created here and keeps the
			// properties peer alive until the invoke returns.
			GC.KeepAlive(eventProperties);
		}
	}

	private static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_ZHandler()
	{
		if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
			cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLZ_V(n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Z));
		return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z;
	}

	/// <summary>
	/// The outOfSession flag comes straight from Java as a bool, next to the two object handles.
	/// </summary>
	private static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties, bool outOfSession)
	{
		var __this = Java.Lang.Object.GetObject<AmplitudeClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var eventType = JNIEnv.GetString(native_eventType, JniHandleOwnership.DoNotTransfer);
		var eventProperties = Java.Lang.Object.GetObject<Org.Json.JSONObject>(native_eventProperties, JniHandleOwnership.DoNotTransfer);
		__this.LogEvent(eventType, eventProperties, outOfSession);
	}

	[Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
	public virtual unsafe void LogEvent(string? eventType, Org.Json.JSONObject? eventProperties, bool outOfSession)
	{
		IntPtr native_eventType = JNIEnv.NewString(eventType);
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue(native_eventType);
			__args[1] = new JniArgumentValue(eventProperties == null ? IntPtr.Zero : ((Java.Lang.Object)eventProperties).Handle);
			// The boolean goes in slot 2, after the properties, as the signature requires.
			__args[2] = new JniArgumentValue(outOfSession);
			_members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Z)V", this, __args);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(native_eventType);
			GC.KeepAlive(eventProperties);
		}
	}

	/// <summary>
	/// This handler lazily builds and caches the delegate for the logEvent overload that also takes
	/// a MiddlewareExtra object.
	/// </summary>
	private static Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_Handler()
	{
		if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ == null)
			cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_));
		return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_;
	}
}
