/*
 * Builds a vertical column of article-section cells from a bound list, and rebuilds every child
 * whenever Items is replaced.
 */
using DrawnUi.Maui.Draw;
using Mapster;
using RenleVik.ApiClient;
using System.Collections;

namespace MLInsects.Views.Controls
{
	public class ArticlesList : SkiaLayout
	{
		public ArticlesList()
		{
			Type = LayoutType.Column;
		}

		public static readonly BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(IList), typeof(ArticlesList), null, BindingMode.OneWay, null, NeedSetupItems);

		public IList Items
		{
			get { return (IList)GetValue(ItemsProperty); }
			set { SetValue(ItemsProperty, value); }
		}

		private static void NeedSetupItems(BindableObject bindable, object oldvalue, object newvalue)
		{
			if (bindable is ArticlesList control)
			{
				control.SetupItems();
			}
		}

		public void SetupItems()
		{
			// Only a list whose type implements IEnumerable<ArticleSectionDto> is used; any other
			// list, or null, leaves the current children unchanged.
			if (Items is IEnumerable<ArticleSectionDto> typed)
			{
				List<SkiaControl> cells = new List<SkiaControl>();

				foreach (var item in typed)
				{
					var cell = new Views.Content.CellArticleSection() { BindingContext = item };

					cells.Add(cell);
				}

				// Replaces the whole child set in one assignment instead of adding cells one by
				// one.
				this.Children = cells;
			}
		}

	}

}
