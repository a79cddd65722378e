/*
 * Exposes the parts of the Java InterpreterApi needed to run a model: fetch input and output
 * tensors by index, then call Run with an input and an output object. Each Register attribute ties
 * a member to a Java method by name and JNI signature. It also names the invoker handler used when
 * Java calls back into a managed implementation. InterpreterApiOptions wraps the nested Java
 * Options class; its static peer members resolve that class once for every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.TensorFlow.Lite
{
    /// <summary>
    /// Interface to TensorFlow Lite model interpreter, excluding experimental methods.
    /// </summary>
    [Register ("org/tensorflow/lite/InterpreterApi", "", "NorvoNia.Maui.TensorFlow.Lite.IInterpreterApiInvoker")]
    public partial interface IInterpreterApi : IJavaObject, IJavaPeerable {
        /// <summary>
        /// The index goes to Java as a plain int; the Tensor that comes back is wrapped as ITensor,
        /// or is null.
        /// </summary>
        [Register ("getInputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "GetGetInputTensor_IHandler:NorvoNia.Maui.TensorFlow.Lite.IInterpreterApiInvoker, NorvoNia.Maui.TensorFlowLite")]
        global::NorvoNia.Maui.TensorFlow.Lite.ITensor? GetInputTensor (int inputIndex);

        [Register ("getOutputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "GetGetOutputTensor_IHandler:NorvoNia.Maui.TensorFlow.Lite.IInterpreterApiInvoker, NorvoNia.Maui.TensorFlowLite")]
        global::NorvoNia.Maui.TensorFlow.Lite.ITensor? GetOutputTensor (int outputIndex);

        /// <summary>
        /// Both arguments travel as java.lang.Object, so any Java object the model accepts fits.
        /// The trailing V means Run returns nothing: results are written into the output object.
        /// </summary>
        [Register ("run", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetRun_Ljava_lang_Object_Ljava_lang_Object_Handler:NorvoNia.Maui.TensorFlow.Lite.IInterpreterApiInvoker, NorvoNia.Maui.TensorFlowLite")]
        void Run (global::Java.Lang.Object? input, global::Java.Lang.Object? output);
    }

    /// <summary>
    /// An options class for controlling runtime interpreter behavior.
    /// </summary>
    [global::Android.Runtime.Register ("org/tensorflow/lite/InterpreterApi$Options", DoNotGenerateAcw=true)]
    public partial class InterpreterApiOptions : global::Java.Lang.Object {
        /// <summary>
        /// The $ in the class path names Options as a class nested inside InterpreterApi.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/InterpreterApi$Options", typeof (InterpreterApiOptions));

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
        /// Being protected, this constructor is reached only by subclasses and by the runtime when
        /// it wraps an existing Java object.
        /// </summary>
        protected InterpreterApiOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
