/*
 * Exposes several overloads of the Java AmplitudeClient's logEventAsync, logEventSync and
 * logRevenue methods to .NET. On the outbound path, each wrapper turns its .NET arguments into JNI
 * values and calls the Java method named by a name-plus-descriptor id through the shared _members
 * accessor. It then deletes the Java strings it created and keeps the passed wrappers alive until
 * the call returns. On the inbound path, each Get...Handler builds and caches a delegate to its
 * matching n_ method, which turns raw JNI handles back into .NET objects and calls the virtual
 * managed overload. For every overload, the Register descriptor, the __id string, the argument
 * slot count and the slot order must all agree.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api;

public partial class AmplitudeClient : global::Java.Lang.Object
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventAsync' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='org.json.JSONObject'] and parameter[6][@type='org.json.JSONObject'] and parameter[7][@type='long'] and parameter[8][@type='boolean']]"
	[global::Android.Runtime.Register("logEventAsync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V", "GetLogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler")]
	protected unsafe virtual void LogEventAsync (string eventType, global::Org.Json.JSONObject? eventProperties, global::Org.Json.JSONObject? apiProperties, global::Org.Json.JSONObject? userProperties, global::Org.Json.JSONObject? groups, global::Org.Json.JSONObject? groupProperties, long timestamp, bool outOfSession)
	{
		// The id is the Java method name, a dot, then its JNI descriptor: the String and five
		// JSONObject parameters, then J for the long timestamp, Z for the boolean, and V for a
		// void return. It must match the Register signature above character for character, or the
		// Java method cannot be resolved.
		const string __id = "logEventAsync.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V";
		// NewString creates a Java string and returns a local reference to it. The finally block
		// deletes that reference whether or not the Java call throws, so repeated logging does not
		// pile up local references on the calling thread.
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			// Eight slots, one per Java parameter, filled in descriptor order. The buffer lives on
			// the stack and disappears on return, so each call makes no heap allocation for its
			// arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (native_eventType);
			// A null JSONObject is sent as IntPtr.Zero, which Java receives as null. Otherwise the
			// wrapper's JNI handle is passed, so Java works on the same object the wrapper refers
			// to.
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			__args [2] = new JniArgumentValue (apiProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiProperties).Handle);
			__args [3] = new JniArgumentValue (userProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
			__args [4] = new JniArgumentValue (groups == null ? IntPtr.Zero : ((global::Java.Lang.Object) groups).Handle);
			__args [5] = new JniArgumentValue (groupProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) groupProperties).Handle);
			// Primitive values go straight into their slots: the long fills the J position and the
			// bool on the next line fills the Z position. Neither needs a reference freed
			// afterwards.
			__args [6] = new JniArgumentValue (timestamp);
			__args [7] = new JniArgumentValue (outOfSession);
			// Resolves the id against the Java class through _members and invokes the method on
			// this object's Java peer with the eight prepared slots.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Pairs with the NewString above and runs even when the Java call throws.
			JNIEnv.DeleteLocalRef (native_eventType);
			// Only the raw handles reached Java. Without these calls, the GC could treat the
			// JSONObject wrappers as unreachable once their handles were read and finalize them
			// mid-call, releasing Java references still in use.
			GC.KeepAlive (eventProperties);
			GC.KeepAlive (apiProperties);
			GC.KeepAlive (userProperties);
			GC.KeepAlive (groups);
			GC.KeepAlive (groupProperties);
		}
	}

	/// <summary>
	/// Connector named by the Register attribute of the nine-parameter LogEventAsync; it hands out
	/// the delegate through which Java reaches n_. The cast type's name mirrors n_'s parameter
	/// list: P and P for the environment and this pointers, six L for the string and five
	/// JSONObject references, J for the long, Z for the bool, a final L for the MiddlewareExtra,
	/// and V for void.
	/// </summary>
	static Delegate GetLogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_Handler ()
	{
		// The delegate is built on the first request and cached in the static field. Later
		// requests therefore reuse one instance, and that instance stays referenced for as long as
		// Java may call it.
		if (cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ == null)
			cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLJZL_V) n_LogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_);
		return cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_;
	}

	/// <summary>
	/// Java calls this with raw JNI handles. It rebuilds a .NET value for each argument, in
	/// descriptor order, then forwards to the virtual nine-parameter LogEventAsync so that a
	/// managed override receives the call.
	/// </summary>
	static void n_LogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties, IntPtr native_apiProperties, IntPtr native_userProperties, IntPtr native_groups, IntPtr native_groupProperties, long timestamp, bool outOfSession, IntPtr native_extra)
	{
		// GetObject returns the managed object bound to this Java instance. DoNotTransfer leaves
		// ownership of the incoming reference with the JNI caller, so the wrapper never deletes
		// it.
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java string's characters are read into a .NET string. The null-forgiving operator on
		// the forwarding call only silences nullable warnings and performs no runtime check.
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		// Each JSONObject handle is wrapped the same way, with ownership left with the caller, so
		// the wrappers borrow rather than own the references.
		global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventProperties, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? apiProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_apiProperties, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_userProperties, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_groups, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? groupProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_groupProperties, JniHandleOwnership.DoNotTransfer);
		// The MiddlewareExtra is wrapped like the JSON objects, and the extra! below passes on
		// whatever GetObject returned.
		global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer);
		__this.LogEventAsync (eventType!, eventProperties, apiProperties, userProperties, groups, groupProperties, timestamp, outOfSession, extra!);
	}

	/// <summary>
	/// Overload that adds a MiddlewareExtra as a ninth argument; its descriptor ends in
	/// Lcom/amplitude/api/MiddlewareExtra; just before the V.
	/// </summary>
	[global::Android.Runtime.Register("logEventAsync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZLcom/amplitude/api/MiddlewareExtra;)V", "GetLogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_Handler")]
	protected unsafe virtual void LogEventAsync (string eventType, global::Org.Json.JSONObject? eventProperties, global::Org.Json.JSONObject? apiProperties, global::Org.Json.JSONObject? userProperties, global::Org.Json.JSONObject? groups, global::Org.Json.JSONObject? groupProperties, long timestamp, bool outOfSession, global::Com.Amplitude.Api.MiddlewareExtra? extra)
	{
		// Same layout as the eight-argument id with the MiddlewareExtra reference appended; this
		// string and the Register signature must stay identical.
		const string __id = "logEventAsync.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZLcom/amplitude/api/MiddlewareExtra;)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			// Nine slots: the eight of the shorter overload plus the MiddlewareExtra handle, which
			// sits last to match its final position in the descriptor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (native_eventType);
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			__args [2] = new JniArgumentValue (apiProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) apiProperties).Handle);
			__args [3] = new JniArgumentValue (userProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
			__args [4] = new JniArgumentValue (groups == null ? IntPtr.Zero : ((global::Java.Lang.Object) groups).Handle);
			__args [5] = new JniArgumentValue (groupProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) groupProperties).Handle);
			__args [6] = new JniArgumentValue (timestamp);
			__args [7] = new JniArgumentValue (outOfSession);
			// A null extra becomes IntPtr.Zero, so Java sees null for the middleware argument.
			__args [8] = new JniArgumentValue (extra == null ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
			// One virtual call carries all nine slots; any change to their order must also be made
			// in the descriptor.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only the event type string was created here, so it is the only local reference
			// deleted.
			JNIEnv.DeleteLocalRef (native_eventType);
			GC.KeepAlive (eventProperties);
			GC.KeepAlive (apiProperties);
			GC.KeepAlive (userProperties);
			GC.KeepAlive (groups);
			GC.KeepAlive (groupProperties);
			// The extra wrapper is kept alive for the same reason as the JSON wrappers: only its
			// handle crossed into Java.
			GC.KeepAlive (extra);
		}
	}

	/// <summary>
	/// Connector for the one-argument LogEventSync. _JniMarshal_PPL_V reads as the two pointers,
	/// one reference for the event type string, and a void return.
	/// </summary>
	static Delegate GetLogEventSync_Ljava_lang_String_Handler ()
	{
		// Cached after the first request, as with the other connectors, so the same delegate
		// instance is reused and kept referenced.
		if (cb_logEventSync_Ljava_lang_String_ == null)
			cb_logEventSync_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogEventSync_Ljava_lang_String_);
		return cb_logEventSync_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for logEventSync(String): the only argument is the event type handle.
	/// </summary>
	static void n_LogEventSync_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
	{
		// Borrows the caller's reference to the Java instance and finds its managed peer without
		// taking ownership.
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		// Forwarding to the virtual method lets a managed override handle the event.
		__this.LogEventSync (eventType!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register("logEventSync", "(Ljava/lang/String;)V", "GetLogEventSync_Ljava_lang_String_Handler")]
	public unsafe virtual void LogEventSync (string eventType)
	{
		// "(Ljava/lang/String;)V" is one String argument with a void return.
		const string __id = "logEventSync.(Ljava/lang/String;)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			// A single slot holds the string reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_eventType);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deleted in finally so the reference is released even when logEventSync throws; there
			// are no wrappers to keep alive because the string is the only argument.
			JNIEnv.DeleteLocalRef (native_eventType);
		}
	}

	/// <summary>
	/// _JniMarshal_PPLL_V adds a second reference, for eventProperties, after the event type
	/// string.
	/// </summary>
	static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
	{
		if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_ == null)
			cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_);
		return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_;
	}

	/// <summary>
	/// Rebuilds the event type and properties from handles, then calls the two-argument virtual
	/// overload.
	/// </summary>
	static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		// Wrapped with DoNotTransfer, so the incoming eventProperties reference stays owned by the
		// JNI caller.
		global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventProperties, JniHandleOwnership.DoNotTransfer);
		__this.LogEventSync (eventType!, eventProperties);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
	[global::Android.Runtime.Register("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
	public unsafe virtual void LogEventSync (string eventType, global::Org.Json.JSONObject? eventProperties)
	{
		// String then JSONObject, void return.
		const string __id = "logEventSync.(Ljava/lang/String;Lorg/json/JSONObject;)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_eventType);
			// A null properties object reaches Java as null.
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_eventType);
			// Keeps the properties wrapper reachable until after the Java call has used its
			// handle.
			GC.KeepAlive (eventProperties);
		}
	}

	/// <summary>
	/// _JniMarshal_PPLLZ_V: two references for the string and properties, then Z for the
	/// outOfSession bool.
	/// </summary>
	static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_ZHandler ()
	{
		if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
			cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z);
		return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z;
	}

	/// <summary>
	/// The bool arrives as a plain value and needs no conversion before forwarding.
	/// </summary>
	static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties, bool outOfSession)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventProperties, JniHandleOwnership.DoNotTransfer);
		// Calls the three-argument (string, JSONObject, bool) overload; the other three-argument
		// overload takes a second JSONObject instead.
		__this.LogEventSync (eventType!, eventProperties, outOfSession);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='boolean']]"
	[global::Android.Runtime.Register("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Z)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_ZHandler")]
	public unsafe virtual void LogEventSync (string eventType, global::Org.Json.JSONObject? eventProperties, bool outOfSession)
	{
		// The trailing Z marks the boolean, which is what distinguishes this id from the (String,
		// JSONObject, JSONObject) overload.
		const string __id = "logEventSync.(Ljava/lang/String;Lorg/json/JSONObject;Z)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_eventType);
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			// The bool occupies the third slot, matching the Z position in the descriptor.
			__args [2] = new JniArgumentValue (outOfSession);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_eventType);
			// Only eventProperties needs keeping alive; the bool was copied into its slot.
			GC.KeepAlive (eventProperties);
		}
	}

	/// <summary>
	/// _JniMarshal_PPLLL_V: three references, for the event type, eventProperties and groups, with
	/// a void return.
	/// </summary>
	static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler ()
	{
		if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
			cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_);
		return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
	}

	/// <summary>
	/// Handles for properties and groups are wrapped separately, and either may refer to no object.
	/// </summary>
	static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties, IntPtr native_groups)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventProperties, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_groups, JniHandleOwnership.DoNotTransfer);
		// Forwards to the (string, JSONObject, JSONObject) overload.
		__this.LogEventSync (eventType!, eventProperties, groups);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
	[global::Android.Runtime.Register("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
	public unsafe virtual void LogEventSync (string eventType, global::Org.Json.JSONObject? eventProperties, global::Org.Json.JSONObject? groups)
	{
		// Two JSONObject parameters after the String: event properties first, groups second.
		const string __id = "logEventSync.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_eventType);
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			// groups goes in the third slot, directly after the properties.
			__args [2] = new JniArgumentValue (groups == null ? IntPtr.Zero : ((global::Java.Lang.Object) groups).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_eventType);
			GC.KeepAlive (eventProperties);
			// Both JSON wrappers stay reachable until the Java call returns.
			GC.KeepAlive (groups);
		}
	}

	/// <summary>
	/// _JniMarshal_PPLLLZ_V extends the previous shape with a trailing Z for outOfSession.
	/// </summary>
	static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler ()
	{
		if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z == null)
			cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z);
		return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
	}

	/// <summary>
	/// Receives both JSON handles and the bool in descriptor order.
	/// </summary>
	static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties, IntPtr native_groups, bool outOfSession)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventProperties, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_groups, JniHandleOwnership.DoNotTransfer);
		// Forwards to the four-argument overload so a managed override sees the same values Java
		// passed.
		__this.LogEventSync (eventType!, eventProperties, groups, outOfSession);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='boolean']]"
	[global::Android.Runtime.Register("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler")]
	public unsafe virtual void LogEventSync (string eventType, global::Org.Json.JSONObject? eventProperties, global::Org.Json.JSONObject? groups, bool outOfSession)
	{
		// String, two JSONObjects, then Z for the boolean.
		const string __id = "logEventSync.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			// Four slots, in the order String, JSONObject, JSONObject, boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native_eventType);
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			__args [2] = new JniArgumentValue (groups == null ? IntPtr.Zero : ((global::Java.Lang.Object) groups).Handle);
			// outOfSession fills the last slot to match the Z at the end of the descriptor.
			__args [3] = new JniArgumentValue (outOfSession);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_eventType);
			GC.KeepAlive (eventProperties);
			GC.KeepAlive (groups);
		}
	}

	/// <summary>
	/// _JniMarshal_PPLLLJZ_V: after the two pointers come three references, then J for the long
	/// timestamp, Z for the bool, and V for void.
	/// </summary>
	static Delegate GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler ()
	{
		if (cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == null)
			cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLJZ_V) n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ);
		return cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
	}

	/// <summary>
	/// Both primitives, the timestamp and outOfSession, arrive as plain values after the three
	/// reference handles.
	/// </summary>
	static void n_LogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_eventProperties, IntPtr native_groups, long timestamp, bool outOfSession)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_eventProperties, JniHandleOwnership.DoNotTransfer);
		global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_groups, JniHandleOwnership.DoNotTransfer);
		// Forwards to the five-argument overload with the timestamp before outOfSession, as in the
		// descriptor.
		__this.LogEventSync (eventType!, eventProperties, groups, timestamp, outOfSession);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEventSync' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
	[global::Android.Runtime.Register("logEventSync", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V", "GetLogEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler")]
	public unsafe virtual void LogEventSync (string eventType, global::Org.Json.JSONObject? eventProperties, global::Org.Json.JSONObject? groups, long timestamp, bool outOfSession)
	{
		// J and then Z after the two JSONObjects; swapping the timestamp and boolean here would
		// break the match with the Register signature.
		const string __id = "logEventSync.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V";
		var native_eventType = JNIEnv.NewString (eventType);
		try {
			// Five slots: string, properties, groups, timestamp, flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_eventType);
			__args [1] = new JniArgumentValue (eventProperties == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
			__args [2] = new JniArgumentValue (groups == null ? IntPtr.Zero : ((global::Java.Lang.Object) groups).Handle);
			// The timestamp is copied as a 64-bit value into the J slot.
			__args [3] = new JniArgumentValue (timestamp);
			__args [4] = new JniArgumentValue (outOfSession);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_eventType);
			GC.KeepAlive (eventProperties);
			// Both JSON wrappers are kept alive, because only their handles were passed.
			GC.KeepAlive (groups);
		}
	}

	/// <summary>
	/// Marked obsolete because it refers to the obsolete LogRevenue(double); C# gives no obsolete
	/// warning for a use made inside another obsolete member.
	/// </summary>
	[Obsolete]
	static Delegate GetLogRevenue_DHandler ()
	{
		// _JniMarshal_PPD_V: the two pointers, then D for the double amount.
		if (cb_logRevenue_D == null)
			cb_logRevenue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_LogRevenue_D);
		return cb_logRevenue_D;
	}

	/// <summary>
	/// Also obsolete for the same reason as its connector, since it calls LogRevenue(double).
	/// </summary>
	[Obsolete]
	static void n_LogRevenue_D (IntPtr jnienv, IntPtr native__this, double amount)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The amount arrives as a double and is forwarded unchanged.
		__this.LogRevenue (amount);
	}

	/// <summary>
	/// Calls to this overload from .NET produce an obsolete warning carrying the message shown.
	/// </summary>
	[System.Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenue' and count(parameter)=1 and parameter[1][@type='double']]"
	[global::Android.Runtime.Register("logRevenue", "(D)V", "GetLogRevenue_DHandler")]
	public unsafe virtual void LogRevenue (double amount)
	{
		// "(D)V" is a single double argument with a void return.
		const string __id = "logRevenue.(D)V";
		// With no reference arguments there is nothing to delete or keep alive, so no try/finally
		// is needed around the call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (amount);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Obsolete because it refers to the obsolete three-argument LogRevenue.
	/// </summary>
	[Obsolete]
	static Delegate GetLogRevenue_Ljava_lang_String_IDHandler ()
	{
		if (cb_logRevenue_Ljava_lang_String_ID == null)
			cb_logRevenue_Ljava_lang_String_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLID_V) n_LogRevenue_Ljava_lang_String_ID);
		return cb_logRevenue_Ljava_lang_String_ID;
	}

	/// <summary>
	/// Marked obsolete like its connector, because it forwards to the obsolete overload.
	/// </summary>
	[Obsolete]
	static void n_LogRevenue_Ljava_lang_String_ID (IntPtr jnienv, IntPtr native__this, IntPtr native_productId, int quantity, double price)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Only productId needs converting; quantity and price are already plain values.
		string? productId = JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
		__this.LogRevenue (productId!, quantity, price);
	}

	[System.Obsolete ("deprecated")]
	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenue' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='double']]"
	[global::Android.Runtime.Register("logRevenue", "(Ljava/lang/String;ID)V", "GetLogRevenue_Ljava_lang_String_IDHandler")]
	public unsafe virtual void LogRevenue (string productId, int quantity, double price)
	{
		// "(Ljava/lang/String;ID)V" means a String, an int, a double and a void return.
		const string __id = "logRevenue.(Ljava/lang/String;ID)V";
		var native_productId = JNIEnv.NewString (productId);
		try {
			// The slot order follows the descriptor: product id, quantity, price.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_productId);
			__args [1] = new JniArgumentValue (quantity);
			__args [2] = new JniArgumentValue (price);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The product id string is the only local reference this call creates.
			JNIEnv.DeleteLocalRef (native_productId);
		}
	}

	static Delegate GetLogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ == null)
			cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIDLL_V) n_LogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_);
		return cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
	}

	/// <summary>
	/// Three string handles and two primitives arrive in descriptor order.
	/// </summary>
	static void n_LogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productId, int quantity, double price, IntPtr native_receipt, IntPtr native_receiptSignature)
	{
		global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? productId = JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
		// Both the receipt and the signature are read into .NET strings the same way as the
		// product id.
		string? receipt = JNIEnv.GetString (native_receipt, JniHandleOwnership.DoNotTransfer);
		string? receiptSignature = JNIEnv.GetString (native_receiptSignature, JniHandleOwnership.DoNotTransfer);
		// Forwards to the five-argument overload; the null-forgiving operators perform no checks.
		__this.LogRevenue (productId!, quantity, price, receipt!, receiptSignature!);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logRevenue' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
	[global::Android.Runtime.Register("logRevenue", "(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V", "GetLogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Handler")]
	public unsafe virtual void LogRevenue (string productId, int quantity, double price, string receipt, string receiptSignature)
	{
		// The descriptor places the two receipt strings after the int and double.
		const string __id = "logRevenue.(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V";
		// Three Java strings are created, one for each string parameter, and each is deleted in
		// the finally block.
		var native_productId = JNIEnv.NewString (productId);
		var native_receipt = JNIEnv.NewString (receipt);
		var native_receiptSignature = JNIEnv.NewString (receiptSignature);
		try {
			// Five slots: the strings go in slots 0, 3 and 4, with the two primitives between
			// them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_productId);
			__args [1] = new JniArgumentValue (quantity);
			__args [2] = new JniArgumentValue (price);
			__args [3] = new JniArgumentValue (native_receipt);
			__args [4] = new JniArgumentValue (native_receiptSignature);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// All three local references are released after the call, whether it returned or
			// threw.
			JNIEnv.DeleteLocalRef (native_productId);
			JNIEnv.DeleteLocalRef (native_receipt);
			JNIEnv.DeleteLocalRef (native_receiptSignature);
		}
	}

}
