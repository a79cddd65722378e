/*
 * Exposes a Java class that extends AmplitudeClient to managed code, plus its nested
 * SSLContextBuilder, by forwarding every call, field read and field write over JNI. Each managed
 * method turns its arguments into JNI references, invokes the Java member by name and signature
 * through a static member table, and wraps the returned handle back into a managed object or
 * string. The two socket-factory overloads, initialize and initializeInternal, plus the builder's
 * addCertificate and build, can also be overridden in a managed subclass; Java then reaches those
 * overrides through static callback methods. The builder returns an SSLContext, while the client
 * can return an SSLSocketFactory for a server zone or for a builder.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']"
	[global::Android.Runtime.Register ("com/amplitude/api/PinnedAmplitudeClient", DoNotGenerateAcw=true)]
	public class PinnedAmplitudeClient : global::Com.Amplitude.Api.AmplitudeClient {

		/// <summary>
		/// Lookup table for the Java class. Every method, field and constructor in this class is
		/// resolved through it by a name-plus-JNI-signature string, so a string that does not match
		/// the Java declaration exactly fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/PinnedAmplitudeClient", typeof (PinnedAmplitudeClient));

		/// <summary>
		/// Raw JNI handle of the Java class object, taken from the member table rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so shared base-class plumbing resolves members against
		/// this Java class and not against the AmplitudeClient parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper binds. Virtual invocations compare the instance's actual type against these to
		/// choose between a normal call and a non-virtual call to the Java implementation.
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
		/// Wraps a Java object that already exists. The ownership value decides whether the wrapper
		/// takes over the given reference or leaves it to the caller.
		/// </summary>
		protected PinnedAmplitudeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the server-zone overload's callback, created on first request and
		/// reused for every later registration.
		/// </summary>
		static Delegate? cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the server-zone overload, so the runtime calls it
		/// when a managed subclass overrides that method and Java needs a native entry point.
		/// </summary>
		static Delegate GetGetPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_Handler ()
		{
			if (cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_ == null)
				cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_);
			return cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_;
		}

		/// <summary>
		/// Entry point for Java when it calls getPinnedCertSslSocketFactory(AmplitudeServerZone) on
		/// an object whose managed type overrides it. It maps the raw handles to their managed
		/// peers and calls the virtual method, so the override runs.
		/// </summary>
		static IntPtr n_GetPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverZone)
		{
			// DoNotTransfer is used because these references belong to the JNI call frame and Java
			// releases them. The wrapper must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (native_serverZone, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference; a null result becomes a zero
			// handle.
			return JNIEnv.ToLocalJniHandle( __this.GetPinnedCertSslSocketFactory (value));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='getPinnedCertSslSocketFactory' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.AmplitudeServerZone']]"
		[Register ("getPinnedCertSslSocketFactory", "(Lcom/amplitude/api/AmplitudeServerZone;)Ljavax/net/ssl/SSLSocketFactory;", "GetGetPinnedCertSslSocketFactory_Lcom_amplitude_api_AmplitudeServerZone_Handler")]
		protected virtual unsafe global::Javax.Net.Ssl.SSLSocketFactory? GetPinnedCertSslSocketFactory (global::Com.Amplitude.Api.AmplitudeServerZone? serverZone)
		{
			// The finally block runs even if the Java method throws, so the argument wrapper stays
			// alive for the whole call.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null zone is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((serverZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverZone).Handle);
				// The call is virtual for an instance of this exact type. For a managed subclass
				// it goes to the Java implementation without virtual dispatch, so a base call from
				// an override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPinnedCertSslSocketFactory.(Lcom/amplitude/api/AmplitudeServerZone;)Ljavax/net/ssl/SSLSocketFactory;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed zone wrapper from being collected and its handle released
				// before the Java call finishes.
				global::System.GC.KeepAlive (serverZone);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/constructor[@name='PinnedAmplitudeClient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PinnedAmplitudeClient (string? instance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and is bound to this
			// wrapper, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a Java string local reference. The finally block
			// deletes that reference once the constructor has run.
			var native_instance = JNIEnv.NewString (instance);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instance);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// counterpart class instead of the plain Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that any call the constructor makes back into an overridden
				// managed method finds this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Java keeps its own reference if it stores the string, so deleting this local
				// reference only frees the slot in the current frame.
				JNIEnv.DeleteLocalRef (native_instance);
			}
		}

		public static unsafe global::Com.Amplitude.Api.PinnedAmplitudeClient? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/amplitude/api/PinnedAmplitudeClient;", "")]
			get {
				// Calls the no-argument static getInstance on every read; the property stores
				// nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/amplitude/api/PinnedAmplitudeClient;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='getCertificate' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.AmplitudeServerZone']]"
		[Register ("getCertificate", "(Lcom/amplitude/api/AmplitudeServerZone;)Ljava/lang/String;", "")]
		protected static unsafe string? GetCertificate (global::Com.Amplitude.Api.AmplitudeServerZone? serverZone)
		{
			// Same pattern as the instance calls, but the static call needs no receiver object.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((serverZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverZone).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCertificate.(Lcom/amplitude/api/AmplitudeServerZone;)Ljava/lang/String;", __args);
				// Copies the Java string into a managed string and releases the local reference; a
				// null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (serverZone);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInstance", "(Ljava/lang/String;)Lcom/amplitude/api/PinnedAmplitudeClient;", "")]
		public static unsafe global::Com.Amplitude.Api.PinnedAmplitudeClient? GetInstance (string? instance)
		{
			// Builds a Java string for the instance name, calls the static getInstance(String),
			// and deletes the temporary reference in finally whether or not the call throws.
			var native_instance = JNIEnv.NewString (instance);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instance);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Ljava/lang/String;)Lcom/amplitude/api/PinnedAmplitudeClient;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_instance);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the builder overload's callback; it follows the same lazy
		/// create-once pattern as the server-zone overload.
		/// </summary>
		static Delegate? cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_;
		static Delegate GetGetPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_Handler ()
		{
			if (cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_ == null)
				cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_);
			return cb_getPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_;
		}

		/// <summary>
		/// Java's entry point into a managed override of the builder overload; it resolves this
		/// object and the builder, then calls the virtual method.
		/// </summary>
		static IntPtr n_GetPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder> (native_context, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.GetPinnedCertSslSocketFactory (context));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='getPinnedCertSslSocketFactory' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.PinnedAmplitudeClient.SSLContextBuilder']]"
		[Register ("getPinnedCertSslSocketFactory", "(Lcom/amplitude/api/PinnedAmplitudeClient$SSLContextBuilder;)Ljavax/net/ssl/SSLSocketFactory;", "GetGetPinnedCertSslSocketFactory_Lcom_amplitude_api_PinnedAmplitudeClient_SSLContextBuilder_Handler")]
		protected virtual unsafe global::Javax.Net.Ssl.SSLSocketFactory? GetPinnedCertSslSocketFactory (global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder? context)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// No cast is needed here because the builder already derives from Java.Lang.Object
				// and exposes Handle directly.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPinnedCertSslSocketFactory.(Lcom/amplitude/api/PinnedAmplitudeClient$SSLContextBuilder;)Ljavax/net/ssl/SSLSocketFactory;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='getPinnedCertificateChain' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.AmplitudeServerZone']]"
		[Register ("getPinnedCertificateChain", "(Lcom/amplitude/api/AmplitudeServerZone;)Lcom/amplitude/api/PinnedAmplitudeClient$SSLContextBuilder;", "")]
		protected static unsafe global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder? GetPinnedCertificateChain (global::Com.Amplitude.Api.AmplitudeServerZone? serverZone)
		{
			// Static call that asks Java for a builder set up for the given zone, then wraps the
			// result as a managed SSLContextBuilder.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((serverZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverZone).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPinnedCertificateChain.(Lcom/amplitude/api/AmplitudeServerZone;)Lcom/amplitude/api/PinnedAmplitudeClient$SSLContextBuilder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (serverZone);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for initialize's callback. Its six-pointer shape matches the
		/// environment, this, and the four Java arguments.
		/// </summary>
		static Delegate? cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_;
		static Delegate GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_ == null)
				cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_);
			return cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_;
		}

		/// <summary>
		/// Converts both Java strings into managed strings and both objects into managed peers
		/// before dispatching to the possibly overridden Initialize.
		/// </summary>
		static IntPtr n_Initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey, IntPtr native_userId, IntPtr native_clientProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			var userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			var clientProvider = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Util.IProvider> (native_clientProvider, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.Initialize (context, apiKey, userId, clientProvider));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.amplitude.util.Provider&lt;com.amplitude.api.AmplitudeClient&gt;']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/amplitude/util/Provider;)Lcom/amplitude/api/AmplitudeClient;", "GetInitialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient Initialize (global::Android.Content.Context? context, string apiKey, string? userId, global::Com.Amplitude.Util.IProvider clientProvider)
		{
			// Both strings become local references before the try block, so the finally block can
			// delete them however the call ends.
			var native_apiKey = JNIEnv.NewString (apiKey);
			var native_userId = JNIEnv.NewString (userId);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_userId);
				// The provider is cast to Java.Lang.Object to reach its handle. An IProvider
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException before Java is called.
				__args [3] = new JniArgumentValue ((clientProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientProvider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("initialize.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/amplitude/util/Provider;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				// The non-null assertion only silences nullable warnings; a null Java result still
				// becomes a null reference.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees both temporary string references, then keeps the context and provider
				// wrappers alive until this point so their handles stay valid through the call.
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_userId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (clientProvider);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for initializeInternal's callback, laid out the same way as
		/// initialize's.
		/// </summary>
		static Delegate? cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_;
		static Delegate GetInitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_Handler ()
		{
			if (cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_ == null)
				cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_);
			return cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_;
		}

		/// <summary>
		/// Java's entry point into a managed override of initializeInternal; it converts the
		/// arguments the same way as the initialize callback.
		/// </summary>
		static IntPtr n_InitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_apiKey, IntPtr native_userId, IntPtr native_clientProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var apiKey = JNIEnv.GetString (native_apiKey, JniHandleOwnership.DoNotTransfer)!;
			var userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			var clientProvider = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Util.IProvider> (native_clientProvider, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle( __this.InitializeInternal (context, apiKey, userId, clientProvider));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/method[@name='initializeInternal' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.amplitude.util.Provider&lt;com.amplitude.api.AmplitudeClient&gt;']]"
		[Register ("initializeInternal", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/amplitude/util/Provider;)Lcom/amplitude/api/AmplitudeClient;", "GetInitializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_amplitude_util_Provider_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient InitializeInternal (global::Android.Content.Context? context, string apiKey, string? userId, global::Com.Amplitude.Util.IProvider clientProvider)
		{
			// Marshals the same way as Initialize, but calls initializeInternal on the Java side.
			var native_apiKey = JNIEnv.NewString (apiKey);
			var native_userId = JNIEnv.NewString (userId);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_apiKey);
				__args [2] = new JniArgumentValue (native_userId);
				__args [3] = new JniArgumentValue ((clientProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clientProvider).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("initializeInternal.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/amplitude/util/Provider;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
				JNIEnv.DeleteLocalRef (native_userId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (clientProvider);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/field[@name='initializedSSLSocketFactory']"
		[Register ("initializedSSLSocketFactory")]
		protected bool InitializedSSLSocketFactory {
			get {
				// Field id made of the Java field name and its JNI type; Z is the JNI code for
				// boolean.
				const string __id = "initializedSSLSocketFactory.Z";
				// Reads the Java field on every access, so the value is always current and nothing
				// is cached on the managed side.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "initializedSSLSocketFactory.Z";
				// Writes straight into the Java field; other Java code sees the change
				// immediately.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient']/field[@name='sslSocketFactory']"
		[Register ("sslSocketFactory")]
		protected global::Javax.Net.Ssl.SSLSocketFactory? SslSocketFactory {
			get {
				// JNI type descriptor for an SSLSocketFactory-typed field.
				const string __id = "sslSocketFactory.Ljavax/net/ssl/SSLSocketFactory;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field read returns a local reference that the wrapper takes over and
				// releases; an unset field yields null.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLSocketFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "sslSocketFactory.Ljavax/net/ssl/SSLSocketFactory;";
				// A temporary local reference to the new value; null becomes a zero handle, which
				// stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field holds its own reference after SetValue, so the temporary one
					// can be deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient.SSLContextBuilder']"
		[global::Android.Runtime.Register ("com/amplitude/api/PinnedAmplitudeClient$SSLContextBuilder", DoNotGenerateAcw=true)]
		protected internal class SSLContextBuilder : global::Java.Lang.Object {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient.SSLContextBuilder']/field[@name='serverZone']"
			[Register ("serverZone")]
			protected global::Com.Amplitude.Api.AmplitudeServerZone? ServerZone {
				// Inside the nested builder, _members refers to the builder's own table declared
				// further down, not the outer client's table. Every field and method lookup here
				// therefore resolves against the builder's Java class.
				get {
					const string __id = "serverZone.Lcom/amplitude/api/AmplitudeServerZone;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "serverZone.Lcom/amplitude/api/AmplitudeServerZone;";
					// Same temporary-reference pattern as the outer socket-factory setter; the
					// Java field keeps the zone after this local reference is deleted.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient.SSLContextBuilder']/constructor[@name='PinnedAmplitudeClient.SSLContextBuilder' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.AmplitudeServerZone']]"
			[Register (".ctor", "(Lcom/amplitude/api/AmplitudeServerZone;)V", "")]
			public unsafe SSLContextBuilder (global::Com.Amplitude.Api.AmplitudeServerZone? serverZone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a Java object is already bound to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null zone is sent to the Java constructor as null.
					__args [0] = new JniArgumentValue ((serverZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serverZone).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/amplitude/api/AmplitudeServerZone;)V", this.GetType (), __args);
					// The handle is attached before the Java constructor body runs, as in the
					// outer constructor, so callbacks into managed overrides can find this
					// wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/amplitude/api/AmplitudeServerZone;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (serverZone);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for addCertificate's callback, created once on first request.
			/// </summary>
			static Delegate? cb_addCertificate_Ljava_lang_String_;
			static Delegate GetAddCertificate_Ljava_lang_String_Handler ()
			{
				if (cb_addCertificate_Ljava_lang_String_ == null)
					cb_addCertificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCertificate_Ljava_lang_String_);
				return cb_addCertificate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java's entry point when addCertificate is overridden in managed code; it converts
			/// the Java string and calls the virtual method.
			/// </summary>
			static IntPtr n_AddCertificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_certificateBase64)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var certificateBase64 = JNIEnv.GetString (native_certificateBase64, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle( __this.AddCertificate (certificateBase64));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient.SSLContextBuilder']/method[@name='addCertificate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addCertificate", "(Ljava/lang/String;)Ljava/lang/Object;", "GetAddCertificate_Ljava_lang_String_Handler")]
			public virtual unsafe global::Java.Lang.Object? AddCertificate (string? certificateBase64)
			{
				// The Java signature declares Object as the return type, so callers get a plain
				// Java.Lang.Object and must convert it themselves.
				var native_certificateBase64 = JNIEnv.NewString (certificateBase64);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_certificateBase64);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addCertificate.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string even if addCertificate throws.
					JNIEnv.DeleteLocalRef (native_certificateBase64);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for build's callback; the two-pointer shape means build takes no
			/// arguments.
			/// </summary>
			static Delegate? cb_build;
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java's entry point into a managed override of build.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle( __this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient.SSLContextBuilder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Ljavax/net/ssl/SSLContext;", "GetBuildHandler")]
			public virtual unsafe global::Javax.Net.Ssl.SSLContext? Build ()
			{
				// No argument array is passed because build takes no parameters. The returned
				// SSLContext reference is handed over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLContext> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Ljavax/net/ssl/SSLContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The builder's member table, keyed by the nested Java class name with its $
			/// separator. Static initialization runs before any member uses it, even though it is
			/// declared after them.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/PinnedAmplitudeClient$SSLContextBuilder", typeof (global::Com.Amplitude.Api.PinnedAmplitudeClient.SSLContextBuilder));

			/// <summary>
			/// JNI class handle for the nested Java class, taken from the builder's table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the builder's own table, so base plumbing resolves against the nested class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Binds the builder's Java class for the same virtual-versus-non-virtual choice
			/// described for the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type that the builder's table was created for, used alongside
			/// ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder; the ownership value decides who releases the
			/// reference.
			/// </summary>
			protected SSLContextBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='PinnedAmplitudeClient.SSLContextBuilder']/constructor[@name='PinnedAmplitudeClient.SSLContextBuilder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SSLContextBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: an already-bound Java object is not
				// created again.
				if (Handle != IntPtr.Zero)
					return;

				// The runtime type is passed so a managed subclass gets its own Java counterpart;
				// no arguments are sent because this is the empty Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Attaches the handle before the Java constructor finishes, matching the order
				// used in the other constructors.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

	}
}

#pragma warning restore 1591
