/*
 * Fills a drawn list cell from an ArticleSectionDto: it looks up named child views, copies the
 * section's title, text and first image URI into them, and hides the banner wrapper when there is
 * no image. SetContent locks updates while fields are set, then invalidates the cell only when the
 * binding context was an article section. The banner image source is assigned only after the cell
 * has appeared, and OnAppearing re-runs SetContent the first time so the deferred image gets set.
 */
using System.ComponentModel.Design;
using System.Linq;
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Views;
using Microsoft.Maui;
using Microsoft.Maui.Storage;
using RenleVik.ApiClient;

namespace MLInsects.Views.Controls;

public class FastCellArticle : DrawnUi.Maui.Controls.SkiaDynamicDrawnCell
{
    /// <summary>
    /// FindViews runs on the first SetContent only, so a view not found then stays null for the
    /// cell's lifetime.
    /// </summary>
    private bool once;
    protected SkiaControl BannerWrapper;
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
        
        if (BannerWrapper == null)
        {
            BannerWrapper = FindView<SkiaControl>("BannerWrapper");
        }
        
        if (ImageBanner == null)
        {
            ImageBanner = FindView<SkiaImage>("ImageBanner");
        }
    }

    protected virtual bool ApplyContext()
    {
        if (BindingContext is ArticleSectionDto section)
        {
            if (LabelTitle != null)
            {
                LabelTitle.Text = section.Title;
            }
            
            if (LabelDesc != null)
            {
                LabelDesc.Text = section.Text;
            }

            if (ImageBanner != null)
            {
                ImageBanner.StopLoading();
                var image = string.Empty;
                if (section.Images != null)
                {
                    // For an empty Images list FirstOrDefault yields null, image stays empty and
                    // the banner wrapper is hidden.
                    var first = section.Images.FirstOrDefault();
                    if (first != null)
                    {
                        image = first.AbsoluteUri;
                    }
                }
                
                if (string.IsNullOrEmpty(image))
                {
                    BannerWrapper.IsVisible = false;
                }
                else
                {
                    BannerWrapper.IsVisible = true;
                    // Before the first appearance the source is left unset.
                    if (_appeared)
                    {
                        ImageBanner.Source = image;
                    }
                }
            }
            return true;
        }

        // False when the context is not an ArticleSectionDto, so SetContent skips invalidating.
        return false;
    }
    
    protected override void SetContent()
    {
        if (!once)
        {
            once = true;
            FindViews();
        }

        // Locks updates while properties change, so the single Invalidate below follows.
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

    private bool _appeared;
    public override void OnAppearing()
    {
        base.OnAppearing();

        if (!_appeared)
        {
            _appeared = true;
            SetContent();
        }
    }
}
