/*
 * Wraps a layout's children in a frame built from ControlTemplate: the frame itself is added
 * directly, and any child added afterwards is redirected into the frame's placeholder. When
 * UpdateBindingContext is on, the placeholder's BindingContext follows the selected item of the
 * frame's variants layout. It is refreshed on template change, on child additions and on that
 * layout's SelectedIndex or ItemsSource changes. CommandSelectVariant lets a tapped indicator
 * choose the variant.
 */
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure.Xaml;
using MLInsects.ViewModels;
using Newtonsoft.Json;
using System.Windows.Input;
using DrawnUi.Maui.Controls;

namespace MLInsects.Views.Controls
{
    public class ItemVariantsCarouselLayout : SkiaLayout
    {
        public override void OnAppeared()
        {
            base.OnAppeared();
            if (!once)
            {
                var main = this.BindingContext as MainPageViewModel;
            }

        }

        bool once;

        /// <summary>
        /// Frame the layout's own children are shown in: the template's root holds a carousel of the
        /// variants (Tag "ItemVariants") and a placeholder (Tag "ItemVariantContent") that receives the
        /// children.
        /// </summary>
        public static readonly BindableProperty ControlTemplateProperty = BindableProperty.Create(
            nameof(ControlTemplate), typeof(ControlTemplate), typeof(ItemVariantsCarouselLayout), null,
            propertyChanged: (b, o, n) => ((ItemVariantsCarouselLayout)b).ApplyTemplate());

        public ControlTemplate ControlTemplate
        {
            get { return (ControlTemplate)GetValue(ControlTemplateProperty); }
            set { SetValue(ControlTemplateProperty, value); }
        }

        /// <summary>
        /// When true the children take the selected variant as their BindingContext.
        /// </summary>
        public static readonly BindableProperty UpdateBindingContextProperty = BindableProperty.Create(
            nameof(UpdateBindingContext), typeof(bool), typeof(ItemVariantsCarouselLayout), false,
            propertyChanged: (b, o, n) => ((ItemVariantsCarouselLayout)b).UpdateVariantContext());

        public bool UpdateBindingContext
        {
            get { return (bool)GetValue(UpdateBindingContextProperty); }
            set { SetValue(UpdateBindingContextProperty, value); }
        }

        SkiaControl _frame;
        SkiaControl _placeholder;
        SkiaLayout _variants;

        /// <summary>
        /// Order matters here. Children are collected before the old frame is removed, and the old
        /// variants handler is detached so a discarded frame stops driving updates. _placeholder is
        /// set before children are re-added so that the AddSubView override routes them into it.
        /// With a null template, _frame becomes null and the children stay where they were.
        /// </summary>
        void ApplyTemplate()
        {
            var moved = Views.Where(x => x != _frame).ToList();
            if (_frame != null)
            {
                base.RemoveSubView(_frame);
            }
            if (_variants != null)
            {
                _variants.PropertyChanged -= OnVariantsChanged;
            }

            _frame = ControlTemplate?.CreateContent() as SkiaControl;
            _placeholder = _frame?.FindViewByTag("ItemVariantContent");
            _variants = _frame?.FindView<SkiaLayout>("ItemVariants");
            if (_variants != null)
            {
                _variants.PropertyChanged += OnVariantsChanged;
            }

            if (_frame != null)
            {
                // The frame goes in through the base method; each collected child is then removed
                // from this layout and re-added through the override, which now places it inside
                // the placeholder.
                base.AddSubView(_frame);
                foreach (var view in moved)
                {
                    base.RemoveSubView(view);
                    AddSubView(view);
                }
            }
            UpdateVariantContext();
        }

        public override void AddSubView(SkiaControl control)
        {
            if (_placeholder != null && control != _frame)
            {
                _placeholder.AddSubView(control);
                UpdateVariantContext();
                return;
            }
            base.AddSubView(control);
        }

        void OnVariantsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedIndex" || e.PropertyName == nameof(ItemsSource))
            {
                UpdateVariantContext();
            }
        }

        void UpdateVariantContext()
        {
            if (!UpdateBindingContext || _placeholder == null || _variants == null)
            {
                return;
            }

            var items = _variants.ItemsSource;
            // A null SelectedIndex counts as 0; an index outside the items, such as 3 with three
            // items, or no items at all, sets the placeholder's BindingContext to null.
            var index = (int)(_variants.GetValue(SkiaCarousel.SelectedIndexProperty) ?? 0);
            _placeholder.BindingContext = items != null && index >= 0 && index < items.Count ? items[index] : null;
        }

        /// <summary>
        /// Selects the variant whose indicator was tapped.
        /// </summary>
        public ICommand CommandSelectVariant => new Command((context) =>
        {
            // The tapped indicator's context is located in the indicators' Values with IndexOf; an
            // unmatched context or missing indicators gives -1 and nothing changes, and a match
            // sets the variants layout's SelectedIndex directly.
            var indicators = _frame?.FindView<CarouselIndicators>("Indicators");
            var index = indicators?.Values?.IndexOf(context) ?? -1;
            if (index >= 0 && _variants != null)
            {
                _variants.SetValue(SkiaCarousel.SelectedIndexProperty, index);
            }
        });
    }
}
