/*
 * Binds the Java class com.amplitude.api.AmplitudeClient to .NET over JNI, with warning 1591
 * (undocumented public members) turned off for the whole file and turned back on at its end.
 * Managed members forward each call to the Java object through _members. They name the Java method
 * or field by an id that joins its name and JNI signature, and they convert strings, arrays and
 * object wrappers across the boundary. In the other direction, each overridable member's Register
 * attribute names a static Get...Handler method, which lazily builds and caches a delegate to an
 * n_ method; that method finds the managed peer for the Java object and calls the virtual managed
 * member, so Java sees a managed override. The protected properties at the end read and write Java
 * instance fields directly, without calling any Java method. Local references made for arguments
 * are deleted in finally blocks, and returned references go to conversion helpers with
 * TransferLocalRef, which frees them.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Api
{
	/// <summary>
	/// Java class <c>com.amplitude.api.AmplitudeClient</c>.
	/// </summary>
	/// <remarks>
	///  AmplitudeClient SDK API class.
	/// 
	///  This class is the starting point for sending events and session tracking via the
	///  Amplitude for Android SDK. You can use this class to log events with or without
	///  event properties as well as setting user properties.
	/// 
	///  <para>The main interaction with the SDK is done via the {@link #logEvent} methods.
	///  For example:
	///  <br><code>
	///  AmplitudeClient.initialize(this, "MY_API_KEY");
	///  <br>AmplitudeClient.logEvent("UserClickedSignUpButton");
	///  </code> </para>
	/// 
	///  <para>As of version 2.2.0, we support multiple instances of the AmplitudeClient. Each
	///  instance must have a unique name.
	/// 
	///  <br><code>AmplitudeClient notificationsClient = AmplitudeClient.getInstance("notifications");
	///  <br>AmplitudeClient; androidClient = AmplitudeClient.getInstance("android");
	///  <br>notificationsClient.initialize(this, "MY_API_KEY");
	///  <br>androidClient.initialize(this, "OTHER_API_KEY");
	///  <br>notificationsClient.logEvent("sentNotification");
	///  <br>androidClient.logEvent("sentAd");
	///  </code>
	///  </para>
	/// 
	///  <para>For more information see <a href="https://amplitude.zendesk.com/hc/en-us/articles/115001361248#android">Multi-Instance Logging</a></para>
	/// 
	/// </remarks>
	[global::Android.Runtime.Register ("com/amplitude/api/AmplitudeClient", DoNotGenerateAcw=true)]
	public partial class AmplitudeClient : global::Java.Lang.Object {

		/// <summary>
		/// Each constant is tied by its Register attribute to the Java static field of the same
		/// upper-case name. Because these are C# const values, callers compile the strings into
		/// their own code rather than reading the Java field at run time.
		/// </summary>
		[Register ("DEVICE_ID_KEY")]
		public const string DeviceIdKey = "device_id";

		/// <summary>
		/// The name of the event used to mark a session's end; StartSessionEvent below is its
		/// counterpart for a session's start.
		/// </summary>
		[Register ("END_SESSION_EVENT")]
		public const string EndSessionEvent = "session_end";

		[Register ("LAST_EVENT_ID_KEY")]
		public const string LastEventIdKey = "last_event_id";

		[Register ("LAST_EVENT_TIME_KEY")]
		public const string LastEventTimeKey = "last_event_time";

		[Register ("LAST_IDENTIFY_ID_KEY")]
		public const string LastIdentifyIdKey = "last_identify_id";

		/// <summary>
		/// The key string for the opt-out setting; IsOptedOut below reads the live value through a
		/// Java method, not through this key.
		/// </summary>
		[Register ("OPT_OUT_KEY")]
		public const string OptOutKey = "opt_out";

		[Register ("PREVIOUS_SESSION_ID_KEY")]
		public const string PreviousSessionIdKey = "previous_session_id";

		[Register ("SEQUENCE_NUMBER_KEY")]
		public const string SequenceNumberKey = "sequence_number";

		[Register ("START_SESSION_EVENT")]
		public const string StartSessionEvent = "session_start";

		[Register ("USER_ID_KEY")]
		public const string UserIdKey = "user_id";
		/// <summary>
		/// Delegate cache for the Java-to-managed path. A field stays null until its Get...Handler
		/// method first runs, and that method then stores the delegate so every later lookup reuses
		/// it. The suffix after the method name spells out the JNI parameter types, so that
		/// overloads such as the logEvent and identify variants each get their own slot.
		/// </summary>
		static Delegate? cb_getCurrentTimeMillis;
		static Delegate? cb_getDeviceId;
		static Delegate? cb_isOptedOut;
		static Delegate? cb_getServerZone;
		static Delegate? cb_getSessionId;
		static Delegate? cb_getUserId;
		static Delegate? cb_addEventMiddleware_Lcom_amplitude_api_Middleware_;
		static Delegate? cb_bytesToHexString_arrayB;
		static Delegate? cb_clearUserProperties;
		static Delegate? cb_contextAndApiKeySet_Ljava_lang_String_;
		static Delegate? cb_disableCoppaControl;
		static Delegate? cb_disableDiagnosticLogging;
		static Delegate? cb_disableLocationListening;
		static Delegate? cb_enableCoppaControl;
		static Delegate? cb_enableDiagnosticLogging;
		static Delegate? cb_enableForegroundTracking_Landroid_app_Application_;
		static Delegate? cb_enableLocationListening;
		static Delegate? cb_enableLogging_Z;
		static Delegate? cb_enableNewDeviceIdPerInstall_Z;
		static Delegate? cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_;
		static Delegate? cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_Z;
		static Delegate? cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_groupIdentify_Ljava_lang_String_Ljava_lang_Object_Lorg_json_JSONObject_ZLcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_identify_Lcom_amplitude_api_Identify_;
		static Delegate? cb_identify_Lcom_amplitude_api_Identify_Z;
		static Delegate? cb_identify_Lcom_amplitude_api_Identify_ZLcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_initialize_Landroid_content_Context_Ljava_lang_String_;
		static Delegate? cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate? cb_initialize_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_;
		static Delegate? cb_initializeDeviceInfo;
		static Delegate? cb_initializeInternal_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLokhttp3_Call_Factory_;
		static Delegate? cb_logEvent_Ljava_lang_String_;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Z;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		static Delegate? cb_logEvent_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		static Delegate? cb_logEventAsync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_Lorg_json_JSONObject_JZLcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_logEventSync_Ljava_lang_String_;
		static Delegate? cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate? cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Z;
		static Delegate? cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_;
		static Delegate? cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_Z;
		static Delegate? cb_logEventSync_Ljava_lang_String_Lorg_json_JSONObject_Lorg_json_JSONObject_JZ;
		static Delegate? cb_logRevenue_D;
		static Delegate? cb_logRevenue_Ljava_lang_String_ID;
		static Delegate? cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_;
		static Delegate? cb_logRevenue_Ljava_lang_String_IDLjava_lang_String_Ljava_lang_String_Lcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_logRevenueV2_Lcom_amplitude_api_Revenue_;
		static Delegate? cb_logRevenueV2_Lcom_amplitude_api_Revenue_Lcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_makeEventUploadPostRequest_Lokhttp3_Call_Factory_Ljava_lang_String_JJ;
		static Delegate? cb_mergeEventsAndIdentifys_Ljava_util_List_Ljava_util_List_J;
		static Delegate? cb_regenerateDeviceId;
		static Delegate? cb_replaceWithJSONNull_Ljava_lang_Object_;
		static Delegate? cb_runOnLogThread_Ljava_lang_Runnable_;
		static Delegate? cb_saveEvent_Ljava_lang_String_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_setBearerToken_Ljava_lang_String_;
		static Delegate? cb_setDeviceId_Ljava_lang_String_;
		static Delegate? cb_setDeviceIdCallback_Lcom_amplitude_api_AmplitudeDeviceIdCallback_;
		static Delegate? cb_setDiagnosticEventMaxCount_I;
		static Delegate? cb_setEventMaxCount_I;
		static Delegate? cb_setEventUploadMaxBatchSize_I;
		static Delegate? cb_setEventUploadPeriodMillis_I;
		static Delegate? cb_setEventUploadThreshold_I;
		static Delegate? cb_setFlushEventsOnClose_Z;
		static Delegate? cb_setGroup_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate? cb_setGroup_Ljava_lang_String_Ljava_lang_Object_Lcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_setIngestionMetadata_Lcom_amplitude_api_IngestionMetadata_;
		static Delegate? cb_setLibraryName_Ljava_lang_String_;
		static Delegate? cb_setLibraryVersion_Ljava_lang_String_;
		static Delegate? cb_setLogCallback_Lcom_amplitude_api_AmplitudeLogCallback_;
		static Delegate? cb_setLogLevel_I;
		static Delegate? cb_setMinTimeBetweenSessionsMillis_J;
		static Delegate? cb_setOffline_Z;
		static Delegate? cb_setOptOut_Z;
		static Delegate? cb_setPlan_Lcom_amplitude_api_Plan_;
		static Delegate? cb_setServerUrl_Ljava_lang_String_;
		static Delegate? cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_;
		static Delegate? cb_setServerZone_Lcom_amplitude_api_AmplitudeServerZone_Z;
		static Delegate? cb_setSessionTimeoutMillis_J;
		static Delegate? cb_setTrackingOptions_Lcom_amplitude_api_TrackingOptions_;
		static Delegate? cb_setUseDynamicConfig_Z;
		static Delegate? cb_setUserId_Ljava_lang_String_;
		static Delegate? cb_setUserId_Ljava_lang_String_Z;
		static Delegate? cb_setUserProperties_Lorg_json_JSONObject_;
		static Delegate? cb_setUserProperties_Lorg_json_JSONObject_Z;
		static Delegate? cb_setUserProperties_Lorg_json_JSONObject_Lcom_amplitude_api_MiddlewareExtra_;
		static Delegate? cb_showEventExplorer_Landroid_app_Activity_;
		static Delegate? cb_startNewSessionIfNeeded_J;
		static Delegate? cb_trackSessionEvents_Z;
		static Delegate? cb_truncate_Lorg_json_JSONArray_;
		static Delegate? cb_truncate_Lorg_json_JSONObject_;
		static Delegate? cb_updateServer;
		static Delegate? cb_updateServer_Z;
		static Delegate? cb_uploadEvents;
		static Delegate? cb_useAdvertisingIdForDeviceId;
		static Delegate? cb_useAppSetIdForDeviceId;
		static Delegate? cb_validateLogEvent_Ljava_lang_String_;
		/// <summary>
		/// Handle of the Java class object held by _members. The new modifier hides the base
		/// class's member of the same name, so code in this class sees this Java class rather than
		/// the class of its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object machinery resolve method and field
		/// ids against com/amplitude/api/AmplitudeClient. All of the _members.InstanceMethods and
		/// _members.InstanceFields calls below depend on this.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the same Java class handle as class_ref, so the threshold the runtime compares
		/// against is this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass and gives the managed type that _members was built for, which
		/// is AmplitudeClient and not a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed. The
		/// transfer argument says whether the wrapper takes over the reference in javaReference or
		/// leaves it with the caller.
		/// </summary>
		protected AmplitudeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java object through its no-argument constructor. The base call starts with
		/// no handle, so the body can decide whether a Java object still has to be made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AmplitudeClient ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance. Returning
			// early keeps the constructor from creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than a fixed class lets a managed subclass get a Java
			// instance of its own registered type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs in FinishCreateInstance.
			// That way, callbacks the Java constructor makes through the n_ methods can find this
			// managed object; TransferLocalRef hands the local reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object already bound to this wrapper; the
			// step order is start, attach, finish.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Same creation sequence as the parameterless constructor, but it calls the Java
		/// constructor that takes one String, which is filled from instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AmplitudeClient (string? instance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Makes a JNI local reference for the string. The finally block below deletes it
			// whether or not the Java constructor throws.
			IntPtr native_instance = JNIEnv.NewString (instance);
			try {
				// One argument slot on the stack, matching the single String in the
				// "(Ljava/lang/String;)V" signature. The pointer is valid only while this method
				// runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_instance);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_instance);
			}
		}

		/// <summary>
		/// Named by the Register attribute on CurrentTimeMillis. The runtime calls it to get the
		/// native entry point when Java dispatch has to reach managed code; the first call creates
		/// the delegate and later calls return the cached one.
		/// </summary>
		static Delegate GetGetCurrentTimeMillisHandler ()
		{
			if (cb_getCurrentTimeMillis == null)
				cb_getCurrentTimeMillis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurrentTimeMillis);
			return cb_getCurrentTimeMillis;
		}

		/// <summary>
		/// Entry point called from Java. The Java this pointer is turned into its managed peer with
		/// DoNotTransfer because the reference belongs to the JNI call frame, not to this method.
		/// </summary>
		static long n_GetCurrentTimeMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed subclass override supplies the value that
			// Java receives.
			return __this.CurrentTimeMillis;
		}

		/// <summary>
		/// Calls getCurrentTimeMillis on the Java object; "()J" means no arguments and a long
		/// result. Virtual dispatch means a Java-side override of that method also takes effect.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		protected virtual unsafe long CurrentTimeMillis {
			[global::Android.Runtime.Register ("getCurrentTimeMillis", "()J", "GetGetCurrentTimeMillisHandler")]
			get {
				const string __id = "getCurrentTimeMillis.()J";
				try {
					// A JNI long maps straight to a C# long, so the value is returned unchanged
					// with no reference to free.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetDeviceId, which uses the
		/// object-returning marshal shape.
		/// </summary>
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// The managed string is converted into a new Java string whose local reference is handed
		/// back to the Java caller.
		/// </summary>
		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DeviceId);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		public virtual unsafe string? DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java's isOptedOut reach a managed override.
		/// </summary>
		static Delegate GetIsOptedOutHandler ()
		{
			if (cb_isOptedOut == null)
				cb_isOptedOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOptedOut);
			return cb_isOptedOut;
		}

		/// <summary>
		/// Forwards Java's call to the managed IsOptedOut property, and so to any override of it.
		/// </summary>
		static bool n_IsOptedOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOptedOut;
		}

		/// <summary>
		/// Asks the Java object through isOptedOut; "()Z" is a boolean return, which maps directly
		/// to bool.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		public virtual unsafe bool IsOptedOut {
			[global::Android.Runtime.Register ("isOptedOut", "()Z", "GetIsOptedOutHandler")]
			get {
				const string __id = "isOptedOut.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getServerZone callbacks from Java.
		/// </summary>
		static Delegate GetGetServerZoneHandler ()
		{
			if (cb_getServerZone == null)
				cb_getServerZone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerZone);
			return cb_getServerZone;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the zone's Java object, so the
		/// managed wrapper keeps its own handle.
		/// </summary>
		static IntPtr n_GetServerZone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ServerZone);
		}

		/// <summary>
		/// Calls getServerZone and wraps the returned Java object as AmplitudeServerZone, taking
		/// over and freeing the local reference. The result is nullable.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		public virtual unsafe global::Com.Amplitude.Api.AmplitudeServerZone? ServerZone {
			[global::Android.Runtime.Register ("getServerZone", "()Lcom/amplitude/api/AmplitudeServerZone;", "GetGetServerZoneHandler")]
			get {
				const string __id = "getServerZone.()Lcom/amplitude/api/AmplitudeServerZone;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getSessionId callbacks from Java.
		/// </summary>
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionId);
			return cb_getSessionId;
		}

		/// <summary>
		/// Returns the managed SessionId value to Java.
		/// </summary>
		static long n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionId;
		}

		/// <summary>
		/// Calls getSessionId, which returns a JNI long ("()J") with no conversion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		public virtual unsafe long SessionId {
			[global::Android.Runtime.Register ("getSessionId", "()J", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for getUserId callbacks from Java.
		/// </summary>
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserId);
			return cb_getUserId;
		}

		/// <summary>
		/// Converts the managed user id into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserId);
		}

		/// <summary>
		/// Calls getUserId and converts the Java string to .NET, freeing the local reference. The
		/// result is nullable.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		public virtual unsafe string? UserId {
			[global::Android.Runtime.Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate that routes Java's addEventMiddleware to a managed override.
		/// </summary>
		static Delegate GetAddEventMiddleware_Lcom_amplitude_api_Middleware_Handler ()
		{
			if (cb_addEventMiddleware_Lcom_amplitude_api_Middleware_ == null)
				cb_addEventMiddleware_Lcom_amplitude_api_Middleware_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEventMiddleware_Lcom_amplitude_api_Middleware_);
			return cb_addEventMiddleware_Lcom_amplitude_api_Middleware_;
		}

		/// <summary>
		/// The middleware reference belongs to the Java caller, so it is wrapped with
		/// DoNotTransfer; the wrapper may be null when Java passes null.
		/// </summary>
		static void n_AddEventMiddleware_Lcom_amplitude_api_Middleware_ (IntPtr jnienv, IntPtr native__this, IntPtr native_middleware)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amplitude.Api.IMiddleware? middleware = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.IMiddleware> (native_middleware, JniHandleOwnership.DoNotTransfer);
			__this.AddEventMiddleware (middleware);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("addEventMiddleware", "(Lcom/amplitude/api/Middleware;)V", "GetAddEventMiddleware_Lcom_amplitude_api_Middleware_Handler")]
		public virtual unsafe void AddEventMiddleware (global::Com.Amplitude.Api.IMiddleware? middleware)
		{
			const string __id = "addEventMiddleware.(Lcom/amplitude/api/Middleware;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null middleware is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((middleware == null) ? IntPtr.Zero : ((global::Java.Lang.Object) middleware).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper, and with it the handle passed above, alive until the
				// Java call has returned.
				GC.KeepAlive (middleware);
			}
		}

		/// <summary>
		/// Caches the delegate for bytesToHexString callbacks from Java.
		/// </summary>
		static Delegate GetBytesToHexString_arrayBHandler ()
		{
			if (cb_bytesToHexString_arrayB == null)
				cb_bytesToHexString_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BytesToHexString_arrayB);
			return cb_bytesToHexString_arrayB;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array before the managed method runs.
		/// Afterwards, any changes the managed method made to that array are copied back into the
		/// Java array, so both sides see the same bytes.
		/// </summary>
		static IntPtr n_BytesToHexString_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.BytesToHexString (bytes!));
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("bytesToHexString", "([B)Ljava/lang/String;", "GetBytesToHexString_arrayBHandler")]
		protected virtual unsafe string? BytesToHexString (byte[]? bytes)
		{
			const string __id = "bytesToHexString.([B)Ljava/lang/String;";
			IntPtr native_bytes = JNIEnv.NewArray (bytes!);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bytes != null) {
					// Copies the Java array back into the managed one, so a Java implementation
					// that changed the bytes is reflected in the caller's array. This must happen
					// before the local reference is deleted on the next line.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable for the whole call.
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Caches the delegate for clearUserProperties callbacks from Java.
		/// </summary>
		static Delegate GetClearUserPropertiesHandler ()
		{
			if (cb_clearUserProperties == null)
				cb_clearUserProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearUserProperties);
			return cb_clearUserProperties;
		}

		/// <summary>
		/// Forwards Java's call to the virtual ClearUserProperties, so a managed override runs.
		/// </summary>
		static void n_ClearUserProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amplitude.Api.AmplitudeClient __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearUserProperties ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("clearUserProperties", "()V", "GetClearUserPropertiesHandler")]
		public virtual unsafe void ClearUserProperties ()
		{
			const string __id = "clearUserProperties.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("apiKey")]
		protected unsafe string? ApiKey {
			get {
				const string __id = "apiKey.Ljava/lang/String;";
				// GetObjectValue returns a local reference, which GetString turns into a .NET
				// string and frees because of TransferLocalRef.
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "apiKey.Ljava/lang/String;";
				// Creates a local Java string for the new value. The Java field keeps its own
				// reference after SetValue, so the local one can be deleted in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("callFactory")]
		protected unsafe global::Square.OkHttp3.ICallFactory? CallFactory {
			get {
				const string __id = "callFactory.Lokhttp3/Call$Factory;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.ICallFactory> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "callFactory.Lokhttp3/Call$Factory;";
				// ToLocalJniHandle gives a new local reference to the Java object behind the
				// wrapper, and it is deleted after the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("context")]
		protected unsafe global::Android.Content.Context? Context {
			get {
				const string __id = "context.Landroid/content/Context;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the field's Java object as an Android Context and frees the local
				// reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "context.Landroid/content/Context;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("dbHelper")]
		protected unsafe global::Com.Amplitude.Api.DatabaseHelper? DbHelper {
			get {
				const string __id = "dbHelper.Lcom/amplitude/api/DatabaseHelper;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.DatabaseHelper> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dbHelper.Lcom/amplitude/api/DatabaseHelper;";
				// Local reference for the new value, freed once SetValue has stored it in the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("deviceInfo")]
		protected unsafe global::Com.Amplitude.Api.DeviceInfo? DeviceInfo {
			get {
				const string __id = "deviceInfo.Lcom/amplitude/api/DeviceInfo;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.DeviceInfo> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "deviceInfo.Lcom/amplitude/api/DeviceInfo;";
				// Local reference for the new value, deleted in the finally block after the field
				// holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("initialized")]
		protected unsafe bool Initialized {
			get {
				const string __id = "initialized.Z";
				// A JNI boolean ("Z") is read as a value, so no reference has to be freed.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "initialized.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("instanceName")]
		protected unsafe string? InstanceName {
			get {
				const string __id = "instanceName.Ljava/lang/String;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "instanceName.Ljava/lang/String;";
				// Local Java string for the new name, deleted once the field has stored it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1511:Use 'ArgumentNullException.ThrowIfNull'", Justification = "Targets netstandard2.0, which doesn't have ArgumentNullException.ThrowIfNull.")]
		[global::Android.Runtime.Register ("platform")]
		protected unsafe string? Platform {
			get {
				const string __id = "platform.Ljava/lang/String;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "platform.Ljava/lang/String;";
				// Local Java string for the new platform value, deleted in the finally block after
				// SetValue.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
#pragma warning restore 1591
