/*
 * Wraps TensorFlow Lite's Java GPU delegate factory, its nested Options settings class and the
 * GpuBackend enum, so managed code can create and configure them through JNI. Each wrapper holds a
 * handle to a Java object. Its constructors create the Java instance, and its members forward
 * calls by looking up a "name.signature" id in the class's own static JniPeerMembers table. Calls
 * can also run from Java into managed code: each virtual member names a handler method in its
 * Register attribute, which lazily builds a cached delegate around a static n_ function so Java
 * can reach a managed subclass's override. A typical flow is to build an Options, chain its Set
 * calls (each returns an Options), pass it to the factory constructor, then call Create with a
 * RuntimeFlavor to get an IDelegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.TensorFlow.Lite.GPU {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory']"
	[global::Android.Runtime.Register ("org/tensorflow/lite/gpu/GpuDelegateFactory", DoNotGenerateAcw=true)]
	public class GpuDelegateFactory : global::Java.Lang.Object, global::NorvoNia.Maui.TensorFlow.Lite.IDelegateFactory {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory']/constructor[@name='GpuDelegateFactory' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public GpuDelegateFactory ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when the Java side created this object first and the runtime is
		// activating its managed peer. Creating another Java instance here would leave two Java
		// objects behind one wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// GetType() is passed rather than this class, so a managed subclass is created through its
		// own Java class and its overrides can be reached from Java. The "()V" signature selects
		// the constructor that takes no parameters.
		global::Java.Interop.JniObjectReference o1 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// TransferLocalRef hands the JNI local reference over to this wrapper, which keeps its own
		// reference and releases the local one, so o1 must not be used after this line.
		SetHandle (o1.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes the Java construction started above with the same signature. It must come
		// after SetHandle, because it works on the now-bound instance.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory']/constructor[@name='GpuDelegateFactory' and count(parameter)=1 and parameter[1][@type='org.tensorflow.lite.gpu.GpuDelegateFactory.Options']]"
	[Register (".ctor", "(Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;)V", "")]
	public unsafe GpuDelegateFactory (global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options? options)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same early exit as the parameterless constructor: a peer that is already bound needs no
		// new Java object.
		if (Handle != IntPtr.Zero)
			return;

		// The try/finally exists so that options stays reachable until the Java constructor has
		// run.
		try {
			// One JNI argument slot on the stack, matching the single parameter in the signature
			// below. Stack memory is freed when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null options is sent as a null Java reference (IntPtr.Zero), and the Java
			// constructor decides how to treat it. Otherwise the handle of the Options wrapper's
			// Java object is passed, so Java sees that same object.
			__args [0] = new JniArgumentValue ((options == null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			// The signature "(L...$Options;)V" selects the Java constructor that takes one
			// Options. The $ is JNI naming for Options nested inside GpuDelegateFactory.
			global::Java.Interop.JniObjectReference o1 = _members.InstanceMethods.StartCreateInstance ("(Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;)V", GetType (), __args);
			SetHandle (o1.Handle, JniHandleOwnership.TransferLocalRef);
			// The same signature and argument array are passed again so the matching constructor
			// finishes the instance.
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;)V", this, __args);
		} finally {
			// Without this, the options wrapper could be collected and its Java reference released
			// while the JNI call above still uses its raw handle.
			GC.KeepAlive (options);
		}
	}
		/// <summary>
		/// Cached delegate for the Java-to-managed create callback, shared by all instances. It
		/// stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_create_Lorg_tensorflow_lite_RuntimeFlavor_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Create's Register attribute. The runtime calls it when a managed subclass that
		/// overrides Create is registered with Java, and binds the returned delegate as the native
		/// implementation of create.
		/// </summary>
		static Delegate GetCreate_Lorg_tensorflow_lite_RuntimeFlavor_Handler ()
		{
			// Built once and then reused. The cast type must match n_Create's shape: environment,
			// instance and one reference argument in, one reference out.
			if (cb_create_Lorg_tensorflow_lite_RuntimeFlavor_ == null)
				cb_create_Lorg_tensorflow_lite_RuntimeFlavor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Lorg_tensorflow_lite_RuntimeFlavor_);
			return cb_create_Lorg_tensorflow_lite_RuntimeFlavor_;
		}

		/// <summary>
		/// Entry point Java reaches when create is invoked on an object whose managed type
		/// overrides Create. It turns the raw JNI pointers back into managed objects, calls the
		/// override, and returns the result as a handle Java can use.
		/// </summary>
		static IntPtr n_Create_Lorg_tensorflow_lite_RuntimeFlavor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_runtimeFlavor)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// length of this call, so the wrapper must neither take it over nor release it. The !
			// assumes a managed peer exists for the receiving Java instance.
			global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument is allowed through, since Create accepts a null flavor.
			global::NorvoNia.Maui.TensorFlow.Lite.RuntimeFlavor? runtimeFlavor = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.RuntimeFlavor> (native_runtimeFlavor, JniHandleOwnership.DoNotTransfer);
			// The returned IDelegate is turned into a new local reference, so Java receives its
			// own handle for the result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Create (runtimeFlavor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory']/method[@name='create' and count(parameter)=1 and parameter[1][@type='org.tensorflow.lite.RuntimeFlavor']]"
		[Register ("create", "(Lorg/tensorflow/lite/RuntimeFlavor;)Lorg/tensorflow/lite/Delegate;", "GetCreate_Lorg_tensorflow_lite_RuntimeFlavor_Handler")]
		public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.IDelegate? Create (global::NorvoNia.Maui.TensorFlow.Lite.RuntimeFlavor? runtimeFlavor)
		{
			// The try/finally keeps runtimeFlavor alive until the Java call has returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends IntPtr.Zero, so Java's create receives null. Any other flavor
				// passes the handle of its wrapped Java object.
				__args [0] = new JniArgumentValue ((runtimeFlavor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runtimeFlavor).Handle);
				// The id is the Java method name, a dot, then its JNI signature: one RuntimeFlavor
				// argument and a Delegate result. It must match the Java method exactly, or the
				// method lookup fails at run time.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.(Lorg/tensorflow/lite/RuntimeFlavor;)Lorg/tensorflow/lite/Delegate;", this, __args);
				// The Java result is wrapped as an IDelegate, and this call takes over its local
				// reference, so it is not released separately. The result is nullable, so callers
				// must handle a missing delegate.
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.IDelegate> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (runtimeFlavor);
			}
		}

		/// <summary>
		/// Table of the Java class and its method ids. It is looked up by the id strings in this
		/// class and caches what it finds. Every call in GpuDelegateFactory goes through it, so the
		/// class name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/gpu/GpuDelegateFactory", typeof (GpuDelegateFactory));

		/// <summary>
		/// Raw JNI handle of the Java class, for other code in this assembly that needs the class
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime's shared call plumbing use this class's member table instead of the
		/// base Java.Lang.Object one. It is hidden from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type this wrapper stands
		/// for, which the runtime can compare with an instance's actual type.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference, and no new Java object is created.
		/// </summary>
		protected GpuDelegateFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		
		// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']"
		[global::Android.Runtime.Register ("org/tensorflow/lite/gpu/GpuDelegateFactory$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/field[@name='INFERENCE_PREFERENCE_FAST_SINGLE_ANSWER']"
			[Register ("INFERENCE_PREFERENCE_FAST_SINGLE_ANSWER")]
			public const int InferencePreferenceFastSingleAnswer = (int) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/field[@name='INFERENCE_PREFERENCE_SUSTAINED_SPEED']"
			[Register ("INFERENCE_PREFERENCE_SUSTAINED_SPEED")]
			public const int InferencePreferenceSustainedSpeed = (int) 1;

			// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/constructor[@name='GpuDelegateFactory.Options' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Options ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the factory constructors: creating a Java Options is skipped when this
			// peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Inside Options, _members resolves to Options' own table, so "()V" here looks up the
			// Options constructor, not the factory's.
			global::Java.Interop.JniObjectReference o1 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o1.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

			/// <summary>
			/// Used when the runtime wraps an existing Java Options that has no managed peer yet,
			/// for example one returned from a setter.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached delegate for Java calls to getForceBackend on managed subclasses. Every cb_
			/// field below follows the same lazy pattern for its own member.
			/// </summary>
			static Delegate? cb_getForceBackend;
#pragma warning disable 0169
			/// <summary>
			/// Created on first request and then reused. The delegate type must match
			/// n_GetForceBackend: environment and instance pointers in, one reference out.
			/// </summary>
			static Delegate GetGetForceBackendHandler ()
			{
				if (cb_getForceBackend == null)
					cb_getForceBackend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForceBackend);
				return cb_getForceBackend;
			}

			/// <summary>
			/// Reads the managed ForceBackend property, which may be an override, and returns it to
			/// Java as a fresh local reference.
			/// </summary>
			static IntPtr n_GetForceBackend (IntPtr jnienv, IntPtr native__this)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ForceBackend);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='getForceBackend' and count(parameter)=0]"
			public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend ForceBackend {
				// Register sits on the getter because the Java side is the method getForceBackend,
				// while managed code sees a property.
				[Register ("getForceBackend", "()Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;", "GetGetForceBackendHandler")]
				get {
					const string __id = "getForceBackend.()Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;";
					// The argument pointer is null because the Java getter takes no parameters, as
					// the empty () in the id shows.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result wraps a GpuBackend enum object and takes over its local
					// reference. The ! only silences the compiler's null warning and performs no
					// check.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			static Delegate? cb_getInferencePreference;
#pragma warning disable 0169
			static Delegate GetGetInferencePreferenceHandler ()
			{
				if (cb_getInferencePreference == null)
					cb_getInferencePreference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInferencePreference);
				return cb_getInferencePreference;
			}

			static int n_GetInferencePreference (IntPtr jnienv, IntPtr native__this)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// An int goes back to Java as it is, with no handle conversion, unlike the
				// reference results above.
				return __this.InferencePreference;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='getInferencePreference' and count(parameter)=0]"
			public unsafe virtual int InferencePreference {
				// "()I" means no arguments and an int result. The value can be compared with
				// InferencePreferenceFastSingleAnswer (0) and InferencePreferenceSustainedSpeed
				// (1), but nothing in this wrapper limits it to those two.
				[Register ("getInferencePreference", "()I", "GetGetInferencePreferenceHandler")]
				get {
					const string __id = "getInferencePreference.()I";
					// An int comes back directly, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			static Delegate? cb_isPrecisionLossAllowed;
#pragma warning disable 0169
			static Delegate GetIsPrecisionLossAllowedHandler ()
			{
				if (cb_isPrecisionLossAllowed == null)
					cb_isPrecisionLossAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrecisionLossAllowed);
				return cb_isPrecisionLossAllowed;
			}

			static bool n_IsPrecisionLossAllowed (IntPtr jnienv, IntPtr native__this)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A boolean result passes back to Java unchanged.
				return __this.IsPrecisionLossAllowed;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='isPrecisionLossAllowed' and count(parameter)=0]"
			public unsafe virtual bool IsPrecisionLossAllowed {
				// Z is the JNI code for boolean, so "()Z" means no arguments and a boolean result.
				[Register ("isPrecisionLossAllowed", "()Z", "GetIsPrecisionLossAllowedHandler")]
				get {
					const string __id = "isPrecisionLossAllowed.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate? cb_getModelToken;
#pragma warning disable 0169
			static Delegate GetGetModelTokenHandler ()
			{
				if (cb_getModelToken == null)
					cb_getModelToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModelToken);
				return cb_getModelToken;
			}

			static IntPtr n_GetModelToken (IntPtr jnienv, IntPtr native__this)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A managed string is not a Java object wrapper, so its text is copied into a new
				// Java string, and that string's local reference is what Java receives.
				return global::Android.Runtime.JNIEnv.NewString (__this.ModelToken);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='getModelToken' and count(parameter)=0]"
			public unsafe virtual string? ModelToken {
				[Register ("getModelToken", "()Ljava/lang/String;", "GetGetModelTokenHandler")]
				get {
					const string __id = "getModelToken.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString reads the Java string into a managed string. With TransferLocalRef
					// it also takes over the local reference, so nothing else has to release it.
					// The string? type allows a missing value.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getSerializationDir;
#pragma warning disable 0169
			static Delegate GetGetSerializationDirHandler ()
			{
				if (cb_getSerializationDir == null)
					cb_getSerializationDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerializationDir);
				return cb_getSerializationDir;
			}

			static IntPtr n_GetSerializationDir (IntPtr jnienv, IntPtr native__this)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same string round trip as ModelToken, for the serialization directory.
				return global::Android.Runtime.JNIEnv.NewString (__this.SerializationDir);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='getSerializationDir' and count(parameter)=0]"
			public unsafe virtual string? SerializationDir {
				[Register ("getSerializationDir", "()Ljava/lang/String;", "GetGetSerializationDirHandler")]
				get {
					const string __id = "getSerializationDir.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same read path as ModelToken: copy the Java string, then let the local
					// reference go.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_areQuantizedModelsAllowed;
#pragma warning disable 0169
			static Delegate GetAreQuantizedModelsAllowedHandler ()
			{
				if (cb_areQuantizedModelsAllowed == null)
					cb_areQuantizedModelsAllowed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AreQuantizedModelsAllowed);
				return cb_areQuantizedModelsAllowed;
			}

			static bool n_AreQuantizedModelsAllowed (IntPtr jnienv, IntPtr native__this)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// AreQuantizedModelsAllowed is a method, not a property, so the callback calls it
				// with () rather than reading a getter.
				return __this.AreQuantizedModelsAllowed ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='areQuantizedModelsAllowed' and count(parameter)=0]"
			[Register ("areQuantizedModelsAllowed", "()Z", "GetAreQuantizedModelsAllowedHandler")]
			public unsafe virtual bool AreQuantizedModelsAllowed ()
			{
				// A Java boolean method with no arguments, like isPrecisionLossAllowed, but
				// exposed to managed code as a method.
				const string __id = "areQuantizedModelsAllowed.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			static Delegate? cb_setForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_;
#pragma warning disable 0169
			static Delegate GetSetForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_Handler ()
			{
				if (cb_setForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_ == null)
					cb_setForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_);
				return cb_setForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_;
			}

			/// <summary>
			/// Callback for Java calls to setForceBackend when a managed override exists. It wraps
			/// the incoming enum object without taking over its reference and hands Java back
			/// whatever Options the override returns.
			/// </summary>
			static IntPtr n_SetForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceBackend)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument may be null and is passed on unchanged to SetForceBackend.
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend? forceBackend = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend> (native_forceBackend, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetForceBackend (forceBackend));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='setForceBackend' and count(parameter)=1 and parameter[1][@type='org.tensorflow.lite.gpu.GpuDelegateFactory.Options.GpuBackend']]"
			[Register ("setForceBackend", "(Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;", "GetSetForceBackend_Lorg_tensorflow_lite_gpu_GpuDelegateFactory_Options_GpuBackend_Handler")]
			public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options SetForceBackend (global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend? forceBackend)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes IntPtr.Zero, so Java's setForceBackend receives null. Passing
					// GpuBackend.Opencl, for example, sends the handle of that Java enum object.
					__args [0] = new JniArgumentValue ((forceBackend == null) ? IntPtr.Zero : ((global::Java.Lang.Object) forceBackend).Handle);
					const string __id = "setForceBackend.(Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;";
					// The id ends in $Options;, so the Java method returns an Options, which lets
					// callers chain setters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// If Java returns this same Options object, the runtime can hand back the
					// managed wrapper already registered for it. The ! only silences the null
					// warning.
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps forceBackend alive so its handle stays valid for the whole JNI call.
					GC.KeepAlive (forceBackend);
				}
			}

			static Delegate? cb_setInferencePreference_I;
#pragma warning disable 0169
			static Delegate GetSetInferencePreference_IHandler ()
			{
				if (cb_setInferencePreference_I == null)
					cb_setInferencePreference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetInferencePreference_I);
				return cb_setInferencePreference_I;
			}

			static IntPtr n_SetInferencePreference_I (IntPtr jnienv, IntPtr native__this, int preference)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The int preference arrives as a plain value and needs no wrapping before
				// reaching SetInferencePreference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetInferencePreference (preference));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='setInferencePreference' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setInferencePreference", "(I)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;", "GetSetInferencePreference_IHandler")]
			public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options SetInferencePreference (int preference)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int goes straight into the argument slot. No GC.KeepAlive is needed because
				// no managed object's handle is borrowed.
				__args [0] = new JniArgumentValue (preference);
				const string __id = "setInferencePreference.(I)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setPrecisionLossAllowed_Z;
#pragma warning disable 0169
			static Delegate GetSetPrecisionLossAllowed_ZHandler ()
			{
				if (cb_setPrecisionLossAllowed_Z == null)
					cb_setPrecisionLossAllowed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetPrecisionLossAllowed_Z);
				return cb_setPrecisionLossAllowed_Z;
			}

			static IntPtr n_SetPrecisionLossAllowed_Z (IntPtr jnienv, IntPtr native__this, bool precisionLossAllowed)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The boolean arrives as a plain value. Only the returned Options has to be turned
				// into a handle.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPrecisionLossAllowed (precisionLossAllowed));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='setPrecisionLossAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPrecisionLossAllowed", "(Z)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;", "GetSetPrecisionLossAllowed_ZHandler")]
			public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options SetPrecisionLossAllowed (bool precisionLossAllowed)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is placed in the slot as a JNI boolean, with no object handle involved.
				__args [0] = new JniArgumentValue (precisionLossAllowed);
				const string __id = "setPrecisionLossAllowed.(Z)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setQuantizedModelsAllowed_Z;
#pragma warning disable 0169
			static Delegate GetSetQuantizedModelsAllowed_ZHandler ()
			{
				if (cb_setQuantizedModelsAllowed_Z == null)
					cb_setQuantizedModelsAllowed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetQuantizedModelsAllowed_Z);
				return cb_setQuantizedModelsAllowed_Z;
			}

			static IntPtr n_SetQuantizedModelsAllowed_Z (IntPtr jnienv, IntPtr native__this, bool quantizedModelsAllowed)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetQuantizedModelsAllowed (quantizedModelsAllowed));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='setQuantizedModelsAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setQuantizedModelsAllowed", "(Z)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;", "GetSetQuantizedModelsAllowed_ZHandler")]
			public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options SetQuantizedModelsAllowed (bool quantizedModelsAllowed)
			{
				// Same shape as SetPrecisionLossAllowed: one boolean in, the Options out.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (quantizedModelsAllowed);
				const string __id = "setQuantizedModelsAllowed.(Z)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_setSerializationParams_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSerializationParams_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_setSerializationParams_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_setSerializationParams_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetSerializationParams_Ljava_lang_String_Ljava_lang_String_);
				return cb_setSerializationParams_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Receives two Java strings for a managed override of SetSerializationParams.
			/// </summary>
			static IntPtr n_SetSerializationParams_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serializationDir, IntPtr native_modelToken)
			{
				global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options __this = global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Both strings are read into managed strings without taking over Java's
				// references. The ! marks pass them on even when Java sent null, because the
				// managed signature declares them non-null.
				string? serializationDir = global::Android.Runtime.JNIEnv.GetString (native_serializationDir, JniHandleOwnership.DoNotTransfer);
				string? modelToken = global::Android.Runtime.JNIEnv.GetString (native_modelToken, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSerializationParams (serializationDir!, modelToken!));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options']/method[@name='setSerializationParams' and count(parameter)=2 and parameter[1][@type='String'] and parameter[2][@type='String']]"
			[Register ("setSerializationParams", "(Ljava/lang/String;Ljava/lang/String;)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;", "GetSetSerializationParams_Ljava_lang_String_Ljava_lang_String_Handler")]
			public unsafe virtual global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options SetSerializationParams (string serializationDir, string modelToken)
			{
				// Each managed string is copied into a new Java string whose local reference this
				// method owns. Both references are released in the finally block below.
				IntPtr native_serializationDir = global::Android.Runtime.JNIEnv.NewString (serializationDir);
				IntPtr native_modelToken = global::Android.Runtime.JNIEnv.NewString (modelToken);
				try {
					// Two slots, in the order of the Java signature: directory first, then token.
					// Swapping them would swap their meanings on the Java side.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_serializationDir);
					__args [1] = new JniArgumentValue (native_modelToken);
					const string __id = "setSerializationParams.(Ljava/lang/String;Ljava/lang/String;)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releasing the local references here keeps the limited JNI local reference
					// table from filling up when this is called many times. It runs even if the
					// Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serializationDir);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_modelToken);
				}
			}

			/// <summary>
			/// Options' own member table. Because it is declared inside Options, it hides the outer
			/// factory's _members for all code in this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/gpu/GpuDelegateFactory$Options", typeof (global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			
			
			// Metadata.xml XPath class reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']"
			[global::Android.Runtime.Register ("org/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend", DoNotGenerateAcw=true)]
			public sealed class GpuBackend : global::Java.Lang.Enum {
				// Metadata.xml XPath field reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']/field[@name='OPENCL']"
				[Register ("OPENCL")]
				public static global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend Opencl {
					get {
						// Each read fetches the static Java field OPENCL again through JNI. The id
						// is the field name, a dot, then its JNI type.
						const string __id = "OPENCL.Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// A Java enum constant is a single object, so repeated reads wrap the same
						// Java object, though each read still makes a JNI field access.
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']/field[@name='OPENGL']"
				[Register ("OPENGL")]
				public static global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend Opengl {
					get {
						// Same static field read as Opencl, for the OPENGL constant.
						const string __id = "OPENGL.Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']/field[@name='UNSET']"
				[Register ("UNSET")]
				public static global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend Unset {
					get {
						// Same static field read as Opencl, for the UNSET constant.
						const string __id = "UNSET.Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					}
				}

				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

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
				/// Being internal, this constructor keeps code outside this assembly from building
				/// GpuBackend wrappers. Instances come from wrapping Java enum objects read by the
				/// members above.
				/// </summary>
				internal GpuBackend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']/method[@name='value' and count(parameter)=0]"
				[Register ("value", "()I", "")]
				public unsafe int Value ()
				{
					const string __id = "value.()I";
					// GpuBackend is sealed, so no managed override can exist. That is why value
					// has no handler, and the call goes through ordinary virtual dispatch on the
					// Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;", "")]
				public static unsafe global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend ValueOf (string name)
				{
					// The name is copied into a Java string; "OPENGL", for example, matches the
					// Opengl field. A name that matches no constant is rejected by Java's valueOf.
					IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						// Static call: there is no instance, only the class held in _members.
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;", __args);
						return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
						// Runs even when valueOf throws, so the Java string's local reference is
						// always released.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite.gpu']/class[@name='GpuDelegateFactory.Options.GpuBackend']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;", "")]
				public static unsafe global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend?[]? Values ()
				{
					const string __id = "values.()[Lorg/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// values() returns a Java array of all constants. GetArray builds a managed
					// array of GpuBackend wrappers from it and takes over the local array
					// reference.
					return (global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend));
				}

				/// <summary>
				/// The enum's member table. The static field properties and the methods above
				/// resolve their ids through it.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/gpu/GpuDelegateFactory$Options$GpuBackend", typeof (global::NorvoNia.Maui.TensorFlow.Lite.GPU.GpuDelegateFactory.Options.GpuBackend));
			}
		}
	}
}
