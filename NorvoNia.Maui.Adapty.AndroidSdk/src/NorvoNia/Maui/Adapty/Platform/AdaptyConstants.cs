/*
 * Mirrors the constants of the Java class com/adapty/maui/AdaptyConstants as C# const fields.
 * Managed code can use the same result keys, error keys, error code and message text without any
 * JNI call. Because they are const, their values are copied into calling assemblies at compile
 * time. If the Java library changes them, callers keep the old values until this file is changed
 * and they are rebuilt. The remaining members only attach the type to the Java interop runtime and
 * allow a Java instance to be created or wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']"
	[global::Android.Runtime.Register ("com/adapty/maui/AdaptyConstants", DoNotGenerateAcw=true)]
	public class AdaptyConstants : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class held by _members; it has the same value as ThresholdClass.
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
			// Exposes the shared static table, so base-class lookups resolve against
			// com/adapty/maui/AdaptyConstants.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class used as the lookup anchor for this peer; it comes from _members, like the
			// other class handles here.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this library project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Managed type paired with ThresholdClass, also read from _members so the two
				// cannot disagree.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected AdaptyConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ERROR_CODE_DECODING_FAILED']"
		[Register ("ADAPTY_ERROR_CODE_DECODING_FAILED")]
		public const int AdaptyErrorCodeDecodingFailed = (int) 2006;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ERROR_CODE_KEY']"
		[Register ("ADAPTY_ERROR_CODE_KEY")]
		public const string AdaptyErrorCodeKey = (string) "adapty_code";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ERROR_DECODING_FAILED_MESSAGE']"
		[Register ("ADAPTY_ERROR_DECODING_FAILED_MESSAGE")]
		public const string AdaptyErrorDecodingFailedMessage = (string) "Decoding failed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ERROR_DETAIL_KEY']"
		[Register ("ADAPTY_ERROR_DETAIL_KEY")]
		public const string AdaptyErrorDetailKey = (string) "detail";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ERROR_KEY']"
		[Register ("ADAPTY_ERROR_KEY")]
		public const string AdaptyErrorKey = (string) "error";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ERROR_MESSAGE_KEY']"
		[Register ("ADAPTY_ERROR_MESSAGE_KEY")]
		public const string AdaptyErrorMessageKey = (string) "message";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ONBOARDING_NAME_KEY']"
		[Register ("ADAPTY_ONBOARDING_NAME_KEY")]
		public const string AdaptyOnboardingNameKey = (string) "onboarding_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ONBOARDING_SCREEN_NAME_KEY']"
		[Register ("ADAPTY_ONBOARDING_SCREEN_NAME_KEY")]
		public const string AdaptyOnboardingScreenNameKey = (string) "onboarding_screen_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_ONBOARDING_SCREEN_ORDER_KEY']"
		[Register ("ADAPTY_ONBOARDING_SCREEN_ORDER_KEY")]
		public const string AdaptyOnboardingScreenOrderKey = (string) "onboarding_screen_order";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_PROFILE_UPDATE_KEY']"
		[Register ("ADAPTY_PROFILE_UPDATE_KEY")]
		public const string AdaptyProfileUpdateKey = (string) "did_load_latest_profile";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_SDK_VERSION']"
		[Register ("ADAPTY_SDK_VERSION")]
		public const string AdaptySdkVersion = (string) "2.8.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/field[@name='ADAPTY_SUCCESS_KEY']"
		[Register ("ADAPTY_SUCCESS_KEY")]
		public const string AdaptySuccessKey = (string) "success";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.maui']/class[@name='AdaptyConstants']/constructor[@name='AdaptyConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AdaptyConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, which keeps one Java object per
			// managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor and hands the returned
			// local reference to SetHandle, which takes ownership of it.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, since it completes construction on the peer that now holds
			// the handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Binds the Java class name to this type; the constants above do not use it, because they
		/// are compiled in rather than read over JNI.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/maui/AdaptyConstants", typeof (AdaptyConstants));
	}
}
