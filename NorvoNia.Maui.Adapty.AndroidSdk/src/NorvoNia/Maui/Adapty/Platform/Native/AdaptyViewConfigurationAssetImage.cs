/*
 * Lets C# code create and query a Java image fill asset through JNI. An Image is created by
 * passing a string to a Java constructor, and the Java side then returns its bitmap either as it
 * is or for a requested size. The two sizing overloads take ints plus a Dimension or ScaleType
 * constant, and the wrappers for those constants come only from the Java enums' static fields,
 * valueOf, values or entries. Each call resolves a "name.signature" id through its type's static
 * JniPeerMembers, hands the returned local reference to GetObject, GetArray or SetHandle, and
 * frees any Java string it created in a finally block.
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
            [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Asset$Image", DoNotGenerateAcw = true)]
            public sealed partial class Image : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Filling
            {
                /// <summary>
                /// JNI handle of the Java Image class; 'new' hides the class_ref inherited through
                /// Filling.
                /// </summary>
                internal new static IntPtr class_ref {
                    get {
                        return _members.JniPeerType.PeerReference.Handle;
                    }
                }

                /// <summary>
                /// Ties the Java Image class to this managed type; the constructor and the three
                /// getBitmap ids are resolved against it.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Image", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image));

                /// <summary>
                /// The runtime uses this override to reach the JNI class and method ids for calls
                /// made through base members.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

                /// <summary>
                /// ThresholdClass and ThresholdType mark where Image's own bindings stop for the
                /// runtime's dispatch decisions; Image is sealed, so both name Image.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
                /// <summary>
                /// Written as global::System.Type to match the other peers and to stay clear of any
                /// nested type named Type.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                protected override global::System.Type ThresholdType => _members.ManagedPeerType;

                /// <summary>
                /// Wrapping constructor used by GetObject when a Java Image comes back from a call.
                /// </summary>
                internal Image(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image']/constructor[@name='AdaptyViewConfiguration.Asset.Image' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
                public unsafe Image(string imageBase64) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A non-zero handle means the runtime is wrapping an existing Java Image, so
                    // no new one is created.
                    if (Handle != IntPtr.Zero)
                        return;

                    // The string goes to Java as a String local reference; the finally block
                    // deletes it after construction, whether construction succeeds or throws.
                    IntPtr native_imageBase64 = JNIEnv.NewString(imageBase64);
                    try {
                        // The signature is a single Java String parameter.
                        const string __id = "(Ljava/lang/String;)V";
                        {
                            var __args = stackalloc JniArgumentValue[1];
                            __args [0] = new JniArgumentValue(native_imageBase64);
                            // StartCreateInstance, SetHandle and FinishCreateInstance must run in
                            // this order so the new Java Image is tied to this wrapper before
                            // construction completes.
                            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
                            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                        }
                    } finally {
                        // Only the argument string is freed here; the new object's reference now
                        // belongs to this wrapper through SetHandle.
                        JNIEnv.DeleteLocalRef(native_imageBase64);
                    }
                }
                /// <summary>
                /// Property over the no-argument getBitmap; each read makes a JNI call, and a null
                /// Java result comes back as null, as the nullable type allows.
                /// </summary>
                public unsafe global::Android.Graphics.Bitmap? Bitmap {
                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image']/method[@name='getBitmap' and count(parameter)=0]"
                    [global::Android.Runtime.Register("getBitmap", "()Landroid/graphics/Bitmap;", "")]
                    get {
                        const string __id = "getBitmap.()Landroid/graphics/Bitmap;";
                        try {
                            // Nonvirtual call without arguments; this overload is told apart from
                            // the sized ones only by the signature part of the id.
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                            // The Bitmap wrapper takes over the local reference.
                            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        } finally {
                        }
                    }
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image']/method[@name='getBitmap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.adapty.models.AdaptyViewConfiguration.Asset.Image.Dimension']]"
                [global::Android.Runtime.Register("getBitmap", "(ILcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;)Landroid/graphics/Bitmap;", "")]
                public unsafe global::Android.Graphics.Bitmap? GetBitmap(int reqDim, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension? dim)
                {
                    try {
                        // The signature is an int followed by a Dimension enum reference; JNI
                        // picks this overload by that signature, not by the shared name.
                        const string __id = "getBitmap.(ILcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;)Landroid/graphics/Bitmap;";
                        {
                            var __args = stackalloc JniArgumentValue[2];
                            __args [0] = new JniArgumentValue(reqDim);
                            // A null dim becomes a zero handle, so the Java method receives null;
                            // how the size is applied in that case is up to the Java method.
                            __args [1] = new JniArgumentValue(dim == null ? IntPtr.Zero : ((global::Java.Lang.Object) dim).Handle);
                            // The argument block is passed as the third argument, unlike the
                            // property above, which passes null.
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                            // Null is returned when Java returns no bitmap.
                            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    } finally {
                        // Keeps the dim wrapper alive until the call returns, so its Java
                        // reference stays valid while Java uses the handle.
                        global::System.GC.KeepAlive(dim);
                    }
                }
                // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image']/method[@name='getBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.adapty.models.AdaptyViewConfiguration.Asset.Image.ScaleType']]"
                [global::Android.Runtime.Register("getBitmap", "(IILcom/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType;)Landroid/graphics/Bitmap;", "")]
                public unsafe global::Android.Graphics.Bitmap? GetBitmap(int boundsW, int boundsH, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType? scaleType)
                {
                    try {
                        // The signature is two ints followed by a ScaleType enum reference, in the
                        // order boundsW, boundsH, scaleType.
                        const string __id = "getBitmap.(IILcom/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType;)Landroid/graphics/Bitmap;";
                        {
                            var __args = stackalloc JniArgumentValue[3];
                            __args [0] = new JniArgumentValue(boundsW);
                            __args [1] = new JniArgumentValue(boundsH);
                            // A null scaleType is passed to Java as null, just as in the Dimension
                            // overload.
                            __args [2] = new JniArgumentValue(scaleType == null ? IntPtr.Zero : ((global::Java.Lang.Object) scaleType).Handle);
                            // Same nonvirtual call as the other overloads; only the id and the
                            // argument count differ.
                            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    } finally {
                        // Keeps the scaleType wrapper reachable through the JNI call for the same
                        // reason as dim above.
                        global::System.GC.KeepAlive(scaleType);
                    }
                }
                [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension", DoNotGenerateAcw = true)]
                public sealed partial class Dimension : global::Java.Lang.Enum
                {
                    /// <summary>
                    /// JNI handle of the Java Dimension enum class.
                    /// </summary>
                    internal new static IntPtr class_ref {
                        get {
                            return _members.JniPeerType.PeerReference.Handle;
                        }
                    }

                    /// <summary>
                    /// Peer members for Dimension; its constants and static methods are looked up
                    /// here.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

                    /// <summary>
                    /// Used by GetObject and GetArray to wrap Dimension constants that come from
                    /// Java; managed code cannot create new constants.
                    /// </summary>
                    internal Dimension(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.Dimension']/field[@name='HEIGHT']"
                    [global::Android.Runtime.Register("HEIGHT")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension Height {
                        get {
                            // Each access reads the HEIGHT static field again and wraps the
                            // constant.
                            const string __id = "HEIGHT.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }
                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.Dimension']/field[@name='WIDTH']"
                    [global::Android.Runtime.Register("WIDTH")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension Width {
                        get {
                            // Same field-read pattern as Height, for WIDTH.
                            const string __id = "WIDTH.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    /// <summary>
                    /// Static Kotlin entries accessor for Dimension, typed by the IEnumEntries
                    /// interface.
                    /// </summary>
                    public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.Dimension']/method[@name='getEntries' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
                        get {
                            const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
                            try {
                                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                                return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                            }
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.Dimension']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                    [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;", "")]
                    public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension ValueOf(string value)
                    {
                        // The name is passed as a Java String and deleted in the finally block,
                        // even when the lookup fails.
                        IntPtr native_value = JNIEnv.NewString(value);
                        const string __id = "valueOf.(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;";
                        try
                        {
                            var __args = stackalloc JniArgumentValue[1];
                            __args [0] = new JniArgumentValue(native_value);
                            // A name that matches no constant makes Java's valueOf throw
                            // IllegalArgumentException, which reaches the caller as an exception.
                            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                        finally
                        {
                            // Frees only the argument string; the result reference already belongs
                            // to the wrapper.
                            JNIEnv.DeleteLocalRef(native_value);
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.Dimension']/method[@name='values' and count(parameter)=0]"
                    [global::Android.Runtime.Register("values", "()[Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;", "")]
                    public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension[] Values()
                    {
                        const string __id = "values.()[Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$Dimension;";
                        try
                        {
                            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                            // The Java values array lists every constant in declaration order;
                            // GetArray wraps each one and copies the wrappers into a managed
                            // array.
                            return (global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.Dimension));
                        }
                        finally
                        {
                        }
                    }

                }
                [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType", DoNotGenerateAcw = true)]
                public sealed partial class ScaleType : global::Java.Lang.Enum
                {
                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.ScaleType']/field[@name='FIT_MAX']"
                    [global::Android.Runtime.Register("FIT_MAX")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType FitMax {
                        // These getters use _members, which is declared further down; that works
                        // because a class's static fields are initialized before any of them is
                        // first read.
                        get {
                            // Reads the FIT_MAX static field on each access and wraps the
                            // constant.
                            const string __id = "FIT_MAX.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }
                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.ScaleType']/field[@name='FIT_MIN']"
                    [global::Android.Runtime.Register("FIT_MIN")]
                    public static global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType FitMin {
                        get {
                            // Same field-read pattern as FitMax, for FIT_MIN.
                            const string __id = "FIT_MIN.Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType;";
                            var __rm = _members.StaticFields.GetObjectValue(__id);
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    /// <summary>
                    /// JNI handle of the Java ScaleType enum class.
                    /// </summary>
                    internal new static IntPtr class_ref {
                        get {
                            return _members.JniPeerType.PeerReference.Handle;
                        }
                    }

                    /// <summary>
                    /// Peer members for ScaleType; its constant getters above and the static
                    /// methods below resolve through this field.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType", typeof(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

                    /// <summary>
                    /// Wrapping constructor for ScaleType constants that arrive from Java.
                    /// </summary>
                    internal ScaleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    /// <summary>
                    /// Static Kotlin entries accessor for ScaleType, typed by the IEnumEntries
                    /// interface.
                    /// </summary>
                    public static unsafe global::Kotlin.Enums.IEnumEntries Entries {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.ScaleType']/method[@name='getEntries' and count(parameter)=0]"
                        [global::Android.Runtime.Register("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
                        get {
                            const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
                            try {
                                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                                return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                            } finally {
                            }
                        }
                    }

                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Asset.Image.ScaleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
                    [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType;", "")]
                    public static unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType ValueOf(string value)
                    {
                        // The string is sent to Java as a String local reference and deleted after
                        // the call, even when the call throws.
                        IntPtr native_value = JNIEnv.NewString(value);
                        const string __id = "valueOf.(Ljava/lang/String;)Lcom/adapty/models/AdaptyViewConfiguration$Asset$Image$ScaleType;";
                        try
                        {
                            var __args = stackalloc JniArgumentValue[1];
                            __args [0] = new JniArgumentValue(native_value);
                            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                            // An unknown name throws rather than returning null, as with
                            // Dimension.ValueOf.
                            return global::Java.Lang.Object.GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Image.ScaleType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                        }
                        finally
                        {
                            // Frees only the argument string; the returned constant is held by its
                            // wrapper.
                            JNIEnv.DeleteLocalRef(native_value);
                        }
                    }

                }
            }
        }
    }
}
