/*
 * Binds a Java listener that is told when a database is reset, and hands it the Android
 * SQLiteDatabase as its .NET binding type.
 */
namespace Com.Amplitude.Api {
	[global::Android.Runtime.Register ("com/amplitude/api/DatabaseResetListener", "", "Com.Amplitude.Api.IDatabaseResetListenerInvoker")]
	public interface IDatabaseResetListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The JNI signature takes android.database.sqlite.SQLiteDatabase, so the argument arrives
		/// as the matching Android binding type and may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onDatabaseReset", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnDatabaseReset_Landroid_database_sqlite_SQLiteDatabase_Handler:Com.Amplitude.Api.IDatabaseResetListenerInvoker, NorvoNia.Maui.Amplitude.AndroidSdk")]
		void OnDatabaseReset (global::Android.Database.Sqlite.SQLiteDatabase? p0);

	}
}
