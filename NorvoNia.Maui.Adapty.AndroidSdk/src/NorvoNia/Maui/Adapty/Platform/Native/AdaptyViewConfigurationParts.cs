/*
 * Maps nested Java classes of the view configuration model onto managed wrapper classes, so that
 * managed code can hold and pass objects that live on the Java side. Each registered wrapper names
 * its JNI class, keeps one static peer-member table for that class, and reports the table, the
 * class handle and its managed type to the Java.Lang.Object base, which uses them to look up and
 * dispatch Java methods. The managed hierarchy follows the JNI nesting: Color derives from
 * Filling, which derives from Asset. Every constructor here is protected or internal and hands an
 * existing Java reference to the base class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NorvoNia.Maui.Adapty.Platform.Native {
	public sealed partial class AdaptyViewConfiguration {

		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Asset", DoNotGenerateAcw=true)]
		public abstract partial class Asset : global::Java.Lang.Object {
			/// <summary>
			/// Asset's own peer table, keyed by the JNI name, in which '$' separates nested Java
			/// classes. It caches the class handle and member lookups so a Java call does not
			/// repeat the search. Being static, it is shared by every Asset wrapper; subclasses
			/// declare their own table instead of reusing this one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Asset", typeof (Asset));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The base class compares the object's runtime type with ThresholdType. On a
				// match, calls go through virtual dispatch. Otherwise they go nonvirtually to this
				// class handle, so a managed subclass that calls a base method reaches the Java
				// implementation instead of looping back into its own override.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// This is the typeof(Asset) given to the peer table, so only an exact Asset
				// runtime type takes the virtual path.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument says whether the
			/// wrapper takes over a local reference or only borrows it. The constructor is
			/// protected because Asset is abstract and its subclasses chain through it.
			/// </summary>
			protected Asset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
			[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Asset$Filling", DoNotGenerateAcw=true)]
			public abstract partial class Filling : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset {
				/// <summary>
				/// Filling needs its own table and overrides. Without them a Filling object would
				/// report Asset's class handle and threshold type, and nonvirtual calls would
				/// resolve against Asset instead of Filling.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Asset$Filling", typeof (Filling));

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Filling is still abstract, so the constructor stays protected for Color and
				/// other subclasses to chain through.
				/// </summary>
				protected Filling (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}

			[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$Asset$Color", DoNotGenerateAcw=true)]
			public sealed partial class Color : global::NorvoNia.Maui.Adapty.Platform.Native.AdaptyViewConfiguration.Asset.Filling {
				/// <summary>
				/// The JNI name nests Color directly under Asset, while the managed base is
				/// Filling. The name must therefore be copied as registered and cannot be built
				/// from the managed nesting.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Asset$Color", typeof (Color));

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Resolves to the Asset$Color class handle, because this override shadows the
					// ones inherited from Filling and Asset.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Internal and sealed, so only this assembly can turn a raw handle into a Color
				/// wrapper.
				/// </summary>
				internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}

		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$FeatureBlock", DoNotGenerateAcw=true)]
		public sealed partial class FeatureBlock : global::Java.Lang.Object {
			/// <summary>
			/// FeatureBlock derives straight from Java.Lang.Object, so its table and overrides
			/// stand alone and share nothing with the Asset chain.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$FeatureBlock", typeof (FeatureBlock));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal on a sealed class, so outside code cannot wrap an arbitrary handle as a
			/// FeatureBlock.
			/// </summary>
			internal FeatureBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/adapty/models/AdaptyViewConfiguration$FooterBlock", DoNotGenerateAcw=true)]
		public sealed partial class FooterBlock : global::Java.Lang.Object {
			/// <summary>
			/// Same pattern as FeatureBlock, keyed to the FooterBlock JNI class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$FooterBlock", typeof (FooterBlock));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal for the same reason as FeatureBlock's constructor.
			/// </summary>
			internal FooterBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
		public sealed partial class HorizontalAlign {
			/// <summary>
			/// Only the handle constructor appears here. It is internal, so wrapping a Java object
			/// as HorizontalAlign is limited to this assembly.
			/// </summary>
			internal HorizontalAlign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		public abstract partial class Component {
			/// <summary>
			/// Component is abstract, so the handle constructor is protected and reachable only
			/// from derived wrappers.
			/// </summary>
			protected Component (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public sealed partial class Shape {
				/// <summary>
				/// Shape is sealed, so its handle constructor is internal rather than protected.
				/// </summary>
				internal Shape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				public abstract partial class CornerRadius {
					/// <summary>
					/// CornerRadius is abstract, so its constructor is protected for derived corner
					/// kinds to chain through.
					/// </summary>
					protected CornerRadius (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				}
			}

			public abstract partial class Text {
				public abstract partial class Item {
					public sealed partial class Text {
						/// <summary>
						/// Inside this innermost class, the name Text in typeof resolves to
						/// Item.Text itself, not to the outer Component.Text, because lookup
						/// reaches Item's members before Component's. The table is therefore keyed
						/// to Component$Text$Item$Text.
						/// </summary>
						static readonly JniPeerMembers _members = new XAPeerMembers ("com/adapty/models/AdaptyViewConfiguration$Component$Text$Item$Text", typeof (Text));
					}
				}
			}
		}

		public abstract partial class Asset {
			public sealed partial class Gradient {
				/// <summary>
				/// Reopens Asset to add Gradient. Its constructor is internal because the class is
				/// sealed.
				/// </summary>
				internal Gradient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			}
		}
	}
}
