/*
 * Declares managed peers for classes of the Adapty Android library, plus the plumbing that turns
 * its profile-updated callback into a .NET event. Each peer is a sealed type whose Register
 * attribute and static JniPeerMembers name one JNI class. Apart from that metadata, each has only
 * an internal constructor taking a Java reference, so code outside this assembly gets instances
 * only by wrapping objects Java hands back. DoNotGenerateAcw=true marks that no Java-side wrapper
 * class exists for them. The listener implementor is the reverse path: Java calls
 * OnProfileReceived, which forwards the profile to Handler with ProfileUpdatedEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native {

	[global::Android.Runtime.Register ("com/adapty/models/AdaptyPaywall", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyPaywall : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type on first use and shared by all instances; XAPeerMembers resolves the
		/// JNI class "com/adapty/models/AdaptyPaywall" and caches member lookups for calls made
		/// through this type. The string must name the same class as the Register attribute above,
		/// and the typeof argument must be this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyPaywall", typeof (AdaptyPaywall));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The Java.Lang.Object base reads this to reach the per-type JNI data, so every
			// AdaptyPaywall instance shares one lookup cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType are the class handle and managed type the
			// Java.Lang.Object base compares an instance against when choosing how to call into
			// Java. Both come from _members, so they stay consistent with JniPeerMembers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type _members was created for, typeof(AdaptyPaywall); because the class
			// is sealed, an instance's runtime type equals it.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference must be wrapped: javaReference is the JNI handle, and
		/// transfer tells the base whether to take over a local reference and release it, copy it,
		/// or leave it as is. Being internal, it is reachable from this assembly or by the runtime
		/// through reflection.
		/// </summary>
		internal AdaptyPaywall (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/models/AdaptyPaywallProduct", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyPaywallProduct : global::Java.Lang.Object {
		/// <summary>
		/// AdaptyPaywallProduct repeats the pattern with its own JNI name; each class needs its own
		/// _members, since a shared one would resolve every call against a single Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyPaywallProduct", typeof (AdaptyPaywallProduct));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's own peer data, not AdaptyPaywall's.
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor is declared here, so outside this assembly a product object is
		/// obtained by wrapping one Java created.
		/// </summary>
		internal AdaptyPaywallProduct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/models/AdaptySubscriptionUpdateParameters", DoNotGenerateAcw=true)]
	public sealed partial class AdaptySubscriptionUpdateParameters : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name, the typeof argument and the Register attribute all refer to
		/// AdaptySubscriptionUpdateParameters; changing one without the others breaks the mapping.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptySubscriptionUpdateParameters", typeof (AdaptySubscriptionUpdateParameters));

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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a parameters object that already exists in Java.
		/// </summary>
		internal AdaptySubscriptionUpdateParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/utils/ImmutableList", DoNotGenerateAcw=true)]
	public sealed partial class ImmutableList : global::Java.Lang.Object {
		/// <summary>
		/// ImmutableList sits in the com/adapty/utils package, not com/adapty/models; JNI names
		/// write the Java package with slashes, so com.adapty.utils becomes com/adapty/utils.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/utils/ImmutableList", typeof (ImmutableList));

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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java ImmutableList handle; the wrapper itself declares no list members here.
		/// </summary>
		internal ImmutableList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/utils/ImmutableMap", DoNotGenerateAcw=true)]
	public sealed partial class ImmutableMap : global::Java.Lang.Object {
		/// <summary>
		/// ImmutableMap follows the same pattern in the com/adapty/utils package.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/utils/ImmutableMap", typeof (ImmutableMap));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of the class the _members lookup found, read on each access.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ImmutableMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/utils/AdaptyLogLevel", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyLogLevel : global::Java.Lang.Object {
		/// <summary>
		/// AdaptyLogLevel derives from Java.Lang.Object rather than Java.Lang.Enum, unlike
		/// AdaptyPeriodUnit, AdaptyAttributionSource and AdaptyEligibility further down.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/utils/AdaptyLogLevel", typeof (AdaptyLogLevel));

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
			get { return _members.ManagedPeerType; }
		}

		internal AdaptyLogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/errors/AdaptyError", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyError : global::Java.Lang.Exception {
		/// <summary>
		/// AdaptyError derives from Java.Lang.Exception, and Java.Lang.Throwable derives from
		/// System.Exception, so this peer is also a .NET exception type that a catch clause can
		/// name. Its _members points at com/adapty/errors/AdaptyError.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/errors/AdaptyError", typeof (AdaptyError));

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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java error object; the base exception constructor takes the same
		/// handle and ownership arguments.
		/// </summary>
		internal AdaptyError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/models/AdaptyPeriodUnit", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyPeriodUnit : global::Java.Lang.Enum {
		/// <summary>
		/// AdaptyPeriodUnit derives from Java.Lang.Enum, so each wrapper stands for one Java enum
		/// constant; as with the other peers, none are created here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyPeriodUnit", typeof (AdaptyPeriodUnit));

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
			get { return _members.ManagedPeerType; }
		}

		internal AdaptyPeriodUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/models/AdaptyAttributionSource", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyAttributionSource : global::Java.Lang.Enum {
		/// <summary>
		/// AdaptyAttributionSource is another Java enum peer with its own JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyAttributionSource", typeof (AdaptyAttributionSource));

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
			get { return _members.ManagedPeerType; }
		}

		internal AdaptyAttributionSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/models/AdaptyEligibility", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyEligibility : global::Java.Lang.Enum {
		/// <summary>
		/// AdaptyEligibility follows the same enum pattern.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyEligibility", typeof (AdaptyEligibility));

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
			get { return _members.ManagedPeerType; }
		}

		internal AdaptyEligibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/adapty/models/AdaptyProfile", DoNotGenerateAcw=true)]
	public sealed partial class AdaptyProfile : global::Java.Lang.Object {
		/// <summary>
		/// AdaptyProfile's peer data; the nested Date and Gender types below declare their own,
		/// because each maps to a separate Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProfile", typeof (AdaptyProfile));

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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a profile object handed over from Java, such as the one passed to
		/// OnProfileReceived.
		/// </summary>
		internal AdaptyProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		[global::Android.Runtime.Register ("com/adapty/models/AdaptyProfile$Date", DoNotGenerateAcw=true)]
		public sealed partial class Date : global::Java.Lang.Object {
			/// <summary>
			/// Nested Java classes are named with $ in JNI, here
			/// com/adapty/models/AdaptyProfile$Date. This field hides AdaptyProfile's _members
			/// inside Date, so Date's members below use Date's own class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProfile$Date", typeof (Date));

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
				get { return _members.ManagedPeerType; }
			}

			internal Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/adapty/models/AdaptyProfile$Gender", DoNotGenerateAcw=true)]
		public sealed partial class Gender : global::Java.Lang.Enum {
			/// <summary>
			/// Gender is a Java enum nested in AdaptyProfile, named with $ like Date, and shadows
			/// the outer _members the same way.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyProfile$Gender", typeof (Gender));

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
				get { return _members.ManagedPeerType; }
			}

			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.adapty.utils']/interface[@name='ResultCallback']"
	[Register ("com/adapty/utils/ResultCallback", "", "NorvoNia.Maui.Adapty.Platform.Native.IResultCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IResultCallback : IJavaObject, IJavaPeerable {
	}

	public partial class ProfileUpdatedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Keeps the profile exactly as the callback delivered it; a null profile is stored and
		/// returned as null.
		/// </summary>
		public ProfileUpdatedEventArgs (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile profile)
		{
			this.profile = profile;
		}

		global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile profile;

		public global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile Profile {
			get { return profile; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/adapty/listeners/OnProfileUpdatedListenerImplementor")]
	internal sealed partial class IOnProfileUpdatedListenerImplementor : global::Java.Lang.Object, IOnProfileUpdatedListener {
		/// <summary>
		/// Unlike the peers above, this Register attribute has no DoNotGenerateAcw, so a Java class
		/// under the mono/com/adapty/listeners name stands for this type, and Java can call
		/// OnProfileReceived on it through IOnProfileUpdatedListener. sender is the object passed
		/// as sender to every Handler call and is fixed when the implementor is built.
		/// </summary>
		object sender;

		public IOnProfileUpdatedListenerImplementor (object sender)
		{
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<ProfileUpdatedEventArgs>? Handler;
#pragma warning restore 0649

		/// <summary>
		/// Copies Handler to a local before testing it, so a handler removed on another thread
		/// between the test and the call cannot cause a null invocation. Each call makes a new
		/// ProfileUpdatedEventArgs with the same sender.
		/// </summary>
		public void OnProfileReceived (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyProfile profile)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new ProfileUpdatedEventArgs (profile));
		}

		/// <summary>
		/// True when no handler is attached, meaning this implementor would drop every profile it
		/// receives.
		/// </summary>
		internal static bool __IsEmpty (IOnProfileUpdatedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
