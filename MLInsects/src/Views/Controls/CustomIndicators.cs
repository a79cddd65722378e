/*
 * Replaces the carousel indicator source with numbered labels, one per enabled item, where the
 * last one shows "?" instead of its number and only the label at SelectedIndex is marked selected.
 */
using Android.Content;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure.Xaml;
using MLInsects.ViewModels;
using System.Collections.Generic;

namespace MLInsects.Views.Controls
{
    public class CustomIndicators : CarouselIndicators
    {
        private object oldContext;

        public override void UpdateSource()
        {
            List<SelectedLabel> list = new List<SelectedLabel>();
            for (int i = 0; i < this.TotalEnabled; i++)
            {
                // With TotalEnabled 3 the labels are "1", "2", "?"; with 1 only "?"; with 0 the
                // list is empty.
                var text = $"{i + 1}";
                if (i == this.TotalEnabled-1)
                {
                    text = "?";
                }
                list.Add(new SelectedLabel
                {
                    Text = text,
                    IsSelected = i == this.SelectedIndex
                });
            }
            this.Values = list;
            this.ItemsSource = this.Values;
        }

        protected override void OnBindingContextChanged()
        {
            var context = this.BindingContext;
            base.OnBindingContextChanged();
            this.BindingContextWasSet = true;
        }
        public override void OnItemSourceChanged()
        {
            var itemSource = this.ItemsSource;
            base.OnItemSourceChanged();
        }
    }
}
