// Stand-in for the Android runtime: the Java VM side of JNI (object and reference tables, class stand-ins, dispatch).
using System.Runtime.InteropServices;

namespace Java.Interop
{
    /// <summary>One Java object: a string, an array, a map, an object of a class stand-in or an opaque object.</summary>
    internal sealed class JavaInstance
    {
        public string ClassName;
        public object Value;
        public Java.Lang.Object Peer;
        public Dictionary<string, object> Fields;
    }

    /// <summary>A Java class implemented in managed code. Calls on classes without one do nothing and return the default.</summary>
    internal abstract class JavaClassStandIn
    {
        public abstract object Construct(string signature, JniArgs args);
        public virtual object InvokeStatic(string name, string signature, JniArgs args) => null;
    }

    /// <summary>A Java object whose methods a stand-in answers.</summary>
    internal interface IJavaObjectStandIn
    {
        object Invoke(string name, string signature, JniArgs args);
    }

    /// <summary>The handle table: every JNI handle (local or global reference) names one Java object.</summary>
    internal static class JavaVM
    {
        static readonly object sync = new();
        static readonly Dictionary<IntPtr, JavaInstance> refs = new();
        static readonly Dictionary<string, JavaInstance> classes = new();
        static readonly Dictionary<IntPtr, (string Name, string Signature)> methodIds = new();
        static readonly Dictionary<string, Dictionary<string, object>> staticFields = new();
        static readonly Dictionary<string, JavaClassStandIn> standIns = new()
        {
            ["org/tensorflow/lite/Interpreter"] = new TensorFlowLite.InterpreterStandIn(),
            ["com/amplitude/api/Amplitude"] = new Analytics.AmplitudeStandIn(),
        };
        static long next = 0x1000;

        public static IntPtr NewRef(JavaInstance instance)
        {
            if (instance == null)
                return IntPtr.Zero;
            lock (sync)
            {
                next += 8;
                refs[(IntPtr)next] = instance;
                return (IntPtr)next;
            }
        }

        public static IntPtr NewRef(object value, string className) =>
            value == null ? IntPtr.Zero : NewRef(new JavaInstance { Value = value, ClassName = className });

        /// <summary>Wraps a value a class stand-in returns into a new local reference.</summary>
        public static IntPtr ToRef(object value) => value switch
        {
            null => IntPtr.Zero,
            JavaInstance i => NewRef(i),
            Java.Lang.Object o => NewRef(Get(o.Handle)),
            string s => NewRef(s, "java/lang/String"),
            Array a => NewRef(a, "[" + a.GetType().GetElementType().Name),
            _ => NewRef(value, "java/lang/Object"),
        };

        public static JavaInstance Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (sync)
            {
                if (refs.TryGetValue(handle, out var instance))
                    return instance;
            }
            throw new InvalidOperationException($"JNI DETECTED ERROR: use of invalid reference 0x{handle:x}");
        }

        public static object Value(IntPtr handle) => Get(handle)?.Value;

        public static void DeleteRef(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (sync)
                refs.Remove(handle);
        }

        public static IntPtr ClassRef(string name)
        {
            JavaInstance cls;
            lock (sync)
            {
                if (!classes.TryGetValue(name, out cls))
                    classes[name] = cls = new JavaInstance { ClassName = "java/lang/Class", Value = name };
            }
            return NewRef(cls);
        }

        public static IntPtr MethodId(string name, string signature)
        {
            lock (sync)
            {
                next += 8;
                methodIds[(IntPtr)next] = (name, signature);
                return (IntPtr)next;
            }
        }

        public static (string Name, string Signature) Method(IntPtr id)
        {
            lock (sync)
                return methodIds[id];
        }

        public static JavaInstance Create(string className, string signature, JniArgs args)
        {
            var instance = new JavaInstance { ClassName = className };
            if (standIns.TryGetValue(className, out var standIn))
                instance.Value = standIn.Construct(signature, args);
            return instance;
        }

        /// <summary>Calls a Java method: on the object's class when there is one, else a static method of the class.</summary>
        public static object Invoke(string className, JavaInstance self, string encodedMember, JniArgs args)
        {
            int dot = encodedMember.IndexOf('.');
            string name = encodedMember.Substring(0, dot), signature = encodedMember.Substring(dot + 1);
            if (self != null)
                return self.Value is IJavaObjectStandIn obj ? obj.Invoke(name, signature, args) : null;
            return standIns.TryGetValue(className, out var standIn) ? standIn.InvokeStatic(name, signature, args) : null;
        }

        public static Dictionary<string, object> StaticFields(string className)
        {
            lock (sync)
            {
                if (!staticFields.TryGetValue(className, out var fields))
                    staticFields[className] = fields = new();
                return fields;
            }
        }

        public static T Convert<T>(object value) where T : struct =>
            value == null ? default : value is T t ? t : (T)System.Convert.ChangeType(value, typeof(T));
    }
}
