/*
 * Binds the Java Tensor interface so a tensor's shape can be read from C#. A Java object typed
 * only as Tensor is wrapped in ITensorInvoker, which forwards Shape over JNI. It looks up the
 * shape method by name and signature on the Tensor class, calls it on the wrapped object, and
 * copies the returned Java int array into a managed one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.TensorFlow.Lite
{
    /// <summary>
    /// A typed multi-dimensional array used in Tensorflow Lite.
    /// </summary>
    [Register ("org/tensorflow/lite/Tensor", "", "NorvoNia.Maui.TensorFlow.Lite.ITensorInvoker")]
    public partial interface ITensor : IJavaObject, IJavaPeerable {
        /// <summary>
        /// Returns the shape of the Tensor, i.e., the sizes of each dimension.
        /// </summary>
        [Register ("shape", "()[I", "GetShapeHandler:NorvoNia.Maui.TensorFlow.Lite.ITensorInvoker, NorvoNia.Maui.TensorFlowLite")]
        int[]? Shape ();
    }

    [global::Android.Runtime.Register ("org/tensorflow/lite/Tensor", DoNotGenerateAcw=true)]
    internal partial class ITensorInvoker : global::Java.Lang.Object, ITensor {
        /// <summary>
        /// Peer members for the Java Tensor class, looked up by class path and shared by every
        /// invoker instance.
        /// </summary>
        static readonly JniPeerMembers _members_org_tensorflow_lite_Tensor = new XAPeerMembers ("org/tensorflow/lite/Tensor", typeof (ITensorInvoker));

        static readonly JniPeerMembers _members = _members_org_tensorflow_lite_Tensor;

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

        public ITensorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public unsafe int[]? Shape ()
        {
            // Method name and JNI signature together: no arguments, and an int array ([I) as the
            // result.
            const string __id = "shape.()[I";
            // Dispatches through the interface, so the call reaches whatever class the wrapped
            // object really is; null means no arguments. The result is a local JNI reference.
            var __rm = _members_org_tensorflow_lite_Tensor.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Copies the Java array into a managed int[] and, because of TransferLocalRef, frees
            // the local reference; a tensor of shape 1×224×224×3 gives {1, 224, 224, 3}.
            return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
        }
    }
}
