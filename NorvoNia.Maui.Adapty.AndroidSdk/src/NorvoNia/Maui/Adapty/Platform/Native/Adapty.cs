/*
 * Exposes the Java class com/adapty/Adapty to .NET. Each managed member forwards its arguments
 * across JNI to the Java method of the same name and signature. Every call takes the same path:
 * strings become Java local references, managed peers hand over their raw handles, and both go
 * into a stack-allocated argument array in signature order. The shared _members table then
 * resolves the method by its name-and-signature key and invokes it. Apart from Instance and the
 * LogLevel getter, every member returns void, so results reach managed code only through the
 * callback objects passed in. The ProfileUpdated event keeps its listener object in a weak
 * reference field and installs it through the same static setter that SetOnProfileUpdatedListener
 * calls.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace NorvoNia.Maui.Adapty.Platform.Native
{
	/// <summary>
	/// Binds this managed type to the existing Java class com/adapty/Adapty. DoNotGenerateAcw tells
	/// the build not to emit a Java wrapper class, because the Java type already exists. The class
	/// is sealed, so .NET code cannot subclass it and every call reaches the Java implementation
	/// unchanged.
	/// </summary>
	[Register ("com/adapty/Adapty", DoNotGenerateAcw=true)]
	public sealed class Adapty : Java.Lang.Object {

		/// <summary>
		/// Holds the listener implementor that the ProfileUpdated event created, through a weak
		/// reference so this field alone does not keep it alive. EventHelper reads it to reuse a
		/// live implementor, creates a new one when it is null or collected, and clears it after
		/// the last handler is removed.
		/// </summary>
		WeakReference weak_implementor_SetOnProfileUpdatedListener;

		/// <summary>
		/// Reads the static Java field INSTANCE through JNI on every access rather than caching it.
		/// The field key joins the field name and its JNI type descriptor with a dot.
		/// TransferLocalRef lets GetObject take ownership of the returned local reference.
		/// GetObject reuses the managed wrapper already tied to that Java object or builds one with
		/// the internal constructor below.
		/// </summary>
		[Register ("INSTANCE")]
		public static Adapty Instance => Java.Lang.Object.GetObject<Adapty> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/adapty/Adapty;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. It is internal, so .NET
		/// callers cannot create instances directly and get them from Instance. The transfer value
		/// says whether the wrapper takes over the passed reference or makes its own.
		/// </summary>
		internal Adapty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static member table for the whole class. It holds the Java class reference and
		/// caches method and field IDs under keys of the form "name.(signature)return". Every key
		/// below must match the Java signature exactly, or the lookup fails when that member is
		/// first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/Adapty", typeof (Adapty));

		/// <summary>
		/// Raw JNI handle of the Java class, owned by _members. Callers must not delete it. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime and the Java.Lang.Object base class the same cached member table the
		/// static methods use. The attributes hide it from debuggers and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the Java class that this wrapper binds. Together with ThresholdType
		/// it identifies the Java and managed types behind this peer. Both values come from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is typeof(Adapty) as passed to its
		/// constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static property backed by the Java getter and setter pair. Each get and each set is a
		/// separate JNI call; nothing is cached on the managed side.
		/// </summary>
		public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyLogLevel LogLevel {
			[Register ("getLogLevel", "()Lcom/adapty/utils/AdaptyLogLevel;", "")]
			get {
				// The key pairs the Java method name with its signature: no arguments, returning
				// com/adapty/utils/AdaptyLogLevel.
				const string __id = "getLogLevel.()Lcom/adapty/utils/AdaptyLogLevel;";
				// Passes null for the argument pointer because the getter takes no parameters. The
				// result is a JNI local reference to the Java level object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef makes GetObject release the local reference after wrapping it.
				// A zero handle from Java comes back as a null managed value.
				return Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyLogLevel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setLogLevel", "(Lcom/adapty/utils/AdaptyLogLevel;)V", "")]
			set {
				// Key for the one-argument void setter, matching the Register signature above.
				const string __id = "setLogLevel.(Lcom/adapty/utils/AdaptyLogLevel;)V";
				// The try block ensures the KeepAlive in the finally block runs even if the JNI
				// call throws.
				try {
					// The stack buffer holds exactly one slot because the Java setter takes one
					// argument. The buffer is freed when the method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java sees as null. Otherwise
					// the wrapper's existing Java handle is passed without creating a new
					// reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned.
					// Without it, the wrapper could be finalized while Java still uses the raw
					// handle copied into the argument buffer.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Overload that passes only a context and the app key. The bool and string parameters of
		/// the longer overloads are left out and are not supplied by this wrapper.
		/// </summary>
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Activate (global::Android.Content.Context context, string appKey)
		{
			// Copies the managed string into a new Java string held as a JNI local reference. This
			// must happen before the try block so the finally block can release it.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Context wrappers pass their own handle; a null context becomes a Java null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// Argument order in __args must match the signature: Context first, then String.
				_members.StaticMethods.InvokeVoidMethod ("activate.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				// Releases the local string reference once Java has returned. Local references are
				// limited per thread, so calls made repeatedly on one thread would otherwise pile
				// them up.
				JNIEnv.DeleteLocalRef (native_appKey);
				// Keeps the context wrapper alive through the call so its handle in __args stays
				// valid.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Adds observerMode, sent as a JNI boolean, which appears as Z in the signature.
		/// </summary>
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public static unsafe void Activate (global::Android.Content.Context context, string appKey, bool observerMode)
		{
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				// JniArgumentValue has a bool constructor, so observerMode is passed directly as a
				// JNI boolean.
				__args [2] = new JniArgumentValue (observerMode);
				_members.StaticMethods.InvokeVoidMethod ("activate.(Landroid/content/Context;Ljava/lang/String;Z)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Adds a customer user id string. A null id gives a zero handle that Java receives as
		/// null.
		/// </summary>
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;)V", "")]
		public static unsafe void Activate (global::Android.Content.Context context, string appKey, bool observerMode, string customerUserId)
		{
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			// A second local reference, released alongside the first in the finally block.
			IntPtr native_customerUserId = JNIEnv.NewString (customerUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (observerMode);
				__args [3] = new JniArgumentValue (native_customerUserId);
				_members.StaticMethods.InvokeVoidMethod ("activate.(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;)V", __args);
			} finally {
				// Both string references are released in the same order they were created. Their
				// order does not matter to JNI.
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_customerUserId);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Longest activate overload. It adds an error callback through which the Java side can
		/// report the outcome, since the method itself returns nothing.
		/// </summary>
		[Register ("activate", "(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void Activate (global::Android.Content.Context context, string appKey, bool observerMode, string customerUserId, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			IntPtr native_customerUserId = JNIEnv.NewString (customerUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (observerMode);
				__args [3] = new JniArgumentValue (native_customerUserId);
				// The interface is cast to Java.Lang.Object to reach its handle, so the callback
				// must be implemented by a class derived from Java.Lang.Object. Any other
				// implementation throws InvalidCastException here.
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("activate.(Landroid/content/Context;Ljava/lang/String;ZLjava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_customerUserId);
				global::System.GC.KeepAlive (context);
				// The callback is kept alive for the duration of the call only. Keeping it alive
				// for a later invocation depends on the Java side holding its own reference.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='getPaywall' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.adapty.utils.ResultCallback']]"
		[Register ("getPaywall", "(Ljava/lang/String;Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void GetPaywall (string id, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// The paywall id becomes a Java string. The paywall itself is delivered through the
			// result callback, because this method returns void.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getPaywall.(Ljava/lang/String;Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='getPaywall' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.adapty.utils.ResultCallback']]"
		[Register ("getPaywall", "(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void GetPaywall (string id, string locale, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Both strings are created before the try block. A null locale produces a Java null
			// rather than an empty string.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_locale = JNIEnv.NewString (locale);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_locale);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getPaywall.(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				// Both locals are freed after the call; the callback is only kept alive.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_locale);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='getPaywallProducts' and count(parameter)=2 and parameter[1][@type='com.adapty.models.AdaptyPaywall'] and parameter[2][@type='com.adapty.utils.ResultCallback']]"
		[Register ("getPaywallProducts", "(Lcom/adapty/models/AdaptyPaywall;Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void GetPaywallProducts (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywall paywall, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// No strings are involved, so nothing needs deleting and the finally block only keeps
			// the two wrappers alive. The paywall is passed by its existing Java handle and must
			// wrap a live Java AdaptyPaywall object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (paywall == null ? IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getPaywallProducts.(Lcom/adapty/models/AdaptyPaywall;Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (paywall);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='getProfile' and count(parameter)=1 and parameter[1][@type='com.adapty.utils.ResultCallback']]"
		[Register ("getProfile", "(Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void GetProfile (global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Takes only a callback; the profile is returned through it. Passing null sends a Java
			// null callback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getProfile.(Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='getViewConfiguration' and count(parameter)=3 and parameter[1][@type='com.adapty.models.AdaptyPaywall'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.adapty.utils.ResultCallback']]"
		[Register ("getViewConfiguration", "(Lcom/adapty/models/AdaptyPaywall;Ljava/lang/String;Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void GetViewConfiguration (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywall paywall, string locale, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Mixes both patterns: the locale string is freed with DeleteLocalRef, while the
			// paywall and callback wrappers are kept alive with GC.KeepAlive.
			IntPtr native_locale = JNIEnv.NewString (locale);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (paywall == null ? IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				__args [1] = new JniArgumentValue (native_locale);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getViewConfiguration.(Lcom/adapty/models/AdaptyPaywall;Ljava/lang/String;Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_locale);
				global::System.GC.KeepAlive (paywall);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Sends a customer user id string and an error callback to the Java identify method.
		/// Outcomes arrive only through the callback.
		/// </summary>
		[Register ("identify", "(Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void Identify (string customerUserId, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			IntPtr native_customerUserId = JNIEnv.NewString (customerUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_customerUserId);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("identify.(Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_customerUserId);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='logShowOnboarding' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("logShowOnboarding", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public static unsafe void LogShowOnboarding (string name, string screenName, int screenOrder)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_screenName = JNIEnv.NewString (screenName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_screenName);
				__args [2] = new JniArgumentValue (screenOrder);
				_members.StaticMethods.InvokeVoidMethod ("logShowOnboarding.(Ljava/lang/String;Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_screenName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='logShowOnboarding' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.adapty.utils.ErrorCallback']]"
		[Register ("logShowOnboarding", "(Ljava/lang/String;Ljava/lang/String;ILcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void LogShowOnboarding (string name, string screenName, int screenOrder, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			// Same as the three-argument form plus an error callback. That callback is the only
			// wrapper that needs keeping alive here.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_screenName = JNIEnv.NewString (screenName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_screenName);
				__args [2] = new JniArgumentValue (screenOrder);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("logShowOnboarding.(Ljava/lang/String;Ljava/lang/String;ILcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_screenName);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='logShowPaywall' and count(parameter)=1 and parameter[1][@type='com.adapty.models.AdaptyPaywall']]"
		[Register ("logShowPaywall", "(Lcom/adapty/models/AdaptyPaywall;)V", "")]
		public static unsafe void LogShowPaywall (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywall paywall)
		{
			// The single argument is a paywall wrapper; a null paywall becomes a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (paywall == null ? IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				_members.StaticMethods.InvokeVoidMethod ("logShowPaywall.(Lcom/adapty/models/AdaptyPaywall;)V", __args);
			} finally {
				global::System.GC.KeepAlive (paywall);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='logShowPaywall' and count(parameter)=3 and parameter[1][@type='com.adapty.models.AdaptyPaywall'] and parameter[2][@type='com.adapty.models.AdaptyViewConfiguration'] and parameter[3][@type='com.adapty.utils.ErrorCallback']]"
		[Register ("logShowPaywall", "(Lcom/adapty/models/AdaptyPaywall;Lcom/adapty/models/AdaptyViewConfiguration;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public unsafe void LogShowPaywall (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywall paywall, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration viewConfiguration, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			// Unlike the other members, this overload is an instance method. It needs an Adapty
			// object, such as the one returned by Instance, to be called on.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (paywall == null ? IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				__args [1] = new JniArgumentValue (viewConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewConfiguration).Handle);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Invokes the Java method nonvirtually on this object's Java peer, using the
				// instance method table rather than StaticMethods. The three handles are passed in
				// signature order: paywall, view configuration, callback.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("logShowPaywall.(Lcom/adapty/models/AdaptyPaywall;Lcom/adapty/models/AdaptyViewConfiguration;Lcom/adapty/utils/ErrorCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (paywall);
				global::System.GC.KeepAlive (viewConfiguration);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Static two-argument form taking a paywall and an error callback, resolved under its own
		/// signature key.
		/// </summary>
		[Register ("logShowPaywall", "(Lcom/adapty/models/AdaptyPaywall;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void LogShowPaywall (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywall paywall, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (paywall == null ? IntPtr.Zero : ((global::Java.Lang.Object) paywall).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("logShowPaywall.(Lcom/adapty/models/AdaptyPaywall;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (paywall);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Takes only an error callback, which can be null, and forwards it to the Java logout
		/// method.
		/// </summary>
		[Register ("logout", "(Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void Logout (global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("logout.(Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='makePurchase' and count(parameter)=5 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.adapty.models.AdaptyPaywallProduct'] and parameter[3][@type='com.adapty.models.AdaptySubscriptionUpdateParameters'] and parameter[4][@type='boolean'] and parameter[5][@type='com.adapty.utils.ResultCallback']]"
		[Register ("makePurchase", "(Landroid/app/Activity;Lcom/adapty/models/AdaptyPaywallProduct;Lcom/adapty/models/AdaptySubscriptionUpdateParameters;ZLcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void MakePurchase (global::Android.App.Activity activity, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywallProduct product, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptySubscriptionUpdateParameters subscriptionUpdateParams, bool isOfferPersonalized, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Five-argument purchase overload. The activity, product and update parameters are
			// passed as existing Java handles, with null allowed for each. isOfferPersonalized is
			// passed as a JNI boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (product == null ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [2] = new JniArgumentValue (subscriptionUpdateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) subscriptionUpdateParams).Handle);
				// Fourth slot in the buffer, matching the Z that precedes the callback type in the
				// signature.
				__args [3] = new JniArgumentValue (isOfferPersonalized);
				__args [4] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("makePurchase.(Landroid/app/Activity;Lcom/adapty/models/AdaptyPaywallProduct;Lcom/adapty/models/AdaptySubscriptionUpdateParameters;ZLcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				// All four object arguments stay reachable until Java returns, because their raw
				// handles sit in the unmanaged buffer where the collector cannot see them.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (subscriptionUpdateParams);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='makePurchase' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.adapty.models.AdaptyPaywallProduct'] and parameter[3][@type='com.adapty.models.AdaptySubscriptionUpdateParameters'] and parameter[4][@type='com.adapty.utils.ResultCallback']]"
		[Register ("makePurchase", "(Landroid/app/Activity;Lcom/adapty/models/AdaptyPaywallProduct;Lcom/adapty/models/AdaptySubscriptionUpdateParameters;Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void MakePurchase (global::Android.App.Activity activity, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywallProduct product, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptySubscriptionUpdateParameters subscriptionUpdateParams, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Same as the five-argument form without isOfferPersonalized. The buffer shrinks to
			// four slots and the callback moves to index 3.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (product == null ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [2] = new JniArgumentValue (subscriptionUpdateParams == null ? IntPtr.Zero : ((global::Java.Lang.Object) subscriptionUpdateParams).Handle);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("makePurchase.(Landroid/app/Activity;Lcom/adapty/models/AdaptyPaywallProduct;Lcom/adapty/models/AdaptySubscriptionUpdateParameters;Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (subscriptionUpdateParams);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='makePurchase' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.adapty.models.AdaptyPaywallProduct'] and parameter[3][@type='com.adapty.utils.ResultCallback']]"
		[Register ("makePurchase", "(Landroid/app/Activity;Lcom/adapty/models/AdaptyPaywallProduct;Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void MakePurchase (global::Android.App.Activity activity, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyPaywallProduct product, global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Shortest purchase overload: activity, product and callback only. No update
			// parameters slot is sent.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (product == null ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("makePurchase.(Landroid/app/Activity;Lcom/adapty/models/AdaptyPaywallProduct;Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (product);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='restorePurchases' and count(parameter)=1 and parameter[1][@type='com.adapty.utils.ResultCallback']]"
		[Register ("restorePurchases", "(Lcom/adapty/utils/ResultCallback;)V", "")]
		public static unsafe void RestorePurchases (global::NorvoNia.Maui.Adapty.Platform.Native.IResultCallback callback)
		{
			// Takes only a callback, through which the restore result is returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("restorePurchases.(Lcom/adapty/utils/ResultCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='setFallbackPaywalls' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFallbackPaywalls", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetFallbackPaywalls (string paywalls)
		{
			// The whole paywalls string is copied into one Java string in a single call. Large
			// input therefore produces an equally large Java string until DeleteLocalRef frees the
			// local reference.
			IntPtr native_paywalls = JNIEnv.NewString (paywalls);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_paywalls);
				_members.StaticMethods.InvokeVoidMethod ("setFallbackPaywalls.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paywalls);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='setFallbackPaywalls' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.adapty.utils.ErrorCallback']]"
		[Register ("setFallbackPaywalls", "(Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void SetFallbackPaywalls (string paywalls, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			// Same conversion as the one-argument form, plus an error callback that is kept alive
			// for the call.
			IntPtr native_paywalls = JNIEnv.NewString (paywalls);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_paywalls);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setFallbackPaywalls.(Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paywalls);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Passes a log handler object to Java. The handler must derive from Java.Lang.Object for
		/// the cast to succeed, and null passes a Java null.
		/// </summary>
		[Register ("setLogHandler", "(Lcom/adapty/utils/AdaptyLogHandler;)V", "")]
		public static unsafe void SetLogHandler (global::NorvoNia.Maui.Adapty.Platform.Native.IAdaptyLogHandler logHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (logHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) logHandler).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setLogHandler.(Lcom/adapty/utils/AdaptyLogHandler;)V", __args);
			} finally {
				global::System.GC.KeepAlive (logHandler);
			}
		}


		/// <summary>
		/// Sends the listener straight to the Java setter. The ProfileUpdated event below passes
		/// its own implementor through this same method and passes null to it when its last handler
		/// is removed.
		/// </summary>
		[Register ("setOnProfileUpdatedListener", "(Lcom/adapty/listeners/OnProfileUpdatedListener;)V", "")]
		public static unsafe void SetOnProfileUpdatedListener (global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListener onProfileUpdatedListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (onProfileUpdatedListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onProfileUpdatedListener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setOnProfileUpdatedListener.(Lcom/adapty/listeners/OnProfileUpdatedListener;)V", __args);
			} finally {
				global::System.GC.KeepAlive (onProfileUpdatedListener);
			}
		}

		/// <summary>
		/// Converts both id strings and sends them with an error callback. Both strings are
		/// released in the finally block whatever the call's outcome.
		/// </summary>
		[Register ("setVariationId", "(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void SetVariationId (string forTransactionId, string variationId, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			IntPtr native_forTransactionId = JNIEnv.NewString (forTransactionId);
			IntPtr native_variationId = JNIEnv.NewString (variationId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_forTransactionId);
				__args [1] = new JniArgumentValue (native_variationId);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setVariationId.(Ljava/lang/String;Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_forTransactionId);
				JNIEnv.DeleteLocalRef (native_variationId);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The attribution is any Java object and is sent as java/lang/Object, so the Java side
		/// receives it untyped. The source and callback are typed wrappers.
		/// </summary>
		[Register ("updateAttribution", "(Ljava/lang/Object;Lcom/adapty/models/AdaptyAttributionSource;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void UpdateAttribution (global::Java.Lang.Object attribution, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyAttributionSource source, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Any Java.Lang.Object wrapper is accepted here; its handle is passed as is.
				__args [0] = new JniArgumentValue (attribution == null ? IntPtr.Zero : ((global::Java.Lang.Object) attribution).Handle);
				__args [1] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("updateAttribution.(Ljava/lang/Object;Lcom/adapty/models/AdaptyAttributionSource;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (attribution);
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='updateAttribution' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.adapty.models.AdaptyAttributionSource'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.adapty.utils.ErrorCallback']]"
		[Register ("updateAttribution", "(Ljava/lang/Object;Lcom/adapty/models/AdaptyAttributionSource;Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void UpdateAttribution (global::Java.Lang.Object attribution, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyAttributionSource source, string networkUserId, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			// Same as the three-argument form with a network user id inserted as the third
			// argument. That string is the only local reference freed afterward.
			IntPtr native_networkUserId = JNIEnv.NewString (networkUserId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (attribution == null ? IntPtr.Zero : ((global::Java.Lang.Object) attribution).Handle);
				__args [1] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [2] = new JniArgumentValue (native_networkUserId);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("updateAttribution.(Ljava/lang/Object;Lcom/adapty/models/AdaptyAttributionSource;Ljava/lang/String;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_networkUserId);
				global::System.GC.KeepAlive (attribution);
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.adapty']/class[@name='Adapty']/method[@name='updateProfile' and count(parameter)=2 and parameter[1][@type='com.adapty.models.AdaptyProfileParameters'] and parameter[2][@type='com.adapty.utils.ErrorCallback']]"
		[Register ("updateProfile", "(Lcom/adapty/models/AdaptyProfileParameters;Lcom/adapty/utils/ErrorCallback;)V", "")]
		public static unsafe void UpdateProfile (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfileParameters @params, global::NorvoNia.Maui.Adapty.Platform.Native.IErrorCallback callback)
		{
			// The parameter is named @params because params is a C# keyword. The value passes as
			// the handle of an AdaptyProfileParameters wrapper or as Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("updateProfile.(Lcom/adapty/models/AdaptyProfileParameters;Lcom/adapty/utils/ErrorCallback;)V", __args);
			} finally {
				global::System.GC.KeepAlive (@params);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Instance event over the static listener setter. Handlers are gathered on one shared
		/// implementor object rather than each being passed to Java separately.
		/// </summary>
		public event EventHandler<global::NorvoNia.Maui.Adapty.Platform.Native.ProfileUpdatedEventArgs> ProfileUpdated {
			add {
				// If the weak reference holds no live implementor, EventHelper creates one with
				// the factory below and passes it to SetOnProfileUpdatedListener. It then adds the
				// handler to that implementor's Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListener, global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerImplementor> (
						ref weak_implementor_SetOnProfileUpdatedListener,
						__CreateIOnProfileUpdatedListenerImplementor,
						SetOnProfileUpdatedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. When __IsEmpty reports that no
				// handlers remain, it calls SetOnProfileUpdatedListener(null) so Java drops the
				// listener, and clears the weak reference.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListener, global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerImplementor> (
						ref weak_implementor_SetOnProfileUpdatedListener,
						global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerImplementor.__IsEmpty,
						__v => SetOnProfileUpdatedListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It is called only when no live implementor is held in the
		/// weak reference field.
		/// </summary>
		global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerImplementor __CreateIOnProfileUpdatedListenerImplementor ()
		{
			// The implementor is constructed with this object as its sender.
			return new global::NorvoNia.Maui.Adapty.Platform.Native.IOnProfileUpdatedListenerImplementor (this);
		}
	}
}
