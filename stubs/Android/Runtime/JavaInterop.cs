// Stand-in for the Android runtime: the Java.Interop members the generated bindings call.
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }

    public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

    public struct JniObjectReference
    {
        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;

        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }
    }

    /// <summary>One JNI argument (jvalue).</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// Unlike Java.Interop's JniArgumentValue, this stub has no byte, char or short members or
        /// constructors.
        /// </summary>
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() => z = value;
        public JniArgumentValue(int value) : this() => i = value;
        public JniArgumentValue(long value) : this() => j = value;
        public JniArgumentValue(float value) : this() => f = value;
        public JniArgumentValue(double value) : this() => d = value;
        public JniArgumentValue(IntPtr value) : this() => l = value;
        public JniArgumentValue(JniObjectReference value) : this() => l = value.Handle;
        public JniArgumentValue(IJavaPeerable value) : this() => l = value == null ? IntPtr.Zero : value.PeerReference.Handle;
    }

    /// <summary>The argument block of a call; a bare null (no arguments) converts as well as a stackalloc block.</summary>
    public sealed unsafe class JniArgs
    {
        readonly JniArgumentValue* values;

        JniArgs(JniArgumentValue* values) => this.values = values;

        public static implicit operator JniArgs(JniArgumentValue* values) => values == null ? null : new JniArgs(values);

        internal JniArgumentValue this[int index] => values[index];
    }

    public class JniType
    {
        readonly string name;
        IntPtr reference;

        /// <summary>
        /// Only the name is kept here, so any name resolves to a class, whereas Java.Interop's
        /// JniType looks the class up when it is constructed and throws when the class is not
        /// found.
        /// </summary>
        internal JniType(string name) => this.name = name;

        public JniObjectReference PeerReference
        {
            get
            {
                if (reference == IntPtr.Zero)
                    reference = JavaVM.ClassRef(name);
                return new JniObjectReference(reference, JniObjectReferenceType.Global);
            }
        }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
            InstanceFields = new JniInstanceFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }
        public JniInstanceFields InstanceFields { get; }

        internal static JavaInstance Self(IJavaPeerable self) => JavaVM.Get(self.PeerReference.Handle);
    }

    public sealed class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

        /// <summary>
        /// Every Invoke method below comes through here, so abstract, virtual and nonvirtual calls
        /// all behave alike. A receiver whose value answers no methods gives null, which becomes 0,
        /// false or a zero reference, where Java.Interop would call the Java method over JNI.
        /// </summary>
        object Call(string encodedMember, IJavaPeerable self, JniArgs args) =>
            JavaVM.Invoke(members.JniPeerTypeName, JniPeerMembers.Self(self), encodedMember, args);

        JniObjectReference CallObject(string encodedMember, IJavaPeerable self, JniArgs args) =>
            new(JavaVM.ToRef(Call(encodedMember, self, args)), JniObjectReferenceType.Local);

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgs parameters) =>
            new(JavaVM.NewRef(JavaVM.Create(members.JniPeerTypeName, constructorSignature, parameters)), JniObjectReferenceType.Local);

        /// <summary>
        /// This body is empty because StartCreateInstance here already builds the object; in
        /// Java.Interop this step can run the Java constructor on an object that
        /// StartCreateInstance only allocated.
        /// </summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgs parameters)
        {
        }

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => Call(encodedMember, self, parameters);
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => Call(encodedMember, self, parameters);
        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => Call(encodedMember, self, parameters);
        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => JavaVM.Convert<int>(Call(encodedMember, self, parameters));
        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => JavaVM.Convert<int>(Call(encodedMember, self, parameters));
        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => JavaVM.Convert<int>(Call(encodedMember, self, parameters));
        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgs parameters) => JavaVM.Convert<long>(Call(encodedMember, self, parameters));
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => JavaVM.Convert<bool>(Call(encodedMember, self, parameters));
        public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => JavaVM.Convert<float>(Call(encodedMember, self, parameters));
        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => CallObject(encodedMember, self, parameters);
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => CallObject(encodedMember, self, parameters);
        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgs parameters) => CallObject(encodedMember, self, parameters);
    }

    public sealed class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members) => this.members = members;

        public void InvokeVoidMethod(string encodedMember, JniArgs parameters) =>
            JavaVM.Invoke(members.JniPeerTypeName, null, encodedMember, parameters);

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgs parameters) =>
            new(JavaVM.ToRef(JavaVM.Invoke(members.JniPeerTypeName, null, encodedMember, parameters)), JniObjectReferenceType.Local);
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers members;

        internal JniStaticFields(JniPeerMembers members) => this.members = members;

        /// <summary>
        /// Fields live in a dictionary keyed by the encoded member, so an unknown name reads as
        /// null and never fails; Java.Interop resolves the field ID through JNI and throws when the
        /// field does not exist.
        /// </summary>
        public JniObjectReference GetObjectValue(string encodedMember) =>
            new(JavaVM.ToRef(JavaVM.StaticFields(members.JniPeerTypeName).GetValueOrDefault(encodedMember)), JniObjectReferenceType.Local);

        public void SetValue(string encodedMember, JniObjectReference value) =>
            JavaVM.StaticFields(members.JniPeerTypeName)[encodedMember] = JavaVM.Get(value.Handle);
    }

    public sealed class JniInstanceFields
    {
        readonly JniPeerMembers members;

        internal JniInstanceFields(JniPeerMembers members) => this.members = members;

        static Dictionary<string, object> Fields(IJavaPeerable self)
        {
            var instance = JniPeerMembers.Self(self);
            lock (instance)
                return instance.Fields ??= new();
        }

        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) =>
            new(JavaVM.ToRef(Fields(self).GetValueOrDefault(encodedMember)), JniObjectReferenceType.Local);

        public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => JavaVM.Convert<bool>(Fields(self).GetValueOrDefault(encodedMember));

        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Fields(self)[encodedMember] = JavaVM.Get(value.Handle);

        public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Fields(self)[encodedMember] = value;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) => TypeParameters = typeParameters;
        public string[] TypeParameters { get; }
    }

    /// <summary>The event-to-listener glue generated bindings use.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }

    /// <summary>Java-to-managed type lookup tables that bindings register.</summary>
    public static class TypeManager
    {
        static readonly List<(string[] Packages, Converter<string, Type>[] Lookups)> registered = new();

        /// <summary>
        /// In this stub the list is only stored and nothing here reads it, while Mono.Android uses
        /// these lookups to map Java type names to managed types.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (registered)
                registered.Add((packages, lookups));
        }

        /// <summary>Finds "javaType:ManagedTypeName" in the sorted mapping list.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
            {
                int colon = mapping.IndexOf(':');
                if (colon == javaType.Length && mapping.StartsWith(javaType, StringComparison.Ordinal))
                    return mapping.Substring(colon + 1);
            }
            return null;
        }
    }
}
