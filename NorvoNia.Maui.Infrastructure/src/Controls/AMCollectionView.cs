/*
 * A CollectionView subclass that exposes scrolling as bindable properties. A view model writes an
 * item index into OrderedScroll to jump to that item, and reads the visible range and scrolling
 * flag back through one-way-to-source bindings. GetVisibleItems slices ItemsSource by that range.
 * Dispose only forwards to the overridable OnDisposing hook.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace NorvoNia.Maui.Infrastructure.Controls
{
	public class AMCollectionView: CollectionView, IDisposable
	{
		/// <summary>
		/// These are the property names passed to BindableProperty.Create for the three read-back
		/// properties.
		/// </summary>
		private const string nameFirstVisibleCell = "FirstVisibleCell", nameLastVisibleCell = "LastVisibleCell", nameIsScrolling = "IsScrolling" ;

		public virtual void OnDisposing()
		{
		}

		public void Dispose()
		{
			OnDisposing();
		}

		public static readonly BindableProperty OrderedScrollProperty = BindableProperty.Create("OrderedScroll", typeof(int),
			typeof(AMCollectionView), -1, BindingMode.TwoWay, null, NeedToScroll);

		/// <summary>
		/// Scrolls the requested item to the top without animation, then resets the property to -1.
		/// The reset makes ordering the same index again a real change, so this callback fires
		/// again. The reset itself re-enters here and stops at the negative check.
		/// </summary>
		private static void NeedToScroll(BindableObject bindable, object oldvalue, object newvalue)
		{
			if ((int)newvalue < 0)
				return;
			
			((AMCollectionView)bindable).ScrollTo((int)newvalue, -1, ScrollToPosition.Start, false);
			((AMCollectionView)bindable).OrderedScroll = -1;
		}

		public int OrderedScroll
		{
			get
			{
				return (int)GetValue(OrderedScrollProperty);
			}
			set
			{
				SetValue(OrderedScrollProperty, value);
			}
		}
		public static readonly BindableProperty FirstVisibleCellProperty 
			= BindableProperty.Create(nameFirstVisibleCell, typeof(int), typeof(AMCollectionView), -1, BindingMode.OneWayToSource);

		public int FirstVisibleCell
		{
			get
			{
				return (int)GetValue(FirstVisibleCellProperty);
			}
			set
			{
				SetValue(FirstVisibleCellProperty, value);
			}
		}

		public static readonly BindableProperty LastVisibleCellProperty =
			BindableProperty.Create(nameLastVisibleCell, typeof(int), typeof(AMCollectionView), -1, BindingMode.OneWayToSource);

		public int LastVisibleCell
		{
			get
			{
				return (int)GetValue(LastVisibleCellProperty);
			}
			
			set
			{
				SetValue(LastVisibleCellProperty, value);
			}
		}
		
		public static readonly BindableProperty IsScrollingProperty =
			BindableProperty.Create(nameIsScrolling, typeof(bool), typeof(AMCollectionView), false, BindingMode.OneWayToSource);


		public bool IsScrolling
		{
			get
			{
				return (bool)GetValue(IsScrollingProperty);
			}
			set
			{
				SetValue(IsScrollingProperty, value);
			}
		}

		public IEnumerable<object> GetVisibleItems()
		{
			// The count includes the last visible cell; first 2 and last 5 yield items 2, 3, 4 and 5.
			int numVis = this.LastVisibleCell - this.FirstVisibleCell + 1;

			// A negative first index, such as the -1 default, means no range has been reported;
			// null rather than an empty sequence is returned then.
			if (this.FirstVisibleCell < 0 || numVis < 1)
			{
				return null;
			}

			return this.ItemsSource.Cast<object>().Skip(this.FirstVisibleCell).Take(numVis);
		}

		public AMCollectionView() : base()
		{
		}
		
		public void Invalidate()
		{
			this.InvalidateMeasure();
		}
	}
}
