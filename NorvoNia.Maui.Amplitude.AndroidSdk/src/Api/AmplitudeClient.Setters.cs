/*
 * Binds the Java AmplitudeClient's configuration setters to C#, so that managed code can call them
 * through JNI and Java can call back into managed overrides. Most setters come in up to three
 * cooperating parts. The first is a public virtual method that packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method named by a "name.descriptor"
 * key. The second is a static n_ callback that Java calls on an instance whose class is a managed
 * subclass, and the third is a Get...Handler connector, named in the Register attribute, that
 * builds and caches the delegate for that callback. Every setter except the two SetGroup overloads
 * returns a client for chaining. Local references made for strings are released, and object
 * arguments are kept alive until each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']"
	public partial class AmplitudeClient : global::Java.Lang.Object {

		/// <summary>
		/// Java-to-managed entry for setEventMaxCount. It rebuilds the managed receiver from its
		/// JNI handle, calls the virtual SetEventMaxCount so that any C# override runs, and
		/// converts the returned client back into a JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_SetEventMaxCount_I (IntPtr jnienv, IntPtr native__this, int eventMaxCount)
		{
			// DoNotTransfer is used because the receiver reference belongs to the calling Java
			// frame, so the wrapper must not delete it. The trailing ! only silences the nullable
			// warning and performs no null check.
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to whatever client the managed
			// method returned, and that reference becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.SetEventMaxCount (eventMaxCount));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventMaxCount' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventMaxCount", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventMaxCount_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventMaxCount (int eventMaxCount)
		{
			// The lookup key joins the Java name to its JNI descriptor: (I) is one int parameter,
			// and the text after ) is the return type, an AmplitudeClient object. It must match
			// the Java declaration exactly, or the method cannot be resolved.
			const string __id = "setEventMaxCount.(I)Lcom/amplitude/api/AmplitudeClient;";
			try {
				// The argument block lives on the stack for this call only, so no heap allocation
				// happens per call. Its length must equal the number of parameters in the
				// descriptor, here one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (eventMaxCount);
				// Invokes setEventMaxCount on this object's Java peer and yields a
				// JniObjectReference to the returned client.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it. Without this, repeated calls would accumulate local references in
				// the JNI local table.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third Register argument of SetEventUploadMaxBatchSize, which the
		/// runtime uses when linking the Java native method to managed code. The delegate is
		/// created on first request and cached in a static field, so later requests reuse it.
		/// </summary>
		static Delegate GetSetEventUploadMaxBatchSize_IHandler ()
		{
			// The cast picks a delegate type whose shape must match
			// n_SetEventUploadMaxBatchSize_I: two pointers and an int, returning a handle.
			// CreateDelegate wraps the callback so that a managed exception is not left to unwind
			// through native frames.
			if (cb_setEventUploadMaxBatchSize_I == null)
				cb_setEventUploadMaxBatchSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetEventUploadMaxBatchSize_I);
			return cb_setEventUploadMaxBatchSize_I;
		}

		/// <summary>
		/// Parameters mirror the Java signature after the JNI environment and receiver pointers.
		/// The int arrives as a plain value, so unlike object parameters it needs no unwrapping.
		/// </summary>
		static IntPtr n_SetEventUploadMaxBatchSize_I (IntPtr jnienv, IntPtr native__this, int eventUploadMaxBatchSize)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the virtual method is what lets a C# subclass replace the
			// batch-size behaviour seen by Java callers.
			return JNIEnv.ToLocalJniHandle (__this.SetEventUploadMaxBatchSize (eventUploadMaxBatchSize));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventUploadMaxBatchSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventUploadMaxBatchSize", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventUploadMaxBatchSize_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventUploadMaxBatchSize (int eventUploadMaxBatchSize)
		{
			// Shares the (I) descriptor shape with the other int setters in this class, but the
			// name part keeps each key distinct.
			const string __id = "setEventUploadMaxBatchSize.(I)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (eventUploadMaxBatchSize);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The client returned by Java is rewrapped so that calls can be chained, for
				// example SetEventUploadMaxBatchSize(50).SetEventUploadThreshold(30).
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setEventUploadPeriodMillis. The null check makes creation lazy, but it is
		/// not synchronised, so two threads arriving together could each build a delegate before
		/// one is stored.
		/// </summary>
		static Delegate GetSetEventUploadPeriodMillis_IHandler ()
		{
			if (cb_setEventUploadPeriodMillis_I == null)
				cb_setEventUploadPeriodMillis_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetEventUploadPeriodMillis_I);
			return cb_setEventUploadPeriodMillis_I;
		}

		/// <summary>
		/// Callback for setEventUploadPeriodMillis. The period travels as a 32-bit int rather than
		/// a long.
		/// </summary>
		static IntPtr n_SetEventUploadPeriodMillis_I (IntPtr jnienv, IntPtr native__this, int eventUploadPeriodMillis)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result flows back the same way as in the other object-returning callbacks: the
			// managed return value becomes a new local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.SetEventUploadPeriodMillis (eventUploadPeriodMillis));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventUploadPeriodMillis' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventUploadPeriodMillis", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventUploadPeriodMillis_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventUploadPeriodMillis (int eventUploadPeriodMillis)
		{
			// Because the descriptor takes I, the period is limited to int range. 2,147,483,647 ms
			// is about 24.8 days, and larger values cannot be expressed in this parameter.
			const string __id = "setEventUploadPeriodMillis.(I)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (eventUploadPeriodMillis);
				// The int is passed as-is, and any range checking is left to the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setEventUploadThreshold. The returned delegate is the cached instance
		/// after the first call.
		/// </summary>
		static Delegate GetSetEventUploadThreshold_IHandler ()
		{
			if (cb_setEventUploadThreshold_I == null)
				cb_setEventUploadThreshold_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetEventUploadThreshold_I);
			return cb_setEventUploadThreshold_I;
		}

		/// <summary>
		/// Callback for setEventUploadThreshold. The threshold arrives as a plain int.
		/// </summary>
		static IntPtr n_SetEventUploadThreshold_I (IntPtr jnienv, IntPtr native__this, int eventUploadThreshold)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The receiver from the line above is only borrowed, while the returned handle is new
			// and owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SetEventUploadThreshold (eventUploadThreshold));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setEventUploadThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEventUploadThreshold", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetEventUploadThreshold_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetEventUploadThreshold (int eventUploadThreshold)
		{
			// Same (I) shape as the other int setters; only the Java method name in the key
			// differs.
			const string __id = "setEventUploadThreshold.(I)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (eventUploadThreshold);
				// Each call resolves the method by this key through _members, so a typo here
				// surfaces only at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setFlushEventsOnClose. Its delegate type carries a boolean argument
		/// instead of an int.
		/// </summary>
		static Delegate GetSetFlushEventsOnClose_ZHandler ()
		{
			if (cb_setFlushEventsOnClose_Z == null)
				cb_setFlushEventsOnClose_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetFlushEventsOnClose_Z);
			return cb_setFlushEventsOnClose_Z;
		}

		/// <summary>
		/// The Java boolean (descriptor Z) reaches this callback already marshalled as a C# bool.
		/// </summary>
		static IntPtr n_SetFlushEventsOnClose_Z (IntPtr jnienv, IntPtr native__this, bool flushEventsOnClose)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual setter lets a managed override decide what happens when Java
			// changes this flag.
			return JNIEnv.ToLocalJniHandle (__this.SetFlushEventsOnClose (flushEventsOnClose));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setFlushEventsOnClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFlushEventsOnClose", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetFlushEventsOnClose_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetFlushEventsOnClose (bool flushEventsOnClose)
		{
			// Z in the descriptor is the JNI code for boolean, so the argument must be built from
			// a bool.
			const string __id = "setFlushEventsOnClose.(Z)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool overload of JniArgumentValue stores the value as a JNI boolean,
				// matching the Z in the key.
				__args [0] = new JniArgumentValue (flushEventsOnClose);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for the two-argument setGroup. Its delegate returns nothing, because the Java
		/// method is void.
		/// </summary>
		static Delegate GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_setGroup_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_setGroup_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetGroup_Ljava_lang_String_Ljava_lang_Object_);
			return cb_setGroup_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// A void callback: after calling the managed SetGroup there is no result to convert, so no
		/// handle is returned to Java.
		/// </summary>
		static void n_SetGroup_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupName)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a .NET string. DoNotTransfer leaves the
			// caller's reference untouched.
			string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer)!;
			// The group name is typed as java.lang.Object on the Java side, so it is wrapped as a
			// general Java.Lang.Object and may hold any Java type.
			global::Java.Lang.Object? groupName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_groupName, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGroup (groupType, groupName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setGroup' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setGroup", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetGroup (string? groupType, global::Java.Lang.Object? groupName)
		{
			// V after the closing parenthesis marks a void return, which is why this method uses
			// InvokeVirtualVoidMethod and returns nothing.
			const string __id = "setGroup.(Ljava/lang/String;Ljava/lang/Object;)V";
			// NewString creates a Java string local reference that this method owns. It is made
			// before the try, so the finally only runs once that reference exists.
			var native_groupType = JNIEnv.NewString (groupType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupType);
				// A null group name is passed as IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [1] = new JniArgumentValue (groupName == null ? IntPtr.Zero : groupName.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the string's local reference here frees its slot in the local reference
				// table, even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupType);
				// KeepAlive stops the groupName wrapper from being collected, and its handle
				// released, while Java is still using the raw handle passed above.
				GC.KeepAlive (groupName);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for the three-argument setGroup overload. It is a separate delegate because
		/// the descriptor differs from the two-argument form.
		/// </summary>
		static Delegate GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_Handler ()
		{
			if (cb_setGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_ == null)
				cb_setGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_);
			return cb_setGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_;
		}

		/// <summary>
		/// Same flow as the two-argument callback, plus a MiddlewareExtra argument that is
		/// unwrapped from its own handle.
		/// </summary>
		static void n_SetGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groupType, IntPtr native_groupName, IntPtr native_extra)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? groupType = JNIEnv.GetString (native_groupType, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? groupName = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_groupName, JniHandleOwnership.DoNotTransfer)!;
			// The extra argument is rebuilt as a MiddlewareExtra wrapper without taking ownership
			// of Java's reference.
			global::Com.Amplitude.Api.MiddlewareExtra? extra = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGroup (groupType, groupName, extra);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setGroup' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.amplitude.api.MiddlewareExtra']]"
		[Register ("setGroup", "(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/MiddlewareExtra;)V", "GetSetGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_Handler")]
		public virtual unsafe void SetGroup (string? groupType, global::Java.Lang.Object? groupName, global::Com.Amplitude.Api.MiddlewareExtra? extra)
		{
			// Both overloads share the Java name setGroup. The descriptor, with its added
			// MiddlewareExtra parameter, is what selects this one.
			const string __id = "setGroup.(Ljava/lang/String;Ljava/lang/Object;Lcom/amplitude/api/MiddlewareExtra;)V";
			var native_groupType = JNIEnv.NewString (groupType);
			try {
				// The array holds three slots, one per descriptor parameter, in declaration order:
				// type, name, extra.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupType);
				__args [1] = new JniArgumentValue (groupName == null ? IntPtr.Zero : groupName.Handle);
				// A null extra is sent as a Java null, like a null groupName.
				__args [2] = new JniArgumentValue (extra == null ? IntPtr.Zero : extra.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string needed a new local reference, so it is the only one deleted. The
				// other two arguments reuse handles owned by their wrappers.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groupType);
				GC.KeepAlive (groupName);
				// Each object argument whose raw handle went to Java is kept alive until the call
				// finishes.
				GC.KeepAlive (extra);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setIngestionMetadata. Its delegate takes one object handle and returns
		/// one.
		/// </summary>
		static Delegate GetSetIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_Handler ()
		{
			if (cb_setIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_ == null)
				cb_setIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_);
			return cb_setIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_;
		}

		/// <summary>
		/// Callback for setIngestionMetadata. Both the receiver and the metadata argument are
		/// borrowed references from Java.
		/// </summary>
		static IntPtr n_SetIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ingestionMetadata)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amplitude.Api.IngestionMetadata? ingestionMetadata = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.IngestionMetadata> (native_ingestionMetadata, JniHandleOwnership.DoNotTransfer)!;
			// The managed setter's result is turned into a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SetIngestionMetadata (ingestionMetadata));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setIngestionMetadata' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.IngestionMetadata']]"
		[Register ("setIngestionMetadata", "(Lcom/amplitude/api/IngestionMetadata;)Lcom/amplitude/api/AmplitudeClient;", "GetSetIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetIngestionMetadata (global::Com.Amplitude.Api.IngestionMetadata? ingestionMetadata)
		{
			// The argument is an object of class com/amplitude/api/IngestionMetadata, written in
			// L...; form in the descriptor.
			const string __id = "setIngestionMetadata.(Lcom/amplitude/api/IngestionMetadata;)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The metadata's existing handle is passed directly, and IntPtr.Zero stands for
				// null.
				__args [0] = new JniArgumentValue (ingestionMetadata == null ? IntPtr.Zero : ingestionMetadata.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the metadata wrapper reachable until Java has returned, since only its raw
				// handle was handed over.
				GC.KeepAlive (ingestionMetadata);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setLibraryName.
		/// </summary>
		static Delegate GetSetLibraryName_Ljava_lang_String_Handler ()
		{
			if (cb_setLibraryName_Ljava_lang_String_ == null)
				cb_setLibraryName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLibraryName_Ljava_lang_String_);
			return cb_setLibraryName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setLibraryName. The Java string is copied into a managed string before the
		/// managed setter runs.
		/// </summary>
		static IntPtr n_SetLibraryName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryName)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? libraryName = JNIEnv.GetString (native_libraryName, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLibraryName (libraryName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setLibraryName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLibraryName", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetLibraryName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetLibraryName (string? libraryName)
		{
			const string __id = "setLibraryName.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;";
			// The managed string is converted to a new Java string local reference, which the
			// finally below releases.
			var native_libraryName = JNIEnv.NewString (libraryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_libraryName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned client is wrapped with TransferLocalRef, as in the other chaining
				// setters.
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the Java string here keeps each call from leaving a local reference
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryName);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setLibraryVersion, cached after the first use.
		/// </summary>
		static Delegate GetSetLibraryVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setLibraryVersion_Ljava_lang_String_ == null)
				cb_setLibraryVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLibraryVersion_Ljava_lang_String_);
			return cb_setLibraryVersion_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setLibraryVersion. It mirrors the library-name callback with a different
		/// Java method.
		/// </summary>
		static IntPtr n_SetLibraryVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_libraryVersion)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? libraryVersion = JNIEnv.GetString (native_libraryVersion, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLibraryVersion (libraryVersion));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setLibraryVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLibraryVersion", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetLibraryVersion_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetLibraryVersion (string? libraryVersion)
		{
			const string __id = "setLibraryVersion.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;";
			// Created outside the try so that the finally never deletes a reference that was never
			// made.
			var native_libraryVersion = JNIEnv.NewString (libraryVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_libraryVersion);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The version string's local reference is deleted whether the Java call succeeds
				// or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_libraryVersion);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setLogCallback. Its delegate carries the callback object as a handle.
		/// </summary>
		static Delegate GetSetLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_Handler ()
		{
			if (cb_setLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_ == null)
				cb_setLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_);
			return cb_setLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_;
		}

		/// <summary>
		/// The incoming handle is wrapped as the IAmplitudeLogCallback interface, so Java-side
		/// implementations appear to C# through that interface.
		/// </summary>
		static IntPtr n_SetLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amplitude.Api.IAmplitudeLogCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.IAmplitudeLogCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Whatever client the managed override returns is handed back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetLogCallback (_callback));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setLogCallback' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.AmplitudeLogCallback']]"
		[Register ("setLogCallback", "(Lcom/amplitude/api/AmplitudeLogCallback;)Lcom/amplitude/api/AmplitudeClient;", "GetSetLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetLogCallback (global::Com.Amplitude.Api.IAmplitudeLogCallback? callback)
		{
			const string __id = "setLogCallback.(Lcom/amplitude/api/AmplitudeLogCallback;)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to reach its Handle. An
				// implementation that does not derive from Java.Lang.Object would throw
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the callback object alive until the Java call returns.
				GC.KeepAlive (callback);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setLogLevel.
		/// </summary>
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		/// <summary>
		/// Callback for setLogLevel. The level arrives as a plain int.
		/// </summary>
		static IntPtr n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int logLevel)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLogLevel (logLevel));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setLogLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogLevel", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetLogLevel_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetLogLevel (int logLevel)
		{
			// The level is a bare int in the descriptor, so its meaning and any validation come
			// from the Java method.
			const string __id = "setLogLevel.(I)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logLevel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setMinTimeBetweenSessionsMillis. Its delegate carries a 64-bit long, J in
		/// JNI terms.
		/// </summary>
		static Delegate GetSetMinTimeBetweenSessionsMillis_JHandler ()
		{
			if (cb_setMinTimeBetweenSessionsMillis_J == null)
				cb_setMinTimeBetweenSessionsMillis_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetMinTimeBetweenSessionsMillis_J);
			return cb_setMinTimeBetweenSessionsMillis_J;
		}

		/// <summary>
		/// The long parameter matches J, so durations beyond the int range used by the
		/// upload-period setter fit here.
		/// </summary>
		static IntPtr n_SetMinTimeBetweenSessionsMillis_J (IntPtr jnienv, IntPtr native__this, long minTimeBetweenSessionsMillis)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMinTimeBetweenSessionsMillis (minTimeBetweenSessionsMillis));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setMinTimeBetweenSessionsMillis' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setMinTimeBetweenSessionsMillis", "(J)Lcom/amplitude/api/AmplitudeClient;", "GetSetMinTimeBetweenSessionsMillis_JHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetMinTimeBetweenSessionsMillis (long minTimeBetweenSessionsMillis)
		{
			// J marks a 64-bit long parameter. For example, 30 minutes is passed as 1,800,000.
			const string __id = "setMinTimeBetweenSessionsMillis.(J)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long overload of JniArgumentValue is selected, matching J. Passing an
				// int-typed value would still widen to long here.
				__args [0] = new JniArgumentValue (minTimeBetweenSessionsMillis);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setOffline.
		/// </summary>
		static Delegate GetSetOffline_ZHandler ()
		{
			if (cb_setOffline_Z == null)
				cb_setOffline_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetOffline_Z);
			return cb_setOffline_Z;
		}

		/// <summary>
		/// Callback for setOffline. The Java boolean arrives as a C# bool.
		/// </summary>
		static IntPtr n_SetOffline_Z (IntPtr jnienv, IntPtr native__this, bool offline)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetOffline (offline));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setOffline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOffline", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetOffline_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetOffline (bool offline)
		{
			// One boolean parameter, Z, returning the client for chaining.
			const string __id = "setOffline.(Z)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offline);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setOptOut.
		/// </summary>
		static Delegate GetSetOptOut_ZHandler ()
		{
			if (cb_setOptOut_Z == null)
				cb_setOptOut_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetOptOut_Z);
			return cb_setOptOut_Z;
		}

		/// <summary>
		/// Callback for setOptOut. A managed override receives the flag before anything is returned
		/// to Java.
		/// </summary>
		static IntPtr n_SetOptOut_Z (IntPtr jnienv, IntPtr native__this, bool optOut)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetOptOut (optOut));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setOptOut' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOptOut", "(Z)Lcom/amplitude/api/AmplitudeClient;", "GetSetOptOut_ZHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient SetOptOut (bool optOut)
		{
			// Same boolean-in, client-out shape as setOffline, but resolved under the setOptOut
			// key.
			const string __id = "setOptOut.(Z)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (optOut);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setPlan.
		/// </summary>
		static Delegate GetSetPlan_Lcom_amplitude_api_Plan_Handler ()
		{
			if (cb_setPlan_Lcom_amplitude_api_Plan_ == null)
				cb_setPlan_Lcom_amplitude_api_Plan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPlan_Lcom_amplitude_api_Plan_);
			return cb_setPlan_Lcom_amplitude_api_Plan_;
		}

		/// <summary>
		/// Callback for setPlan. The plan handle is wrapped as a Plan without taking ownership of
		/// it.
		/// </summary>
		static IntPtr n_SetPlan_Lcom_amplitude_api_Plan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_plan)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amplitude.Api.Plan? plan = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Plan> (native_plan, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetPlan (plan));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='AmplitudeClient']/method[@name='setPlan' and count(parameter)=1 and parameter[1][@type='com.amplitude.api.Plan']]"
		[Register ("setPlan", "(Lcom/amplitude/api/Plan;)Lcom/amplitude/api/AmplitudeClient;", "GetSetPlan_Lcom_amplitude_api_Plan_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetPlan (global::Com.Amplitude.Api.Plan? plan)
		{
			const string __id = "setPlan.(Lcom/amplitude/api/Plan;)Lcom/amplitude/api/AmplitudeClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The plan's own handle is passed, and no new reference is created, so nothing is
				// deleted afterwards.
				__args [0] = new JniArgumentValue (plan == null ? IntPtr.Zero : plan.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the plan wrapper alive for the duration of the Java call.
				GC.KeepAlive (plan);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for setServerUrl. It creates and caches the delegate for the callback below.
		/// </summary>
		static Delegate GetSetServerUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setServerUrl_Ljava_lang_String_ == null)
				cb_setServerUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetServerUrl_Ljava_lang_String_);
			return cb_setServerUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setServerUrl. It copies the Java string and calls the managed SetServerUrl.
		/// </summary>
		static IntPtr n_SetServerUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serverUrl)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? serverUrl = JNIEnv.GetString (native_serverUrl, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a local JNI handle returned to the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SetServerUrl (serverUrl));
		}
#pragma warning restore 0169

	}
}
