/*
 * Binds three TensorFlow Lite Java types: the Delegate marker interface, a factory that creates a
 * Delegate for a given RuntimeFlavor, and the RuntimeFlavor enum. Register attributes link each
 * managed type to its Java class path. For the interfaces they also name the invoker type that
 * wraps a Java object seen only through that interface. RuntimeFlavor keeps no state of its own:
 * its static peer members resolve the Java class once, and each instance holds a handle to one
 * Java enum constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.TensorFlow.Lite
{
    /// <summary>
    /// Wrapper for a native TensorFlow Lite Delegate.
    /// </summary>
    [Register ("org/tensorflow/lite/Delegate", "", "NorvoNia.Maui.TensorFlow.Lite.IDelegateInvoker")]
    public partial interface IDelegate : IJavaObject, IJavaPeerable {
    }

    /// <summary>
    /// Allows creating delegates for different runtime flavors.
    /// </summary>
    [Register ("org/tensorflow/lite/DelegateFactory", "", "NorvoNia.Maui.TensorFlow.Lite.IDelegateFactoryInvoker")]
    public partial interface IDelegateFactory : IJavaObject, IJavaPeerable {
        /// <summary>
        /// JNI signature: takes a RuntimeFlavor and returns a Delegate. The third part names the
        /// handler and invoker type used when Java calls a managed implementation.
        /// </summary>
        [Register ("create", "(Lorg/tensorflow/lite/RuntimeFlavor;)Lorg/tensorflow/lite/Delegate;", "GetCreate_Lorg_tensorflow_lite_RuntimeFlavor_Handler:NorvoNia.Maui.TensorFlow.Lite.IDelegateFactoryInvoker, NorvoNia.Maui.TensorFlowLite")]
        global::NorvoNia.Maui.TensorFlow.Lite.IDelegate? Create (global::NorvoNia.Maui.TensorFlow.Lite.RuntimeFlavor? runtimeFlavor);
    }

    /// <summary>
    /// Represents a TFLite runtime.
    /// </summary>
    [global::Android.Runtime.Register ("org/tensorflow/lite/RuntimeFlavor", DoNotGenerateAcw=true)]
    public sealed partial class RuntimeFlavor : global::Java.Lang.Enum {
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/RuntimeFlavor", typeof (RuntimeFlavor));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object; transfer says whether
        /// the wrapper takes over the JNI reference it is given.
        /// </summary>
        internal RuntimeFlavor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
