/*
 * Exposes the Java class com.amplitude.api.MiddlewareExtra, a subclass of java.util.HashMap, to
 * .NET as a peer type. A single static JniPeerMembers table resolves the Java class and drives
 * construction. Each public constructor follows the same sequence: allocate the Java object, bind
 * its handle to this managed instance, then run the matching Java constructor. The protected
 * constructor instead wraps a Java object that already exists, taking ownership as the caller's
 * JniHandleOwnership value says.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewareExtra']"
    [global::Android.Runtime.Register("com/amplitude/api/MiddlewareExtra", DoNotGenerateAcw = true)]
    public class MiddlewareExtra : global::Java.Util.HashMap
    {
        /// <summary>
        /// One member table per type, keyed by the JNI class name. The overrides below all read
        /// from it, so the class name string and the typeof argument must name the same class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amplitude/api/MiddlewareExtra", typeof(MiddlewareExtra));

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

        /// <summary>
        /// These report this Java class and its managed type as the level at which member lookups
        /// for this peer are resolved.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected MiddlewareExtra(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewareExtra']/constructor[@name='MiddlewareExtra' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe MiddlewareExtra()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, the Java object already exists and no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance allocates the Java object for GetType(), so a managed subclass
            // gets its own type. SetHandle binds the new local reference before
            // FinishCreateInstance runs the no-argument constructor "()V".
            var __o = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewareExtra']/constructor[@name='MiddlewareExtra' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe MiddlewareExtra(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? map)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The dictionary becomes a new local JNI reference to a Java map. The finally block
            // deletes that reference after the constructor call, and KeepAlive keeps map reachable
            // until then.
            var native_map = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(map);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_map);
                var __o = _members.InstanceMethods.StartCreateInstance(@"(Ljava/util/Map;)V", GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(@"(Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_map);
                global::System.GC.KeepAlive(map);
            }
        }
    }
}
