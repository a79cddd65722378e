// Stand-in for the Android runtime: Android.Runtime (JNIEnv, handles, registration attributes, Java collections).
using System.Collections;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    /// <summary>jvalue for the raw JNIEnv calls.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal JniArgumentValue value;

        public JValue(bool value) : this() => this.value = new JniArgumentValue(value);
        public JValue(int value) : this() => this.value = new JniArgumentValue(value);
        public JValue(long value) : this() => this.value = new JniArgumentValue(value);
        public JValue(IntPtr value) : this() => this.value = new JniArgumentValue(value);
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unwrapped here; the Android runtime wraps it to catch managed
        /// exceptions before they cross into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JavaVM.NewRef(text, "java/lang/String");

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Value(value);
            Release(value, transfer);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaVM.DeleteRef(handle);

        public static void DeleteGlobalRef(IntPtr handle) => JavaVM.DeleteRef(handle);

        public static IntPtr NewGlobalRef(IntPtr handle) => JavaVM.NewRef(JavaVM.Get(handle));

        public static IntPtr ToLocalJniHandle(IJavaObject value) =>
            value == null ? IntPtr.Zero : JavaVM.NewRef(JavaVM.Get(value.Handle));

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JavaVM.DeleteRef(handle);
        }

        /// <summary>Copies a managed array into a new Java array (arrays of arrays element by element).</summary>
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : JavaVM.NewRef(CopyOf(array), "[" + typeof(T).Name);

        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var source = (Array)JavaVM.Value(array_ptr);
            var result = Array.CreateInstance(element_type ?? source.GetType().GetElementType(), source.Length);
            for (int i = 0; i < source.Length; i++)
                result.SetValue(CopyElement(source.GetValue(i)), i);
            Release(array_ptr, transfer);
            return result;
        }

        public static void CopyArray(IntPtr src, Array dest)
        {
            var source = (Array)JavaVM.Value(src);
            for (int i = 0; i < dest.Length; i++)
                dest.SetValue(CopyElement(source.GetValue(i)), i);
        }

        public static void CopyArray(Array src, IntPtr dest)
        {
            var target = (Array)JavaVM.Value(dest);
            for (int i = 0; i < src.Length; i++)
                target.SetValue(CopyElement(src.GetValue(i)), i);
        }

        static Array CopyOf(Array array)
        {
            var copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
            for (int i = 0; i < array.Length; i++)
                copy.SetValue(CopyElement(array.GetValue(i)), i);
            return copy;
        }

        static object CopyElement(object value) => value is Array inner ? CopyOf(inner) : value;

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.ClassRef(JavaVM.Get(jobject).ClassName);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var name = (string)JavaVM.Value(clazz);
            // Only an exact class match or java/lang/Object counts here; JNI IsInstanceOf also
            // accepts superclasses and implemented interfaces.
            return name == "java/lang/Object" || JavaVM.Get(obj).ClassName == name;
        }

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVM.Get(jobject).ClassName?.Replace('/', '.');

        /// <summary>
        /// The class argument is ignored here; JNI resolves the method in that class and throws
        /// NoSuchMethodError when it is missing.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MethodId(name, signature);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.ToRef(Call(jobject, jmethod, parms));

        static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var (name, signature) = JavaVM.Method(jmethod);
            return JavaVM.Invoke(null, JavaVM.Get(jobject), name + "." + signature, (JniArgumentValue*)parms);
        }
    }

    /// <summary>java.util.HashMap built from a managed dictionary.</summary>
    public class JavaDictionary
    {
        public static IntPtr ToLocalJniHandle(IDictionary dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            var map = new Hashtable();
            foreach (DictionaryEntry entry in dictionary)
                map[entry.Key] = entry.Value;
            return JavaVM.NewRef(map, "java/util/HashMap");
        }
    }

    public class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) =>
            dictionary == null ? IntPtr.Zero : JavaVM.NewRef(new Hashtable(dictionary.ToDictionary(p => (object)p.Key, p => (object)p.Value)), "java/util/HashMap");

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var result = new Dictionary<K, V>();
            // The result is a detached copy; the Android runtime returns a JavaDictionary backed
            // by the Java map.
            foreach (DictionaryEntry entry in (Hashtable)JavaVM.Value(handle))
                result[(K)entry.Key] = (V)entry.Value;
            JNIEnv.Release(handle, transfer);
            return result;
        }
    }

    public class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? IntPtr.Zero : JavaVM.NewRef(new ArrayList(items.ToArray()), "java/util/ArrayList");

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            // Returns a detached List copy here, so changes do not reach the Java list; the
            // Android runtime returns a JavaList that wraps it.
            var result = ((ArrayList)JavaVM.Value(handle)).Cast<T>().ToList();
            JNIEnv.Release(handle, transfer);
            return result;
        }
    }
}
