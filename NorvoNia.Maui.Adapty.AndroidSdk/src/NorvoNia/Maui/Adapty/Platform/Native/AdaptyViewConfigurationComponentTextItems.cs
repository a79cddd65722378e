/*
 * Exposes Java text-item model classes to .NET through JNI wrappers. These cover a bulleted line
 * with an image or text bullet, an inline image, a shared line-break object, a fixed space and a
 * styled text run. Each wrapper keeps a static JniPeerMembers bound to one Java class name. Every
 * property getter calls the matching Java getter by a "name.signature" id and turns the returned
 * local reference into a managed peer, a .NET string or a primitive float. Public constructors
 * build the Java object in two steps, StartCreateInstance and then FinishCreateInstance, with
 * SetHandle between them, and they keep their JNI arguments valid until both steps finish. The
 * abstract Bullet is paired with BulletInvoker so that a Java bullet with no more specific managed
 * type can still be wrapped.
 */
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Internal;
using System;

namespace NorvoNia.Maui.Adapty.Platform.Native;

public sealed partial class AdaptyViewConfiguration : Java.Lang.Object
{
    public abstract partial class Component : Java.Lang.Object
    {
        public abstract partial class Text : AdaptyViewConfiguration.Component
        {
            public abstract partial class Item : Java.Lang.Object
            {
                public sealed partial class BulletedText : AdaptyViewConfiguration.Component.Text.Item
                {
                    /// <summary>
                    /// Binds BulletedText to its nested Java class by JNI name, where each '$'
                    /// separates a nested class. The getters below look up their Java methods
                    /// through this object, so a wrong class name would only fail when a member is
                    /// first resolved.
                    /// </summary>
                    private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText", typeof(BulletedText));

                    /// <summary>
                    /// Both the property and its type are named Space, which C# allows. The getter
                    /// returns a new wrapper over whatever Java object the getter hands back, and
                    /// nothing is stored on the managed side.
                    /// </summary>
                    public unsafe Space? Space
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText']/method[@name='getSpace' and count(parameter)=0]"
                        [Register("getSpace", "()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space;", "")]
                        get
                        {
                            // The id is the Java getter name, a dot, then its JNI signature: no
                            // parameters, returning the Space item class. Together they select
                            // exactly one Java method, so the signature text must match the Java
                            // declaration character for character.
                            const string __id = "getSpace.()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space;";
                            // Calls getSpace nonvirtually on this object's Java instance and
                            // passes the returned local reference to GetObject. TransferLocalRef
                            // gives GetObject ownership of that reference, so repeated reads do
                            // not pile up local references on the calling thread.
                            return GetObject<Space>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                        }
                    }

                    /// <summary>
                    /// The type is written fully qualified because a bare Text here could bind to
                    /// this property or to the enclosing Component.Text class. The qualified form
                    /// pins it to the Item.Text model declared at the end of this file.
                    /// </summary>
                    public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Text? Text
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText']/method[@name='getText' and count(parameter)=0]"
                        [Register("getText", "()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;", "")]
                        get
                        {
                            const string __id = "getText.()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;";
                            // Uses the same call-and-wrap pattern as the Space getter. Every read
                            // crosses JNI again, so a caller that needs the value several times
                            // can hold on to the returned wrapper.
                            return GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Text>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                        }
                    }


                    // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText']/method[@name='getBullet' and count(parameter)=0]"
                    [Register("getBullet", "()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet;", "")]
                    public unsafe Bullet GetBullet()
                    {
                        // Unlike the two properties above, this getter is a method returning the
                        // abstract Bullet. GetObject picks the managed type from the Java object's
                        // actual class, so callers receive an ImageBullet, a TextBullet or,
                        // failing both, a BulletInvoker, and can tell them apart with type tests.
                        const string __id = "getBullet.()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet;";
                        return GetObject<Bullet>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                    }

                    /// <summary>
                    /// Abstract managed peer for the Java bullet class. DoNotGenerateAcw means the
                    /// build emits no Java callable wrapper, because the Java class already exists
                    /// and this type only mirrors it.
                    /// </summary>
                    [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet", DoNotGenerateAcw = true)]
                    public abstract class Bullet : Java.Lang.Object
                    {
                        /// <summary>
                        /// Returns the handle of the Java class reference. The 'new' modifier hides
                        /// the member of the same name on the base wrapper, so Bullet.class_ref
                        /// resolves to the bullet class rather than a parent's.
                        /// </summary>
                        internal static new IntPtr class_ref
                        {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        /// <summary>
                        /// This _members hides BulletedText's field of the same name inside Bullet.
                        /// As a result, the constructors and overrides below resolve against the
                        /// bullet Java class and not the enclosing BulletedText.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                        private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet", typeof(Bullet));

                        /// <summary>
                        /// Overriding JniPeerMembers makes the shared Java.Lang.Object machinery
                        /// use Bullet's class metadata for method and constructor lookups on this
                        /// instance.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers
                        {
                            get { return _members; }
                        }

                        /// <summary>
                        /// ThresholdClass and ThresholdType report which Java class and which
                        /// managed type this binding layer corresponds to. The runtime reads them
                        /// when handling instances of types derived from Bullet.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override IntPtr ThresholdClass
                        {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        /// <summary>
                        /// ManagedPeerType is the type given to the XAPeerMembers constructor
                        /// above, here typeof(Bullet).
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override global::System.Type ThresholdType
                        {
                            get { return _members.ManagedPeerType; }
                        }

                        /// <summary>
                        /// Attaches a managed peer to an existing Java object. The transfer value
                        /// decides whether javaReference is taken over or a new reference is made
                        /// from it. Derived wrappers and BulletInvoker reach this constructor
                        /// through their own.
                        /// </summary>
                        protected Bullet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                        {
                        }

                        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.Bullet']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.Bullet' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
                        [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
                        public unsafe Bullet(DefaultConstructorMarker? _constructor_marker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            // The base call starts with no handle. A non-zero Handle at this point
                            // means the peer was attached to a Java object during base
                            // construction, so creating a second Java instance is skipped.
                            if (Handle != IntPtr.Zero)
                                return;

                            try
                            {
                                // One stack-allocated JNI argument slot, matching the single
                                // parameter in the signature. The memory lasts until the
                                // constructor returns, which covers both creation calls below.
                                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                                // The marker parameter is a Kotlin synthetic type. A null marker
                                // is sent as a null Java reference; otherwise its existing handle
                                // is passed as is, which is why the marker is kept alive in
                                // finally.
                                __args[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object)_constructor_marker).Handle);
                                // Passing this.GetType() rather than typeof(Bullet) lets the
                                // runtime create a Java object suited to a managed subclass
                                // instead of only the bullet class itself.
                                var __r = _members.InstanceMethods.StartCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType(), __args);
                                // FinishCreateInstance receives this and works from its reference,
                                // so the handle has to be set first. TransferLocalRef hands the
                                // new local reference over to the peer.
                                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                                // This completes the two-step creation with the same signature and
                                // arguments. Where the runtime separated allocating the object
                                // from running the Java constructor, the constructor runs here.
                                _members.InstanceMethods.FinishCreateInstance("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
                            }
                            finally
                            {
                                // Keeps the marker wrapper, and so the Java reference behind its
                                // raw handle, from being collected until the JNI calls that read
                                // that handle have returned.
                                global::System.GC.KeepAlive(_constructor_marker);
                            }
                        }
                    }

                    /// <summary>
                    /// Concrete subclass the runtime can instantiate when a Java object must be
                    /// exposed as Bullet but no more specific managed type matches its class. It
                    /// registers the same Java class name as Bullet and adds no behaviour of its
                    /// own.
                    /// </summary>
                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                    [global::Android.Runtime.Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet", DoNotGenerateAcw = true)]
                    internal class BulletInvoker : Bullet
                    {
                        /// <summary>
                        /// Only wraps existing handles. This type has no constructor that creates a
                        /// Java object.
                        /// </summary>
                        public BulletInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
                        }

                        /// <summary>
                        /// Keyed to typeof(BulletInvoker), so ManagedPeerType, and therefore
                        /// ThresholdType below, name the invoker while the JNI class stays the same
                        /// as Bullet's.
                        /// </summary>
                        static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$Bullet", typeof(BulletInvoker));

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers
                        {
                            get { return _members; }
                        }

                        /// <summary>
                        /// ThresholdClass is not overridden here. It is inherited from Bullet,
                        /// whose getter reads Bullet's own _members and so yields the same Java
                        /// class.
                        /// </summary>
                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override global::System.Type ThresholdType
                        {
                            get { return _members.ManagedPeerType; }
                        }
                    }

                    /// <summary>
                    /// Bullet variant that carries an inline Image item. The Java instance holds
                    /// the image, and the Image property reads it back on each access.
                    /// </summary>
                    [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$ImageBullet", DoNotGenerateAcw = true)]
                    public sealed class ImageBullet : AdaptyViewConfiguration.Component.Text.Item.BulletedText.Bullet
                    {
                        internal static new IntPtr class_ref
                        {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        /// <summary>
                        /// Each sealed wrapper in this file repeats the same block: class_ref, a
                        /// private _members named for its own Java class, and overrides that point
                        /// the base machinery at that metadata.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                        private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$ImageBullet", typeof(ImageBullet));

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers
                        {
                            get { return _members; }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override IntPtr ThresholdClass
                        {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override global::System.Type ThresholdType
                        {
                            get { return _members.ManagedPeerType; }
                        }

                        /// <summary>
                        /// Internal, so only code inside the binding assembly, including the
                        /// runtime's peer mapping, can attach an ImageBullet to an existing handle.
                        /// Other code uses the public constructor.
                        /// </summary>
                        internal ImageBullet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                        {
                        }

                        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.ImageBullet']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.ImageBullet' and count(parameter)=1 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.Component.Text.Item.Image']]"
                        [Register(".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image;)V", "")]
                        public unsafe ImageBullet(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Image image) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            // Same early return as in Bullet's constructor: creation is skipped
                            // when a Java object is already attached.
                            if (Handle != IntPtr.Zero)
                                return;

                            try
                            {
                                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                                // Only the Image wrapper's raw handle is passed. A null image
                                // becomes a null Java reference, and the Java constructor alone
                                // decides whether that is accepted.
                                __args[0] = new JniArgumentValue(image == null ? IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
                                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image;)V", this.GetType(), __args);
                                // The two-step creation uses the one-argument signature naming the
                                // Image item class, so the handle in __args[0] must refer to an
                                // object of that Java type.
                                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                                _members.InstanceMethods.FinishCreateInstance("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image;)V", this, __args);
                            }
                            finally
                            {
                                // Keeps image reachable until both creation calls that read its
                                // handle have finished.
                                global::System.GC.KeepAlive(image);
                            }
                        }

                        public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Image Image
                        {
                            // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.ImageBullet']/method[@name='getImage' and count(parameter)=0]"
                            [Register("getImage", "()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image;", "")]
                            get
                            {
                                const string __id = "getImage.()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image;";
                                // A nonvirtual call to getImage. Each read yields a fresh local
                                // reference that GetObject takes over and resolves to a managed
                                // Image peer.
                                return GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Image>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }
                    }

                    /// <summary>
                    /// Bullet variant holding a Text item instead of an Image. Its creation and its
                    /// getter follow ImageBullet's pattern with the Text signature.
                    /// </summary>
                    [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$TextBullet", DoNotGenerateAcw = true)]
                    public sealed class TextBullet : AdaptyViewConfiguration.Component.Text.Item.BulletedText.Bullet
                    {
                        internal static new IntPtr class_ref
                        {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        /// <summary>
                        /// This _members hides the outer BulletedText field, so the constructor
                        /// below creates the TextBullet Java class and not the outer one.
                        /// </summary>
                        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                        private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$BulletedText$TextBullet", typeof(TextBullet));

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        public override global::Java.Interop.JniPeerMembers JniPeerMembers
                        {
                            get { return _members; }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override IntPtr ThresholdClass
                        {
                            get { return _members.JniPeerType.PeerReference.Handle; }
                        }

                        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                        protected override global::System.Type ThresholdType
                        {
                            get { return _members.ManagedPeerType; }
                        }

                        internal TextBullet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                        {
                        }

                        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.TextBullet']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.TextBullet' and count(parameter)=1 and parameter[1][@type='com.adapty.models.AdaptyViewConfiguration.Component.Text.Item.Text']]"
                        [Register(".ctor", "(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;)V", "")]
                        public unsafe TextBullet(global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Text text) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                        {
                            if (Handle != IntPtr.Zero)
                                return;

                            try
                            {
                                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                                // Only the handle of text is passed, so the wrapper is kept alive
                                // in the finally block until creation has completed.
                                __args[0] = new JniArgumentValue(text == null ? IntPtr.Zero : ((global::Java.Lang.Object)text).Handle);
                                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;)V", this.GetType(), __args);
                                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                                _members.InstanceMethods.FinishCreateInstance("(Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;)V", this, __args);
                            }
                            finally
                            {
                                // This is the final point at which text must still be reachable;
                                // after this the caller's wrapper may be collected without
                                // affecting the new Java object.
                                global::System.GC.KeepAlive(text);
                            }
                        }

                        /// <summary>
                        /// Fully qualified for the same reason as BulletedText.Text: a bare name
                        /// would bind to this property or to the enclosing Component.Text.
                        /// </summary>
                        public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Text Text
                        {
                            // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.BulletedText.TextBullet']/method[@name='getText' and count(parameter)=0]"
                            [Register("getText", "()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;", "")]
                            get
                            {
                                const string __id = "getText.()Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text;";
                                // Returns the Java object's Text item wrapped as a managed peer.
                                // Each call crosses JNI and hands its local reference to
                                // GetObject.
                                return GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Component.Text.Item.Text>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                            }
                        }
                    }
                }

                /// <summary>
                /// Inline image item described by an image id, a tint colour id and a width and
                /// height. It derives from Item and is also the content wrapped by ImageBullet.
                /// </summary>
                [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image", DoNotGenerateAcw = true)]
                public sealed class Image : AdaptyViewConfiguration.Component.Text.Item
                {
                    internal static new IntPtr class_ref
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                    private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Image", typeof(Image));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public override global::Java.Interop.JniPeerMembers JniPeerMembers
                    {
                        get { return _members; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType
                    {
                        // ThresholdType comes from typeof(Image) given to _members above.
                        get { return _members.ManagedPeerType; }
                    }

                    /// <summary>
                    /// Internal wrapping constructor used when an existing Java Image is surfaced,
                    /// for example by ImageBullet.Image.
                    /// </summary>
                    internal Image(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Image']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.Image' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
                    [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;FF)V", "")]
                    public unsafe Image(string imageId, string tintColorId, float width, float height) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (Handle != IntPtr.Zero)
                            return;

                        // Both Java strings are created as JNI local references before the try
                        // block. This constructor owns them and deletes them in finally once the
                        // Java constructor has read them.
                        IntPtr native_imageId = JNIEnv.NewString(imageId);
                        IntPtr native_tintColorId = JNIEnv.NewString(tintColorId);
                        try
                        {
                            // Four slots in the order of the JNI signature (String, String, float,
                            // float). Width and height travel as primitive floats, so they need no
                            // reference handling.
                            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                            __args[0] = new JniArgumentValue(native_imageId);
                            __args[1] = new JniArgumentValue(native_tintColorId);
                            __args[2] = new JniArgumentValue(width);
                            __args[3] = new JniArgumentValue(height);
                            // The signature string must list the same four parameter types as the
                            // Register attribute above, or the Java constructor will not be found.
                            var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;FF)V", this.GetType(), __args);
                            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;FF)V", this, __args);
                        }
                        finally
                        {
                            // The strings are freed only after FinishCreateInstance because the
                            // Java constructor reads them. Without these deletes, every Image
                            // built here would hold two more local references, and the local
                            // reference table has a limited size.
                            JNIEnv.DeleteLocalRef(native_imageId);
                            JNIEnv.DeleteLocalRef(native_tintColorId);
                        }
                    }

                    public unsafe float Height
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Image']/method[@name='getHeight' and count(parameter)=0]"
                        [Register("getHeight", "()F", "")]
                        get
                        {
                            const string __id = "getHeight.()F";
                            // getHeight returns a JNI float (signature ()F), which is read
                            // directly as a .NET float. No reference is created, so nothing needs
                            // releasing.
                            return _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                        }
                    }

                    public unsafe string? ImageId
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Image']/method[@name='getImageId' and count(parameter)=0]"
                        [Register("getImageId", "()Ljava/lang/String;", "")]
                        get
                        {
                            const string __id = "getImageId.()Ljava/lang/String;";
                            // JNIEnv.GetString converts the returned java.lang.String to a .NET
                            // string and, with TransferLocalRef, disposes of the local reference.
                            // A null Java result yields null, hence string?.
                            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    public unsafe string? TintColorId
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Image']/method[@name='getTintColorId' and count(parameter)=0]"
                        [Register("getTintColorId", "()Ljava/lang/String;", "")]
                        get
                        {
                            const string __id = "getTintColorId.()Ljava/lang/String;";
                            // Uses the same string conversion and reference release as ImageId.
                            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    public unsafe float Width
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Image']/method[@name='getWidth' and count(parameter)=0]"
                        [Register("getWidth", "()F", "")]
                        get
                        {
                            const string __id = "getWidth.()F";
                            // Read the same way as Height, with no range check applied here.
                            // Whatever float the Java object holds is returned unchanged.
                            return _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                        }
                    }
                }

                /// <summary>
                /// Line-break item with no data of its own. The Java class exposes a shared
                /// INSTANCE, and this wrapper offers no public constructor, so callers obtain it
                /// through Instance.
                /// </summary>
                [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$NewLine", DoNotGenerateAcw = true)]
                public sealed class NewLine : AdaptyViewConfiguration.Component.Text.Item
                {

                    // Metadata.xml XPath field reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.NewLine']/field[@name='INSTANCE']"
                    [Register("INSTANCE")]
                    public static AdaptyViewConfiguration.Component.Text.Item.NewLine? Instance
                    {
                        get
                        {
                            // A field id is the field name, a dot, then the field's JNI type. Here
                            // it addresses the static INSTANCE field of the NewLine class.
                            const string __id = "INSTANCE.Lcom/adapty/models/AdaptyViewConfiguration$Component$Text$Item$NewLine;";
                            // Reads the static field through StaticFields rather than calling a
                            // method, then wraps the local reference. Each read performs a fresh
                            // JNI lookup, and the result is declared nullable.
                            return GetObject<AdaptyViewConfiguration.Component.Text.Item.NewLine>(_members.StaticFields.GetObjectValue(__id).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    internal static new IntPtr class_ref
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    /// <summary>
                    /// Instance is a property, not a field initializer, so declaring _members after
                    /// it is harmless: the field is initialised before any static member runs.
                    /// </summary>
                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                    private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$NewLine", typeof(NewLine));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public override global::Java.Interop.JniPeerMembers JniPeerMembers
                    {
                        get { return _members; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType
                    {
                        get { return _members.ManagedPeerType; }
                    }

                    internal NewLine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }
                }

                /// <summary>
                /// Fixed-gap item carrying one float. BulletedText exposes a Space alongside its
                /// text and bullet.
                /// </summary>
                [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space", DoNotGenerateAcw = true)]
                public sealed class Space : AdaptyViewConfiguration.Component.Text.Item
                {
                    internal static new IntPtr class_ref
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as a JNI Type Token.")]
                    private static readonly JniPeerMembers _members = new XAPeerMembers("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Space", typeof(Space));

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public override global::Java.Interop.JniPeerMembers JniPeerMembers
                    {
                        get { return _members; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType
                    {
                        get { return _members.ManagedPeerType; }
                    }

                    internal Space(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Space']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.Space' and count(parameter)=1 and parameter[1][@type='float']]"
                    [Register(".ctor", "(F)V", "")]
                    public unsafe Space(float value) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        // The single argument is a primitive float, so unlike the other
                        // constructors here there is no reference to free or keep alive, and no
                        // try/finally is needed.
                        if (Handle != IntPtr.Zero)
                            return;

                        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                        __args[0] = new JniArgumentValue(value);
                        // The two-step creation uses signature (F)V, which takes one float and
                        // returns nothing.
                        var __r = _members.InstanceMethods.StartCreateInstance("(F)V", this.GetType(), __args);
                        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance("(F)V", this, __args);
                    }

                    public unsafe float Value
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Space']/method[@name='getValue' and count(parameter)=0]"
                        [Register("getValue", "()F", "")]
                        get
                        {
                            const string __id = "getValue.()F";
                            // Reads the float held by the Java object through getValue. It is
                            // returned as a primitive, so no reference is involved.
                            return _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                        }
                    }
                }

                [Register("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text", DoNotGenerateAcw = true)]
                public sealed partial class Text : AdaptyViewConfiguration.Component.Text.Item
                {
                    /// <summary>
                    /// Styled text run: a string id with an optional font id, size, text colour id
                    /// and horizontal alignment. Every constructor parameter is nullable.
                    /// </summary>
                    internal static new IntPtr class_ref
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    public override global::Java.Interop.JniPeerMembers JniPeerMembers
                    {
                        get { return _members; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override IntPtr ThresholdClass
                    {
                        get { return _members.JniPeerType.PeerReference.Handle; }
                    }

                    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
                    protected override global::System.Type ThresholdType
                    {
                        get { return _members.ManagedPeerType; }
                    }

                    internal Text(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Text']/constructor[@name='AdaptyViewConfiguration.Component.Text.Item.Text' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Float'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.adapty.models.AdaptyViewConfiguration.HorizontalAlign']]"
                    [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;)V", "")]
                    public unsafe Text(string? stringId, string? fontId, Java.Lang.Float? size, string? textColorId, global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign? horizontalAlign) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (Handle != IntPtr.Zero)
                            return;

                        // Three nullable strings become JNI local references up front. All three
                        // are deleted in finally after the Java constructor has used them.
                        IntPtr native_stringId = JNIEnv.NewString(stringId);
                        IntPtr native_fontId = JNIEnv.NewString(fontId);
                        IntPtr native_textColorId = JNIEnv.NewString(textColorId);
                        try
                        {
                            JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                            __args[0] = new JniArgumentValue(native_stringId);
                            __args[1] = new JniArgumentValue(native_fontId);
                            // size is a boxed java.lang.Float rather than a primitive, which is
                            // how the signature lets it be absent: a null size is sent as a null
                            // reference. The same holds for horizontalAlign in the last slot.
                            __args[2] = new JniArgumentValue(size == null ? IntPtr.Zero : ((global::Java.Lang.Object)size).Handle);
                            __args[3] = new JniArgumentValue(native_textColorId);
                            __args[4] = new JniArgumentValue(horizontalAlign == null ? IntPtr.Zero : ((global::Java.Lang.Object)horizontalAlign).Handle);
                            // Five arguments in signature order: String, String, Float, String,
                            // HorizontalAlign. Reordering __args without changing the signature
                            // would pass values into the wrong Java parameters.
                            var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;)V", this.GetType(), __args);
                            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Float;Ljava/lang/String;Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;)V", this, __args);
                        }
                        finally
                        {
                            // Cleanup follows ownership. The three strings were created here and
                            // are deleted, while size and horizontalAlign belong to the caller's
                            // wrappers and are only kept alive up to this point.
                            JNIEnv.DeleteLocalRef(native_stringId);
                            JNIEnv.DeleteLocalRef(native_fontId);
                            JNIEnv.DeleteLocalRef(native_textColorId);
                            global::System.GC.KeepAlive(size);
                            global::System.GC.KeepAlive(horizontalAlign);
                        }
                    }

                    public unsafe string? FontId
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Text']/method[@name='getFontId' and count(parameter)=0]"
                        [Register("getFontId", "()Ljava/lang/String;", "")]
                        get
                        {
                            const string __id = "getFontId.()Ljava/lang/String;";
                            // As in Image, GetString releases the local reference and maps a null
                            // Java string to null.
                            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    public unsafe global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign? HorizontalAlign
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Text']/method[@name='getHorizontalAlign' and count(parameter)=0]"
                        [Register("getHorizontalAlign", "()Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;", "")]
                        get
                        {
                            const string __id = "getHorizontalAlign.()Lcom/adapty/models/AdaptyViewConfiguration$HorizontalAlign;";
                            // Wraps the returned alignment object. A null Java reference gives
                            // null, matching the nullable alignment the constructor accepts.
                            return GetObject<global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.HorizontalAlign>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    public unsafe Java.Lang.Float? Size
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Text']/method[@name='getSize' and count(parameter)=0]"
                        [Register("getSize", "()Ljava/lang/Float;", "")]
                        get
                        {
                            const string __id = "getSize.()Ljava/lang/Float;";
                            // Returns the boxed java.lang.Float wrapper, not a .NET float. Callers
                            // must check for null and unbox it themselves, for example with
                            // FloatValue().
                            return GetObject<Java.Lang.Float>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }

                    public unsafe string? StringId
                    {
                        // Metadata.xml XPath method reference: path="/api/package[@name='com.adapty.models']/class[@name='AdaptyViewConfiguration.Component.Text.Item.Text']/method[@name='getStringId' and count(parameter)=0]"
                        [Register("getStringId", "()Ljava/lang/String;", "")]
                        get
                        {
                            const string __id = "getStringId.()Ljava/lang/String;";
                            // Read the same way as FontId. Nothing is cached, so each access makes
                            // one JNI call and returns a new .NET string.
                            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                        }
                    }
                }
            }
        }
    }
}
