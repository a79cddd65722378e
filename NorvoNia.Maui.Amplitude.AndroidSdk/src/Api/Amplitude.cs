/*
 * Exposes the Java class com/amplitude/api/Amplitude to .NET through JNI. A single static
 * peer-member table, built from the Java class name, looks up each Java method by a
 * "name.signature" id and invokes it, so each static method and property here calls the Java
 * static method with the same name and signature. String arguments become Java local references
 * through JNIEnv.NewString and are deleted in finally blocks. Java object arguments pass their
 * Handle, or IntPtr.Zero for null, and are held by GC.KeepAlive until the call returns. Returned
 * references are wrapped with GetString or GetObject, which take ownership of the returned local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this type. The
	/// wrapper binds the existing Java class named in the attribute instead of defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/amplitude/api/Amplitude", DoNotGenerateAcw=true)]
	public class Amplitude : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class's class_ref and returns the JNI class handle held by _members, so
		/// it names the same Java class as the overrides below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the shared static table, so member lookups
		/// made through an instance resolve against com/amplitude/api/Amplitude.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same JNI class handle as class_ref, so the base class and the static helpers
		/// agree on which Java class this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type registered in _members, which is
		/// Amplitude itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one. transfer tells the
		/// base class whether the wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected Amplitude (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static readonly, so it is built once and shared by every member of the class. All the
		/// Java method ids below are resolved against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/Amplitude", typeof (Amplitude));

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public Amplitude ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the constructor returns without creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(Amplitude) lets a managed subclass have its own
			// Java type instantiated.
			global::Java.Interop.JniObjectReference native__ = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the "()V" constructor.
			// TransferLocalRef makes the wrapper take over the local reference returned by
			// StartCreateInstance.
			SetHandle (native__.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Obsolete ("deprecated")]
		public unsafe static string DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. Both parts
				// must match the Java method exactly, or the lookup in _members fails.
				const string __id = "getDeviceId.()Ljava/lang/String;";
			
				// A null argument pointer is passed because the Java getter takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned java.lang.String to a .NET string and releases the local
				// reference. A Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe static global::Com.Amplitude.Api.AmplitudeClient Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/amplitude/api/AmplitudeClient;", "")]
			get {
				const string __id = "getInstance.()Lcom/amplitude/api/AmplitudeClient;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned reference as an AmplitudeClient and takes ownership of the
				// local reference. No string conversion is needed because the getter has no
				// arguments.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("disableLocationListening", "()V", "")]
		public unsafe static void DisableLocationListening ()
		{
			const string __id = "disableLocationListening.()V";
			
			// Static void call with no arguments, so the argument pointer is null.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("enableLocationListening", "()V", "")]
		public unsafe static void EnableLocationListening ()
		{
			const string __id = "enableLocationListening.()V";
			
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("enableNewDeviceIdPerInstall", "(Z)V", "")]
		public unsafe static void EnableNewDeviceIdPerInstall (bool newDeviceIdPerInstall)
		{
			const string __id = "enableNewDeviceIdPerInstall.(Z)V";
			
			// One stack slot matches the single (Z) parameter. The .NET bool is passed as a JNI
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newDeviceIdPerInstall);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("endSession", "()V", "")]
		public unsafe static void EndSession ()
		{
			const string __id = "endSession.()V";
			
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[global::Android.Runtime.Register ("getInstance", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "")]
		public unsafe static global::Com.Amplitude.Api.AmplitudeClient GetInstance (string? instance)
		{
			const string __id = "getInstance.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;";

			// A null instance name gives IntPtr.Zero, which reaches Java as a null String. This
			// string is created before the try block, so the finally only deletes a reference that
			// actually exists.
			IntPtr native_instance = JNIEnv.NewString (instance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instance);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is separate from native_instance, so deleting the
				// argument in finally does not affect the returned client.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the temporary string reference is freed on
				// both paths.
				JNIEnv.DeleteLocalRef (native_instance);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe static void Initialize (global::Android.Content.Context? context, string? apiKey)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;)V";

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as IntPtr.Zero. Otherwise its JNI handle is read
				// through Java.Lang.Object, the base of bound Java types.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				// Keeps the context wrapper reachable until after the Java call. This stops it
				// from being collected and its handle released while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void Initialize (global::Android.Content.Context? context, string? apiKey, string? userId)
		{
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";

			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				// Slot order must follow the JNI signature: Context, then apiKey, then userId.
				// Swapping slots would pass the wrong object to each Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_userId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_userId);
				// Both string references are deleted before the context is released from
				// KeepAlive.
				GC.KeepAlive (context);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;)V", "")]
		public unsafe static void LogEvent (string? eventType)
		{
			const string __id = "logEvent.(Ljava/lang/String;)V";

			IntPtr native_eventType = JNIEnv.NewString (eventType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The event name is the only argument, so one slot is enough.
				__args [0] = new JniArgumentValue (native_eventType);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
		public unsafe static void LogEvent (string? eventType, global::Org.Json.JSONObject? eventProperties)
		{
			const string __id = "logEvent.(Ljava/lang/String;Lorg/json/JSONObject;)V";

			IntPtr native_eventType = JNIEnv.NewString (eventType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventType);
				// Same null-to-IntPtr.Zero rule as for context. A null eventProperties reaches
				// Java as a null JSONObject.
				__args [1] = new JniArgumentValue ((eventProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventProperties).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
				// Keeps the JSONObject wrapper alive for the length of the call. Only the
				// eventType string needs an explicit DeleteLocalRef.
				GC.KeepAlive (eventProperties);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("logRevenue", "(D)V", "")]
		public unsafe static void LogRevenue (double amount)
		{
			const string __id = "logRevenue.(D)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The amount is passed as a JNI double, matching the (D) signature.
			__args [0] = new JniArgumentValue (amount);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("logRevenue", "(Ljava/lang/String;ID)V", "")]
		public unsafe static void LogRevenue (string? productId, int quantity, double price)
		{
			const string __id = "logRevenue.(Ljava/lang/String;ID)V";

			IntPtr native_productId = JNIEnv.NewString (productId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productId);
				// quantity and price fill slots 1 and 2 as an int and a double, matching "ID" in
				// the signature after the String.
				__args [1] = new JniArgumentValue (quantity);
				__args [2] = new JniArgumentValue (price);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("logRevenue", "(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void LogRevenue (string? productId, int quantity, double price, string? receipt, string? receiptSignature)
		{
			const string __id = "logRevenue.(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;)V";

			IntPtr native_productId = JNIEnv.NewString (productId);
			IntPtr native_receipt = JNIEnv.NewString (receipt);
			IntPtr native_receiptSignature = JNIEnv.NewString (receiptSignature);
			try {
				// Five slots in signature order: productId, quantity, price, receipt,
				// receiptSignature. Each null string is passed to Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (quantity);
				__args [2] = new JniArgumentValue (price);
				__args [3] = new JniArgumentValue (native_receipt);
				__args [4] = new JniArgumentValue (native_receiptSignature);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Each of the three string references is deleted on both the success and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_receipt);
				JNIEnv.DeleteLocalRef (native_receiptSignature);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setOptOut", "(Z)V", "")]
		public unsafe static void SetOptOut (bool optOut)
		{
			const string __id = "setOptOut.(Z)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The opt-out flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (optOut);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setSessionTimeoutMillis", "(J)V", "")]
		public unsafe static void SetSessionTimeoutMillis (long sessionTimeoutMillis)
		{
			const string __id = "setSessionTimeoutMillis.(J)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The timeout is passed as a 64-bit JNI long (J). A .NET long covers the whole Java
			// range without truncation.
			__args [0] = new JniArgumentValue (sessionTimeoutMillis);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setUserId", "(Ljava/lang/String;)V", "")]
		public unsafe static void SetUserId (string? userId)
		{
			const string __id = "setUserId.(Ljava/lang/String;)V";

			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setUserProperties", "(Lorg/json/JSONObject;)V", "")]
		public unsafe static void SetUserProperties (global::Org.Json.JSONObject? userProperties)
		{
			const string __id = "setUserProperties.(Lorg/json/JSONObject;)V";

			// No JNI string is created here, so the finally block has only the KeepAlive and no
			// DeleteLocalRef.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((userProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (userProperties);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setUserProperties", "(Lorg/json/JSONObject;Z)V", "")]
		public unsafe static void SetUserProperties (global::Org.Json.JSONObject? userProperties, bool replace)
		{
			const string __id = "setUserProperties.(Lorg/json/JSONObject;Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((userProperties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userProperties).Handle);
				// replace fills the second slot as a JNI boolean, after the JSONObject handle.
				__args [1] = new JniArgumentValue (replace);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (userProperties);
			}
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("startSession", "()V", "")]
		public unsafe static void StartSession ()
		{
			const string __id = "startSession.()V";
			
			// No arguments, so the argument pointer is null.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("uploadEvents", "()V", "")]
		public unsafe static void UploadEvents ()
		{
			const string __id = "uploadEvents.()V";
			
			// Static void call with no parameters, so null is passed for the argument array.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("useAdvertisingIdForDeviceId", "()V", "")]
		public unsafe static void UseAdvertisingIdForDeviceId ()
		{
			const string __id = "useAdvertisingIdForDeviceId.()V";
			
			// Like the other no-argument calls, nothing is allocated and there is no cleanup to
			// run afterward.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}
