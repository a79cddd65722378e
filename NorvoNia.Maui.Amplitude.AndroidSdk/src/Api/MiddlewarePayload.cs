/*
 * Wraps the Java class com.amplitude.api.MiddlewarePayload, which holds a JSON event and an
 * optional MiddlewareExtra map. Event and Extra cache nothing: every get or set reads or writes
 * the Java field directly through JNI, so a change made on the Java side is seen at once. The
 * constructors use the same start, bind, finish sequence as MiddlewareExtra. The two-argument form
 * accepts a MiddlewareExtra peer from that type. All JNI access goes through the static _members
 * table declared after the properties.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewarePayload']"
    [global::Android.Runtime.Register("com/amplitude/api/MiddlewarePayload", DoNotGenerateAcw = true)]
    public class MiddlewarePayload : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewarePayload']/field[@name='event']"
        [Register("event")]
        public global::Org.Json.JSONObject Event
        {
            get
            {
                // The descriptor is the field name, a dot, then the JNI type signature. With
                // TransferLocalRef the returned wrapper takes over the local reference from
                // GetObjectValue, so no separate delete is written here.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject>(_members.InstanceFields.GetObjectValue("event.Lorg/json/JSONObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A fresh local reference exists only to pass the value to SetValue, because the
                // Java field keeps its own reference. The finally block frees the local reference
                // even when SetValue throws.
                var native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("event.Lorg/json/JSONObject;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewarePayload']/field[@name='extra']"
        [Register("extra")]
        public global::Com.Amplitude.Api.MiddlewareExtra Extra
        {
            get
            {
                // Same read pattern as Event, typed as MiddlewareExtra; the descriptor's type part
                // must match the Java field's declared class.
                return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra>(_members.InstanceFields.GetObjectValue("extra.Lcom/amplitude/api/MiddlewareExtra;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // As in the Event setter, the temporary local reference is deleted after the write
                // so repeated sets do not pile up local references.
                var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("extra.Lcom/amplitude/api/MiddlewareExtra;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Declared after the properties, but as a static initializer it is set before any instance
        /// member or constructor here can use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amplitude/api/MiddlewarePayload", typeof(MiddlewarePayload));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Tells the runtime to resolve this peer's members against
            // com/amplitude/api/MiddlewarePayload.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected MiddlewarePayload(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewarePayload']/constructor[@name='MiddlewarePayload' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe MiddlewarePayload(global::Org.Json.JSONObject? @event)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when this instance wraps an existing Java object, so no
            // new one is built.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The peer's existing handle is passed as is, not a new local reference, so
                // nothing needs deleting. A null event is sent as a zero handle, which Java sees
                // as null.
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)@event) == null ? IntPtr.Zero : ((global::Java.Lang.Object)@event).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance(@"(Lorg/json/JSONObject;)V", GetType(), __args);
                // Binding the handle before FinishCreateInstance means this managed object is
                // already tied to the Java object when the Java constructor body runs.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                // Only the raw handle went into the argument buffer, so KeepAlive keeps @event and
                // its handle valid until the JNI call has returned.
                global::System.GC.KeepAlive(@event);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewarePayload']/constructor[@name='MiddlewarePayload' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.amplitude.api.MiddlewareExtra']]"
        [Register(".ctor", "(Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", "")]
        public unsafe MiddlewarePayload(global::Org.Json.JSONObject @event, global::Com.Amplitude.Api.MiddlewareExtra? extra)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The two slots follow the descriptor's order, JSONObject then MiddlewareExtra.
                // Swapping them would pass arguments that do not match the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(((global::Java.Lang.Object?)@event) == null ? IntPtr.Zero : ((global::Java.Lang.Object)@event).Handle);
                // Extra is optional; when it is null the Java constructor receives a null map.
                __args[1] = new JniArgumentValue(((global::Java.Lang.Object?)extra) == null ? IntPtr.Zero : ((global::Java.Lang.Object)extra).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance(@"(Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)V", this, __args);
            }
            finally
            {
                // Both arguments are kept reachable through the call for the same reason as in the
                // one-argument constructor.
                global::System.GC.KeepAlive(@event);
                global::System.GC.KeepAlive(extra);
            }
        }

    }
}
