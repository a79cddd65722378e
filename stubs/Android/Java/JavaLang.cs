// Stand-in for the Android runtime: java.lang classes (Object and its JNI handle, boxed values, exceptions, threads).
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;
        bool ownJavaObject;

        /// <summary>An object whose Java class is implemented here: it is its own Java object (its handle is made when first read).</summary>
        public Object() => ownJavaObject = true;

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && ownJavaObject)
                    handle = JavaVM.NewRef(new JavaInstance { ClassName = JavaClassName(GetType()), Value = this, Peer = this });
                return handle;
            }
            private set => handle = value;
        }

        public JniObjectReference PeerReference => new(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        internal static string JavaClassName(Type type)
        {
            for (; type != null; type = type.BaseType)
                if (type.GetCustomAttribute<RegisterAttribute>(false) is { } register)
                    return register.Name;
            return "java/lang/Object";
        }

        /// <summary>Takes over the given reference (Transfer*) or makes its own (DoNotTransfer).</summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value != IntPtr.Zero && transfer == JniHandleOwnership.DoNotTransfer)
                value = JNIEnv.NewGlobalRef(value);
            ownJavaObject = false;
            Handle = value;
            var instance = JavaVM.Get(value);
            if (instance != null)
                instance.Peer ??= this;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            ownJavaObject = false;
            if (handle == IntPtr.Zero)
                return;
            var instance = JavaVM.Get(handle);
            if (instance.Peer == this)
                instance.Peer = null;
            JavaVM.DeleteRef(Handle);
            Handle = IntPtr.Zero;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>The managed peer of a Java object: the existing one, or a new wrapper (an interface's Invoker).</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            var instance = JavaVM.Get(handle);
            if (instance.Peer is T peer)
            {
                JNIEnv.Release(handle, transfer);
                return peer;
            }
            var type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker", true);
            if (transfer == JniHandleOwnership.DoNotTransfer)
            {
                handle = JNIEnv.NewGlobalRef(handle);
                transfer = JniHandleOwnership.TransferGlobalRef;
            }
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, transfer }, null);
        }

        /// <summary>Wraps a copy of the array as a Java array object.</summary>
        public static Object FromArray<T>(T[] value) =>
            value == null ? null : new Object(JNIEnv.NewArray(value), JniHandleOwnership.TransferLocalRef);

        public T[] ToArray<T>() => JNIEnv.GetArray<T>(Handle);

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public override string ToString()
        {
            // The suffix is the handle in hex here, where Java's default toString appends the hash
            // code in hex.
            var instance = Handle == IntPtr.Zero ? null : JavaVM.Get(Handle);
            return instance?.Value is string text ? text
                : instance != null ? instance.ClassName.Replace('/', '.') + "@" + ((long)Handle).ToString("x") : base.ToString();
        }
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object
    {
        readonly string value;

        public String(string value)
        {
            this.value = value;
            JavaVM.Get(Handle).Value = value;
        }

        public override string ToString() => value;
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        public Boolean(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        public Long(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Object
    {
        public Float(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    public interface IRunnable : IJavaObject, IJavaPeerable
    {
        void Run();
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable() { }

        /// <summary>
        /// Throwables made in managed code get no Java object here, so Handle stays zero; the
        /// Android runtime creates a Java throwable for them.
        /// </summary>
        public Throwable(string message) : base(message) { }

        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) => Handle = javaReference;

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Throwable);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => Handle = value;

        public void Dispose() { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public class Thread : Object
    {
        readonly System.Threading.Thread thread;

        public Thread(string name) => thread = new System.Threading.Thread(Run) { Name = name, IsBackground = true };

        /// <summary>
        /// Starting twice throws .NET's ThreadStateException here, where Java throws
        /// IllegalThreadStateException.
        /// </summary>
        public void Start() => thread.Start();

        public void Join() => thread.Join();

        public virtual void Run() { }
    }
}

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object
    {
        /// <summary>
        /// GetFullPath also collapses . and .. segments, which Java's getAbsolutePath keeps as
        /// written.
        /// </summary>
        public File(string pathname) => AbsolutePath = System.IO.Path.GetFullPath(pathname);

        public string AbsolutePath { get; }

        public bool Exists() => System.IO.File.Exists(AbsolutePath) || Directory.Exists(AbsolutePath);
    }

    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message) { }
    }
}

namespace Java.Util
{
    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public class HashMap : Java.Lang.Object
    {
        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
