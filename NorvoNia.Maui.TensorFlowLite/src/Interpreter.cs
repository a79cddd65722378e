using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NorvoNia.Maui.TensorFlow.Lite
{
    /// <summary>
    /// Interface to load TensorFlow Lite models and run inference.
    /// </summary>
    [global::Android.Runtime.Register ("org/tensorflow/lite/Interpreter", DoNotGenerateAcw=true)]
    public sealed class Interpreter : global::Java.Lang.Object, global::NorvoNia.Maui.TensorFlow.Lite.IInterpreterApi {
        /// <summary>
        /// Hides the base class_ref so that code inside this assembly gets this Java class's
        /// reference rather than the base's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Sealed because Interpreter is sealed. No managed subclass can change which Java class
        /// calls are dispatched against.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected sealed override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected sealed override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java Interpreter. transfer decides whether this peer
        /// takes over the given reference.
        /// </summary>
        internal Interpreter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Binds every member lookup in this class to the Java class named here. The name must stay
        /// the same as the one in the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("org/tensorflow/lite/Interpreter", typeof (Interpreter));

        /// <summary>
        /// Constructs an <see cref="Interpreter"/> with the default options.
        /// </summary>
        /// <param name="modelFile">A File of a pre-trained TF Lite model.</param>
        [Register (".ctor", "(Ljava/io/File;)V", "")]
        public unsafe Interpreter (global::Java.IO.File modelFile)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given no handle. A non-zero Handle here means this peer is
            // already bound to a Java object. Creating another one would leave one Java instance
            // without a managed peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The argument block lives on the stack and is valid only for this call frame. It
                // must not be stored beyond the JNI call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((modelFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
                // TransferLocalRef makes this peer own the local reference returned by
                // StartCreateInstance and turn it into its own handle. The reference must not be
                // deleted separately afterwards.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance and FinishCreateInstance must get the same JNI signature and
                // the same argument block. The signature must also match the Register attribute
                // above, or the Java constructor lookup fails.
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
            } finally {
                // The KeepAlive calls keep the managed wrappers reachable until the JNI call has
                // returned. Only their raw handles were copied into __args. Without this, the GC
                // could finalize a wrapper mid-call and release the Java reference that the
                // constructor is still reading.
                global::System.GC.KeepAlive (modelFile);
            }
        }

        /// <summary>
        /// Constructs an <see cref="Interpreter"/> with <see cref="Options"/>.
        /// </summary>
        /// <param name="modelFile">A File of a pre-trained TF Lite model.</param>
        /// <param name="options">A set of options for customizing interpreter behavior.</param>
        [Register (".ctor", "(Ljava/io/File;Lorg/tensorflow/lite/Interpreter$Options;)V", "")]
        public unsafe Interpreter (global::Java.IO.File modelFile, global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options options)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((modelFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;Lorg/tensorflow/lite/Interpreter$Options;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;Lorg/tensorflow/lite/Interpreter$Options;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (modelFile);
                global::System.GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// Constructs an <see cref="Interpreter"/> using a <see cref="ByteBuffer"/> as the model.
        /// </summary>
        /// <param name="byteBuffer">Immutable byte buffer of a pre-trained TF Lite model.</param>
        [Register (".ctor", "(Ljava/nio/ByteBuffer;)V", "")]
        public unsafe Interpreter (global::Java.Nio.ByteBuffer byteBuffer)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (byteBuffer);
            }
        }

        /// <summary>
        /// Constructs an <see cref="Interpreter"/> using a <see cref="ByteBuffer"/> as the model and initializes it with
        /// <see cref="Options"/>.
        /// </summary>
        /// <param name="byteBuffer">Immutable byte buffer of a pre-trained TF Lite model.</param>
        /// <param name="options">A set of options for customizing interpreter behavior.</param>
        [Register (".ctor", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/Interpreter$Options;)V", "")]
        public unsafe Interpreter (global::Java.Nio.ByteBuffer byteBuffer, global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options options)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
                __args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/Interpreter$Options;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/Interpreter$Options;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (byteBuffer);
                global::System.GC.KeepAlive (options);
            }
        }

        /// <summary>
        /// Gets the number of input tensors.
        /// </summary>
        public unsafe int InputTensorCount {
            [Register ("getInputTensorCount", "()I", "")]
            get {
                // The lookup key is the Java method name, a dot, and its JNI signature. It must
                // match the Java class exactly, or the method lookup fails at run time.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getInputTensorCount.()I", this, null);
            }
        }

        /// <summary>
        /// Gets the duration of the last inference, in nanoseconds.
        /// </summary>
        /// <returns>The duration of the last inference, in nanoseconds.</returns>
        public unsafe global::Java.Lang.Long LastNativeInferenceDurationNanoseconds {
            [Register ("getLastNativeInferenceDurationNanoseconds", "()Ljava/lang/Long;", "")]
            get {
                // The result is a boxed Java Long, not a .NET long. A Java null comes back as
                // null.
                return Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLastNativeInferenceDurationNanoseconds.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gets the number of output tensors.
        /// </summary>
        public unsafe int OutputTensorCount {
            [Register ("getOutputTensorCount", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getOutputTensorCount.()I", this, null);
            }
        }

        /// <summary>
        /// Explicitly updates allocations for all tensors, if necessary.
        /// </summary>
        /// <remarks>
        /// <para>This will propagate shapes and memory allocations for all dependent tensors using the input tensor shape(s) as
        /// given.</para>
        /// <para>Before <c><see cref="M:NorvoNia.Maui.TensorFlow.Lite.Interpreter.Run(Java.Lang.Object,Java.Lang.Object)" /></c> is called the first time or after
        /// <c><see cref="M:NorvoNia.Maui.TensorFlow.Lite.Interpreter.ResizeInput(System.Int32,System.Int32[])" /></c> is called, inference performance benefits
        /// from invoking this method explicitly. If this is not done, inference latency of the first invocation
        /// will be impacted by allocation time in some cases.</para>
        /// </remarks>
        [Register ("allocateTensors", "()V", "")]
        public unsafe void AllocateTensors ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("allocateTensors.()V", this, null);
        }

        /// <summary>
        /// Releases resources associated with this <see cref="Interpreter"/>.
        /// </summary>
        [Register ("close", "()V", "")]
        public unsafe void Close ()
        {
            // Releases the Java-side resources only. The managed peer keeps its JNI reference
            // until it is disposed.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
        }

        /// <summary>
        /// Gets index of an input given the op name of the input.
        /// </summary>
        [Register ("getInputIndex", "(Ljava/lang/String;)I", "")]
        public unsafe int GetInputIndex (string? opName)
        {
            // A null opName becomes a Java null string reference. The Java method then decides how
            // to handle it.
            var native_opName = JNIEnv.NewString (opName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_opName);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getInputIndex.(Ljava/lang/String;)I", this, __args);
            } finally {
                // The string's local reference is freed in finally so that it is released even
                // when the Java call throws. A thread's local reference table is limited.
                JNIEnv.DeleteLocalRef (native_opName);
            }
        }

        /// <summary>
        /// Gets the <see cref="ITensor"/> associated with the provided input index.
        /// </summary>
        /// <param name="inputIndex">The index of the <see cref="ITensor"/> to retrieve.</param>
        [Register ("getInputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "")]
        public unsafe global::NorvoNia.Maui.TensorFlow.Lite.ITensor? GetInputTensor (int inputIndex)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (inputIndex);
            // The returned local reference is handed to the ITensor wrapper. A Java null gives
            // null, which matches the nullable return type.
            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.ITensor> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getInputTensor.(I)Lorg/tensorflow/lite/Tensor;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Gets the input <see cref="ITensor"/> from the mapping of a signature.
        /// </summary>
        /// <param name="inputName">The name of the <see cref="ITensor"/> used in the mapping of signatures.</param>
        /// <param name="signatureKey">The signature key for the SignatureDef that maps to the supplied input name.</param>
        [Register ("getInputTensorFromSignature", "(Ljava/lang/String;Ljava/lang/String;)Lorg/tensorflow/lite/Tensor;", "")]
        public unsafe global::NorvoNia.Maui.TensorFlow.Lite.ITensor? GetInputTensorFromSignature (string? inputName, string? signatureKey)
        {
            var native_inputName = JNIEnv.NewString (inputName);
            var native_signatureKey = JNIEnv.NewString (signatureKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_inputName);
                __args [1] = new JniArgumentValue (native_signatureKey);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getInputTensorFromSignature.(Ljava/lang/String;Ljava/lang/String;)Lorg/tensorflow/lite/Tensor;", this, __args);
                return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.ITensor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_inputName);
                JNIEnv.DeleteLocalRef (native_signatureKey);
            }
        }

        /// <summary>
        /// Gets index of an output given the op name of the output.
        /// </summary>
        [Register ("getOutputIndex", "(Ljava/lang/String;)I", "")]
        public unsafe int GetOutputIndex (string? opName)
        {
            var native_opName = JNIEnv.NewString (opName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_opName);
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getOutputIndex.(Ljava/lang/String;)I", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_opName);
            }
        }

        /// <summary>
        /// Gets the <see cref="ITensor"/> associated with the provided output index.
        /// </summary>
        /// <param name="outputIndex">The index of the <see cref="ITensor"/> to retrieve.</param>
        [Register ("getOutputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "")]
        public unsafe global::NorvoNia.Maui.TensorFlow.Lite.ITensor? GetOutputTensor (int outputIndex)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (outputIndex);
            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.ITensor> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOutputTensor.(I)Lorg/tensorflow/lite/Tensor;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Gets the output <see cref="ITensor"/> from the mapping of a signature.
        /// </summary>
        /// <param name="outputName">The name of the <see cref="ITensor"/> used in the mapping of signatures.</param>
        /// <param name="signatureKey">The signature key for the SignatureDef that maps to the supplied output name.</param>
        [Register ("getOutputTensorFromSignature", "(Ljava/lang/String;Ljava/lang/String;)Lorg/tensorflow/lite/Tensor;", "")]
        public unsafe global::NorvoNia.Maui.TensorFlow.Lite.ITensor? GetOutputTensorFromSignature (string? outputName, string? signatureKey)
        {
            var native_outputName = JNIEnv.NewString (outputName);
            var native_signatureKey = JNIEnv.NewString (signatureKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_outputName);
                __args [1] = new JniArgumentValue (native_signatureKey);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOutputTensorFromSignature.(Ljava/lang/String;Ljava/lang/String;)Lorg/tensorflow/lite/Tensor;", this, __args);
                return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.ITensor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_outputName);
                JNIEnv.DeleteLocalRef (native_signatureKey);
            }
        }

        /// <summary>
        /// Gets the names of the inputs used in the SignatureDef provided by the <paramref name="signatureKey"/>.
        /// </summary>
        /// <param name="signatureKey">The key for the SignatureDef.</param>
        /// <returns>An array containing the inputs used in the SignatureDef provided by the <paramref name="signatureKey"/>.</returns>
        [Register ("getSignatureInputs", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
        public unsafe string[] GetSignatureInputs (string? signatureKey)
        {
            var native_signatureKey = JNIEnv.NewString (signatureKey);
            // The key's local reference is released in finally whether or not the Java call
            // throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_signatureKey);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSignatureInputs.(Ljava/lang/String;)[Ljava/lang/String;", this, __args);
                // GetArray builds a new managed string array from the Java String[] and releases
                // the local reference. Changes to the returned array do not reach the Java side.
                return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
                JNIEnv.DeleteLocalRef (native_signatureKey);
            }
        }

        /// <summary>
        /// Gets the keys for the SignatureDefs available in the model.
        /// </summary>
        /// <returns>An array containing the keys for the SignatureDefs.</returns>
        [Register ("getSignatureKeys", "()[Ljava/lang/String;", "")]
        public unsafe string[] GetSignatureKeys ()
        {
            return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSignatureKeys.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        /// <summary>
        /// Gets the names of the outputs used in the SignatureDef provided by the <paramref name="signatureKey"/>.
        /// </summary>
        /// <param name="signatureKey">The key for the SignatureDef.</param>
        /// <returns>An array containing the outputs used in the SignatureDef provided by the <paramref name="signatureKey"/>.</returns>
        [Register ("getSignatureOutputs", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
        public unsafe string[] GetSignatureOutputs (string? signatureKey)
        {
            var native_signatureKey = JNIEnv.NewString (signatureKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_signatureKey);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSignatureOutputs.(Ljava/lang/String;)[Ljava/lang/String;", this, __args);
                return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
                JNIEnv.DeleteLocalRef (native_signatureKey);
            }
        }

        /// <summary>
        /// Resets all variable tensors to the default value.
        /// </summary>
        [Register ("resetVariableTensors", "()V", "")]
        public unsafe void ResetVariableTensors ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("resetVariableTensors.()V", this, null);
        }

        /// <summary>
        /// Resizes idx-th input of the native model to the given dimensions.
        /// </summary>
        /// <remarks>
        /// <para>When <c>resizeInput(int, int[])</c> is called on a model, invoking <c><see cref="M:NorvoNia.Maui.TensorFlow.Lite.Interpreter.AllocateTensors" /></c> will
        /// be triggered to allocate memory for the model when necessary.</para>
        /// </remarks>
        [Register ("resizeInput", "(I[I)V", "")]
        public unsafe void ResizeInput (int idx, int[] dims)
        {
            // NewArray copies dims into a new Java int array. A null dims gives a zero handle,
            // which Java receives as null.
            var native_dims = JNIEnv.NewArray (dims);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (idx);
                __args [1] = new JniArgumentValue (native_dims);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("resizeInput.(I[I)V", this, __args);
            } finally {
                if (dims != null) {
                    // Copies the Java int array back into dims, so any change made on the Java
                    // side shows up in the caller's array. It is skipped for a null dims because
                    // no Java array was made then.
                    JNIEnv.CopyArray (native_dims, dims);
                    JNIEnv.DeleteLocalRef (native_dims);
                }
                global::System.GC.KeepAlive (dims);
            }
        }

        /// <summary>
        /// Resizes idx-th input of the native model to the given dimensions.
        /// </summary>
        /// <remarks>
        /// <para>When <c>resizeInput(int, int[])</c> is called on a model, invoking <c><see cref="M:NorvoNia.Maui.TensorFlow.Lite.Interpreter.AllocateTensors" /></c> will
        /// be triggered to allocate memory for the model when necessary.</para>
        /// </remarks>
        [Register ("resizeInput", "(I[IZ)V", "")]
        public unsafe void ResizeInput (int idx, int[] dims, bool strict)
        {
            var native_dims = JNIEnv.NewArray (dims);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (idx);
                __args [1] = new JniArgumentValue (native_dims);
                // strict is passed as a JNI boolean to the Java overload that takes three
                // arguments.
                __args [2] = new JniArgumentValue (strict);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("resizeInput.(I[IZ)V", this, __args);
            } finally {
                if (dims != null) {
                    JNIEnv.CopyArray (native_dims, dims);
                    JNIEnv.DeleteLocalRef (native_dims);
                }
                global::System.GC.KeepAlive (dims);
            }
        }

        /// <summary>
        /// Runs model inference if the model takes only one input, and provides only one output.
        /// </summary>
        /// <param name="input">An array or multidimensional array, such as representing a model input, of a Java primitive type. Must not be <c>null</c>.</param>
        /// <param name="output">The <paramref name="output"/> must be a mutable multidimensional array, such as representing a model output, of Java primitive types. Must not be <c>null</c>.</param>
        [Register ("run", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
        public unsafe void Run (global::Java.Lang.Object? input, global::Java.Lang.Object? output)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Only the handles are passed, so the Java side writes results into the same Java
                // object the caller's output wrapper refers to. A null argument is sent as a Java
                // null.
                __args [0] = new JniArgumentValue ((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
                __args [1] = new JniArgumentValue ((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("run.(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (input);
                global::System.GC.KeepAlive (output);
            }
        }

        /// <summary>
        /// Runs model inference if the model takes multiple inputs, or returns multiple outputs.
        /// </summary>
        /// <param name="inputs">
        /// An array of input data. The inputs should be in the same order as inputs of the model.
        /// </param>
        /// <param name="outputs">
        /// A map mapping output indices to multidimensional arrays of output data. It only needs to keep entries for the
        /// outputs to be used.
        /// </param>
        [Register ("runForMultipleInputsOutputs", "([Ljava/lang/Object;Ljava/util/Map;)V", "")]
        public unsafe void RunForMultipleInputsOutputs (global::Java.Lang.Object?[]? inputs, global::System.Collections.IDictionary? outputs)
        {
            // Builds a new Java Object[] that holds the handle of each element of inputs.
            var native_inputs = JNIEnv.NewArray (inputs);
            // The outputs are passed as a Java map. Only the Java objects stored as values are
            // shared with the caller, so results must be read through those objects.
            var native_outputs = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (outputs);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_inputs);
                __args [1] = new JniArgumentValue (native_outputs);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("runForMultipleInputsOutputs.([Ljava/lang/Object;Ljava/util/Map;)V", this, __args);
            } finally {
                if (inputs != null) {
                    // Copies the Java Object[] back into inputs, element by element. Each slot
                    // then holds a wrapper for the same Java object that was passed in.
                    JNIEnv.CopyArray (native_inputs, inputs);
                    JNIEnv.DeleteLocalRef (native_inputs);
                }
                // The map reference is deleted unconditionally, unlike native_inputs; a zero
                // handle is still a valid argument here.
                JNIEnv.DeleteLocalRef (native_outputs);
                global::System.GC.KeepAlive (inputs);
                global::System.GC.KeepAlive (outputs);
            }
        }

        /// <summary>
        /// Runs model inference based on the SignatureDef, using the provided maps of named inputs and outputs.
        /// </summary>
        /// <param name="inputs">A map from input names in the SignatureDef to input data.</param>
        /// <param name="outputs">A map from output names in the SignatureDef to output data.</param>
        [Register ("runSignature", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
        public unsafe void RunSignature (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? inputs, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? outputs)
        {
            // Each dictionary is converted to a local Java map reference, which is released in
            // finally.
            var native_inputs = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (inputs);
            var native_outputs = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (outputs);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_inputs);
                __args [1] = new JniArgumentValue (native_outputs);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("runSignature.(Ljava/util/Map;Ljava/util/Map;)V", this, __args);
            } finally {
                // Nothing is copied back into the managed dictionaries. Results are only visible
                // through the Java objects held as their values.
                JNIEnv.DeleteLocalRef (native_inputs);
                JNIEnv.DeleteLocalRef (native_outputs);
                global::System.GC.KeepAlive (inputs);
                global::System.GC.KeepAlive (outputs);
            }
        }

        /// <summary>
        /// Runs inference for the SignatureDef named by signatureKey, using maps of named inputs
        /// and outputs. A null key is passed to Java as a null string.
        /// </summary>
        [Register ("runSignature", "(Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "")]
        public unsafe void RunSignature (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? inputs, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object?>? outputs, string? signatureKey)
        {
            var native_inputs = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (inputs);
            var native_outputs = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (outputs);
            var native_signatureKey = JNIEnv.NewString (signatureKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_inputs);
                __args [1] = new JniArgumentValue (native_outputs);
                __args [2] = new JniArgumentValue (native_signatureKey);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("runSignature.(Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_inputs);
                JNIEnv.DeleteLocalRef (native_outputs);
                // The managed strings need no KeepAlive. NewString already copied their contents
                // into separate Java strings.
                JNIEnv.DeleteLocalRef (native_signatureKey);
                global::System.GC.KeepAlive (inputs);
                global::System.GC.KeepAlive (outputs);
            }
        }

        /// <summary>
        /// Sets the cancellation bit to the provided value <c><paramref name="cancelled" /></c>.
        /// </summary>
        [Register ("setCancelled", "(Z)V", "")]
        public unsafe void SetCancelled (bool cancelled)
        {
            // No object arguments are involved, so there is no reference to free and no KeepAlive
            // is needed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (cancelled);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("setCancelled.(Z)V", this, __args);
        }

        /// <summary>
        /// Runs model inference if the model takes multiple inputs, or returns multiple outputs.
        /// </summary>
        /// <param name="inputs">An array of input data. The inputs should be in the same order as inputs of the model.</param>
        /// <param name="outputs">A map mapping output indices to multidimensional arrays of output data.</param>
        [Register ("runForMultipleInputsOutputs", "([Ljava/lang/Object;Ljava/util/Map;)V", "")]
        public unsafe void RunForMultipleInputsOutputs (global::Java.Lang.Object?[]? inputs, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Java.Lang.Object?>? outputs)
        {
            // This overload and the one taking a non-generic IDictionary bind to the same Java
            // method. The C# type of outputs decides which one is chosen.
            var native_inputs = JNIEnv.NewArray (inputs);
            var native_outputs = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Java.Lang.Object>.ToLocalJniHandle (outputs);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_inputs);
                __args [1] = new JniArgumentValue (native_outputs);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("runForMultipleInputsOutputs.([Ljava/lang/Object;Ljava/util/Map;)V", this, __args);
            } finally {
                if (inputs != null) {
                    JNIEnv.CopyArray (native_inputs, inputs);
                    JNIEnv.DeleteLocalRef (native_inputs);
                }
                JNIEnv.DeleteLocalRef (native_outputs);
                global::System.GC.KeepAlive (inputs);
                global::System.GC.KeepAlive (outputs);
            }
        }

        /// <summary>
        /// An options class for controlling runtime interpreter behavior.
        /// </summary>
        [global::Android.Runtime.Register ("org/tensorflow/lite/Interpreter$Options", DoNotGenerateAcw=true)]
        public class Options : global::NorvoNia.Maui.TensorFlow.Lite.InterpreterApiOptions {
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Not sealed here because Options can be subclassed. A subclass supplies its own class
            /// and type so that overridden setters are dispatched correctly.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Protected so that subclasses can wrap an existing Java Options reference.
            /// </summary>
            protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            static readonly JniPeerMembers _members =  new XAPeerMembers ("org/tensorflow/lite/Interpreter$Options", typeof (Options));

            /// <summary>
            /// Initializes a new instance of the <see cref="Options"/> using default <see cref="Interpreter.Options"/>.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe Options ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as in the Interpreter constructors: an already bound peer must not
                // create a second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // The default constructor takes no arguments, so null is passed instead of an
                // argument block.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Shallow copy constructor that creates a new <see cref="Interpreter.Options"/> instance copied from
            /// another given instance.
            /// </summary>
            /// <param name="options">The instance of Interpreter options to copy from.</param>
            [Register (".ctor", "(Lorg/tensorflow/lite/InterpreterApi$Options;)V", "")]
            public unsafe Options (global::NorvoNia.Maui.TensorFlow.Lite.InterpreterApiOptions? options)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null options becomes a Java null passed to the copy constructor. The Java
                    // side decides whether to accept it.
                    __args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/tensorflow/lite/InterpreterApi$Options;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lorg/tensorflow/lite/InterpreterApi$Options;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (options);
                }
            }

            /// <summary>
            /// Caches the marshalling delegate so it is built once. The static field also keeps it
            /// reachable for as long as native code may call through it.
            /// </summary>
            static Delegate? cb_setAllowBufferHandleOutput_Z;
            /// <summary>
            /// The third Register argument names the handler method below. The runtime uses it to
            /// route Java calls back to a managed override.
            /// </summary>
            [Register ("setAllowBufferHandleOutput", "(Z)Lorg/tensorflow/lite/Interpreter$Options;", "GetSetAllowBufferHandleOutput_ZHandler")]
            public virtual unsafe global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options SetAllowBufferHandleOutput (bool allow)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (allow);
                // This is a virtual rather than an abstract invoke because Options is not sealed
                // and its setters can be overridden. The returned Options comes from whatever the
                // Java method returns, wrapped through GetObject, so calls can be chained.
                return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setAllowBufferHandleOutput.(Z)Lorg/tensorflow/lite/Interpreter$Options;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169
            static Delegate GetSetAllowBufferHandleOutput_ZHandler ()
            {
                // The delegate is created on first request only; later requests return the same
                // instance.
                if (cb_setAllowBufferHandleOutput_Z == null)
                    cb_setAllowBufferHandleOutput_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAllowBufferHandleOutput_Z);
                return cb_setAllowBufferHandleOutput_Z;
            }

            /// <summary>
            /// Java calls this when a managed subclass of Options overrides
            /// SetAllowBufferHandleOutput. native__this is borrowed from the JNI caller, hence
            /// DoNotTransfer. The result is returned as a new local reference that the Java side
            /// then owns.
            /// </summary>
            static IntPtr n_SetAllowBufferHandleOutput_Z(IntPtr jnienv, IntPtr native__this, bool allow)
            {
                return JNIEnv.ToLocalJniHandle ( Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetAllowBufferHandleOutput (allow));
            }
#pragma warning restore 0169

            static Delegate? cb_setAllowFp16PrecisionForFp32_Z;
            /// <summary>
            /// Marked obsolete so that callers get a compiler warning. The call is still forwarded
            /// to Java unchanged.
            /// </summary>
            [System.ObsoleteAttribute ("deprecated")]
            [Register ("setAllowFp16PrecisionForFp32", "(Z)Lorg/tensorflow/lite/Interpreter$Options;", "GetSetAllowFp16PrecisionForFp32_ZHandler")]
            public virtual unsafe global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options SetAllowFp16PrecisionForFp32 (bool allow)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (allow);
                return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setAllowFp16PrecisionForFp32.(Z)Lorg/tensorflow/lite/Interpreter$Options;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

#pragma warning disable 0169, 0649
            [global::System.ObsoleteAttribute]
            static Delegate GetSetAllowFp16PrecisionForFp32_ZHandler ()
            {
                if (cb_setAllowFp16PrecisionForFp32_Z == null)
                    cb_setAllowFp16PrecisionForFp32_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAllowFp16PrecisionForFp32_Z);
                return cb_setAllowFp16PrecisionForFp32_Z;
            }

            /// <summary>
            /// Carries the same obsolete mark as the setter it dispatches to, so the reference does
            /// not raise a warning.
            /// </summary>
            [global::System.ObsoleteAttribute]
            static IntPtr n_SetAllowFp16PrecisionForFp32_Z(IntPtr jnienv, IntPtr native__this, bool allow)
            {
                return JNIEnv.ToLocalJniHandle ( Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.Interpreter.Options>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetAllowFp16PrecisionForFp32 (allow));
            }
#pragma warning restore 0169, 0649
        }
    }
}
