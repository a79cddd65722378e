/*
 * Binds three Java types of the Amplitude Android SDK (AmplitudeClient, AmplitudeLog and the
 * AmplitudeServerZone enum) to .NET through Java.Interop. Each managed member packs its arguments
 * into a JniArgumentValue buffer and calls Java through the class's static _members table, which
 * looks methods and fields up by a "name.signature" key. For the overridable AmplitudeClient
 * methods, a static handler getter builds a delegate to an n_ callback once. When Java calls the
 * method, that callback finds the managed peer and dispatches to the virtual member, so a managed
 * override runs. Strings passed to Java are released in finally blocks, and returned object
 * handles are handed over with TransferLocalRef.
 */
using Android.Runtime;
using Com.Amplitude.Api;
using Java.Interop;
using Java.Lang;

namespace Com.Amplitude.Api;

public partial class AmplitudeClient : Java.Lang.Object {
  /// <summary>
  /// Named as the connector in the Register attribute on ValidateLogEvent. The delegate is created
  /// on first request and cached in a static field, so later lookups return the same instance.
  /// </summary>
  static System.Delegate GetValidateLogEvent_Ljava_lang_String_Handler ()
  {
    if (cb_validateLogEvent_Ljava_lang_String_ == null)
      cb_validateLogEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_ValidateLogEvent_Ljava_lang_String_));
    return cb_validateLogEvent_Ljava_lang_String_;
  }

  /// <summary>
  /// Entry point when Java calls validateLogEvent on a managed subclass. GetObject with
  /// DoNotTransfer finds or wraps the managed peer without taking ownership of the caller's
  /// reference. The virtual call then reaches any managed override.
  /// </summary>
  static bool n_ValidateLogEvent_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_eventType)
  {
    var __this = Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    // The Java string is copied into a managed string, and DoNotTransfer leaves the local
    // reference with the JNI caller.
    var eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
    return __this.ValidateLogEvent (eventType);
  }

  /// <summary>
  /// The signature "(Ljava/lang/String;)Z" means one String parameter and a boolean result. The
  /// third argument ties Java-side dispatch back to the handler getter above.
  /// </summary>
  [Register("validateLogEvent", "(Ljava/lang/String;)Z", "GetValidateLogEvent_Ljava_lang_String_Handler")]
  protected virtual unsafe bool ValidateLogEvent(string? eventType)
  {
    nint native_eventType = JNIEnv.NewString (eventType);
    try {
      // A one-slot stack buffer, matching the single parameter in the JNI signature.
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (native_eventType);
      // A virtual invocation, so a Java subclass override of validateLogEvent is honoured as well.
      return _members.InstanceMethods.InvokeVirtualBooleanMethod ("validateLogEvent.(Ljava/lang/String;)Z", this, __args);
    } finally {
      // Runs in finally so the local string reference is released even when the Java call throws.
      // JNI local references are limited per native frame.
      JNIEnv.DeleteLocalRef (native_eventType);
    }
  }

  /// <summary>
  /// Java-to-managed callback for the parameterless updateServer. It uses the same non-owning peer
  /// lookup as n_ValidateLogEvent_Ljava_lang_String_.
  /// </summary>
  static void n_UpdateServer (nint jnienv, nint native__this)
  {
    var __this = Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    __this.UpdateServer ();
  }

  /// <summary>
  /// The JNI signature "()V" means no parameters and no return value.
  /// </summary>
  [Register("updateServer", "()V", "GetUpdateServerHandler")]
  protected virtual unsafe void UpdateServer()
  {
    // Null arguments, because the signature takes none.
    _members.InstanceMethods.InvokeVirtualVoidMethod ("updateServer.()V", this, null);
  }

  /// <summary>
  /// Caches the callback delegate for the boolean overload of updateServer, created on first
  /// request.
  /// </summary>
  static System.Delegate GetUpdateServer_ZHandler ()
  {
    if (cb_updateServer_Z == null)
      cb_updateServer_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_UpdateServer_Z));
    return cb_updateServer_Z;
  }

  /// <summary>
  /// The boolean arrives already marshalled, so it is forwarded as it is.
  /// </summary>
  static void n_UpdateServer_Z (nint jnienv, nint native__this, bool limit)
  {
    var __this = Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    __this.UpdateServer (limit);
  }

  /// <summary>
  /// Shares the Java name updateServer with the parameterless overload. Only the JNI signature
  /// "(Z)V" tells them apart, in both the Register attribute and the invoke key.
  /// </summary>
  [Register("updateServer", "(Z)V", "GetUpdateServer_ZHandler")]
  protected virtual unsafe void UpdateServer(bool limit)
  {
    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
    // A bool is passed by value with no JNI reference behind it, so this method needs no
    // try/finally cleanup.
    __args [0] = new JniArgumentValue (limit);
    _members.InstanceMethods.InvokeVirtualVoidMethod ("updateServer.(Z)V", this, __args);
  }

  /// <summary>
  /// Lazily creates and caches the delegate that Java uses to reach n_UploadEvents.
  /// </summary>
  static System.Delegate GetUploadEventsHandler ()
  {
    if (cb_uploadEvents == null)
      cb_uploadEvents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_UploadEvents));
    return cb_uploadEvents;
  }

  static void n_UploadEvents (nint jnienv, nint native__this)
  {
    var __this = Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    __this.UploadEvents ();
  }

  /// <summary>
  /// Public, unlike UpdateServer, so callers outside the class hierarchy can trigger an upload
  /// through Java.
  /// </summary>
  [Register("uploadEvents", "()V", "GetUploadEventsHandler")]
  public virtual unsafe void UploadEvents()
  {
    _members.InstanceMethods.InvokeVirtualVoidMethod ("uploadEvents.()V", this, null);
  }

  /// <summary>
  /// Caches the callback delegate for useAdvertisingIdForDeviceId on first request.
  /// </summary>
  static System.Delegate GetUseAdvertisingIdForDeviceIdHandler ()
  {
    if (cb_useAdvertisingIdForDeviceId == null)
      cb_useAdvertisingIdForDeviceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_UseAdvertisingIdForDeviceId));
    return cb_useAdvertisingIdForDeviceId;
  }

  /// <summary>
  /// Java expects an object handle rather than a managed object. The managed result is therefore
  /// turned into a new JNI local reference for the Java caller.
  /// </summary>
  static nint n_UseAdvertisingIdForDeviceId (nint jnienv, nint native__this)
  {
    var __this = Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    return JNIEnv.ToLocalJniHandle (__this.UseAdvertisingIdForDeviceId ());
  }

  /// <summary>
  /// The return type in the signature is AmplitudeClient itself, and Java's result is wrapped as
  /// that type.
  /// </summary>
  [Register("useAdvertisingIdForDeviceId", "()Lcom/amplitude/api/AmplitudeClient;", "GetUseAdvertisingIdForDeviceIdHandler")]
  public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? UseAdvertisingIdForDeviceId()
  {
    // Holds the Java return value as a local object reference.
    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("useAdvertisingIdForDeviceId.()Lcom/amplitude/api/AmplitudeClient;", this, null);
    // TransferLocalRef gives the local reference to GetObject, which takes care of releasing it.
    // The nullable return allows for a null Java result.
    return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  }

  static System.Delegate GetUseAppSetIdForDeviceIdHandler ()
  {
    if (cb_useAppSetIdForDeviceId == null)
      cb_useAppSetIdForDeviceId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_UseAppSetIdForDeviceId));
    return cb_useAppSetIdForDeviceId;
  }

  /// <summary>
  /// Same shape as n_UseAdvertisingIdForDeviceId: look up the peer, call the virtual method, and
  /// return a local handle.
  /// </summary>
  static nint n_UseAppSetIdForDeviceId (nint jnienv, nint native__this)
  {
    var __this = Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
    return JNIEnv.ToLocalJniHandle (__this.UseAppSetIdForDeviceId ());
  }

  [Register("useAppSetIdForDeviceId", "()Lcom/amplitude/api/AmplitudeClient;", "GetUseAppSetIdForDeviceIdHandler")]
  public virtual unsafe global::Com.Amplitude.Api.AmplitudeClient? UseAppSetIdForDeviceId()
  {
    // No arguments, so the invoke passes null instead of an argument buffer.
    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("useAppSetIdForDeviceId.()Lcom/amplitude/api/AmplitudeClient;", this, null);
    return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  }

  /// <summary>
  /// The peer table for com/amplitude/api/AmplitudeClient. Every InvokeVirtual* call above resolves
  /// its Java method through it.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/AmplitudeClient", typeof (AmplitudeClient));
}

/// <summary>
/// DoNotGenerateAcw means no Java callable wrapper is generated, so this class only binds an
/// existing Java class.
/// </summary>
[Register("com/amplitude/api/AmplitudeLog", DoNotGenerateAcw = true)]
public class AmplitudeLog : Java.Lang.Object {
  /// <summary>
  /// The peer table keyed to the Java class com/amplitude/api/AmplitudeLog. All static method and
  /// field access below goes through it.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/AmplitudeLog", typeof (AmplitudeLog));

  /// <summary>
  /// The raw JNI class handle taken from the peer table.
  /// </summary>
  internal static nint class_ref {
    get { return _members.JniPeerType.PeerReference.Handle; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    get { return _members; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override nint ThresholdClass {
    get { return _members.JniPeerType.PeerReference.Handle; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override global::System.Type ThresholdType {
    get { return _members.ManagedPeerType; }
  }

  /// <summary>
  /// Called by the runtime to wrap an existing Java object. The transfer value says whether the
  /// wrapper takes ownership of javaReference.
  /// </summary>
  protected AmplitudeLog (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  {
  }

  /// <summary>
  /// Calls the static Java getLogger on every read, so nothing is cached on the managed side. The
  /// result is asserted non-null.
  /// </summary>
  public static unsafe global::Com.Amplitude.Api.AmplitudeLog Logger {
    [Register("getLogger", "()Lcom/amplitude/api/AmplitudeLog;", "")]
    get {
      var __rm = _members.StaticMethods.InvokeObjectMethod ("getLogger.()Lcom/amplitude/api/AmplitudeLog;", null);
      return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeLog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }
  }

  [Register("instance")]
  protected static global::Com.Amplitude.Api.AmplitudeLog? Instance {
    get {
      // Reads the Java static field "instance" fresh on each access.
      var __v = _members.StaticFields.GetObjectValue ("instance.Lcom/amplitude/api/AmplitudeLog;");
      return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeLog> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    }
    set {
      // The setter makes a temporary local reference to the value, stores it into the Java field,
      // and deletes that reference in finally.
      nint native_value = JNIEnv.ToLocalJniHandle (value);
      try {
        _members.StaticFields.SetValue ("instance.Lcom/amplitude/api/AmplitudeLog;", new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
      } finally {
        JNIEnv.DeleteLocalRef (native_value);
      }
    }
  }
}

/// <summary>
/// Binds a Java enum, so instances come only from the constants, GetServerZone, ValueOf or Values,
/// never from a public constructor.
/// </summary>
[Register("com/amplitude/api/AmplitudeServerZone", DoNotGenerateAcw = true)]
public sealed class AmplitudeServerZone : Java.Lang.Enum {
  [Register("EU")]
  public static global::Com.Amplitude.Api.AmplitudeServerZone? Eu {
    get {
      // Each read fetches the EU enum constant from Java again.
      var __v = _members.StaticFields.GetObjectValue ("EU.Lcom/amplitude/api/AmplitudeServerZone;");
      return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    }
  }

  [Register("US")]
  public static global::Com.Amplitude.Api.AmplitudeServerZone? Us {
    get {
      // Each read fetches the US enum constant from Java again.
      var __v = _members.StaticFields.GetObjectValue ("US.Lcom/amplitude/api/AmplitudeServerZone;");
      return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    }
  }

  /// <summary>
  /// The peer table for the enum class. All static calls and field reads below go through it.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/AmplitudeServerZone", typeof (AmplitudeServerZone));

  internal static nint class_ref {
    get { return _members.JniPeerType.PeerReference.Handle; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    get { return _members; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override nint ThresholdClass {
    get { return _members.JniPeerType.PeerReference.Handle; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override global::System.Type ThresholdType {
    get { return _members.ManagedPeerType; }
  }

  /// <summary>
  /// Internal, so only the runtime's wrapping path creates instances.
  /// </summary>
  internal AmplitudeServerZone (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  {
  }

  /// <summary>
  /// Sends the zone string to Java's getServerZone. The mapping from string to zone is decided on
  /// the Java side.
  /// </summary>
  [Register("getServerZone", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeServerZone;", "")]
  public static unsafe global::Com.Amplitude.Api.AmplitudeServerZone? GetServerZone(string? serverZone)
  {
    // A temporary local reference for the argument, released in finally whether or not the call
    // succeeds.
    nint native_serverZone = JNIEnv.NewString (serverZone);
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (native_serverZone);
      var __rm = _members.StaticMethods.InvokeObjectMethod ("getServerZone.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeServerZone;", __args);
      return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    } finally {
      JNIEnv.DeleteLocalRef (native_serverZone);
    }
  }

  /// <summary>
  /// Calls the Java enum's valueOf, which rejects a name that matches no constant by throwing.
  /// </summary>
  [Register("valueOf", "(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeServerZone;", "")]
  public static unsafe global::Com.Amplitude.Api.AmplitudeServerZone? ValueOf(string? name)
  {
    nint native_name = JNIEnv.NewString (name);
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (native_name);
      var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/amplitude/api/AmplitudeServerZone;", __args);
      return Java.Lang.Object.GetObject<global::Com.Amplitude.Api.AmplitudeServerZone> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    } finally {
      JNIEnv.DeleteLocalRef (native_name);
    }
  }

  /// <summary>
  /// JNIEnv.GetArray copies the returned Java array into a managed AmplitudeServerZone array.
  /// TransferLocalRef releases the Java array reference afterwards.
  /// </summary>
  [Register("values", "()[Lcom/amplitude/api/AmplitudeServerZone;", "")]
  public static unsafe global::Com.Amplitude.Api.AmplitudeServerZone[] Values()
  {
    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/amplitude/api/AmplitudeServerZone;", null);
    return (global::Com.Amplitude.Api.AmplitudeServerZone[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amplitude.Api.AmplitudeServerZone))!;
  }

  /// <summary>
  /// A null serverZone is sent as a zero handle. GC.KeepAlive in finally keeps the managed wrapper,
  /// and with it its handle, alive until the Java call has returned.
  /// </summary>
  [Register("getDynamicConfigApi", "(Lcom/amplitude/api/AmplitudeServerZone;)Ljava/lang/String;", "")]
  private static unsafe string GetDynamicConfigApi(global::Com.Amplitude.Api.AmplitudeServerZone serverZone)
  {
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((serverZone == null) ? nint.Zero : serverZone.Handle);
      var __rm = _members.StaticMethods.InvokeObjectMethod ("getDynamicConfigApi.(Lcom/amplitude/api/AmplitudeServerZone;)Ljava/lang/String;", __args);
      // The returned Java string is copied into a managed string, and its local reference is
      // handed over for release.
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    } finally {
      global::System.GC.KeepAlive (serverZone);
    }
  }

  /// <summary>
  /// Follows the same pattern as GetDynamicConfigApi: zero handle for null, KeepAlive until the
  /// call returns, and the Java string is copied out.
  /// </summary>
  [Register("getEventLogApiForZone", "(Lcom/amplitude/api/AmplitudeServerZone;)Ljava/lang/String;", "")]
  private static unsafe string GetEventLogApiForZone(global::Com.Amplitude.Api.AmplitudeServerZone serverZone)
  {
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((serverZone == null) ? nint.Zero : serverZone.Handle);
      var __rm = _members.StaticMethods.InvokeObjectMethod ("getEventLogApiForZone.(Lcom/amplitude/api/AmplitudeServerZone;)Ljava/lang/String;", __args);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    } finally {
      global::System.GC.KeepAlive (serverZone);
    }
  }
}
