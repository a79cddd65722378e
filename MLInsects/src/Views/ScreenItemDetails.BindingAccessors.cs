/*
 * Static helpers read and write values on an IItemDetailsViewModel by following a fixed property
 * path. The path starts at the view model and either stops there, goes through its Item, or goes
 * through its Presentation. Each Get method returns a tuple of the value and an IsNotNull flag.
 * The flag is true only when every link of the path was non-null, so a caller can tell a missing
 * source from a value that is really default. Each Set method writes only when that same path
 * resolves, and otherwise returns without any signal. The FromViewModel, FromItem and
 * FromPresentation methods return the object found at each level of the path instead of the leaf
 * value, and no method keeps state, so they can be called in any order.
 */
using MLInsects.Interfaces;
using MLInsects.Services;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Views;
using RenleVik.ApiClient;
using System.Collections.Concurrent;
using System.Collections.Generic;
using MLInsects.Models;
using System.Windows.Input; // Required for ICommand

namespace MLInsects.Views;

public partial class ScreenItemDetails : ScreenLayout
{
    #region ItemDetailsViewModel
    /// <summary>
    /// Walks from the view model to Item and returns Banner with IsNotNull true once both exist,
    /// even if Banner itself is null. For example, a view model whose Item is null gives (null,
    /// false), while an Item whose Banner is null gives (null, true).
    /// </summary>
    private static (string Banner, bool IsNotNull) GetBanner(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.Banner, IsNotNull: true);
            }
        }

        // Reached when either the view model or its Item is null; the default of string is null,
        // so only the flag marks the broken path.
        return (Banner: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes Banner only when both the view model and its Item exist. A null anywhere on the path
    /// drops the value with no exception and no result the caller can check, so Item must be set
    /// before this write can land.
    /// </summary>
    private static void SetBanner(IItemDetailsViewModel viewModel, string banner)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.Banner = banner;
                return;
            }
        }
    }

    /// <summary>
    /// Returns the view model itself, the first object on the Banner path, with no null check; a
    /// null view model simply comes back as null.
    /// </summary>
    private static object? BannerFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Returns the second object on the Banner path. Unlike the Get and Set methods, it
    /// dereferences viewModel without checking it, so a null view model raises
    /// NullReferenceException here.
    /// </summary>
    private static object? BannerFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Follows the same path as GetBanner, from the view model through Item to Banner, and gives
    /// the same results, including (null, false) when either link is null.
    /// </summary>
    private static (string Banner, bool IsNotNull) GetBanner2(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.Banner, IsNotNull: true);
            }
        }

        return (Banner: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes through the same path as SetBanner and likewise does nothing when the view model or
    /// its Item is null.
    /// </summary>
    private static void SetBanner2(IItemDetailsViewModel viewModel, string banner)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.Banner = banner;
                return;
            }
        }
    }

    private static object? Banner2FromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Like BannerFromItem, this needs a non-null view model or it throws.
    /// </summary>
    private static object? Banner2FromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// RecognizedFilename sits directly on the view model, so the path has a single link. Only a
    /// null view model gives (null, false), and a non-null view model gives IsNotNull true whatever
    /// the filename holds.
    /// </summary>
    private static (string RecognizedFilename, bool IsNotNull) GetRecognizedFilename(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            return (viewModel.RecognizedFilename, IsNotNull: true);
        }

        return (RecognizedFilename: default, IsNotNull: false);
    }

    private static object? RecognizedFilenameFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Same one-link path and results as GetRecognizedFilename.
    /// </summary>
    private static (string RecognizedFilename, bool IsNotNull) GetRecognizedFilename2(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            return (viewModel.RecognizedFilename, IsNotNull: true);
        }

        return (RecognizedFilename: default, IsNotNull: false);
    }

    private static object? RecognizedFilename2FromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Reads Title through Item. IsNotNull reports whether the view model and Item were present,
    /// not whether Title holds any text.
    /// </summary>
    private static (string Title, bool IsNotNull) GetTitle(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.Title, IsNotNull: true);
            }
        }

        return (Title: default, IsNotNull: false);
    }

    /// <summary>
    /// Skips the write when the view model or Item is null, so a title set before Item is assigned
    /// is lost rather than kept for later.
    /// </summary>
    private static void SetTitle(IItemDetailsViewModel viewModel, string title)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.Title = title;
                return;
            }
        }
    }

    private static object? TitleFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Returns Item for the Title path and throws NullReferenceException if viewModel is null.
    /// </summary>
    private static object? TitleFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Reads SubTitle through Item with the same two null checks as GetTitle, giving (null, false)
    /// when either link is missing.
    /// </summary>
    private static (string SubTitle, bool IsNotNull) GetSubTitle(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.SubTitle, IsNotNull: true);
            }
        }

        return (SubTitle: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes SubTitle only when both the view model and Item exist.
    /// </summary>
    private static void SetSubTitle(IItemDetailsViewModel viewModel, string subTitle)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.SubTitle = subTitle;
                return;
            }
        }
    }

    private static object? SubTitleFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? SubTitleFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Item is assigned to a variable typed InsectDto, so Family is read through InsectDto. This
    /// compiles only while the Item type converts to InsectDto. The null checks and results match
    /// the other Item-based getters.
    /// </summary>
    private static (string Family, bool IsNotNull) GetFamily(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            InsectDto item = viewModel.Item;
            if (item != null)
            {
                return (item.Family, IsNotNull: true);
            }
        }

        return (Family: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes Family through the InsectDto-typed reference to Item and skips the write when the
    /// view model or Item is null.
    /// </summary>
    private static void SetFamily(IItemDetailsViewModel viewModel, string family)
    {
        if (viewModel != null)
        {
            InsectDto item = viewModel.Item;
            if (item != null)
            {
                item.Family = family;
                return;
            }
        }
    }

    private static object? FamilyFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Returns Item as the second object on the Family path; a null view model throws here.
    /// </summary>
    private static object? FamilyFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Returns the command held directly by the view model. A non-null view model gives IsNotNull
    /// true even when the command itself is null, so callers still have to null-check the ICommand
    /// before executing it.
    /// </summary>
    private static (ICommand CommandEditItem, bool IsNotNull) GetCommandEditItem(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            return (viewModel.CommandEditItem, IsNotNull: true);
        }

        return (CommandEditItem: default, IsNotNull: false);
    }

    private static object? CommandEditItemFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Returns the whole Item object. IsNotNull reflects only the view model, so (null, true) means
    /// the view model exists but has no Item yet, and the Item-based getters on it would return
    /// false.
    /// </summary>
    private static (InsectFullItem Item, bool IsNotNull) GetItem(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            return (viewModel.Item, IsNotNull: true);
        }

        return (Item: default, IsNotNull: false);
    }

    private static object? ItemFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// The default of bool is false. So (false, false) for a missing view model and (false, true)
    /// for a view model whose CanEdit is false differ only in the flag.
    /// </summary>
    private static (bool CanEdit, bool IsNotNull) GetCanEdit(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            return (viewModel.CanEdit, IsNotNull: true);
        }

        return (CanEdit: default, IsNotNull: false);
    }

    private static object? CanEditFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// The flag is what separates an absent Item, which yields (0, false), from an Item that really
    /// reports zero gallery entries, which yields (0, true).
    /// </summary>
    private static (int GalleryTotal, bool IsNotNull) GetGalleryTotal(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.GalleryTotal, IsNotNull: true);
            }
        }

        return (GalleryTotal: default, IsNotNull: false);
    }

    /// <summary>
    /// Stores the count on Item only when the path resolves. The value is written as given, with no
    /// range check, so a negative number would be stored as is.
    /// </summary>
    private static void SetGalleryTotal(IItemDetailsViewModel viewModel, int galleryTotal)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.GalleryTotal = galleryTotal;
                return;
            }
        }
    }

    private static object? GalleryTotalFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? GalleryTotalFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Returns whatever GallerySmall holds. IsNotNull describes only the view model and Item, so a
    /// true flag can still come with a null list.
    /// </summary>
    private static (List<string> GallerySmall, bool IsNotNull) GetGallerySmall(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.GallerySmall, IsNotNull: true);
            }
        }

        return (GallerySmall: default, IsNotNull: false);
    }

    /// <summary>
    /// Assigns the given list, which may be null, to Item.GallerySmall. Nothing happens when the
    /// view model or Item is missing.
    /// </summary>
    private static void SetGallerySmall(IItemDetailsViewModel viewModel, List<string> gallerySmall)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.GallerySmall = gallerySmall;
                return;
            }
        }
    }

    private static object? GallerySmallFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? GallerySmallFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Reads Description through Item, returning (null, false) when the view model or Item is null.
    /// </summary>
    private static (string Description, bool IsNotNull) GetDescription(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.Description, IsNotNull: true);
            }
        }

        return (Description: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes Description only when both the view model and its Item exist.
    /// </summary>
    private static void SetDescription(IItemDetailsViewModel viewModel, string description)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.Description = description;
                return;
            }
        }
    }

    private static object? DescriptionFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? DescriptionFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Same behaviour as GetTitle: it reads Item.Title and gives (null, false) on a broken path.
    /// </summary>
    private static (string Title, bool IsNotNull) GetTitle2(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.Title, IsNotNull: true);
            }
        }

        return (Title: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes the same Item.Title property that SetTitle writes, under the same null checks.
    /// </summary>
    private static void SetTitle2(IItemDetailsViewModel viewModel, string title)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.Title = title;
                return;
            }
        }
    }

    private static object? Title2FromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? Title2FromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Reads HarmfulDescription through Item; a true flag with a null value means the Item exists
    /// but has no text set.
    /// </summary>
    private static (string HarmfulDescription, bool IsNotNull) GetHarmfulDescription(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.HarmfulDescription, IsNotNull: true);
            }
        }

        return (HarmfulDescription: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes HarmfulDescription only when the view model and its Item are both present.
    /// </summary>
    private static void SetHarmfulDescription(IItemDetailsViewModel viewModel, string harmfulDescription)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.HarmfulDescription = harmfulDescription;
                return;
            }
        }
    }

    private static object? HarmfulDescriptionFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? HarmfulDescriptionFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// As with CanEdit, a false value means nothing without the flag. (false, false) means there is
    /// no view model or Item, while (false, true) means the Item reports no specs.
    /// </summary>
    private static (bool HasSpecs, bool IsNotNull) GetHasSpecs(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.HasSpecs, IsNotNull: true);
            }
        }

        return (HasSpecs: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes HasSpecs to Item when the path resolves; otherwise the flag value is dropped.
    /// </summary>
    private static void SetHasSpecs(IItemDetailsViewModel viewModel, bool hasSpecs)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.HasSpecs = hasSpecs;
                return;
            }
        }
    }

    private static object? HasSpecsFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? HasSpecsFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Reads HasSize through Item with the same null checks as GetHasSpecs, so the flag tells a
    /// missing Item from a false value.
    /// </summary>
    private static (bool HasSize, bool IsNotNull) GetHasSize(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.HasSize, IsNotNull: true);
            }
        }

        return (HasSize: default, IsNotNull: false);
    }

    private static object? HasSizeFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? HasSizeFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Like GetFamily, this goes through an InsectDto-typed reference to Item to read Size.
    /// </summary>
    private static (string Size, bool IsNotNull) GetSize(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            InsectDto item = viewModel.Item;
            if (item != null)
            {
                return (item.Size, IsNotNull: true);
            }
        }

        return (Size: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes Size through the InsectDto-typed reference, skipping the write when the view model or
    /// Item is null.
    /// </summary>
    private static void SetSize(IItemDetailsViewModel viewModel, string size)
    {
        if (viewModel != null)
        {
            InsectDto item = viewModel.Item;
            if (item != null)
            {
                item.Size = size;
                return;
            }
        }
    }

    private static object? SizeFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? SizeFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Reads HasColors through Item; (false, false) marks a broken path and (false, true) an Item
    /// without colors.
    /// </summary>
    private static (bool HasColors, bool IsNotNull) GetHasColors(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.HasColors, IsNotNull: true);
            }
        }

        return (HasColors: default, IsNotNull: false);
    }

    private static object? HasColorsFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? HasColorsFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Returns the ColorTags list reference from Item. IsNotNull does not guarantee that the list
    /// itself is non-null.
    /// </summary>
    private static (List<ColorSet> ColorTags, bool IsNotNull) GetColorTags(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.ColorTags, IsNotNull: true);
            }
        }

        return (ColorTags: default, IsNotNull: false);
    }

    /// <summary>
    /// Assigns the given ColorSet list to Item when the path resolves, and does nothing otherwise.
    /// </summary>
    private static void SetColorTags(IItemDetailsViewModel viewModel, List<ColorSet> colorTags)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.ColorTags = colorTags;
                return;
            }
        }
    }

    private static object? ColorTagsFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? ColorTagsFromItem(IItemDetailsViewModel viewModel)
    {
        return viewModel.Item;
    }

    /// <summary>
    /// Returns the Articles list from Item, or (null, false) when the view model or Item is
    /// missing.
    /// </summary>
    private static (List<ArticleSectionDto> Articles, bool IsNotNull) GetArticles(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                return (item.Articles, IsNotNull: true);
            }
        }

        return (Articles: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes the Articles list to Item only when both the view model and Item are present.
    /// </summary>
    private static void SetArticles(IItemDetailsViewModel viewModel, List<ArticleSectionDto> articles)
    {
        if (viewModel != null)
        {
            var item = viewModel.Item;
            if (item != null)
            {
                item.Articles = articles;
                return;
            }
        }
    }

    private static object? ArticlesFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? ArticlesFromItem(IItemDetailsViewModel viewModel)
    {
        // Returns Item as the second object on the Articles path; a null view model throws.
        return viewModel.Item;
    }
    #endregion ItemDetailsViewModel

    #region Presentation
    /// <summary>
    /// Follows the view model to Presentation instead of Item. With either one missing it returns
    /// (0.0, false), so a height of 0 with the flag true is a real value and not an absent one.
    /// </summary>
    private static (double BottomTabsHeightRequest, bool IsNotNull) GetBottomTabsHeightRequest(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var presentation = viewModel.Presentation;
            if (presentation != null)
            {
                return (presentation.BottomTabsHeightRequest, IsNotNull: true);
            }
        }

        return (BottomTabsHeightRequest: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes the height only when Presentation exists; otherwise the value is dropped with no
    /// error.
    /// </summary>
    private static void SetBottomTabsHeightRequest(IItemDetailsViewModel viewModel, double bottomTabsHeightRequest)
    {
        if (viewModel != null)
        {
            var presentation = viewModel.Presentation;
            if (presentation != null)
            {
                presentation.BottomTabsHeightRequest = bottomTabsHeightRequest;
                return;
            }
        }
    }

    private static object? BottomTabsHeightRequestFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Returns the second object on the Presentation path. It dereferences viewModel unchecked, so
    /// a null view model throws NullReferenceException.
    /// </summary>
    private static object? BottomTabsHeightRequestFromPresentation(IItemDetailsViewModel viewModel)
    {
        return viewModel.Presentation;
    }

    /// <summary>
    /// Reads StatusBarHeightRequest from Presentation, giving (0.0, false) when the view model or
    /// Presentation is null.
    /// </summary>
    private static (double StatusBarHeightRequest, bool IsNotNull) GetStatusBarHeightRequest(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var presentation = viewModel.Presentation;
            if (presentation != null)
            {
                return (presentation.StatusBarHeightRequest, IsNotNull: true);
            }
        }

        return (StatusBarHeightRequest: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes StatusBarHeightRequest on Presentation only when the path resolves.
    /// </summary>
    private static void SetStatusBarHeightRequest(IItemDetailsViewModel viewModel, double statusBarHeightRequest)
    {
        if (viewModel != null)
        {
            var presentation = viewModel.Presentation;
            if (presentation != null)
            {
                presentation.StatusBarHeightRequest = statusBarHeightRequest;
                return;
            }
        }
    }

    private static object? StatusBarHeightRequestFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    private static object? StatusBarHeightRequestFromPresentation(IItemDetailsViewModel viewModel)
    {
        return viewModel.Presentation;
    }

    /// <summary>
    /// Same path and results as GetStatusBarHeightRequest.
    /// </summary>
    private static (double StatusBarHeightRequest, bool IsNotNull) GetStatusBarHeightRequest2(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            var presentation = viewModel.Presentation;
            if (presentation != null)
            {
                return (presentation.StatusBarHeightRequest, IsNotNull: true);
            }
        }

        return (StatusBarHeightRequest: default, IsNotNull: false);
    }

    /// <summary>
    /// Writes the same Presentation property as SetStatusBarHeightRequest, with the same null
    /// checks.
    /// </summary>
    private static void SetStatusBarHeightRequest2(IItemDetailsViewModel viewModel, double statusBarHeightRequest)
    {
        if (viewModel != null)
        {
            var presentation = viewModel.Presentation;
            if (presentation != null)
            {
                presentation.StatusBarHeightRequest = statusBarHeightRequest;
                return;
            }
        }
    }

    private static object? StatusBarHeightRequest2FromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }

    /// <summary>
    /// Like the other FromPresentation method, this needs a non-null view model.
    /// </summary>
    private static object? StatusBarHeightRequest2FromPresentation(IItemDetailsViewModel viewModel)
    {
        return viewModel.Presentation;
    }

    /// <summary>
    /// Uses a one-link path like CommandEditItem. IsNotNull true only means the view model exists,
    /// not that the command itself is non-null.
    /// </summary>
    private static (ICommand CommandCloseModal, bool IsNotNull) GetCommandCloseModal(IItemDetailsViewModel viewModel)
    {
        if (viewModel != null)
        {
            return (viewModel.CommandCloseModal, IsNotNull: true);
        }

        return (CommandCloseModal: default, IsNotNull: false);
    }

    /// <summary>
    /// Returns the view model, the only object on the CommandCloseModal path, and passes null
    /// through unchanged.
    /// </summary>
    private static object? CommandCloseModalFromViewModel(IItemDetailsViewModel viewModel)
    {
        return viewModel;
    }
    #endregion Presentation
}
