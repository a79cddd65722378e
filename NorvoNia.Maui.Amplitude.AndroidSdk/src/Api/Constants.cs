/*
 * Exposes the Java class com/amplitude/api/Constants to C# as a peer wrapper: a default
 * constructor, plus C# constants whose values mirror the Java static fields named in each Register
 * attribute. These are C# const members, so their values are copied into every assembly that reads
 * them at compile time. Editing a value here changes only callers that are recompiled, and never
 * the value the Java library uses itself. The constructor, JniPeerMembers and the two threshold
 * properties all read one static _members table, which resolves the Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Amplitude.Api
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/amplitude/api/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object {
		/// <summary>
		/// Builds a new Java Constants object through its no-argument constructor, the JNI
		/// signature "()V", and binds this managed object to it. The base call starts the peer with
		/// a zero handle so that the body can decide whether a Java instance still has to be
		/// created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public Constants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer was already bound to a Java object during base
			// construction. Creating a second Java instance here would orphan the first, so the
			// constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates the Java object, SetHandle binds it to this peer, and
			// FinishCreateInstance then runs the Java constructor. The binding step sits in the
			// middle so that any callback into managed code made during Java construction finds an
			// already bound peer. TransferLocalRef makes the peer take over the local reference
			// that StartCreateInstance returns.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Raw JNI class handle for com/amplitude/api/Constants, taken from the shared _members
		/// table and hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the member table that it uses to look up and invoke this class's Java
		/// constructors, methods and fields.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer-safe code generation ensures Marshaling is only used when bindings are not trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for. Both come from _members, so they stay
		/// consistent with the JNI name given there.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer-safe code generation ensures Marshaling is only used when bindings are not trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer-safe code generation ensures Marshaling is only used when bindings are not trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this peer takes ownership of javaReference.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single static lookup table for the whole class. The JNI name must match the Java class
		/// exactly, or every constructor call and every property above that reads it fails when the
		/// class is resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/Constants", typeof (Constants));
		// The following are fields from: com.amplitude.api.Constants
		[Register ("AMP_INGESTION_METADATA_SOURCE_NAME")]
		public const string AmpIngestionMetadataSourceName = "source_name";

		[Register ("AMP_INGESTION_METADATA_SOURCE_VERSION")]
		public const string AmpIngestionMetadataSourceVersion = "source_version";

		/// <summary>
		/// The operation strings all begin with '$'. Java-side code compares exact text, so any
		/// change to a value here goes out of step with what the Java library expects.
		/// </summary>
		[Register ("AMP_OP_ADD")]
		public const string AmpOpAdd = "$add";

		[Register ("AMP_OP_APPEND")]
		public const string AmpOpAppend = "$append";

		[Register ("AMP_OP_CLEAR_ALL")]
		public const string AmpOpClearAll = "$clearAll";

		[Register ("AMP_OP_POSTINSERT")]
		public const string AmpOpPostinsert = "$postInsert";

		[Register ("AMP_OP_PREINSERT")]
		public const string AmpOpPreinsert = "$preInsert";

		[Register ("AMP_OP_PREPEND")]
		public const string AmpOpPrepend = "$prepend";

		[Register ("AMP_OP_REMOVE")]
		public const string AmpOpRemove = "$remove";

		[Register ("AMP_OP_SET")]
		public const string AmpOpSet = "$set";

		[Register ("AMP_OP_SET_ONCE")]
		public const string AmpOpSetOnce = "$setOnce";

		[Register ("AMP_OP_UNSET")]
		public const string AmpOpUnset = "$unset";

		[Register ("AMP_PLAN_BRANCH")]
		public const string AmpPlanBranch = "branch";

		[Register ("AMP_PLAN_SOURCE")]
		public const string AmpPlanSource = "source";

		[Register ("AMP_PLAN_VERSION")]
		public const string AmpPlanVersion = "version";

		[Register ("AMP_PLAN_VERSION_ID")]
		public const string AmpPlanVersionId = "versionId";

		[Register ("AMP_REVENUE_EVENT")]
		public const string AmpRevenueEvent = "revenue_amount";

		[Register ("AMP_REVENUE_PRICE")]
		public const string AmpRevenuePrice = "$price";

		[Register ("AMP_REVENUE_PRODUCT_ID")]
		public const string AmpRevenueProductId = "$productId";

		[Register ("AMP_REVENUE_QUANTITY")]
		public const string AmpRevenueQuantity = "$quantity";

		[Register ("AMP_REVENUE_RECEIPT")]
		public const string AmpRevenueReceipt = "$receipt";

		[Register ("AMP_REVENUE_RECEIPT_SIG")]
		public const string AmpRevenueReceiptSig = "$receiptSig";

		[Register ("AMP_REVENUE_REVENUE_TYPE")]
		public const string AmpRevenueRevenueType = "$revenueType";

		[Register ("AMP_TRACKING_OPTION_ADID")]
		public const string AmpTrackingOptionAdid = "adid";

		[Register ("AMP_TRACKING_OPTION_API_LEVEL")]
		public const string AmpTrackingOptionApiLevel = "api_level";

		[Register ("AMP_TRACKING_OPTION_APP_SET_ID")]
		public const string AmpTrackingOptionAppSetId = "app_set_id";

		[Register ("AMP_TRACKING_OPTION_CARRIER")]
		public const string AmpTrackingOptionCarrier = "carrier";

		[Register ("AMP_TRACKING_OPTION_CITY")]
		public const string AmpTrackingOptionCity = "city";

		[Register ("AMP_TRACKING_OPTION_COUNTRY")]
		public const string AmpTrackingOptionCountry = "country";

		[Register ("AMP_TRACKING_OPTION_DEVICE_BRAND")]
		public const string AmpTrackingOptionDeviceBrand = "device_brand";

		[Register ("AMP_TRACKING_OPTION_DEVICE_MANUFACTURER")]
		public const string AmpTrackingOptionDeviceManufacturer = "device_manufacturer";

		[Register ("AMP_TRACKING_OPTION_DEVICE_MODEL")]
		public const string AmpTrackingOptionDeviceModel = "device_model";

		[Register ("AMP_TRACKING_OPTION_DMA")]
		public const string AmpTrackingOptionDma = "dma";

		[Register ("AMP_TRACKING_OPTION_IP_ADDRESS")]
		public const string AmpTrackingOptionIpAddress = "ip_address";

		[Register ("AMP_TRACKING_OPTION_LANGUAGE")]
		public const string AmpTrackingOptionLanguage = "language";

		[Register ("AMP_TRACKING_OPTION_LAT_LNG")]
		public const string AmpTrackingOptionLatLng = "lat_lng";

		[Register ("AMP_TRACKING_OPTION_OS_NAME")]
		public const string AmpTrackingOptionOsName = "os_name";

		[Register ("AMP_TRACKING_OPTION_OS_VERSION")]
		public const string AmpTrackingOptionOsVersion = "os_version";

		[Register ("AMP_TRACKING_OPTION_PLATFORM")]
		public const string AmpTrackingOptionPlatform = "platform";

		[Register ("AMP_TRACKING_OPTION_REGION")]
		public const string AmpTrackingOptionRegion = "region";

		[Register ("AMP_TRACKING_OPTION_VERSION_NAME")]
		public const string AmpTrackingOptionVersionName = "version_name";

		/// <summary>
		/// ApiVersion and DatabaseVersion are int constants, while the millisecond values further
		/// down are long (suffix L), matching the Java field types.
		/// </summary>
		[Register ("API_VERSION")]
		public const int ApiVersion = 2;

		[Register ("DATABASE_NAME")]
		public const string DatabaseName = "com.amplitude.api";

		[Register ("DATABASE_VERSION")]
		public const int DatabaseVersion = 3;

		[Register ("DEFAULT_INSTANCE")]
		public const string DefaultInstance = "$default_instance";

		[Register ("DYNAMIC_CONFIG_EU_URL")]
		public const string DynamicConfigEuUrl = "https://regionconfig.eu.amplitude.com/";

		[Register ("DYNAMIC_CONFIG_URL")]
		public const string DynamicConfigUrl = "https://regionconfig.amplitude.com/";

		[Register ("EVENT_LOG_EU_URL")]
		public const string EventLogEuUrl = "https://api.eu.amplitude.com/";

		[Register ("EVENT_LOG_URL")]
		public const string EventLogUrl = "https://api2.amplitude.com/";

		/// <summary>
		/// Count limits: EventMaxCount 1000, EventRemoveBatchSize 20, EventUploadMaxBatchSize 50,
		/// EventUploadThreshold 30. Each is a plain count, not a duration.
		/// </summary>
		[Register ("EVENT_MAX_COUNT")]
		public const int EventMaxCount = 1000;

		[Register ("EVENT_REMOVE_BATCH_SIZE")]
		public const int EventRemoveBatchSize = 20;

		[Register ("EVENT_UPLOAD_MAX_BATCH_SIZE")]
		public const int EventUploadMaxBatchSize = 50;

		/// <summary>
		/// Read as milliseconds, 30000L is 30 seconds.
		/// </summary>
		[Register ("EVENT_UPLOAD_PERIOD_MILLIS")]
		public const long EventUploadPeriodMillis = 30000L;

		[Register ("EVENT_UPLOAD_THRESHOLD")]
		public const int EventUploadThreshold = 30;

		[Register ("GROUP_IDENTIFY_EVENT")]
		public const string GroupIdentifyEvent = "$groupidentify";

		[Register ("IDENTIFY_EVENT")]
		public const string IdentifyEvent = "$identify";

		[Register ("LIBRARY")]
		public const string Library = "amplitude-android";

		[Register ("LIBRARY_UNKNOWN")]
		public const string LibraryUnknown = "unknown-library";

		[Register ("MAX_PROPERTY_KEYS")]
		public const int MaxPropertyKeys = 1000;

		[Register ("MAX_STRING_LENGTH")]
		public const int MaxStringLength = 1024;

		/// <summary>
		/// 300000L milliseconds is 5 minutes (300000 / 1000 / 60).
		/// </summary>
		[Register ("MIN_TIME_BETWEEN_SESSIONS_MILLIS")]
		public const long MinTimeBetweenSessionsMillis = 300000L;

		[Register ("PACKAGE_NAME")]
		public const string PackageName = "com.amplitude.api";

		[Register ("PLATFORM")]
		public const string Platform = "Android";

		/// <summary>
		/// Each preference key is the text "com.amplitude.api" followed by a dot and a name. The
		/// same text is the value of DatabaseName, PackageName and SharedPreferencesNamePrefix.
		/// </summary>
		[Register ("PREFKEY_DEVICE_ID")]
		public const string PrefkeyDeviceId = "com.amplitude.api.deviceId";

		[Register ("PREFKEY_LAST_EVENT_ID")]
		public const string PrefkeyLastEventId = "com.amplitude.api.lastEventId";

		[Register ("PREFKEY_LAST_EVENT_TIME")]
		public const string PrefkeyLastEventTime = "com.amplitude.api.lastEventTime";

		[Register ("PREFKEY_LAST_IDENTIFY_ID")]
		public const string PrefkeyLastIdentifyId = "com.amplitude.api.lastIdentifyId";

		[Register ("PREFKEY_OPT_OUT")]
		public const string PrefkeyOptOut = "com.amplitude.api.optOut";

		[Register ("PREFKEY_PREVIOUS_SESSION_ID")]
		public const string PrefkeyPreviousSessionId = "com.amplitude.api.previousSessionId";

		[Register ("PREFKEY_USER_ID")]
		public const string PrefkeyUserId = "com.amplitude.api.userId";

		/// <summary>
		/// 1800000L milliseconds is 30 minutes, six times the 300000L held in
		/// MinTimeBetweenSessionsMillis.
		/// </summary>
		[Register ("SESSION_TIMEOUT_MILLIS")]
		public const long SessionTimeoutMillis = 1800000L;

		[Register ("SHARED_PREFERENCES_NAME_PREFIX")]
		public const string SharedPreferencesNamePrefix = "com.amplitude.api";

		[Register ("VERSION")]
		public const string Version = "2.38.3";

		/// <summary>
		/// VersionUnknown and LibraryUnknown are fixed strings that mirror the Java fields, next to
		/// the Version and Library values above.
		/// </summary>
		[Register ("VERSION_UNKNOWN")]
		public const string VersionUnknown = "unknown-version";
	}
}
