/*
 * Binds the Java interface com/adapty/maui/AdaptyAndroidCallback in both directions. A managed
 * class implements IAdaptyAndroidCallback to be called by Java. The Register attribute on
 * OnHandleResult names GetOnHandleResult_Ljava_lang_String_Handler, whose cached delegate leads to
 * n_OnHandleResult_Ljava_lang_String_. That method finds the managed peer and forwards the string.
 * When Java passes its own implementation instead, IAdaptyAndroidCallbackInvoker wraps it:
 * Validate checks the type first, and the invoker's OnHandleResult calls the Java method on that
 * object through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

using NorvoNia.Maui.Adapty.Platform;

namespace NorvoNia.Maui.Adapty.Platform
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.maui']/interface[@name='AdaptyAndroidCallback']"
	[Register ("com/adapty/maui/AdaptyAndroidCallback", "", "NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallbackInvoker")]
	public interface IAdaptyAndroidCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.maui']/interface[@name='AdaptyAndroidCallback']/method[@name='onHandleResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onHandleResult", "(Ljava/lang/String;)V", "GetOnHandleResult_Ljava_lang_String_Handler:NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallbackInvoker, NorvoNia.Maui.Adapty.AndroidSdk")]
		void OnHandleResult (string? p0);

	}

	[global::Android.Runtime.Register ("com/adapty/maui/AdaptyAndroidCallback", DoNotGenerateAcw=true)]
	internal class IAdaptyAndroidCallbackInvoker : global::Java.Lang.Object, IAdaptyAndroidCallback {
		/// <summary>
		/// Keyed to the interface's Java class. Validate uses its handle for the type check, while
		/// method calls go through class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/maui/AdaptyAndroidCallback", typeof (IAdaptyAndroidCallbackInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface. It
		/// is created in the constructor and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class, so lookups use the implementing Java class of this
			// particular object.
			get {
				return class_ref;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a raw handle as the interface, reusing an existing peer where the runtime has one;
		/// a zero handle gives null.
		/// </summary>
		public static new IAdaptyAndroidCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAdaptyAndroidCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a handle that is not an
			// instance of the interface throws InvalidCastException instead of producing a
			// wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.adapty.maui.AdaptyAndroidCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference first. Zeroing it afterwards stops a second
			// Dispose from deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdaptyAndroidCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that would be released when the native frame
			// ends. It is promoted to a global reference so it outlives this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and then reused, so every registration receives the same
		/// delegate instance.
		/// </summary>
		static Delegate? cb_onHandleResult_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the Register attribute on IAdaptyAndroidCallback.
		/// JNINativeWrapper.CreateDelegate wraps the handler so exceptions are handled before
		/// control returns to Java.
		/// </summary>
		static Delegate GetOnHandleResult_Ljava_lang_String_Handler ()
		{
			if (cb_onHandleResult_Ljava_lang_String_ == null)
				cb_onHandleResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleResult_Ljava_lang_String_);
			return cb_onHandleResult_Ljava_lang_String_;
		}

		static void n_OnHandleResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because Java still owns the references passed into a native method.
			// The null-forgiving operator assumes a managed peer exists for native__this.
			IAdaptyAndroidCallback __this = global::Java.Lang.Object.GetObject<IAdaptyAndroidCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; a null Java reference becomes null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after the first call. It is looked up on class_ref, so it
		/// belongs to the concrete class of the wrapped object.
		/// </summary>
		IntPtr id_onHandleResult_Ljava_lang_String_;
		public unsafe void OnHandleResult (string? p0)
		{
			if (id_onHandleResult_Ljava_lang_String_ == IntPtr.Zero)
				id_onHandleResult_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onHandleResult", "(Ljava/lang/String;)V");
			// The string becomes a local reference for the call and is deleted right after
			// CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onHandleResult_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
