/*
 * Draws a step progress bar made of a background track, a foreground track that grows with the
 * current step, and a thumb. A change to any of the seven bindable properties, and every layout
 * change, calls ApplyProperties. ApplyProperties first resolves the three parts by tag and then
 * sets the foreground width and the thumb offset. If no children are supplied,
 * CreateDefaultContent builds default parts. Colors and heights reach the parts only when those
 * defaults are built, because ApplyProperties changes only width and translation.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Controls
{
    public class SkiaStepper : SkiaLayout
    {
        public static readonly BindableProperty TotalStepsProperty =
            BindableProperty.Create(nameof(TotalSteps), typeof(int), typeof(SkiaStepper), 0,
                BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        public static readonly BindableProperty CurrentStepProperty =
            BindableProperty.Create(nameof(CurrentStep), typeof(int), typeof(SkiaStepper), 0,
                BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        public static readonly BindableProperty TrackHeightProperty =
            BindableProperty.Create(nameof(TrackHeight), typeof(double), typeof(SkiaStepper), 4d,
                BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        public static readonly BindableProperty ThumbHeightProperty =
            BindableProperty.Create(nameof(ThumbHeight), typeof(double), typeof(SkiaStepper), 8d,
                BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        public static readonly BindableProperty TrackBackgroundColorProperty =
           BindableProperty.Create(nameof(TrackBackgroundColor), typeof(Color), typeof(SkiaStepper), Colors.Gray,
               BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        public static readonly BindableProperty TrackForegroundColorProperty =
            BindableProperty.Create(nameof(TrackForegroundColor), typeof(Color), typeof(SkiaStepper), Colors.Blue,
                BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        public static readonly BindableProperty ThumbColorProperty =
            BindableProperty.Create(nameof(ThumbColor), typeof(Color), typeof(SkiaStepper), Colors.Red,
                BindingMode.OneWay, propertyChanged: OnPropertiesChaged);

        /// <summary>
        /// Shared by every bindable property here, so any change recomputes the whole layout of the
        /// parts.
        /// </summary>
        private static void OnPropertiesChaged(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is SkiaStepper control)
            {
                control.ApplyProperties();
            }
        }

        public int TotalSteps
        {
            get { return (int)GetValue(TotalStepsProperty); }
            set { SetValue(TotalStepsProperty, value); }
        }

        public int CurrentStep
        {
            get { return (int)GetValue(CurrentStepProperty); }
            set { SetValue(CurrentStepProperty, value); }
        }

        public double TrackHeight
        {
            get { return (double)GetValue(TrackHeightProperty); }
            set { SetValue(TrackHeightProperty, value); }
        }

        public double ThumbHeight
        {
            get { return (double)GetValue(ThumbHeightProperty); }
            set { SetValue(ThumbHeightProperty, value); }
        }

        public Color TrackBackgroundColor
        {
            get { return (Color)GetValue(TrackBackgroundColorProperty); }
            set { SetValue(TrackBackgroundColorProperty, value); }
        }

        public Color TrackForegroundColor
        {
            get { return (Color)GetValue(TrackForegroundColorProperty); }
            set { SetValue(TrackForegroundColorProperty, value); }
        }

        public Color ThumbColor
        {
            get { return (Color)GetValue(ThumbColorProperty); }
            set { SetValue(ThumbColorProperty, value); }
        }

        /// <summary>
        /// These parts can be assigned directly; FindViews fills only the ones still null.
        /// </summary>
        public SkiaControl TrackBackground { get; set; }
        public SkiaControl TrackForeground { get; set; }
        public SkiaControl Indicator { get; set; }

        public virtual void ApplyProperties()
        {
            FindViews();
            // Nothing happens before the control has a width, or while no foreground part exists.
            if (Width > 0 && TrackForeground != null)
            {

                // A TotalSteps of 0 skips the division, so the parts keep their last size.
                if (TotalSteps > 0)
                {
                    // Example: Width 300 and TotalSteps 4 give stepWidth 75; CurrentStep 2 gives
                    // indicatorX 150. A negative CurrentStep leaves indicatorX at 0, and values
                    // above TotalSteps are not clamped, so indicatorX can exceed Width.
                    var stepWidth = Width / TotalSteps;
                    var indicatorX = 0.0;
                    if (CurrentStep >= 0)
                    {
                        indicatorX = stepWidth * CurrentStep;
                    }
                    TrackForeground.WidthRequest = indicatorX;
                    if (Indicator != null)
                    {
                        // With ThumbHeight 8 and indicatorX 150, the thumb moves to 142. The
                        // offset equals the thumb height that SetupDefaultViews uses as its size.
                        Indicator.TranslationX = indicatorX - ThumbHeight;
                    }
                }

            }
        }

        /// <summary>
        /// Looks up children tagged TrackBackground, TrackForeground and Indicator, so custom child
        /// markup can take the place of the default parts.
        /// </summary>
        public virtual void FindViews()
        {
            if (TrackBackground == null)
            {
                TrackBackground = this.FindViewByTag("TrackBackground");
            }
            if (TrackForeground == null)
            {
                TrackForeground = this.FindViewByTag("TrackForeground");
            }
            if (Indicator == null)
            {
                Indicator = this.FindViewByTag("Indicator");
            }
        }
        protected override void CreateDefaultContent()
        {
            // Defaults are built only once, and only when no children were given and no
            // CreateChildren is set.
            if (!DefaultChildrenCreated && Views.Count == 0 && CreateChildren == null)
            {
                DefaultChildrenCreated = true;
                SetupDefaultViews();
                // Width may still be 0 here, in which case the size is applied later by
                // OnLayoutChanged.
                ApplyProperties(); //fill up the views
            }
        }

        protected override void OnLayoutChanged()
        {
            base.OnLayoutChanged();
            // Step width depends on Width, so every layout pass has to resize the foreground and
            // move the thumb.
            ApplyProperties();
        }

        public virtual void SetupDefaultViews()
        {
            TrackBackground = new SkiaShape()
            {
                CornerRadius = 5,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = this.TrackHeight,
                BackgroundColor = this.TrackBackgroundColor,
                HorizontalOptions = LayoutOptions.Fill
            };
            // Although its options say Fill, ApplyProperties sets its WidthRequest to the current
            // step position.
            TrackForeground = new SkiaShape()
            {
                CornerRadius = 5,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = this.TrackHeight,
                BackgroundColor = this.TrackForegroundColor,
                HorizontalOptions = LayoutOptions.Fill
            };
            // LockRatio 1 with HeightRequest ThumbHeight gives a circle whose diameter is
            // ThumbHeight, and ZIndex 1 draws it above both tracks.
            Indicator = new SkiaShape()
            {
                ZIndex = 1,
                LockRatio = 1,
                Type = ShapeType.Circle,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = this.ThumbHeight,
                BackgroundColor = this.ThumbColor
            };

            Children.Add(TrackBackground);
            Children.Add(TrackForeground);
            Children.Add(Indicator);
        }

    }
}
