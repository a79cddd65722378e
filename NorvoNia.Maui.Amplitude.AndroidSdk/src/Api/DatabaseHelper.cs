/*
 * Binds the Java class com/amplitude/api/DatabaseHelper, a subclass of SQLiteOpenHelper, so that
 * C# can create it, call it and override it. Calls in the C# to Java direction pack their
 * arguments into stack-allocated JniArgumentValue arrays and dispatch by JNI signature through
 * _members. For each overridable method, a cached delegate wraps a static n_ method that Java
 * calls into. That method looks up the managed peer, converts the JNI arguments and calls the
 * virtual C# method, so a C# override runs in place of the Java one. Local references created for
 * strings are always deleted in finally blocks. Context and database wrappers are kept alive until
 * each call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Com.Amplitude.Api
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='DatabaseHelper']"
	[global::Android.Runtime.Register ("com/amplitude/api/DatabaseHelper", DoNotGenerateAcw=true)]
	public class DatabaseHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {
		/// <summary>
		/// Caches the marshalling delegate for the Java callback into getEventsFromTable, so it is
		/// created only once.
		/// </summary>
		static Delegate? cb_getEventsFromTable_Ljava_lang_String_JJ;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on GetEventsFromTable. The runtime
		/// calls it while registering the method, and the delegate is built on the first request
		/// and reused after that.
		/// </summary>
		static Delegate GetGetEventsFromTable_Ljava_lang_String_JJHandler ()
		{
			if (cb_getEventsFromTable_Ljava_lang_String_JJ == null)
				cb_getEventsFromTable_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_L) n_GetEventsFromTable_Ljava_lang_String_JJ);
			return cb_getEventsFromTable_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// Entry point that Java calls. The receiver and the table name are borrowed with
		/// DoNotTransfer because the Java caller still owns those references. The call goes through
		/// the virtual GetEventsFromTable, so a C# subclass override is the code that runs.
		/// </summary>
		static IntPtr n_GetEventsFromTable_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, long upToId, long limit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.DatabaseHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var table = global::Android.Runtime.JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer)!;
			// Converts the returned managed list into a Java List and hands Java a new local
			// reference.
			return global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.ToLocalJniHandle (__this.GetEventsFromTable (table, upToId, limit));
		}
#pragma warning restore 0169

		static Delegate? cb_getValueFromTable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValueFromTable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getValueFromTable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getValueFromTable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetValueFromTable_Ljava_lang_String_Ljava_lang_String_);
			return cb_getValueFromTable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern with two string arguments. The returned Java object is passed back through
		/// ToLocalJniHandle as a fresh local reference.
		/// </summary>
		static IntPtr n_GetValueFromTable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_table, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.DatabaseHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var table = global::Android.Runtime.JNIEnv.GetString (native_table, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetValueFromTable (table, key));
		}
#pragma warning restore 0169

		static Delegate? cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// Java calls this when the database is first created. It wraps the SQLiteDatabase without
		/// taking ownership and forwards it to the virtual OnCreate.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.DatabaseHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate (db);
		}
#pragma warning restore 0169

		static Delegate? cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// Forwards the schema upgrade with the two integer versions unchanged, so an override sees
		/// the same oldVersion and newVersion that Java passed.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_db, int oldVersion, int newVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.DatabaseHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUpgrade (db, oldVersion, newVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle for com/amplitude/api/DatabaseHelper, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table that the runtime uses to dispatch every JNI call this class makes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer-safe code generation ensures Marshaling is only used when bindings are not trimmed.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and the managed type of this
		/// binding to the Java.Lang.Object base.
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
		/// Wraps an existing Java DatabaseHelper without creating a new one; transfer says who owns
		/// javaReference.
		/// </summary>
		protected DatabaseHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Protected, so only subclasses construct it. It runs the Java constructor that takes a
		/// single Context, "(Landroid/content/Context;)V", and skips creation when base
		/// construction has already set a handle.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe DatabaseHelper (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);

				const string __id = "(Landroid/content/Context;)V";
				var __ptr = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// JniArgumentValue holds only the raw handle of context, so KeepAlive stops the
				// managed wrapper from being collected, and its reference released, before the
				// Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Two-argument form, "(Landroid/content/Context;Ljava/lang/String;)V", which also passes
		/// an instance string converted to a JNI local reference before the call.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		protected unsafe DatabaseHelper (global::Android.Content.Context? context, string? instance)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_instance = global::Android.Runtime.JNIEnv.NewString (instance);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_instance);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string reference is deleted in every case, but context is only kept alive,
				// because this constructor does not own context.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_instance);
				global::System.GC.KeepAlive (context);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='DatabaseHelper']/method[@name='getEventsFromTable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("getEventsFromTable", "(Ljava/lang/String;JJ)Ljava/util/List;", "GetGetEventsFromTable_Ljava_lang_String_JJHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Org.Json.JSONObject>? GetEventsFromTable (string? table, long upToId, long limit)
		{
			// In the JNI signature, J marks a long argument. For example,
			// GetEventsFromTable("events", 100, 50) fills slot 0 with the table string reference,
			// slot 1 with 100 and slot 2 with 50, then calls the Java method with virtual
			// dispatch.
			const string __id = "getEventsFromTable.(Ljava/lang/String;JJ)Ljava/util/List;";

			var native_table = global::Android.Runtime.JNIEnv.NewString (table);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_table);
				__args [1] = new JniArgumentValue (upToId);
				__args [2] = new JniArgumentValue (limit);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned java.util.List is wrapped as a managed IList of JSONObject.
				// TransferLocalRef lets the wrapper own and release the local reference it was
				// given.
				return global::Android.Runtime.JavaList<global::Org.Json.JSONObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_table);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='DatabaseHelper']/method[@name='getValueFromTable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getValueFromTable", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;", "GetGetValueFromTable_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Java.Lang.Object? GetValueFromTable (string? table, string? key)
		{
			// Both strings are turned into local references before the try block, and each is
			// deleted in finally, even when the Java call throws.
			const string __id = "getValueFromTable.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Object;";

			var native_table = global::Android.Runtime.JNIEnv.NewString (table);
			var native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_table);
				__args [1] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned value as a plain Java.Lang.Object; callers have to cast it to
				// the concrete type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_table);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='DatabaseHelper']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase? db)
		{
			// Passes db to the Java onCreate with virtual dispatch and keeps the managed wrapper
			// alive until the call returns.
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (db);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (db);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='DatabaseHelper']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase? db, int oldVersion, int newVersion)
		{
			// In the JNI signature, II marks the two int version arguments. They are passed in the
			// order oldVersion, then newVersion, as the signature requires.
			const string __id = "onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (db);
				__args [1] = new JniArgumentValue (oldVersion);
				__args [2] = new JniArgumentValue (newVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (db);
			}
		}

		/// <summary>
		/// Static JNI lookup for DatabaseHelper, shared by every constructor, every call and every
		/// peer property above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amplitude/api/DatabaseHelper", typeof (DatabaseHelper));
		// The following are fields from: com.amplitude.api.DatabaseHelper
		[Register ("EVENT_TABLE_NAME")]
		protected const string EventTableName = "events";

		/// <summary>
		/// Table names "events", "identifys", "long_store" and "store" are protected constants,
		/// visible only to subclasses, and must match the Java field values named in their Register
		/// attributes.
		/// </summary>
		[Register ("IDENTIFY_TABLE_NAME")]
		protected const string IdentifyTableName = "identifys";

		[Register ("LONG_STORE_TABLE_NAME")]
		protected const string LongStoreTableName = "long_store";

		[Register ("STORE_TABLE_NAME")]
		protected const string StoreTableName = "store";
	}
}
