// Stand-in for the Android runtime: org.json, javax.net.ssl, android.database.sqlite, android.util.Pair, and the Kotlin and OkHttp bindings.
using System.Collections;
using System.Text.Json;
using Android.Runtime;

namespace Org.Json
{
    /// <summary>org.json.JSONObject: a name-value map that prints as JSON.</summary>
    [Register("org/json/JSONObject", DoNotGenerateAcw = true)]
    public class JSONObject : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new();

        public JSONObject() { }

        /// <summary>Parses a JSON object text.</summary>
        public JSONObject(string json)
        {
            try
            {
                foreach (var p in JsonDocument.Parse(json).RootElement.EnumerateObject())
                    values[p.Name] = p.Value.Clone();
            }
            catch (Exception e) when (e is JsonException or InvalidOperationException or ArgumentNullException)
            {
                throw new JSONException("Value " + json + " cannot be converted to JSONObject");
            }
        }

        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Length() => values.Count;

        /// <summary>
        /// A Java object is stored as its string, so a nested JSONObject prints as a quoted string,
        /// unlike org.json, which nests it as an object.
        /// </summary>
        public JSONObject Put(string name, Java.Lang.Object value) => Set(name, value?.ToString());
        public JSONObject Put(string name, bool value) => Set(name, value);
        public JSONObject Put(string name, int value) => Set(name, value);
        public JSONObject Put(string name, long value) => Set(name, value);
        /// <summary>
        /// NaN and infinity are not rejected here; org.json throws JSONException for them.
        /// </summary>
        public JSONObject Put(string name, double value) => Set(name, value);

        JSONObject Set(string name, object value)
        {
            ArgumentNullException.ThrowIfNull(name);
            if (value == null)
                values.Remove(name);
            else
                values[name] = value;
            return this;
        }

        /// <summary>
        /// Returns the value's string form here, where org.json returns the stored object, such as
        /// an Integer or a nested JSONObject.
        /// </summary>
        public Java.Lang.Object Opt(string name) => values.TryGetValue(name, out var v) ? v?.ToString() : null;

        public override string ToString() => JsonSerializer.Serialize(values);
    }

    [Register("org/json/JSONException", DoNotGenerateAcw = true)]
    public class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
    }

    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public class JSONArray : Java.Lang.Object
    {
        protected JSONArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
    public class SSLContext : Java.Lang.Object
    {
        protected SSLContext(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("javax/net/ssl/SSLSocketFactory", DoNotGenerateAcw = true)]
    public abstract class SSLSocketFactory : Java.Lang.Object
    {
        protected SSLSocketFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Database.Sqlite
{
    [Register("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
    public sealed class SQLiteDatabase : Java.Lang.Object
    {
        internal SQLiteDatabase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        protected SQLiteOpenHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnCreate(SQLiteDatabase db);

        public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
    }
}

namespace Android.Util
{
    [Register("android/util/Pair", DoNotGenerateAcw = true)]
    public class Pair : Java.Lang.Object
    {
        protected Pair(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
    public interface IFunction1 : IJavaObject, Java.Interop.IJavaPeerable
    {
    }
}

namespace Square.OkHttp3
{
    [Register("okhttp3/Call$Factory", "", "Square.OkHttp3.ICallFactoryInvoker")]
    public interface ICallFactory : IJavaObject, Java.Interop.IJavaPeerable
    {
    }
}

namespace Kotlin.Enums
{
    [Register("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
    public interface IEnumEntries : IJavaObject, Java.Interop.IJavaPeerable
    {
    }
}

namespace Kotlin.Jvm.Internal
{
    [Register("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
    public sealed class DefaultConstructorMarker : Java.Lang.Object
    {
        internal DefaultConstructorMarker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
