/*
 * Exposes the Java class com/amplitude/api/MiddlewareRunner to managed code as a peer object whose
 * methods turn their arguments into JNI handles and call the matching Java method by its
 * signature. Calls go both ways. Add and the two Run overloads call into Java. Each paired static
 * n_ method takes a call coming from Java, turns the raw handles back into managed wrappers and
 * calls the virtual managed method, so a managed subclass can override it. All calls share the
 * static _members table, which looks up and keeps the Java class and its methods.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Amplitude.Api
{
    /// <summary>
    /// DoNotGenerateAcw means this type binds an existing Java class rather than asking for a new
    /// Java wrapper class to be emitted for it.
    /// </summary>
    [Register("com/amplitude/api/MiddlewareRunner", DoNotGenerateAcw = true)]
    public class MiddlewareRunner : Java.Lang.Object
    {
        /// <include file="../Jars/AmplitudeAndroid.xml" path="/api/package[@name='com.amplitude.api']/class[@name='MiddlewareRunner']/constructor[@name='MiddlewareRunner' and count(parameter)=0]"/>
        [Register(".ctor", "()V", "")]
        public unsafe MiddlewareRunner() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the runtime builds this peer for an existing Java
            // object. Returning here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // GetType() is passed rather than a fixed type, so a managed subclass is created
            // through its own registered Java type instead of the base Java class.
            var __result = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef hands the new local reference to this wrapper, which from then on
            // owns the Java object it points to.
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            // The Java constructor runs only in this step, after SetHandle, so any callback it
            // makes into managed code finds this peer already tied to its handle.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of add. It is built on first use and then
        /// reused.
        /// </summary>
        static Delegate? cb_add_Lcom_amplitude_api_Middleware_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the Register attribute on Add. The
        /// 0169 warning is silenced because nothing in C# calls it directly.
        /// </summary>
        static Delegate GetAdd_Lcom_amplitude_api_Middleware_Handler()
        {
            if (cb_add_Lcom_amplitude_api_Middleware_ == null)
                cb_add_Lcom_amplitude_api_Middleware_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Add_Lcom_amplitude_api_Middleware_);
            return cb_add_Lcom_amplitude_api_Middleware_;
        }

        /// <summary>
        /// Entry point when Java calls add on an object backed by a managed subclass. DoNotTransfer
        /// leaves both references owned by the Java caller.
        /// </summary>
        static void n_Add_Lcom_amplitude_api_Middleware_(IntPtr jnienv, IntPtr native__this, IntPtr native_middleware)
        {
            var __this = GetObject<MiddlewareRunner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var middleware = GetObject<Com.Amplitude.Api.IMiddleware>(native_middleware, JniHandleOwnership.DoNotTransfer)!;
            // The call is virtual, so a managed override of Add runs here. An override that calls
            // base.Add reaches the Java method through _members, which chooses a non-virtual Java
            // call when the runtime type is a subclass, so the call does not loop back here.
            __this.Add(middleware);
        }
#pragma warning restore 0169

        /// <java-name>
        /// add
        /// </java-name>
        [Register("add", "(Lcom/amplitude/api/Middleware;)V", "GetAdd_Lcom_amplitude_api_Middleware_Handler")]
        public virtual unsafe void Add(global::Com.Amplitude.Api.IMiddleware? middleware)
        {
            const string __id = "add.(Lcom/amplitude/api/Middleware;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null middleware becomes IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue((middleware == null) ? IntPtr.Zero : ((Java.Lang.Object)middleware).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed wrapper alive until the Java call returns. Without it, the
                // wrapper could be collected while Java still uses its handle.
                GC.KeepAlive(middleware);
            }
        }

        /// <summary>
        /// Cached delegate for the one-argument run overload, built on first request from the
        /// runtime.
        /// </summary>
        static Delegate? cb_run_Lcom_amplitude_api_MiddlewarePayload_;
#pragma warning disable 0169
        static Delegate GetRun_Lcom_amplitude_api_MiddlewarePayload_Handler()
        {
            if (cb_run_Lcom_amplitude_api_MiddlewarePayload_ == null)
                cb_run_Lcom_amplitude_api_MiddlewarePayload_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Run_Lcom_amplitude_api_MiddlewarePayload_);
            return cb_run_Lcom_amplitude_api_MiddlewarePayload_;
        }

        /// <summary>
        /// Marshals a Java call of run(payload) to the managed Run. The managed bool result goes
        /// back to Java as the method's boolean return.
        /// </summary>
        static bool n_Run_Lcom_amplitude_api_MiddlewarePayload_(IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
        {
            var __this = GetObject<MiddlewareRunner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var payload = GetObject<Com.Amplitude.Api.MiddlewarePayload>(native_payload, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.Run(payload);
            return __ret;
        }
#pragma warning restore 0169

        /// <java-name>
        /// run
        /// </java-name>
        [Register("run", "(Lcom/amplitude/api/MiddlewarePayload;)Z", "GetRun_Lcom_amplitude_api_MiddlewarePayload_Handler")]
        public virtual unsafe bool Run(global::Com.Amplitude.Api.MiddlewarePayload? payload)
        {
            // The signature ends in Z, so this overload is bound to the Java run that returns
            // boolean. It is told apart from the two-argument run only by this string.
            const string __id = "run.(Lcom/amplitude/api/MiddlewarePayload;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(payload == null ? IntPtr.Zero : ((Java.Lang.Object)payload).Handle);
                // Runs the Java method and returns its boolean unchanged. A Java exception here
                // comes back to the caller as an exception.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(payload);
            }
        }

        /// <summary>
        /// Cached delegate for the two-argument run, which passes a next object along with the
        /// payload.
        /// </summary>
        static Delegate? cb_run_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_;
#pragma warning disable 0169
        static Delegate GetRun_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_Handler()
        {
            if (cb_run_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_ == null)
                cb_run_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Run_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_);
            return cb_run_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_;
        }

        /// <summary>
        /// Converts both the payload handle and the next handle into managed wrappers before
        /// calling the two-argument Run.
        /// </summary>
        static void n_Run_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_(IntPtr jnienv, IntPtr native__this, IntPtr native_payload, IntPtr native_next)
        {
            var __this = GetObject<MiddlewareRunner>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var payload = GetObject<Com.Amplitude.Api.MiddlewarePayload>(native_payload, JniHandleOwnership.DoNotTransfer)!;
            var next = GetObject<Com.Amplitude.Api.IMiddlewareNext>(native_next, JniHandleOwnership.DoNotTransfer)!;
            __this.Run(payload, next);
        }
#pragma warning restore 0169

        /// <java-name>
        /// run
        /// </java-name>
        [Register("run", "(Lcom/amplitude/api/MiddlewarePayload;Lcom/amplitude/api/MiddlewareNext;)V", "GetRun_Lcom_amplitude_api_MiddlewarePayload_Lcom_amplitude_api_MiddlewareNext_Handler")]
        public virtual unsafe void Run(global::Com.Amplitude.Api.MiddlewarePayload? payload, global::Com.Amplitude.Api.IMiddlewareNext? next)
        {
            const string __id = "run.(Lcom/amplitude/api/MiddlewarePayload;Lcom/amplitude/api/MiddlewareNext;)V";
            try
            {
                // Two argument slots on the stack, filled in the same order as the parameters in
                // the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(payload == null ? IntPtr.Zero : ((Java.Lang.Object)payload).Handle);
                // As with payload, a null next is sent to Java as a null reference.
                __args[1] = new JniArgumentValue((next == null) ? IntPtr.Zero : ((Java.Lang.Object)next).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both arguments are kept alive, because Java holds both handles for the whole
                // call.
                GC.KeepAlive(payload);
                GC.KeepAlive(next);
            }
        }

        /// <summary>
        /// Binds the JNI class name to this managed type. Every constructor call, method call and
        /// property in this class reads through this one shared instance.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/amplitude/api/MiddlewareRunner", typeof(MiddlewareRunner));
        /// <summary>
        /// Hides the inherited class_ref so code working with this type gets the Java class of
        /// MiddlewareRunner, not that of Java.Lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression for trimming in Java bindings.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Java.Lang.Object reads this override to reach the member table of this class
                // instead of its own.
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression for trimming in Java bindings.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Java class that the base class compares against the runtime type when it decides
                // between virtual and non-virtual calls.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditional suppression for trimming in Java bindings.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // Managed type paired with ThresholdClass. Objects of any other runtime type are
                // treated as subclasses.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists without constructing a new one. transfer decides
        /// whether this wrapper takes over javaReference or leaves it with the caller.
        /// </summary>
        protected MiddlewareRunner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

    }
}
