using DrawnUi.Maui.Draw;
using MLInsects.Models;

namespace MLInsects.Views.Controls;

/// <summary>
/// List cell that fills its tagged children (LabelTitle, LabelDesc, ImageBanner) from an item with a
/// banner; subclasses add their own views and rules.
/// </summary>
public class FastCellWithBanner : DrawnUi.Maui.Controls.SkiaDynamicDrawnCell
{
    private bool once;
    protected SkiaLabel LabelTitle;
    protected SkiaLabel LabelDesc;
    protected SkiaImage ImageBanner;

    protected virtual void FindViews()
    {
        if (LabelTitle == null)
        {
            LabelTitle = FindView<SkiaLabel>("LabelTitle");
        }

        if (LabelDesc == null)
        {
            LabelDesc = FindView<SkiaLabel>("LabelDesc");
        }

        if (ImageBanner == null)
        {
            ImageBanner = FindView<SkiaImage>("ImageBanner");
        }
    }

    protected virtual bool ApplyContext()
    {
        if (BindingContext is IItemWithBanner item)
        {
            if (LabelTitle != null)
            {
                LabelTitle.Text = item.Title;
            }

            if (LabelDesc != null)
            {
                LabelDesc.Text = item.SubTitle;
            }

            if (ImageBanner != null)
            {
                ImageBanner.Source = item.Banner;
            }

            return true;
        }

        return false;
    }

    protected override void SetContent()
    {
        if (!once)
        {
            once = true;
            FindViews();
        }

        LockUpdate(true);

        if (ImageBanner != null)
        {
            ImageBanner.StopLoading();
        }

        var invalidate = ApplyContext();

        LockUpdate(false);

        if (invalidate)
        {
            Invalidate();
        }
    }

    /// <summary>
    /// Called when the list holding the cell scrolls; cells that move with the scroll override it.
    /// </summary>
    public virtual void OnScrolled()
    {
    }
}
