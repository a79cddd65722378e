/*
 * A drawn button that puts a label or custom content inside its main shape, copies Text onto a
 * label named MyBtnText and styles it by IsDisabled. Setup happens on the first measure: find the
 * label, insert Content, then apply properties. Later Content changes go through the same
 * SetContent path. Touch down and up drive a short scale-down and spring-back, and clipping
 * follows MainFrame when it exists.
 */
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Extensions;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Infrastructure.Helpers;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;

namespace MLInsects.Views.Controls
{
    public partial class MediumButton : SkiaButton
    {
        private bool _once;
        private static Style _styleDefault;
        private static Style _styleDisabled;
        public MediumButton()
        {
            InitializeComponent();

            _styleDefault = Application.Current.Resources.Get<Style>("SkiaStyleButtonLabel");
            _styleDisabled = Application.Current.Resources.Get<Style>("SkiaStyleButtonLabelDisabled");
        }

        protected SkiaLabel MyLabel;

        public override void OnBeforeMeasure()
        {
            base.OnBeforeMeasure();

            // Order matters: FindViews binds MyLabel first, SetContent may then replace
            // MainShape's first child and clear MyLabel, and ApplyProperties runs last so it only
            // styles a label that is still attached.
            if (!_once)
            {
                _once = true;

                FindViews();

                SetContent(Content);
                ApplyProperties();
            }
        }

        /// <summary>
        /// Uses MainFrame's clip when it exists, so drawing is cut to that frame's shape rather
        /// than this control's default.
        /// </summary>
        public override SKPath CreateClip(object arguments,
            bool usePosition, SKPath path = null)
        {
            if (MainFrame != null)
            {
                return MainFrame.CreateClip(arguments, usePosition, path);
            }

            return base.CreateClip(arguments, usePosition, path);
        }

        public override void FindViews()
        {
            base.FindViews();

            // A null here after SetContent cleared the reference triggers a fresh lookup on the
            // next call.
            if (MyLabel == null)
            {
                MyLabel = FindView<SkiaLabel>("MyBtnText");
            }
        }

        async void AnimatePress(SkiaControl icon)
        {
            await icon.ScaleToAsync(0.9, 0.9, 50, Easing.CubicOut);
            await icon.ScaleToAsync(1, 1, 50, Easing.SpringOut);
        }

        public override bool OnDown(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
        {
            // Micro-scale-in on touch down
            _ = ScaleToAsync(0.98, 0.98, 16, Easing.CubicOut);
            // The animation task is discarded, so the base handler runs at once instead of waiting
            // 16 ms.
            return base.OnDown(args, apply);
        }

        public override void OnUp()
        {
            // Ease back out on touch up
            _ = ScaleToAsync(1.0, 1.0, 32, Easing.SpringOut);
            base.OnUp();
        }

        public override void ApplyProperties()
        {
            base.ApplyProperties();

            // Text is pushed first, then the style chosen: IsDisabled true gives
            // SkiaStyleButtonLabelDisabled, otherwise SkiaStyleButtonLabel.
            if (MyLabel != null)
            {
                MyLabel.Text = Text;
            }

            if(MyLabel != null)
            {
                if (!IsDisabled)
                {
                    MyLabel.Style = _styleDefault;
                }
                else
                {
                    MyLabel.Style = _styleDisabled;
                }
            }
        }

        protected virtual void SetContent(SkiaControl view)
        {
            // Returns without change when MainShape is missing, the view is null or is MainShape
            // itself, or the view is already the first child, so calling again with the same
            // Content is harmless.
            if (MainShape != null && MainShape != view && view != null)
            {
                var existing = MainShape.Views.FirstOrDefault();
                if (view != existing)
                {
                    if (existing != null)
                    {
                        // The removed child may be the label FindViews captured, so the reference
                        // is dropped to keep ApplyProperties from writing to a detached view.
                        MyLabel = null;
                        MainShape.RemoveSubView(existing);
                    }

                    MainShape.AddSubView(view);
                    DefaultChildrenCreated = true;
                }
            }
        }

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content),
            typeof(SkiaControl), typeof(MediumButton), default(object), BindingMode.OneWay, null,
            OnReplaceContent, null, null);

        private static void OnReplaceContent(BindableObject bindable, object oldvalue, object newvalue)
        {
            var self = bindable as MediumButton;
            self.SetContent(newvalue as SkiaControl);
        }

        public SkiaControl Content
        {
            get { return (SkiaControl)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
    }
}
