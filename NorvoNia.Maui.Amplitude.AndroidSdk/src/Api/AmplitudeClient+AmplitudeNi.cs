/*
 * Connects a set of Java AmplitudeClient instance methods to managed code in both directions. Each
 * Java method has three pieces. A static handler getter lazily builds a marshalling delegate and
 * caches it in a static field. A static n_ callback takes the raw JNI handles Java passes, wraps
 * them as managed objects and calls the managed virtual method. The managed method packs its
 * arguments into a stack-allocated JniArgumentValue array and invokes the Java method through
 * _members. The Register attribute on each managed method holds the Java name, the JNI signature
 * and the handler getter name, so these must match the id strings and the argument order used
 * inside the method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api {
	public partial class AmplitudeClient : global::Java.Lang.Object {
		/// <summary>
		/// Returns the delegate that lets Java's logRevenue reach a managed override. The null
		/// check builds it on the first call, and every later call reuses that same instance.
		/// Holding it in a static field keeps it from being collected while Java can still call
		/// through it.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetLogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_Handler () {
			if (cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_ is null)
				cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIDLLL_V) n_LogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_);
			return cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_;
		}

		/// <summary>
		/// Java calls this with JNI handles. Each handle is wrapped with DoNotTransfer because
		/// those local references belong to the calling JNI frame, so this code must not delete
		/// them. quantity and price arrive as plain int and double values.
		/// </summary>
		[global::System.Obsolete]
		static void n_LogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_productId, int quantity, double price, IntPtr native_receipt, IntPtr native_receiptSignature, IntPtr native_extra)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var productId = JNIEnv.GetString (native_productId, JniHandleOwnership.DoNotTransfer);
			var receipt = JNIEnv.GetString (native_receipt, JniHandleOwnership.DoNotTransfer);
			var receiptSignature = JNIEnv.GetString (native_receiptSignature, JniHandleOwnership.DoNotTransfer);
			var extra = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings and check nothing at run time. A null
			// extra from Java arrives here as null.
			__this.LogRevenue (productId, quantity, price, receipt, receiptSignature, extra!);
		}

		/// <summary>
		/// Calls Java's logRevenue with six arguments in the order its JNI signature lists them.
		/// The three strings become new Java local references, quantity and price go by value, and
		/// extra is passed by the handle its managed peer already holds.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("logRevenue", "(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;Lcom/amplitude/api/MiddlewareExtra;)V", "GetLogRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_Handler")]
		public virtual unsafe void LogRevenue (string productId, int quantity, double price, string receipt, string receiptSignature, global::Com.Amplitude.Api.MiddlewareExtra extra)
		{
			// Each NewString yields a local reference that the finally block deletes once the call
			// is over.
			var native_productId = JNIEnv.NewString (productId);
			var native_receipt = JNIEnv.NewString (receipt);
			var native_receiptSignature = JNIEnv.NewString (receiptSignature);
			try {
				// Slot order must follow the signature exactly. Index 1 is the int quantity and
				// index 2 the double price, so swapping them would hand Java values of the wrong
				// types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (quantity);
				__args [2] = new JniArgumentValue (price);
				__args [3] = new JniArgumentValue (native_receipt);
				__args [4] = new JniArgumentValue (native_receiptSignature);
				// A null extra is sent as IntPtr.Zero, which Java receives as null.
				__args [5] = new JniArgumentValue (extra == null ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
				// Goes through _members, so Java's own virtual dispatch applies. If this instance
				// is a managed subclass, the call is made non-virtually. That way a base call from
				// a managed override reaches the Java implementation instead of looping back into
				// the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logRevenue.(Ljava/lang/String;IDLjava/lang/String;Ljava/lang/String;Lcom/amplitude/api/MiddlewareExtra;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so none of the three string references
				// outlive this method.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_receipt);
				JNIEnv.DeleteLocalRef (native_receiptSignature);
				// Keeps the managed extra, and with it its handle, reachable until the Java call
				// has returned. Without this, the peer could be collected while Java is still
				// using the handle.
				GC.KeepAlive (extra);
			}
		}

		/// <summary>
		/// Caches the delegate for the single-argument logRevenueV2. The overload that also takes
		/// MiddlewareExtra has its own getter and field, because each JNI signature is registered
		/// separately.
		/// </summary>
		static Delegate GetLogRevenueV2_Lcom_amplitude_api_Revenue_Handler () {
			if (cb_logRevenueV2_Lcom_amplitude_api_Revenue_ is null)
				cb_logRevenueV2_Lcom_amplitude_api_Revenue_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_LogRevenueV2_Lcom_amplitude_api_Revenue_);
			return cb_logRevenueV2_Lcom_amplitude_api_Revenue_;
		}

		/// <summary>
		/// Wraps the Revenue handle without taking ownership of it and forwards it to the managed
		/// overload that takes one argument.
		/// </summary>
		static void n_LogRevenueV2_Lcom_amplitude_api_Revenue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_revenue)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var revenue = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Revenue> (native_revenue, JniHandleOwnership.DoNotTransfer);
			__this.LogRevenueV2 (revenue!);
		}

		/// <summary>
		/// Converts no string, so the finally block deletes nothing and only keeps revenue alive
		/// across the call.
		/// </summary>
		[global::Android.Runtime.Register ("logRevenueV2", "(Lcom/amplitude/api/Revenue;)V", "GetLogRevenueV2_Lcom_amplitude_api_Revenue_Handler")]
		public virtual unsafe void LogRevenueV2 (global::Com.Amplitude.Api.Revenue revenue)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (revenue == null ? IntPtr.Zero : ((global::Java.Lang.Object) revenue).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logRevenueV2.(Lcom/amplitude/api/Revenue;)V", this, __args);
			} finally {
				GC.KeepAlive (revenue);
			}
		}

		/// <summary>
		/// Same lazy caching as the other getters, keyed to the two-argument logRevenueV2
		/// signature.
		/// </summary>
		static Delegate GetLogRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_Handler () {
			if (cb_logRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_ is null)
				cb_logRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V) n_LogRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_);
			return cb_logRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_;
		}

		/// <summary>
		/// Both object handles are borrowed from the Java caller, so DoNotTransfer is used for each
		/// of them.
		/// </summary>
		static void n_LogRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_revenue, IntPtr native_extra)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var revenue = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.Revenue> (native_revenue, JniHandleOwnership.DoNotTransfer);
			var extra = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer);
			__this.LogRevenueV2 (revenue!, extra!);
		}

		/// <summary>
		/// Passes revenue and extra by their existing handles. Either one may be null, and a null
		/// is sent as IntPtr.Zero.
		/// </summary>
		[global::Android.Runtime.Register ("logRevenueV2", "(Lcom/amplitude/api/Revenue;Lcom/amplitude/api/MiddlewareExtra;)V", "GetLogRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_Handler")]
		public virtual unsafe void LogRevenueV2 (global::Com.Amplitude.Api.Revenue revenue, global::Com.Amplitude.Api.MiddlewareExtra extra)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (revenue == null ? IntPtr.Zero : ((global::Java.Lang.Object) revenue).Handle);
				__args [1] = new JniArgumentValue (extra == null ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logRevenueV2.(Lcom/amplitude/api/Revenue;Lcom/amplitude/api/MiddlewareExtra;)V", this, __args);
			} finally {
				// Both peers stay reachable until Java has returned, because their handles were
				// read before the call.
				GC.KeepAlive (revenue);
				GC.KeepAlive (extra);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java's makeEventUploadPostRequest reach a managed
		/// override.
		/// </summary>
		static Delegate GetMakeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJHandler () {
			if (cb_makeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJ is null)
				cb_makeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJJ_V) n_MakeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJ);
			return cb_makeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// client is wrapped as Square.OkHttp3.ICallFactory, so Java's Call.Factory reaches the
		/// override as that interface. The two long ids pass through unchanged.
		/// </summary>
		static void n_MakeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_client, IntPtr native_events, long maxEventId, long maxIdentifyId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var client = global::Java.Lang.Object.GetObject<Square.OkHttp3.ICallFactory> (native_client, JniHandleOwnership.DoNotTransfer)!;
			var events = JNIEnv.GetString (native_events, JniHandleOwnership.DoNotTransfer);
			__this.MakeEventUploadPostRequest (client, events, maxEventId, maxIdentifyId);
		}

		/// <summary>
		/// Protected, so only this class and its subclasses call or override it. It forwards
		/// client, the events string and both ids to Java in signature order.
		/// </summary>
		[global::Android.Runtime.Register ("makeEventUploadPostRequest", "(Lokhttp3/Call$Factory;Ljava/lang/String;JJ)V", "GetMakeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJHandler")]
		protected virtual unsafe void MakeEventUploadPostRequest (global::Square.OkHttp3.ICallFactory client, string events, long maxEventId, long maxIdentifyId)
		{
			var native_events = JNIEnv.NewString (events);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The cast requires client to derive from Java.Lang.Object; any other ICallFactory
				// implementation throws InvalidCastException here.
				__args [0] = new JniArgumentValue (client == null ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
				__args [1] = new JniArgumentValue (native_events);
				__args [2] = new JniArgumentValue (maxEventId);
				__args [3] = new JniArgumentValue (maxIdentifyId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("makeEventUploadPostRequest.(Lokhttp3/Call$Factory;Ljava/lang/String;JJ)V", this, __args);
			} finally {
				// Only the events string was created here, so only it is deleted. client's handle
				// belongs to its peer, which KeepAlive holds until the call ends.
				JNIEnv.DeleteLocalRef (native_events);
				GC.KeepAlive (client);
			}
		}

		/// <summary>
		/// Caches the delegate for mergeEventsAndIdentifys. Unlike the void methods above, this one
		/// returns an object handle to Java.
		/// </summary>
		static Delegate GetMergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_JHandler () {
			if (cb_mergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_J is null)
				cb_mergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_L) n_MergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_J);
			return cb_mergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_J;
		}

		/// <summary>
		/// Turns the two Java list handles into JavaList&lt;JSONObject&gt; wrappers and calls the
		/// managed method. The Pair it returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_MergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_J (IntPtr jnienv, IntPtr native__this, IntPtr native_events, IntPtr native_identifys, long numEvents)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var events = global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.FromJniHandle (native_events, JniHandleOwnership.DoNotTransfer);
			var identifys = global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.FromJniHandle (native_identifys, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MergeEventsAndIdentifys (events!, identifys!, numEvents));
		}

		/// <summary>
		/// Sends both lists and numEvents to Java and wraps the android.util.Pair that Java
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("mergeEventsAndIdentifys", "(Ljava/util/List;Ljava/util/List;J)Landroid/util/Pair;", "GetMergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_JHandler")]
		protected virtual unsafe global::Android.Util.Pair? MergeEventsAndIdentifys (global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? events, global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? identifys, long numEvents)
		{
			// Each call yields a local reference to a Java list for the given IList, and the
			// finally block deletes both.
			global::System.IntPtr native_events = global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (events);
			global::System.IntPtr native_identifys = global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (identifys);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_events);
				__args [1] = new JniArgumentValue (native_identifys);
				__args [2] = new JniArgumentValue (numEvents);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("mergeEventsAndIdentifys.(Ljava/util/List;Ljava/util/List;J)Landroid/util/Pair;", this, __args);
				// TransferLocalRef makes the wrapper take over the returned local reference, so
				// this method does not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_events);
				JNIEnv.DeleteLocalRef (native_identifys);
				global::System.GC.KeepAlive (events);
				global::System.GC.KeepAlive (identifys);
			}
		}

		/// <summary>
		/// Caches the delegate for regenerateDeviceId, which takes no arguments and returns a
		/// client.
		/// </summary>
		static Delegate GetRegenerateDeviceIdHandler ()
		{
			if (cb_regenerateDeviceId is null)
				cb_regenerateDeviceId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_RegenerateDeviceId);
			return cb_regenerateDeviceId;
		}

		/// <summary>
		/// Only the receiver handle arrives; the returned client becomes a local reference for
		/// Java.
		/// </summary>
		static IntPtr n_RegenerateDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RegenerateDeviceId ());
		}

		[global::Android.Runtime.Register ("regenerateDeviceId", "()Lcom/amplitude/api/AmplitudeClient;", "GetRegenerateDeviceIdHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? RegenerateDeviceId ()
		{
			const string __id = "regenerateDeviceId.()Lcom/amplitude/api/AmplitudeClient;";
			// With no parameters, the argument pointer is null and nothing needs cleanup, so no
			// try/finally is used.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for replaceWithJSONNull, which takes any Java object and returns
		/// one.
		/// </summary>
		static Delegate GetReplaceWithJSONNull_Ljava_lang_Object_Handler () {
			if (cb_replaceWithJSONNull_Ljava_lang_Object_ is null)
				cb_replaceWithJSONNull_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_ReplaceWithJSONNull_Ljava_lang_Object_);
			return cb_replaceWithJSONNull_Ljava_lang_Object_;
		}

		/// <summary>
		/// obj is wrapped as a plain Java.Lang.Object, so the override sees the most general
		/// wrapper type.
		/// </summary>
		static IntPtr n_ReplaceWithJSONNull_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReplaceWithJSONNull (obj!));
		}

		/// <summary>
		/// Returns Java's result as a plain Java.Lang.Object, so callers cast it to whatever type
		/// they expect.
		/// </summary>
		[global::Android.Runtime.Register ("replaceWithJSONNull", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetReplaceWithJSONNull_Ljava_lang_Object_Handler")]
		protected virtual unsafe global::Java.Lang.Object? ReplaceWithJSONNull (global::Java.Lang.Object obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("replaceWithJSONNull.(Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Caches the delegate for runOnLogThread, which takes a Runnable and returns nothing.
		/// </summary>
		static Delegate GetRunOnLogThread_Ljava_lang_Runnable_Handler () {
			if (cb_runOnLogThread_Ljava_lang_Runnable_ is null)
				cb_runOnLogThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_RunOnLogThread_Ljava_lang_Runnable_);
			return cb_runOnLogThread_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Wraps the Runnable handle as IRunnable and hands it to the managed method.
		/// </summary>
		static void n_RunOnLogThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var r = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_r, JniHandleOwnership.DoNotTransfer);
			__this.RunOnLogThread (r!);
		}

		/// <summary>
		/// r must derive from Java.Lang.Object for the cast below to succeed. It is kept alive
		/// until Java has received the handle.
		/// </summary>
		[global::Android.Runtime.Register ("runOnLogThread", "(Ljava/lang/Runnable;)V", "GetRunOnLogThread_Ljava_lang_Runnable_Handler")]
		protected virtual unsafe void RunOnLogThread (global::Java.Lang.IRunnable r)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("runOnLogThread.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				GC.KeepAlive (r);
			}
		}

		/// <summary>
		/// Caches the delegate for saveEvent, whose Java return type is a long.
		/// </summary>
		static Delegate GetSaveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_Handler () {
			if (cb_saveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ is null)
				cb_saveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_J) n_SaveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_);
			return cb_saveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_;
		}

		/// <summary>
		/// Returns the managed long directly, because a primitive needs no handle conversion on the
		/// way back to Java.
		/// </summary>
		static long n_SaveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_e, IntPtr native_extra)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_e, JniHandleOwnership.DoNotTransfer);
			var extra = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.MiddlewareExtra> (native_extra, JniHandleOwnership.DoNotTransfer);
			return __this.SaveEvent (eventType, e!, extra!);
		}

		/// <summary>
		/// Passes the event type as a new Java string, and e and extra by their handles, then
		/// returns Java's long result.
		/// </summary>
		[global::Android.Runtime.Register ("saveEvent", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)J", "GetSaveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_Handler")]
		protected virtual unsafe long SaveEvent (string eventType, global::Org.Json.JSONObject e, global::Com.Amplitude.Api.MiddlewareExtra extra)
		{
			var native_eventType = JNIEnv.NewString (eventType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_eventType);
				__args [1] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				__args [2] = new JniArgumentValue (extra == null ? IntPtr.Zero : ((global::Java.Lang.Object) extra).Handle);
				return _members.InstanceMethods.InvokeVirtualInt64Method ("saveEvent.(Ljava/lang/String;Lorg/json/JSONObject;Lcom/amplitude/api/MiddlewareExtra;)J", this, __args);
			} finally {
				// Deletes only the string created here. e and extra are kept alive instead,
				// because their handles belong to their managed peers.
				JNIEnv.DeleteLocalRef (native_eventType);
				GC.KeepAlive (e);
				GC.KeepAlive (extra);
			}
		}

		/// <summary>
		/// Caches the delegate for setBearerToken, which returns the client.
		/// </summary>
		static Delegate GetSetBearerToken_Ljava_lang_String_Handler () {
			if (cb_setBearerToken_Ljava_lang_String_ is null)
				cb_setBearerToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetBearerToken_Ljava_lang_String_);
			return cb_setBearerToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the token handle to a managed string before calling the override, then hands
		/// the returned client back to Java.
		/// </summary>
		static IntPtr n_SetBearerToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_token)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var token = JNIEnv.GetString (native_token, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBearerToken (token!));
		}

		/// <summary>
		/// The only argument becomes a fresh Java string, so there is no managed peer to keep alive
		/// and the finally block deletes just that string.
		/// </summary>
		[global::Android.Runtime.Register ("setBearerToken", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetBearerToken_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetBearerToken (string token)
		{
			var native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_token);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBearerToken.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		/// <summary>
		/// Caches the delegate for setDeviceId, which returns the client.
		/// </summary>
		static Delegate GetSetDeviceId_Ljava_lang_String_Handler () {
			if (cb_setDeviceId_Ljava_lang_String_ is null)
				cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetDeviceId_Ljava_lang_String_);
			return cb_setDeviceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the deviceId string handle from Java and returns the override's client as a
		/// local reference.
		/// </summary>
		static IntPtr n_SetDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var deviceId = JNIEnv.GetString (native_deviceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDeviceId (deviceId!));
		}

		[global::Android.Runtime.Register ("setDeviceId", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", "GetSetDeviceId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetDeviceId (string deviceId)
		{
			// The Java string created here is released in the finally block whether or not
			// setDeviceId throws.
			var native_deviceId = JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDeviceId.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		/// <summary>
		/// Caches the delegate for setDeviceIdCallback, which returns the client.
		/// </summary>
		static Delegate GetSetDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_Handler () {
			if (cb_setDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_ is null)
				cb_setDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_SetDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_);
			return cb_setDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_;
		}

		/// <summary>
		/// Wraps the callback handle as IAmplitudeDeviceIdCallback, so a Java implementation
		/// reaches the override through that interface.
		/// </summary>
		static IntPtr n_SetDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var _callback = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.IAmplitudeDeviceIdCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetDeviceIdCallback (_callback!));
		}

		/// <summary>
		/// callback is nullable, and null is sent to Java as IntPtr.Zero. A non-null callback must
		/// derive from Java.Lang.Object for the cast.
		/// </summary>
		[global::Android.Runtime.Register ("setDeviceIdCallback", "(Lcom/amplitude/api/AmplitudeDeviceIdCallback;)Lcom/amplitude/api/AmplitudeClient;", "GetSetDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_Handler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetDeviceIdCallback (global::Com.Amplitude.Api.IAmplitudeDeviceIdCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDeviceIdCallback.(Lcom/amplitude/api/AmplitudeDeviceIdCallback;)Lcom/amplitude/api/AmplitudeClient;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate for setDiagnosticEventMaxCount, whose only argument is an int.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetDiagnosticEventMaxCount_IHandler () {
			if (cb_setDiagnosticEventMaxCount_I is null)
				cb_setDiagnosticEventMaxCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_SetDiagnosticEventMaxCount_I);
			return cb_setDiagnosticEventMaxCount_I;
		}

		/// <summary>
		/// The int arrives unmarshalled, and the returned client becomes a local reference for
		/// Java.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_SetDiagnosticEventMaxCount_I (IntPtr jnienv, IntPtr native__this, int eventMaxCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetDiagnosticEventMaxCount (eventMaxCount));
		}

		/// <summary>
		/// Passes a single int and creates no JNI reference, so it needs no try/finally.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setDiagnosticEventMaxCount", "(I)Lcom/amplitude/api/AmplitudeClient;", "GetSetDiagnosticEventMaxCount_IHandler")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? SetDiagnosticEventMaxCount (int eventMaxCount)
		{
			const string __id = "setDiagnosticEventMaxCount.(I)Lcom/amplitude/api/AmplitudeClient;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (eventMaxCount);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns the cached delegate that lets Java's setEventMaxCount(int) reach a managed
		/// override, creating it on first use.
		/// </summary>
		static Delegate GetSetEventMaxCount_IHandler () {
			if (cb_setEventMaxCount_I is null)
				cb_setEventMaxCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_SetEventMaxCount_I);
			return cb_setEventMaxCount_I;
		}
	}
}
