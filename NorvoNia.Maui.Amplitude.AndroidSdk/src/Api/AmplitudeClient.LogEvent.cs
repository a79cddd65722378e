/*
 * Bridges the Java logEvent and logEventAsync methods and the managed AmplitudeClient wrapper, in
 * both directions. Calls from .NET go through the public or protected virtual LogEvent methods.
 * Each one packs its managed arguments into a JNI argument array and invokes the matching Java
 * overload on the peer object. Calls from Java arrive at a static n_ callback, which turns the JNI
 * handles back into managed objects and dispatches to the virtual method. The Get...Handler
 * methods build and cache those callback delegates, and each Register attribute ties a Java name
 * and JNI signature to its handler.
 */
using System;
using System.Text;
using Com.Amplitude.Api;
using Org.Json;

namespace Com.Amplitude.Api
{
    public partial class AmplitudeClient : global::Java.Lang.Object
    {
        /// <summary>
        /// Java entry point for the three-argument logEvent that takes a MiddlewareExtra. jnienv
        /// and native__this identify the calling environment and the receiver. The other three nint
        /// values are JNI references to the Java arguments. The method converts each one to a
        /// managed value and then calls the virtual LogEvent.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_extra)
        {
            // DoNotTransfer leaves the JNI reference owned by the Java caller, so this lookup
            // neither deletes nor takes over native__this. It only finds the managed wrapper for
            // that Java instance.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The Java string is converted to a managed string, and its JNI reference stays with
            // the caller. The null-forgiving operator only silences the nullable warning and
            // performs no check.
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The object arguments are typed nullable, so a Java null can reach LogEvent as null.
            // eventProperties and extra follow the same DoNotTransfer rule as the receiver.
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra>(native_extra, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The call goes through the virtual method, so whichever override the managed instance
            // has is the code that runs for this Java call.
            __this.LogEvent(eventType, eventProperties, extra);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='com.amplitude.api.MiddlewareExtra']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_Handler")]
        public virtual unsafe void LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Com.Amplitude.Api.MiddlewareExtra extra)
        {
            // Creates a JNI local reference to a Java string holding eventType. The finally block
            // below must release it, because JNI local references are a limited per-thread
            // resource.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Allocates three stack slots, one per Java parameter in declaration order. The
                // array lives only for this call, and the pointer use is why the method is marked
                // unsafe.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                // A null managed object becomes IntPtr.Zero, which JNI passes as Java null.
                // Otherwise the existing Java object's handle is passed, so Java receives the same
                // JSONObject instance and no converted form.
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((extra == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)extra).Handle);
                // The key joins the Java method name to its JNI descriptor: String, JSONObject,
                // MiddlewareExtra, then V for a void return. It selects which Java logEvent
                // overload runs, and it must agree with the descriptor in the Register attribute.
                _members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", this, __args);
            }
            finally
            {
                // The finally block runs even when the Java call throws, so the local reference
                // from NewString is freed on every path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                // Keeps the managed wrappers reachable until the Java call has returned. Otherwise
                // a wrapper no longer used after its Handle was read could be collected, and its
                // Java reference released, while Java is still using the argument.
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(extra);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Returns the callback delegate for the three-argument logEvent whose third parameter is a
        /// JSONObject named groups. The cast type _JniMarshal_PPLLL_V matches the callback's shape:
        /// two P slots for jnienv and the receiver, three L slots for object references, and V for
        /// no return value.
        /// </summary>
        static global::System.Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler()
        {
            // The delegate is created on first request and stored in a static field, so later
            // requests return the same instance. CreateDelegate wraps the static callback so it
            // can be handed to the Java runtime as a native method.
            if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ == null)
                cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLL_V)n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_);
            // Every later call returns the cached delegate without calling CreateDelegate again.
            return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Follows the same steps as the MiddlewareExtra callback above. The only difference is
        /// that the third Java argument is a second JSONObject, passed on as groups.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_groups)
        {
            // The receiver lookup is the same as in every callback here. The Java caller keeps
            // ownership of the reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Because groups is statically typed as JSONObject, overload resolution picks the
            // JSONObject-groups LogEvent, not the MiddlewareExtra one.
            __this.LogEvent(eventType, eventProperties, groups);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Handler")]
        public virtual unsafe void LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Org.Json.JSONObject groups)
        {
            // Each forwarding method follows the same order: create the string reference, fill the
            // argument array, invoke Java, then delete the reference and keep the wrappers alive
            // in finally.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Three slots again, but slot 2 now carries a JSONObject handle instead of a
                // MiddlewareExtra.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                // groups gets the same null-to-zero mapping as eventProperties, and either one may
                // be null on its own.
                __args[2] = new global::Java.Interop.JniArgumentValue((groups == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groups).Handle);
                // This descriptor differs from the earlier three-argument one only in its third
                // type, Lorg/json/JSONObject; in place of MiddlewareExtra. That difference alone
                // decides which Java logEvent runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                // Only eventType needed a new reference. The JSON arguments are existing handles
                // owned by their wrappers, so they are kept alive, not deleted.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(groups);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// The cast type PPLLLZ_V adds a Z slot after the three references, which matches the bool
        /// outOfSession at the end of the callback's parameter list.
        /// </summary>
        static global::System.Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler()
        {
            // Same lazy create-and-cache pattern as the other handlers, with a field used only by
            // this signature.
            if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z == null)
                cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLLZ_V)n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z);
            return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
        }

        /// <summary>
        /// outOfSession already arrives as a C# bool and needs no handle conversion, unlike the
        /// string and JSON references.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_groups, bool outOfSession)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Passing the bool as the fourth argument selects the four-parameter LogEvent
            // overload.
            __this.LogEvent(eventType, eventProperties, groups, outOfSession);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_ZHandler")]
        public virtual unsafe void LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Org.Json.JSONObject groups, bool outOfSession)
        {
            // The string reference is the only one this method creates, so it is the only one it
            // deletes.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Four slots, in the same order as the descriptor: string, two JSON objects, then
                // the boolean.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((groups == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groups).Handle);
                // The bool is stored directly as a JNI boolean value. No reference is created, so
                // nothing for it appears in the finally block.
                __args[3] = new global::Java.Interop.JniArgumentValue(outOfSession);
                // Z at the end of the parameter list is the JNI code for boolean, and the trailing
                // V again means the Java method returns nothing.
                _members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Z)V", this, __args);
            }
            finally
            {
                // This runs whether or not logEvent threw, so the string reference never outlives
                // the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(groups);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// The cast type PPLLLJZ_V has J for the long timestamp followed by Z for outOfSession, the
        /// same order the Java method declares them.
        /// </summary>
        static global::System.Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler()
        {
            // Created once and cached like the other handler delegates.
            if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == null)
                cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLLJZ_V)n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ);
            return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
        }

        /// <summary>
        /// timestamp arrives as a 64-bit integer and is passed on unchanged, with no conversion or
        /// range check.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_groups, long timestamp, bool outOfSession)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Argument order matters: timestamp comes before outOfSession, mirroring J then Z in
            // the descriptor.
            __this.LogEvent(eventType, eventProperties, groups, timestamp, outOfSession);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler")]
        public virtual unsafe void LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Org.Json.JSONObject groups, long timestamp, bool outOfSession)
        {
            // Same reference handling as the shorter overloads. Only the number of primitive slots
            // grows.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Five slots filled in descriptor order. Index 3 holds the long and index 4 the
                // boolean.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[5];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((groups == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groups).Handle);
                // Example: timestamp 1000 with outOfSession true puts 1000 as a JNI long in slot 3
                // and true as a JNI boolean in slot 4. Swapping the two slots would misalign the
                // values against JZ in the descriptor.
                __args[3] = new global::Java.Interop.JniArgumentValue(timestamp);
                __args[4] = new global::Java.Interop.JniArgumentValue(outOfSession);
                // The J followed by Z in the descriptor must match the slot types written just
                // above.
                _members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)V", this, __args);
            }
            finally
            {
                // timestamp and outOfSession are values, not references, so only the string
                // reference needs deleting here.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(groups);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// PPLLLJZL_V: the L after J and Z is the MiddlewareExtra reference. That makes eight
        /// native parameters for the six-argument Java method: the six arguments plus jnienv and
        /// the receiver.
        /// </summary>
        static global::System.Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_Handler()
        {
            // The cache field is specific to this six-parameter signature.
            if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ == null)
                cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLLJZL_V)n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_);
            return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_;
        }

        /// <summary>
        /// Each reference is converted on its own, so eventProperties, groups and extra may each be
        /// null without affecting the others.
        /// </summary>
        static void n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_groups, long timestamp, bool outOfSession, nint native_extra)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra>(native_extra, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Passing the MiddlewareExtra as the sixth argument selects the six-parameter virtual
            // overload.
            __this.LogEvent(eventType, eventProperties, groups, timestamp, outOfSession, extra);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='long'] and parameter[5][@type='boolean'] and parameter[6][@type='com.amplitude.api.MiddlewareExtra']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZLcom/amplitude/api/MiddlewareExtra;)V", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_Handler")]
        public virtual unsafe void LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Org.Json.JSONObject groups, long timestamp, bool outOfSession, global::Com.Amplitude.Api.MiddlewareExtra extra)
        {
            // This overload creates the same single string reference as the others and releases it
            // in finally.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Six slots, one per Java parameter. The MiddlewareExtra goes last, at index 5,
                // after the two primitives.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[6];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((groups == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groups).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue(timestamp);
                __args[4] = new global::Java.Interop.JniArgumentValue(outOfSession);
                // Same null handling as the JSON arguments: a null extra reaches Java as null.
                __args[5] = new global::Java.Interop.JniArgumentValue((extra == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)extra).Handle);
                // The descriptor ends in the MiddlewareExtra type followed by V, so this call
                // returns nothing.
                _members.InstanceMethods.InvokeVirtualVoidMethod("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;JZLcom/amplitude/api/MiddlewareExtra;)V", this, __args);
            }
            finally
            {
                // Three managed wrappers were passed by handle (eventProperties, groups and
                // extra), so the three KeepAlive calls follow this deletion. The two primitives
                // need nothing.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(groups);
                global::System.GC.KeepAlive(extra);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// PPLLLLLLJZ_J has six L slots, for the string and five JSON objects, then the long and
        /// the boolean. The trailing J is there because this Java overload returns a long instead
        /// of void.
        /// </summary>
        static global::System.Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler()
        {
            // Like every other handler, the delegate is built once and reused from its static
            // field.
            if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == null)
                cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLLLLLJZ_J)n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ);
            return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
        }

        /// <summary>
        /// Unlike the void callbacks, this one returns to the Java caller the long produced by the
        /// managed LogEvent.
        /// </summary>
        static long n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_apiProperties, nint native_userProperties, nint native_groups, nint native_groupProperties, long timestamp, bool outOfSession)
        {
            // The receiver and all six references stay owned by the Java caller, as in the other
            // callbacks.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? apiProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_apiProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_userProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groupProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groupProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Calls the protected overload, which this static member of the same class may do. A
            // managed override of that overload is what runs.
            long __ret = __this.LogEvent(eventType, eventProperties, apiProperties, userProperties, groups, groupProperties, timestamp, outOfSession);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='org.json.JSONObject'] and parameter[6][@type='org.json.JSONObject'] and parameter[7][@type='long'] and parameter[8][@type='boolean']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)J", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler")]
        protected unsafe virtual long LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Org.Json.JSONObject apiProperties, global::Org.Json.JSONObject userProperties, global::Org.Json.JSONObject groups, global::Org.Json.JSONObject groupProperties, long timestamp, bool outOfSession)
        {
            // Protected, so only AmplitudeClient and its subclasses can call it. It returns the
            // long from the Java method without interpreting it.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Eight slots: the string, then the five JSON objects in the order
                // eventProperties, apiProperties, userProperties, groups, groupProperties, then
                // timestamp and outOfSession.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[8];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((apiProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)apiProperties).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue((userProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)userProperties).Handle);
                __args[4] = new global::Java.Interop.JniArgumentValue((groups == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groups).Handle);
                __args[5] = new global::Java.Interop.JniArgumentValue((groupProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groupProperties).Handle);
                __args[6] = new global::Java.Interop.JniArgumentValue(timestamp);
                __args[7] = new global::Java.Interop.JniArgumentValue(outOfSession);
                // InvokeVirtualInt64Method is used because the descriptor ends in J. The value is
                // returned from inside try, and the finally block still runs before control leaves
                // the method.
                global::System.Int64 __ret = _members.InstanceMethods.InvokeVirtualInt64Method("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZ)J", this, __args);
                return __ret;
            }
            finally
            {
                // Five JSON wrappers were passed by handle, so five KeepAlive calls follow. Each
                // one is needed for as long as its argument is passed as a raw handle.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(apiProperties);
                global::System.GC.KeepAlive(userProperties);
                global::System.GC.KeepAlive(groups);
                global::System.GC.KeepAlive(groupProperties);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Same eight-parameter shape plus a trailing MiddlewareExtra reference: PPLLLLLLJZL_J,
        /// still returning a long.
        /// </summary>
        static global::System.Delegate GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_Handler()
        {
            // The delegate is cached in a field that serves only this nine-parameter signature.
            if (cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ == null)
                cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLLLLLJZL_J)n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_);
            return cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_;
        }

        /// <summary>
        /// Eleven native parameters: jnienv, the receiver, six references, the long, the bool, and
        /// the extra reference last.
        /// </summary>
        static long n_LogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_apiProperties, nint native_userProperties, nint native_groups, nint native_groupProperties, long timestamp, bool outOfSession, nint native_extra)
        {
            // Receiver lookup and argument conversion follow the same DoNotTransfer pattern as the
            // eight-parameter callback.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? apiProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_apiProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_userProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groupProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groupProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra>(native_extra, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches to the nine-argument protected overload and hands its long result back to
            // Java unchanged.
            long __ret = __this.LogEvent(eventType, eventProperties, apiProperties, userProperties, groups, groupProperties, timestamp, outOfSession, extra);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='logEvent' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject'] and parameter[4][@type='org.json.JSONObject'] and parameter[5][@type='org.json.JSONObject'] and parameter[6][@type='org.json.JSONObject'] and parameter[7][@type='long'] and parameter[8][@type='boolean'] and parameter[9][@type='com.amplitude.api.MiddlewareExtra']]"
        [global::Android.Runtime.Register("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZLcom/amplitude/api/MiddlewareExtra;)J", "GetLogEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_Handler")]
        protected unsafe virtual long LogEvent(string eventType, global::Org.Json.JSONObject eventProperties, global::Org.Json.JSONObject apiProperties, global::Org.Json.JSONObject userProperties, global::Org.Json.JSONObject groups, global::Org.Json.JSONObject groupProperties, long timestamp, bool outOfSession, global::Com.Amplitude.Api.MiddlewareExtra extra)
        {
            // The only reference this method creates is the one for eventType, which the finally
            // block deletes.
            var native_eventType = global::Android.Runtime.JNIEnv.NewString(eventType);
            try
            {
                // Nine slots. extra goes last, at index 8, to match the descriptor's final
                // MiddlewareExtra entry.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[9];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_eventType);
                __args[1] = new global::Java.Interop.JniArgumentValue((eventProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)eventProperties).Handle);
                __args[2] = new global::Java.Interop.JniArgumentValue((apiProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)apiProperties).Handle);
                __args[3] = new global::Java.Interop.JniArgumentValue((userProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)userProperties).Handle);
                __args[4] = new global::Java.Interop.JniArgumentValue((groups == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groups).Handle);
                __args[5] = new global::Java.Interop.JniArgumentValue((groupProperties == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)groupProperties).Handle);
                __args[6] = new global::Java.Interop.JniArgumentValue(timestamp);
                __args[7] = new global::Java.Interop.JniArgumentValue(outOfSession);
                __args[8] = new global::Java.Interop.JniArgumentValue((extra == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)extra).Handle);
                // The J after the closing parenthesis makes this an Int64 invocation, and the
                // result is passed straight back to the caller.
                global::System.Int64 __ret = _members.InstanceMethods.InvokeVirtualInt64Method("logEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;Lorg/json/JSONObject;JZLcom/amplitude/api/MiddlewareExtra;)J", this, __args);
                return __ret;
            }
            finally
            {
                // Six managed wrappers (five JSON objects and extra) are kept alive after this
                // deletion. The string is the only reference deleted explicitly.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_eventType);
                global::System.GC.KeepAlive(eventProperties);
                global::System.GC.KeepAlive(apiProperties);
                global::System.GC.KeepAlive(userProperties);
                global::System.GC.KeepAlive(groups);
                global::System.GC.KeepAlive(groupProperties);
                global::System.GC.KeepAlive(extra);
            }
        }

        #pragma warning disable 0169
        /// <summary>
        /// Handler for logEventAsync. It has the same PPLLLLLLJZ parameters as the long-returning
        /// logEvent but ends in _V, so this callback returns nothing to Java.
        /// </summary>
        static global::System.Delegate GetLogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZHandler()
        {
            // Built once, then cached and reused like the logEvent handlers.
            if (cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ == null)
                cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPLLLLLLJZ_V)n_LogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ);
            return cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
        }

        /// <summary>
        /// Converts the same eight arguments as the long-returning logEvent callback, but calls
        /// LogEventAsync and returns nothing.
        /// </summary>
        static void n_LogEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ(nint jnienv, nint native__this, nint native_eventType, nint native_eventProperties, nint native_apiProperties, nint native_userProperties, nint native_groups, nint native_groupProperties, long timestamp, bool outOfSession)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string eventType = global::Android.Runtime.JNIEnv.GetString(native_eventType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Org.Json.JSONObject? eventProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_eventProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? apiProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_apiProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? userProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_userProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groups = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groups, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject? groupProperties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(native_groupProperties, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The call goes through the managed LogEventAsync, so a managed override of it handles
            // the Java call.
            __this.LogEventAsync(eventType, eventProperties, apiProperties, userProperties, groups, groupProperties, timestamp, outOfSession);
        }
    }
}
