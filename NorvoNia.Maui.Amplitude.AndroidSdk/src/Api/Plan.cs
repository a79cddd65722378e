/*
 * Wraps the Java Plan class so .NET code can create one, call its four string setters and ask it
 * for a JSON object, with every call crossing JNI through the shared _members table. Going out,
 * each setter turns its string into a Java local reference, invokes the Java method by name and
 * signature, frees the argument and wraps the returned Plan. Coming in, the cached cb_ delegates
 * and the n_ methods let Java call into a managed subclass that overrides a setter or
 * ToJSONObject. Because each setter returns a Plan, calls can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api
{
	[global::Android.Runtime.Register ("com/amplitude/api/Plan", DoNotGenerateAcw=true)]
	public class Plan : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class and method lookups for the Java class; every member below resolves
		/// its Java counterpart through this one static instance, keyed by name-plus-signature
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/Plan", typeof (Plan));

		/// <summary>
		/// Handle of the Java class object, taken from the same peer type that ThresholdClass
		/// reports.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
			// Together with ThresholdClass, tells the runtime which Java class and managed type
			// this members table describes.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected Plan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Plan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side constructed the object first, as when a
			// Java-created instance of a managed subclass is activated, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(Plan) lets a managed subclass get an instance
			// of its own Java type instead of a plain Plan.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference, so this wrapper is bound to the Java
			// object before FinishCreateInstance runs the no-argument constructor.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of setBranch; null until the handler below is
		/// first asked for it, then reused.
		/// </summary>
		static Delegate? cb_setBranch_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetBranch, so the runtime can fetch it when a managed
		/// subclass overrides that method and bind the delegate as the Java native method.
		/// </summary>
		static Delegate GetSetBranch_Ljava_lang_String_Handler ()
		{
			if (cb_setBranch_Ljava_lang_String_ is null)
				cb_setBranch_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBranch_Ljava_lang_String_);
			return cb_setBranch_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setBranch on an object whose managed type overrides it: finds the
		/// existing managed peer without taking its reference, converts the Java string, and calls
		/// the virtual SetBranch so the override runs.
		/// </summary>
		static IntPtr n_SetBranch_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_branch)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Plan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var branch = JNIEnv.GetString (native_branch, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetBranch (branch);
			// Returns a new local reference to the resulting Plan, which the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Plan']/method[@name='setBranch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setBranch", "(Ljava/lang/String;)Lcom/amplitude/api/Plan;", "GetSetBranch_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Plan? SetBranch (string? branch)
		{
			// The Java string is a local reference owned here; the finally block frees it even
			// when the Java call throws.
			IntPtr native_branch = JNIEnv.NewString (branch);
			try {
				// One argument slot on the stack, enough for the single string; it lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_branch);
				// The key is the method name, a dot, then its JNI signature: here one
				// java.lang.String parameter and a Plan result. Virtual dispatch means a Java
				// subclass override of setBranch also runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBranch.(Ljava/lang/String;)Lcom/amplitude/api/Plan;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a Java null comes back as a null Plan.
				return global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Plan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_branch);
			}
		}

		static Delegate? cb_setSource_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the setBranch handler, for setSource.
		/// </summary>
		static Delegate GetSetSource_Ljava_lang_String_Handler ()
		{
			if (cb_setSource_Ljava_lang_String_ is null)
				cb_setSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSource_Ljava_lang_String_);
			return cb_setSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setSource, working the same way as n_SetBranch.
		/// </summary>
		static IntPtr n_SetSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Plan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetSource (source);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Plan']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSource", "(Ljava/lang/String;)Lcom/amplitude/api/Plan;", "GetSetSource_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Plan? SetSource (string? source)
		{
			// Freed in the finally block below, as in SetBranch.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				// Same key pattern: method setSource, one string in, Plan out.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSource.(Ljava/lang/String;)Lcom/amplitude/api/Plan;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Plan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		static Delegate? cb_setVersion_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, for setVersion.
		/// </summary>
		static Delegate GetSetVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setVersion_Ljava_lang_String_ is null)
				cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVersion_Ljava_lang_String_);
			return cb_setVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setVersion, working the same way as n_SetBranch.
		/// </summary>
		static IntPtr n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_version)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Plan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var version = JNIEnv.GetString (native_version, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetVersion (version);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Plan']/method[@name='setVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setVersion", "(Ljava/lang/String;)Lcom/amplitude/api/Plan;", "GetSetVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Plan? SetVersion (string? version)
		{
			IntPtr native_version = JNIEnv.NewString (version);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_version);
				// Key for setVersion, with one string parameter and a Plan result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setVersion.(Ljava/lang/String;)Lcom/amplitude/api/Plan;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Plan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_version);
			}
		}

		static Delegate? cb_setVersionId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, for setVersionId.
		/// </summary>
		static Delegate GetSetVersionId_Ljava_lang_String_Handler ()
		{
			if (cb_setVersionId_Ljava_lang_String_ is null)
				cb_setVersionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVersionId_Ljava_lang_String_);
			return cb_setVersionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setVersionId, working the same way as n_SetBranch.
		/// </summary>
		static IntPtr n_SetVersionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_versionId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Plan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var versionId = JNIEnv.GetString (native_versionId, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetVersionId (versionId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Plan']/method[@name='setVersionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setVersionId", "(Ljava/lang/String;)Lcom/amplitude/api/Plan;", "GetSetVersionId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.Plan? SetVersionId (string? versionId)
		{
			IntPtr native_versionId = JNIEnv.NewString (versionId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_versionId);
				// Key for setVersionId, with one string parameter and a Plan result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setVersionId.(Ljava/lang/String;)Lcom/amplitude/api/Plan;", this, __args);
				return global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Plan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_versionId);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of toJSONObject, built on first request through
		/// GetToJSONObjectHandler.
		/// </summary>
		static Delegate? cb_toJSONObject;
#pragma warning disable 0169
		static Delegate GetToJSONObjectHandler ()
		{
			if (cb_toJSONObject is null)
				cb_toJSONObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJSONObject);
			return cb_toJSONObject;
		}

		/// <summary>
		/// Takes no argument to convert; it wraps this and forwards to the virtual ToJSONObject,
		/// returning a new local reference to the JSON object.
		/// </summary>
		static IntPtr n_ToJSONObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Plan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ToJSONObject ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Plan']/method[@name='toJSONObject' and count(parameter)=0"
		[Register ("toJSONObject", "()Lorg/json/JSONObject;", "GetToJSONObjectHandler")]
		protected virtual unsafe global::Org.Json.JSONObject? ToJSONObject ()
		{
			// The signature ()Lorg/json/JSONObject; means no parameters and an org.json.JSONObject
			// result, so the call below passes a null argument pointer.
			const string __id = "toJSONObject.()Lorg/json/JSONObject;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned local reference as a JSONObject and takes ownership of it; a Java
			// null gives a null result.
			return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
