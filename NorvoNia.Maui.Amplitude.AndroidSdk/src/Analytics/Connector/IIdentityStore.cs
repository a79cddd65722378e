/*
 * Exposes a Java identity store and its editor to managed code through JNI. IIdentityStore and
 * IEditor map each member to a Java method name and signature. The nested IEditorInvoker wraps a
 * Java editor object, so managed calls become JNI calls. Its static n_ methods carry the reverse
 * direction, turning Java calls into managed ones. The invoker holds a global reference to the
 * wrapped object's class; method IDs are looked up against it on first use and cached per
 * instance, while callback delegates are cached statically and shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amplitude.Analytics.Connector
{
	/// <summary>
	/// The third Register argument names the invoker type used to wrap a Java object implementing
	/// this interface when no managed class backs it.
	/// </summary>
	[Register("com/amplitude/analytics/connector/IdentityStore", "", "Com.Amplitude.Analytics.Connector.IIdentityStoreInvoker")]
	public interface IIdentityStore : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Getter and setter map to two separate Java methods, getIdentity and setIdentity, so each
		/// accessor carries its own Register attribute.
		/// </summary>
		Identity Identity
		{
			[Register("getIdentity", "()Lcom/amplitude/analytics/connector/Identity;", "GetGetIdentityHandler:Com.Amplitude.Analytics.Connector.IIdentityStoreInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			get;
			[Register("setIdentity", "(Lcom/amplitude/analytics/connector/Identity;)V", "GetSetIdentity_Lcom_amplitude_analytics_connector_Identity_Handler:Com.Amplitude.Analytics.Connector.IIdentityStoreInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			set;
		}

		[Register("addIdentityListener", "(Lkotlin/jvm/functions/Function1;)V", "GetAddIdentityListener_Lkotlin_jvm_functions_Function1_Handler:Com.Amplitude.Analytics.Connector.IIdentityStoreInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void AddIdentityListener(Kotlin.Jvm.Functions.IFunction1 listener);

		/// <summary>
		/// Each setter on the returned editor also returns an IEditor, so changes can be chained
		/// and then ended with Commit.
		/// </summary>
		[Register("editIdentity", "()Lcom/amplitude/analytics/connector/IdentityStore$Editor;", "GetEditIdentityHandler:Com.Amplitude.Analytics.Connector.IIdentityStoreInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		IIdentityStore.IEditor EditIdentity();

		[Register("removeIdentityListener", "(Lkotlin/jvm/functions/Function1;)V", "GetRemoveIdentityListener_Lkotlin_jvm_functions_Function1_Handler:Com.Amplitude.Analytics.Connector.IIdentityStoreInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void RemoveIdentityListener(Kotlin.Jvm.Functions.IFunction1 listener);

		/// <summary>
		/// DoNotGenerateAcw keeps a Java wrapper class from being created for this type, since it
		/// only wraps Java editor objects that already exist.
		/// </summary>
		[Register("com/amplitude/analytics/connector/IdentityStore$Editor", DoNotGenerateAcw = true)]
		internal class IEditorInvoker : Java.Lang.Object, IIdentityStore.IEditor, IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// Describes the Java interface type IdentityStore$Editor; java_class_ref reads that
			/// type's handle so Validate can check incoming handles against it.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers("com/amplitude/analytics/connector/IdentityStore$Editor", typeof(IIdentityStore.IEditorInvoker));

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, set in the constructor
			/// and released in Dispose; every method ID is looked up against it.
			/// </summary>
			private nint class_ref;

			/// <summary>
			/// Each cb_ delegate is static, built once on first request and shared by every
			/// instance; each id_ field is per instance and stays zero until the matching method is
			/// first called.
			/// </summary>
			private static Delegate cb_commit;
			private nint id_commit;

			private static Delegate cb_setDeviceId_Ljava_lang_String_;
			private nint id_setDeviceId_Ljava_lang_String_;

			private static Delegate cb_setUserId_Ljava_lang_String_;
			private nint id_setUserId_Ljava_lang_String_;

			private static Delegate cb_setUserProperties_Ljava_util_Map_;
			private nint id_setUserProperties_Ljava_util_Map_;

			private static Delegate cb_updateUserProperties_Ljava_util_Map_;
			private nint id_updateUserProperties_Ljava_util_Map_;

			private static nint java_class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class of the wrapped object, not the interface type that
			/// _members describes.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass
			{
				get { return class_ref; }
			}

			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for handle; transfer says whether the caller's reference is
			/// taken over or left with the caller.
			/// </summary>
			public static IIdentityStore.IEditor GetObject(nint handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IIdentityStore.IEditor>(handle, transfer);
			}

			/// <summary>
			/// Evaluated as the base constructor argument, so a handle of any other type throws
			/// InvalidCastException before a peer is created.
			/// </summary>
			private static nint Validate(nint handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.amplitude.analytics.connector.IdentityStore.Editor'.");
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a repeated Dispose does not
			/// delete it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IEditorInvoker(nint handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass yields a local reference valid only in the current JNI frame, so
				// it is promoted to a global one and the local reference is freed at once.
				nint localClass = JNIEnv.GetObjectClass(base.Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			/// <summary>
			/// Supplies the delegate for the commit connector named in IEditor's Register
			/// attribute; it is created on the first call and the cached one is returned
			/// afterwards.
			/// </summary>
			private static Delegate GetCommitHandler()
			{
				if (cb_commit == null)
					cb_commit = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Commit));
				return cb_commit;
			}

			/// <summary>
			/// Entry point for Java calling commit on a managed implementation: the this handle
			/// stays owned by Java, hence DoNotTransfer, and the call goes on to the managed
			/// Commit.
			/// </summary>
			private static void n_Commit(nint jnienv, nint native__this)
			{
				var editor = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				editor.Commit();
			}

			/// <summary>
			/// On a fresh invoker id_commit is zero, so the first call looks up the ID once and
			/// later calls skip the lookup.
			/// </summary>
			public void Commit()
			{
				if (id_commit == IntPtr.Zero)
					id_commit = JNIEnv.GetMethodID(class_ref, "commit", "()V");
				JNIEnv.CallVoidMethod(base.Handle, id_commit);
			}

			private static Delegate GetSetDeviceId_Ljava_lang_String_Handler()
			{
				if (cb_setDeviceId_Ljava_lang_String_ == null)
					cb_setDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetDeviceId_Ljava_lang_String_));
				return cb_setDeviceId_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the Java string to a managed one, calls the managed SetDeviceId, and hands
			/// the resulting editor back as a new local reference for Java to own.
			/// </summary>
			private static nint n_SetDeviceId_Ljava_lang_String_(nint jnienv, nint native__this, nint native_deviceId)
			{
				var editor = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string deviceId = JNIEnv.GetString(native_deviceId, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(editor.SetDeviceId(deviceId));
			}

			/// <summary>
			/// The setters share one pattern: cache the method ID, make a local reference for the
			/// argument, call through JNI, wrap the returned editor with TransferLocalRef so the
			/// wrapper owns that reference, and only then delete the argument's reference.
			/// </summary>
			public unsafe IIdentityStore.IEditor SetDeviceId(string deviceId)
			{
				if (id_setDeviceId_Ljava_lang_String_ == IntPtr.Zero)
					id_setDeviceId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDeviceId", "(Ljava/lang/String;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;");
				nint native_deviceId = JNIEnv.NewString(deviceId);
				// stackalloc keeps the one-element argument array on the stack, which is why the
				// method is unsafe.
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_deviceId);
				var result = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(JNIEnv.CallObjectMethod(base.Handle, id_setDeviceId_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				// Deleted after the call, not before, because Java reads the string during
				// CallObjectMethod; leaving it out would leak one local reference per call.
				JNIEnv.DeleteLocalRef(native_deviceId);
				return result;
			}

			private static Delegate GetSetUserId_Ljava_lang_String_Handler()
			{
				if (cb_setUserId_Ljava_lang_String_ == null)
					cb_setUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetUserId_Ljava_lang_String_));
				return cb_setUserId_Ljava_lang_String_;
			}

			/// <summary>
			/// Same steps as the device ID callback, applied to userId.
			/// </summary>
			private static nint n_SetUserId_Ljava_lang_String_(nint jnienv, nint native__this, nint native_userId)
			{
				var editor = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string userId = JNIEnv.GetString(native_userId, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(editor.SetUserId(userId));
			}

			/// <summary>
			/// Follows the SetDeviceId steps with the setUserId method and its own cached ID.
			/// </summary>
			public unsafe IIdentityStore.IEditor SetUserId(string userId)
			{
				if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setUserId", "(Ljava/lang/String;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;");
				nint native_userId = JNIEnv.NewString(userId);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_userId);
				var result = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(JNIEnv.CallObjectMethod(base.Handle, id_setUserId_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef(native_userId);
				return result;
			}

			private static Delegate GetSetUserProperties_Ljava_util_Map_Handler()
			{
				if (cb_setUserProperties_Ljava_util_Map_ == null)
					cb_setUserProperties_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_SetUserProperties_Ljava_util_Map_));
				return cb_setUserProperties_Ljava_util_Map_;
			}

			private static nint n_SetUserProperties_Ljava_util_Map_(nint jnienv, nint native__this, nint native_userProperties)
			{
				var editor = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java map is wrapped as a managed dictionary without taking over its
				// reference, which remains Java's.
				IDictionary<string, Java.Lang.Object> userProperties = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_userProperties, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(editor.SetUserProperties(userProperties));
			}

			public unsafe IIdentityStore.IEditor SetUserProperties(IDictionary<string, Java.Lang.Object> userProperties)
			{
				if (id_setUserProperties_Ljava_util_Map_ == IntPtr.Zero)
					id_setUserProperties_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "setUserProperties", "(Ljava/util/Map;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;");
				// Converts the managed dictionary to a Java map local reference, which is released
				// after the call returns.
				nint native_userProperties = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(userProperties);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_userProperties);
				var result = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(JNIEnv.CallObjectMethod(base.Handle, id_setUserProperties_Ljava_util_Map_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef(native_userProperties);
				return result;
			}

			private static Delegate GetUpdateUserProperties_Ljava_util_Map_Handler()
			{
				if (cb_updateUserProperties_Ljava_util_Map_ == null)
					cb_updateUserProperties_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_UpdateUserProperties_Ljava_util_Map_));
				return cb_updateUserProperties_Ljava_util_Map_;
			}

			private static nint n_UpdateUserProperties_Ljava_util_Map_(nint jnienv, nint native__this, nint native_actions)
			{
				var editor = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// actions is a two-level map: each outer key leads to an inner dictionary of names
				// to values, wrapped without taking over the Java reference.
				IDictionary<string, IDictionary<string, Java.Lang.Object>> actions = JavaDictionary<string, IDictionary<string, Java.Lang.Object>>.FromJniHandle(native_actions, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(editor.UpdateUserProperties(actions));
			}

			public unsafe IIdentityStore.IEditor UpdateUserProperties(IDictionary<string, IDictionary<string, Java.Lang.Object>> actions)
			{
				if (id_updateUserProperties_Ljava_util_Map_ == IntPtr.Zero)
					id_updateUserProperties_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "updateUserProperties", "(Ljava/util/Map;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;");
				// The nested dictionary is converted as a whole into a single Java map local
				// reference, which is deleted once the call returns.
				nint native_actions = JavaDictionary<string, IDictionary<string, Java.Lang.Object>>.ToLocalJniHandle(actions);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_actions);
				var result = Java.Lang.Object.GetObject<IIdentityStore.IEditor>(JNIEnv.CallObjectMethod(base.Handle, id_updateUserProperties_Ljava_util_Map_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef(native_actions);
				return result;
			}
		}

		/// <summary>
		/// Names IEditorInvoker as the wrapper used when a Java editor reaches managed code without
		/// an existing managed peer.
		/// </summary>
		[Register("com/amplitude/analytics/connector/IdentityStore$Editor", "", "Com.Amplitude.Analytics.Connector.IIdentityStore/IEditorInvoker")]
		public interface IEditor : IJavaObject, IDisposable, IJavaPeerable
		{
			/// <summary>
			/// Each connector string names a Get…Handler method plus the type and assembly holding
			/// it; that handler supplies the delegate Java calls into.
			/// </summary>
			[Register("commit", "()V", "GetCommitHandler:Com.Amplitude.Analytics.Connector.IIdentityStore/IEditorInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			void Commit();

			[Register("setDeviceId", "(Ljava/lang/String;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;", "GetSetDeviceId_Ljava_lang_String_Handler:Com.Amplitude.Analytics.Connector.IIdentityStore/IEditorInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			IIdentityStore.IEditor SetDeviceId(string deviceId);

			[Register("setUserId", "(Ljava/lang/String;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;", "GetSetUserId_Ljava_lang_String_Handler:Com.Amplitude.Analytics.Connector.IIdentityStore/IEditorInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			IIdentityStore.IEditor SetUserId(string userId);

			[Register("setUserProperties", "(Ljava/util/Map;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;", "GetSetUserProperties_Ljava_util_Map_Handler:Com.Amplitude.Analytics.Connector.IIdentityStore/IEditorInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			IIdentityStore.IEditor SetUserProperties(IDictionary<string, Java.Lang.Object> userProperties);

			[Register("updateUserProperties", "(Ljava/util/Map;)Lcom/amplitude/analytics/connector/IdentityStore$Editor;", "GetUpdateUserProperties_Ljava_util_Map_Handler:Com.Amplitude.Analytics.Connector.IIdentityStore/IEditorInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
			IIdentityStore.IEditor UpdateUserProperties(IDictionary<string, IDictionary<string, Java.Lang.Object>> actions);
		}
	}
}
