/*
 * Wraps two Java classes of the analytics connector package, Identity and AnalyticsEvent, as
 * managed Java.Lang.Object subclasses. Each keeps a static peer-member table for its JNI class and
 * reports the table, the class handle and its managed type to the base class, which uses them to
 * find and dispatch Java methods. Neither type is sealed and both handle constructors are
 * protected, so managed subclasses can derive from them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Analytics.Connector {

	[global::Android.Runtime.Register ("com/amplitude/analytics/connector/Identity", DoNotGenerateAcw=true)]
	public partial class Identity : global::Java.Lang.Object {
		/// <summary>
		/// Static, so one lookup cache serves every Identity wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/analytics/connector/Identity", typeof (Identity));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used for nonvirtual calls when the runtime type is a managed subclass rather than
			// Identity itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected rather than internal because Identity is unsealed. Subclasses pass the handle
		/// and its ownership mode through here.
		/// </summary>
		protected Identity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/amplitude/analytics/connector/AnalyticsEvent", DoNotGenerateAcw=true)]
	public partial class AnalyticsEvent : global::Java.Lang.Object {
		/// <summary>
		/// AnalyticsEvent's own table; it does not inherit Identity's, since both derive directly
		/// from Java.Lang.Object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/analytics/connector/AnalyticsEvent", typeof (AnalyticsEvent));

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
		/// Wraps an existing AnalyticsEvent reference; transfer decides whether the wrapper owns
		/// it.
		/// </summary>
		protected AnalyticsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
