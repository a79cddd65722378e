/*
 * Exposes the static methods of the Java class com/adapty/maui/AdaptyAndroidWrapper to C#. Each
 * method turns its arguments into JNI values in the order of the signature in its __id string,
 * then calls the Java method through the shared _members table. Strings become JNI local
 * references before the call and are deleted in a finally block afterwards. Managed peers whose
 * raw handles are passed (context, activity, callback, handler) are kept reachable until the call
 * returns. Apart from the MessageHandler getter every method returns void, so a result can reach
 * managed code only through the IAdaptyAndroidCallback argument, whose OnHandleResult receives a
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyAndroidWrapper']"
	[global::Android.Runtime.Register ("com/adapty/maui/AdaptyAndroidWrapper", DoNotGenerateAcw=true)]
	public class AdaptyAndroidWrapper : global::Java.Lang.Object {
		public const string BindingsVersion = "1.0";
		/// <summary>
		/// Raw handle of the Java class held by _members; it has the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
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
			get {
				return _members.JniPeerType.PeerReference.Handle;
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
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this peer takes over javaReference or leaves it with the caller.
		/// </summary>
		protected AdaptyAndroidWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AdaptyAndroidWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early if a handle is already attached, so no second Java object is created
			// for the same managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance builds the Java object through its no-argument constructor,
			// using the runtime type of this peer. The local reference it returns is then owned by
			// the peer through SetHandle.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction only after SetHandle has run, which is why the two calls
			// surround it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Reads the Java static getter. Its local reference is transferred to GetObject, which
		/// wraps it as IAdaptyAndroidMessageHandler and yields null when Java returned null.
		/// </summary>
		public static unsafe global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidMessageHandler? MessageHandler {
			[Register ("getMessageHandler", "()Lcom/adapty/maui/AdaptyAndroidMessageHandler;", "")]
			get {
				const string __id = "getMessageHandler.()Lcom/adapty/maui/AdaptyAndroidMessageHandler;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidMessageHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passes context, key and callback as indices 0, 1 and 2 to match the JNI signature. A
		/// null context or callback is sent as a null Java reference.
		/// </summary>
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void Activate (global::Android.Content.Context? context, string? key, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "activate.(Landroid/content/Context;Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			// The Java string is created before the try, so the finally block deletes exactly the
			// reference that was made.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// The stackalloc buffer lives only for this call. Reordering its entries would
				// hand Java arguments of the wrong type for the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Only raw handles went to Java, so without these calls the managed peers could be
				// collected mid-call and their Java references released.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Overload that adds customerUserId and observerMode. The bool goes in as a JNI boolean at
		/// index 3, between the second string and the callback.
		/// </summary>
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ZLcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void Activate (global::Android.Content.Context? context, string? key, string? customerUserId, bool observerMode, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "activate.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;ZLcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_customerUserId = JNIEnv.NewString (customerUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_customerUserId);
				__args [3] = new JniArgumentValue (observerMode);
				__args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Both string references are deleted even when the Java call throws, so repeated
				// activation does not leak local references.
				JNIEnv.DeleteLocalRef (native_customerUserId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// No Context is involved here, so only the callback needs keeping alive; fullProducts
		/// travels as a JNI boolean at index 2.
		/// </summary>
		[Register ("getPaywall", "(Ljava/lang/String;Ljava/lang/String;ZLcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void GetPaywall (string? id, string? locale, bool fullProducts, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "getPaywall.(Ljava/lang/String;Ljava/lang/String;ZLcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_locale = JNIEnv.NewString (locale);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_locale);
				__args [2] = new JniArgumentValue (fullProducts);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_locale);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Only the callback crosses to Java, so there are no string references to free, only the
		/// peer to keep reachable.
		/// </summary>
		[Register ("getProfile", "(Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void GetProfile (global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "getProfile.(Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Takes no arguments, so null replaces the argument buffer and no cleanup block is needed.
		/// </summary>
		[Register ("handleProfileUpdates", "()V", "")]
		public static unsafe void HandleProfileUpdates ()
		{
			const string __id = "handleProfileUpdates.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// customerUserId is sent as a Java string. A null value becomes whatever JNIEnv.NewString
		/// makes of null, and nothing checks for it first.
		/// </summary>
		[Register ("identify", "(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void Identify (string? customerUserId, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "identify.(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_customerUserId = JNIEnv.NewString (customerUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_customerUserId);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customerUserId);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// onboardingParamsJson is passed through unchanged as a Java string; nothing on this side
		/// parses or validates the JSON.
		/// </summary>
		[Register ("logShowOnboarding", "(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void LogShowOnboarding (string? onboardingParamsJson, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "logShowOnboarding.(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_onboardingParamsJson = JNIEnv.NewString (onboardingParamsJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_onboardingParamsJson);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_onboardingParamsJson);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same shape as LogShowOnboarding: one string reference that is freed afterwards, and the
		/// callback kept alive through the call.
		/// </summary>
		[Register ("logShowPaywall", "(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void LogShowPaywall (string? paywallJson, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "logShowPaywall.(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_paywallJson = JNIEnv.NewString (paywallJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paywallJson);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paywallJson);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Like GetProfile, only the callback handle is passed.
		/// </summary>
		[Register ("logout", "(Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void Logout (global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "logout.(Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Needs an Activity rather than a Context. The two JSON strings are converted before the
		/// try and deleted after it, and isOfferPersonalized goes in at index 3.
		/// </summary>
		[Register ("makePurchase", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ZLcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void MakePurchase (global::Android.App.Activity? currentActivity, string? productJson, string? subscriptionUpdateParamsJson, bool isOfferPersonalized, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "makePurchase.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;ZLcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_productJson = JNIEnv.NewString (productJson);
			IntPtr native_subscriptionUpdateParamsJson = JNIEnv.NewString (subscriptionUpdateParamsJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((currentActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentActivity).Handle);
				__args [1] = new JniArgumentValue (native_productJson);
				__args [2] = new JniArgumentValue (native_subscriptionUpdateParamsJson);
				__args [3] = new JniArgumentValue (isOfferPersonalized);
				__args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_productJson);
				JNIEnv.DeleteLocalRef (native_subscriptionUpdateParamsJson);
				global::System.GC.KeepAlive (currentActivity);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// KeepAlive covers only the duration of this call. Nothing here holds a managed reference
		/// to handler after it returns, so keeping it alive is left to the caller.
		/// </summary>
		[Register ("registerMessageHandler", "(Lcom/adapty/maui/AdaptyAndroidMessageHandler;)V", "")]
		public static unsafe void RegisterMessageHandler (global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidMessageHandler? handler)
		{
			const string __id = "registerMessageHandler.(Lcom/adapty/maui/AdaptyAndroidMessageHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Like Logout, only the callback handle crosses to Java.
		/// </summary>
		[Register ("restorePurchases", "(Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void RestorePurchases (global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "restorePurchases.(Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The whole paywalls string is copied into one Java string for the call and freed once the
		/// call returns.
		/// </summary>
		[Register ("setFallbackPaywalls", "(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void SetFallbackPaywalls (string? paywalls, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "setFallbackPaywalls.(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_paywalls = JNIEnv.NewString (paywalls);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paywalls);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paywalls);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Has no callback or peer argument, so the finally block only frees the level string and
		/// has no KeepAlive.
		/// </summary>
		[Register ("setLogLevel", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetLogLevel (string? logLevelStr)
		{
			const string __id = "setLogLevel.(Ljava/lang/String;)V";
			IntPtr native_logLevelStr = JNIEnv.NewString (logLevelStr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_logLevelStr);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logLevelStr);
			}
		}

		/// <summary>
		/// Two string references are created before the try and both are freed in the finally
		/// block.
		/// </summary>
		[Register ("setVariationId", "(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void SetVariationId (string? transactionId, string? variationId, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "setVariationId.(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_transactionId = JNIEnv.NewString (transactionId);
			IntPtr native_variationId = JNIEnv.NewString (variationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_transactionId);
				__args [1] = new JniArgumentValue (native_variationId);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionId);
				JNIEnv.DeleteLocalRef (native_variationId);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Three strings give three local references, each created before the try and deleted in
		/// the finally block.
		/// </summary>
		[Register ("updateAttribution", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void UpdateAttribution (string? attributionJson, string? sourceName, string? networkUserId, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "updateAttribution.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_attributionJson = JNIEnv.NewString (attributionJson);
			IntPtr native_sourceName = JNIEnv.NewString (sourceName);
			IntPtr native_networkUserId = JNIEnv.NewString (networkUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_attributionJson);
				__args [1] = new JniArgumentValue (native_sourceName);
				__args [2] = new JniArgumentValue (native_networkUserId);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_attributionJson);
				JNIEnv.DeleteLocalRef (native_sourceName);
				JNIEnv.DeleteLocalRef (native_networkUserId);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// paramsJson is handed over as one Java string and freed once the call returns.
		/// </summary>
		[Register ("updateProfile", "(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V", "")]
		public static unsafe void UpdateProfile (string? paramsJson, global::NorvoNia.Maui.Adapty.Platform.IAdaptyAndroidCallback? callback)
		{
			const string __id = "updateProfile.(Ljava/lang/String;Lcom/adapty/maui/AdaptyAndroidCallback;)V";
			IntPtr native_paramsJson = JNIEnv.NewString (paramsJson);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paramsJson);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paramsJson);
				global::System.GC.KeepAlive (callback);
			}
		}

/// <summary>
/// Shared by every member above. It binds the Java class name to this managed type, and each __id
/// of the form name.signature selects a method within that class.
/// </summary>
static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/maui/AdaptyAndroidWrapper", typeof (AdaptyAndroidWrapper));
	}
}
