/*
 * Binds the Java unchecked exception com/amplitude/api/CursorWindowAllocationException, which
 * derives from Java.Lang.RuntimeException, so that managed code can create it with a message or
 * wrap an instance thrown from Java. Creation takes a description, turns it into a Java string,
 * runs the Java constructor through the static _members table, and frees the temporary string
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Amplitude.Api
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='CursorWindowAllocationException']"
	[global::Android.Runtime.Register ("com/amplitude/api/CursorWindowAllocationException", DoNotGenerateAcw=true)]
	public class CursorWindowAllocationException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Creates the Java exception with the string constructor "(Ljava/lang/String;)V" and binds
		/// this peer to it. When the handle is already set during base construction, no new Java
		/// object is made.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CursorWindowAllocationException (string? description)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString produces a JNI local reference that this constructor owns. The finally
			// block deletes it even when creation throws, so repeated construction does not use up
			// local reference slots.
			var native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same argument array, so the Java constructor
				// receives the description only after SetHandle has bound the peer.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer-safe code generation ensures Marshaling is only used when bindings are not trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used to wrap a Java exception that already exists, for example one thrown across JNI,
		/// without constructing a new one.
		/// </summary>
		protected CursorWindowAllocationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI name lookup shared by the constructor and the peer properties; it must match the
		/// Java class name exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/CursorWindowAllocationException", typeof (CursorWindowAllocationException));
	}
}
