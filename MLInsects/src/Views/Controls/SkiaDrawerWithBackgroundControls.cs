/*
 * Hosts two replaceable child controls in one SkiaLayout: a background layer set through
 * HiddenLayout and a front layer set through Drawer. Drawer is the content property, so child
 * content written in XAML goes there. A change to either bindable property runs its callback,
 * which passes the new value to the matching Set method. That method swaps the subview and records
 * it in a private field. The two slots are tracked separately, and their ZIndex values keep the
 * drawer drawn above the background.
 */
using Microsoft.Maui.Controls;
using System.Linq;
using DrawnUi.Maui.Draw;


namespace MLInsects.Views.Controls
{
    /// <summary>
    /// Implicit XAML content is assigned to Drawer, so it goes through the same SetDrawer path as
    /// an explicit assignment.
    /// </summary>
    [ContentProperty(nameof(Drawer))]
    public class SkiaDrawerWithBackgroundControls : SkiaLayout
    {
        public static readonly BindableProperty HiddenLayoutProperty =
            BindableProperty.Create(nameof(HiddenLayout), typeof(SkiaControl), typeof(SkiaDrawerWithBackgroundControls),
                propertyChanged: OnReplaceHiddenLayout);

        /// <summary>
        /// Remembers which subview fills the hidden-layout slot, so it can be removed when the slot
        /// is replaced or cleared.
        /// </summary>
        private SkiaControl _attachedHiddenLayout;

        public virtual void SetHiddenLayout(SkiaControl view)
        {
            // If the tracked view is no longer among Views, current is null, and the new view is
            // added without removing anything.
            var current = Views.FirstOrDefault(x => x == _attachedHiddenLayout);
            // Assigning the view that is already attached does nothing.
            if (view != current)
            {
                if (current != null)
                {
                    RemoveSubView(current);
                }
                if (view != null)
                {
                    // ZIndex -1 keeps this layer below the drawer, which gets ZIndex 1.
                    view.ZIndex = -1;
                    AddSubView(view);
                }
                // A null view leaves the slot empty after the old subview has been removed.
                _attachedHiddenLayout = view;
            }
        }

        private static void OnReplaceHiddenLayout(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is SkiaDrawerWithBackgroundControls control)
            {
                control.SetHiddenLayout(newvalue as SkiaControl);
            }
        }

        public SkiaControl HiddenLayout
        {
            get { return (SkiaControl)GetValue(HiddenLayoutProperty); }
            set { SetValue(HiddenLayoutProperty, value); }
        }

        public static readonly BindableProperty DrawerProperty =
           BindableProperty.Create(nameof(Drawer), typeof(SkiaControl), typeof(SkiaDrawerWithBackgroundControls),
               propertyChanged: OnReplaceDrawer);

        private SkiaControl _attachedDrawer;

        public virtual void SetDrawer(SkiaControl view)
        {
            // Follows the same swap steps as SetHiddenLayout, but uses its own tracking field, so
            // the background layer is left alone.
            var current = Views.FirstOrDefault(x => x == _attachedDrawer);
            if (view != current)
            {
                if (current != null)
                {
                    RemoveSubView(current);
                }
                if (view != null)
                {
                    // ZIndex 1 draws the drawer above the hidden layout.
                    view.ZIndex = 1;
                    AddSubView(view);
                }
                _attachedDrawer = view;
            }
        }

        private static void OnReplaceDrawer(BindableObject bindable, object oldvalue, object newvalue)
        {
            if (bindable is SkiaDrawerWithBackgroundControls control)
            {
                control.SetDrawer(newvalue as SkiaControl);
            }
        }

        public SkiaControl Drawer
        {
            get { return (SkiaControl)GetValue(DrawerProperty); }
            set { SetValue(DrawerProperty, value); }
        }
    }
}
