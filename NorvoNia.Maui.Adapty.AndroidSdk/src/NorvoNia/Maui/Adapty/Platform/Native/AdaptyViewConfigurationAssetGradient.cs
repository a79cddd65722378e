/*
 * Lets C# code read and build a Java gradient fill through JNI, and wraps each Java result in a
 * managed object. Gradient reads its Points, its float positions and its Type from the Java object
 * it wraps. Points and Value can also be built from C#: their floats and a Color handle go to a
 * Java constructor, and their getters read the values back with one native call per access. Type
 * exposes the Java enum constants through static fields, valueOf, values and entries. Every call
 * resolves a "name.signature" id through the class's own static JniPeerMembers, and each returned
 * local reference goes to GetObject, GetArray or SetHandle, which take ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native
{
    public partial class AdaptyViewConfiguration
    {
        public abstract partial class Asset
        {
            public sealed partial class Gradient : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Filling
            {
                /// <summary>
                /// Ties the Java class named in the string to this managed type; the ids used by
                /// GetPoints, GetPositions and GetType are looked up on that Java class, so a wrong
                /// class string only shows up when a method is first resolved at run time.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient));

                // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient']/method[@name='getPoints' and count(parameter)=0]"
                [global::Android.Runtime.Register("getPoints", "()Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Points;", "")]
                public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Points GetPoints()
                {
                    // The id is the Java method name and its JNI signature joined by a dot;
                    // JniPeerMembers resolves the method by that pair, so it must match the
                    // Register attribute above exactly, with nested Java classes written with '$'.
                    const string __id = "getPoints.()Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Points;";
                    try
                    {
                        // Calls getPoints without arguments on the Java object as a nonvirtual
                        // call, which runs the implementation declared on this Java class; the
                        // result is a local JNI reference that still has to be adopted or
                        // released.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        // GetObject wraps the reference in a Points peer, built through Points'
                        // internal (IntPtr, JniHandleOwnership) constructor when a new wrapper is
                        // needed, and TransferLocalRef hands it the local reference so none is
                        // left behind.
                        return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Points>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }

                // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient']/method[@name='getPositions' and count(parameter)=0]"
                [global::Android.Runtime.Register("getPositions", "()[F", "")]
                public unsafe float[] GetPositions()
                {
                    // '()[F' is the JNI signature for a method with no parameters that returns a
                    // Java float array.
                    const string __id = "getPositions.()[F";
                    try
                    {
                        // Arrays come back through the object-returning call because a Java array
                        // is an object reference, not a primitive.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        // GetArray reads the Java float[] into a new managed float[] and releases
                        // the local reference, so writing to the returned array leaves the Java
                        // gradient unchanged; for example, a Java array holding three values
                        // becomes a float[3] with the same values in the same order.
                        return (float[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(float));
                    }
                    finally
                    {
                    }
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient']/method[@name='getType' and count(parameter)=0]"
                [global::Android.Runtime.Register("getType", "()Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;", "")]
                public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type GetType()
                {
                    // This method hides System.Object.GetType on Gradient: calling GetType() on a
                    // Gradient gives the Java gradient kind, not a System.Type, so code that needs
                    // the runtime type must cast to object first, as the nested constructors do.
                    const string __id = "getType.()Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;";
                    try
                    {
                        // Same nonvirtual, argument-free call pattern as GetPoints, for the
                        // getType method.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        // The enum constant is wrapped as Gradient.Type through that class's
                        // internal wrapping constructor, and the local reference passes to the
                        // wrapper.
                        return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
                [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Points", DoNotGenerateAcw = true)]
                public sealed partial class Points : global::Java.Lang.Object
                {
                    /// <summary>
                    /// Raw JNI handle of the Java Points class, taken from the peer members below;
                    /// 'new' hides the inherited class_ref so code using this type gets the Points
                    /// class and not Java.Lang.Object's.
                    /// </summary>
                    internal new static IntPtr class_ref {
                        get {
                            return _members.JniPeerType.PeerReference.Handle;
                        }
                    }

                    /// <summary>
                    /// Points has its own peer members, separate from Gradient's, so its
                    /// constructor and getter ids are resolved against the Points Java class.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Points", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Points));

                    /// <summary>
                    /// The runtime uses this override to find the JNI class and method ids for
                    /// calls made through the Java.Lang.Object base; the attributes only hide it
                    /// from the debugger and the editor.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

                    /// <summary>
                    /// ThresholdClass and ThresholdType tell the runtime the Java class and managed
                    /// type where this peer's own bindings stop when it chooses between virtual and
                    /// nonvirtual dispatch; since Points is sealed, both name Points itself.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
                    /// <summary>
                    /// Written as global::System.Type because inside Gradient the bare name Type
                    /// refers to the nested Java enum wrapper.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

                    /// <summary>
                    /// Wrapping constructor used by GetObject when an existing Java Points comes
                    /// back, as from Gradient.GetPoints; transfer tells the wrapper whether it
                    /// takes over the given reference or has to make its own.
                    /// </summary>
                    internal Points(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/constructor[@name='AdaptyViewConfiguration.Asset.Gradient.Points' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
                    [global::Android.Runtime.Register(".ctor", "(FFFF)V", "")]
                    public unsafe Points(float x0, float y0, float x1, float y1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        // The base call starts with no handle, so a non-zero handle here means the
                        // runtime is building this wrapper for a Java object that already exists,
                        // and creating a second Java object must be skipped.
                        if (Handle != IntPtr.Zero)
                            return;

                        // '(FFFF)V' selects the Java constructor that takes four floats and
                        // returns nothing; the argument slots below must follow the same order,
                        // x0, y0, x1, y1.
                        const string __id = "(FFFF)V";
                        {
                            // The argument block lives on the stack only for this call, which is
                            // why the four float slots need no freeing.
                            var __args = stackalloc JniArgumentValue[4];
                            __args [0] = new JniArgumentValue(x0);
                            __args [1] = new JniArgumentValue(y0);
                            __args [2] = new JniArgumentValue(x1);
                            __args [3] = new JniArgumentValue(y1);
                            // StartCreateInstance creates the Java object for this instance's
                            // runtime type; the cast to object makes sure System.Object.GetType
                            // runs, not the Gradient.GetType that returns the Java gradient kind.
                            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
                            // SetHandle adopts the new local reference as this wrapper's handle;
                            // it runs before FinishCreateInstance so the Java and managed objects
                            // are already linked when construction completes.
                            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                            // Completes construction with the same id and the same argument block
                            // that StartCreateInstance received.
                            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                        }
                    }

                    /// <summary>
                    /// Each read makes a JNI call to getX0 and keeps no managed copy, so reading X0
                    /// inside a loop costs one native call per iteration.
                    /// </summary>
                    public unsafe float X0 {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='getX0' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getX0", "()F", "")]
                        get {
                            const string __id = "getX0.()F";
                            try {
                                // The Single variant returns the JNI float directly, so there is
                                // no wrapper to build and no reference to release.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                                return __rm;
                            } finally {
                            }
                        }
                    }

                    /// <summary>
                    /// Same uncached pattern as X0, reading getX1; note that the properties run X0,
                    /// X1, Y0, Y1 while the constructor takes x0, y0, x1, y1.
                    /// </summary>
                    public unsafe float X1 {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='getX1' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getX1", "()F", "")]
                        get {
                            const string __id = "getX1.()F";
                            try {
                                // Float result returned as is, as in X0.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                                return __rm;
                            } finally {
                            }
                        }
                    }

                    /// <summary>
                    /// Same uncached getter pattern, reading getY0.
                    /// </summary>
                    public unsafe float Y0 {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='getY0' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getY0", "()F", "")]
                        get {
                            const string __id = "getY0.()F";
                            try {
                                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                                return __rm;
                            } finally {
                            }
                        }
                    }

                    /// <summary>
                    /// Same uncached getter pattern, reading getY1.
                    /// </summary>
                    public unsafe float Y1 {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='getY1' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getY1", "()F", "")]
                        get {
                            const string __id = "getY1.()F";
                            try {
                                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                                return __rm;
                            } finally {
                            }
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='component1' and count(parameter)=0]"
                    [global::Android.Runtime.Register("component1", "()F", "")]
                    public unsafe float Component1()
                    {
                        // component1 is a Kotlin data-class accessor by position; by that
                        // convention it returns the first constructor property, the one passed as
                        // x0.
                        const string __id = "component1.()F";
                        try {
                            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                            return __rm;
                        } finally {
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='component2' and count(parameter)=0]"
                    [global::Android.Runtime.Register("component2", "()F", "")]
                    public unsafe float Component2()
                    {
                        // Second positional accessor: by the same convention it returns the value
                        // passed as y0, which differs from the second property listed above, X1.
                        const string __id = "component2.()F";
                        try {
                            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                            return __rm;
                        } finally {
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='component3' and count(parameter)=0]"
                    [global::Android.Runtime.Register("component3", "()F", "")]
                    public unsafe float Component3()
                    {
                        // Third positional accessor: by the same convention it returns the value
                        // passed as x1.
                        const string __id = "component3.()F";
                        try {
                            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                            return __rm;
                        } finally {
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Points']/method[@name='component4' and count(parameter)=0]"
                    [global::Android.Runtime.Register("component4", "()F", "")]
                    public unsafe float Component4()
                    {
                        // Fourth positional accessor: by the same convention it returns the value
                        // passed as y1.
                        const string __id = "component4.()F";
                        try {
                            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                            return __rm;
                        } finally {
                        }
                    }

                }
                [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type", DoNotGenerateAcw = true)]
                public sealed partial class Type : global::Java.Lang.Enum
                {
                    /// <summary>
                    /// JNI handle of the Java enum class; it hides the class_ref inherited from
                    /// Java.Lang.Enum in the same way as Points.
                    /// </summary>
                    internal new static IntPtr class_ref {
                        get {
                            return _members.JniPeerType.PeerReference.Handle;
                        }
                    }

                    /// <summary>
                    /// Peer members for the Java enum class; the constant fields and the static
                    /// methods below are resolved through its StaticFields and StaticMethods.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

                    /// <summary>
                    /// Dispatch boundary for the runtime, as in Points; Type is sealed, so it names
                    /// itself.
                    /// </summary>
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

                    /// <summary>
                    /// Used when GetObject or GetArray turns a Java enum constant into a managed
                    /// Type; there is no public constructor because the constants come only from
                    /// the Java side.
                    /// </summary>
                    internal Type(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Type']/field[@name='CONIC']"
                    [global::Android.Runtime.Register("CONIC")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type Conic {
                        get {
                            // Each access reads the static CONIC field again through JNI and wraps
                            // the constant it returns; the id pairs the field name with its JNI
                            // type.
                            const string __id = "CONIC.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    /// <summary>
                    /// Static property over the Kotlin getEntries accessor; the result is typed by
                    /// the IEnumEntries interface and lists the enum's constants.
                    /// </summary>
                    public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Type']/method[@name='getEntries' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
                        get {
                            const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
                            try {
                                // A static call takes no instance, only the id and a null argument
                                // block.
                                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                                return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                            }
                        }
                    }

                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Type']/field[@name='LINEAR']"
                    [global::Android.Runtime.Register("LINEAR")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type Linear {
                        get {
                            // Same field-read pattern as Conic, for the LINEAR constant.
                            const string __id = "LINEAR.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Type']/field[@name='RADIAL']"
                    [global::Android.Runtime.Register("RADIAL")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type Radial {
                        get {
                            // Same field-read pattern as Conic, for the RADIAL constant.
                            const string __id = "RADIAL.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                    [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;", "")]
                    public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type ValueOf(string value)
                    {
                        // Turns the managed string into a Java String local reference before the
                        // call; the finally block deletes it even when valueOf throws.
                        IntPtr native_value = JNIEnv.NewString(value);
                        const string __id = "valueOf.(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;";
                        try
                        {
                            var __args = stackalloc JniArgumentValue[1];
                            __args [0] = new JniArgumentValue(native_value);
                            // The single argument is the Java string handle created above.
                            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                            // When the name matches no constant, Java's enum valueOf throws
                            // IllegalArgumentException, and the error reaches the caller as an
                            // exception rather than as a null result.
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                        finally
                        {
                            // Only the argument string is released here; the returned reference
                            // was already handed to GetObject.
                            JNIEnv.DeleteLocalRef(native_value);
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Type']/method[@name='values' and count(parameter)=0]"
                    [global::Android.Runtime.Register("values", "()[Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;", "")]
                    public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type[] Values()
                    {
                        const string __id = "values.()[Lcom/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Type;";
                        try
                        {
                            // values is the Java enum accessor that returns a new array of all
                            // constants in declaration order.
                            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                            // GetArray wraps each element through Type's wrapping constructor,
                            // places the wrappers in a managed array and releases the array
                            // reference.
                            return (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Type));
                        }
                        finally
                        {
                        }
                    }

                }
                [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Value", DoNotGenerateAcw = true)]
                public sealed partial class Value : global::Java.Lang.Object
                {
                    /// <summary>
                    /// JNI handle of the Java Value class, hiding the inherited class_ref in the
                    /// same way as Points.
                    /// </summary>
                    internal new static IntPtr class_ref {
                        get {
                            return _members.JniPeerType.PeerReference.Handle;
                        }
                    }

                    /// <summary>
                    /// Value's own peer members; its constructor and getters are resolved against
                    /// the Value Java class.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Gradient$Value", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Gradient.Value));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

                    /// <summary>
                    /// Wrapping constructor used by GetObject for Java Value objects that come back
                    /// from calls.
                    /// </summary>
                    internal Value(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Value']/constructor[@name='AdaptyViewConfiguration.Asset.Gradient.Value' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='com.adapty.models.AdaptyViewConfiguration.Asset.Color']]"
                    [global::Android.Runtime.Register(".ctor", "(FLcom/adapty/models/AdaptyViewConfiguration$Asset$Color;)V", "")]
                    public unsafe Value(float p, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Color? color) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        // A non-zero handle means a Java Value already exists for this wrapper, so
                        // no second one is created.
                        if (Handle != IntPtr.Zero)
                            return;

                        try {
                            // The signature is a float followed by a Color object reference, so p
                            // fills the first slot and color the second.
                            const string __id = "(FLcom/adapty/models/AdaptyViewConfiguration$Asset$Color;)V";
                            {
                                var __args = stackalloc JniArgumentValue[2];
                                __args [0] = new JniArgumentValue(p);
                                // A null color becomes a zero handle, which Java receives as null;
                                // whether the Java constructor accepts that is decided on the Java
                                // side.
                                __args [1] = new JniArgumentValue(color == null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
                                // Same start, adopt, finish sequence as the Points constructor, in
                                // the same order for the same reason.
                                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
                                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                            }
                        } finally {
                            // Keeps the color wrapper reachable until the JNI call is over, so the
                            // collector cannot release its Java reference while the constructor is
                            // still using the handle taken from it.
                            global::System.GC.KeepAlive(color);
                        }
                    }

                    /// <summary>
                    /// Each read calls getColor and wraps the result, so two reads can give two
                    /// wrapper objects.
                    /// </summary>
                    public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Color Color
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Value']/method[@name='getColor' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getColor", "()Lcom/adapty/models/AdaptyViewConfiguration$Asset$Color;", "")]
                        get
                        {
                            const string __id = "getColor.()Lcom/adapty/models/AdaptyViewConfiguration$Asset$Color;";
                            try
                            {
                                // Nonvirtual, argument-free call on this Value's Java object.
                                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                                // Wrapped as Asset.Color, with the local reference handed over to
                                // the wrapper.
                                return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Color>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            }
                            finally
                            {
                            }
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Gradient.Value']/method[@name='getP' and count(parameter)=0]"
                    [global::Android.Runtime.Register("getP", "()F", "")]
                    public unsafe float GetP()
                    {
                        // Float getter for the value passed as p at construction, read by name
                        // through getP.
                        const string __id = "getP.()F";
                        try {
                            // A primitive float result needs no wrapping or reference release.
                            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                            return __rm;
                        } finally {
                        }
                    }

                }
            }
        }
    }
}
