/*
 * Presents a full insect item and opens fullscreen gallery popups, either for the item's own
 * images or for a single article banner. Id comes from the id query parameter and is URL-unescaped
 * before it is stored. UpdateItem merges a newly loaded item into the current one. The view model
 * acts as the gallery manager for its own images and exposes Item.GallerySmall as GalleryItems.
 * Banners instead get a separate GalleryViewModel resolved from the service container.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using NorvoNia.Specials;
using Microsoft.Extensions.DependencyInjection;
using MLInsects.Interfaces;
using MLInsects.Models;
using MLInsects.Views.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using DrawnUi.Maui.Draw;
using System.Linq;
using RenleVik.ApiClient;
using RenleVik.Storage;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore;
using DrawnUi.Maui.Infrastructure;
using SkiaSharp;

namespace MLInsects.ViewModels;

/// <summary>
/// QueryProperty maps the navigation parameter id onto Id, and the setter does the decoding.
/// </summary>
[QueryProperty(nameof(Id), "id")]
public class ItemDetailsViewModel : ProjectViewModel, IItemDetailsViewModel, IFullscreenGalleryManager
{
    private string _Id;
    public string Id
    {
        get => _Id;
        set
        {
            // Null becomes an empty string and escaped text is decoded, so a%20b becomes a b.
            // OnParametersSet runs only when the decoded value differs from the stored one.
            var decoded = Uri.UnescapeDataString(value ?? string.Empty);

            if (_Id != decoded)
            {
                _Id = decoded;
                OnPropertyChanged();
                OnParametersSet(_Id);
            }
        }
    }

    public ICommand CommandPressingImage
    {
        get
        {
            return new Command(async () =>
            {
                try
                {
                    var url = GalleryItems[this.SelectedGalleryIndex];
                    if (url.Contains("https://"))
                    {
                        CommandShareUrl.Execute(url);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            });
        }
    }

    public ICommand CommandOpenArticleBannerGallery
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet("CommandOpenArticleBannerGallery", 900))
                    return;


                // Acts only for an ArticleSectionDto that has at least one image, and shows just
                // its first image.
                var section = context as ArticleSectionDto;
                if (section != null)
                {
                    var image = section.Images.FirstOrDefault();
                    if (image != null)
                    {
                        var imageUrl = image.AbsoluteUri;

                        await Task.Run(async () =>
                        {
                            // A new GalleryViewModel is resolved for each banner. Its OnClose
                            // disposes it, and that gallery's close command runs the callback one
                            // second after the popup closes.
                            var vm = ServiceProviderServiceExtensions.GetService<GalleryViewModel>(App.Instance.Services);
                            vm.GalleryItems = new List<string>()
                            {
                                imageUrl
                            };
                            vm.OnClose = () =>
                            {
                                vm.Dispose();
                            };
                            var popup = new PopupGallerySlider(vm);

                            await App.Shell.OpenPopupAsync(popup, true);
                        }).ConfigureAwait(false);
                    }
                }
            });
        }
    }

    /// <summary>
    /// Both flags always return false.
    /// </summary>
    public bool CanEdit
    {
        get
        {
            return false;
        }
    }

    public bool CanAskExpert
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// When Item is null, the incoming item is taken as is, even if it is null. A null update
    /// leaves the current Item untouched. A different Id replaces the Id and all gallery fields on
    /// the existing object. Description, Classification and Articles are copied in either case. No
    /// PropertyChanged is raised here.
    /// </summary>
    public void UpdateItem(InsectFullItem item)
    {
        if (Item == null)
        {
            Item = item;
            return;
        }

        if (item != null)
        {
            if (item.Id != Item.Id)
            {
                Item.Id = item.Id;
                Item.GalleryTotal = item.GalleryTotal;
                Item.GallerySmall = item.GallerySmall;
                Item.GalleryMedium = item.GalleryMedium;
                Item.GalleryLarge = item.GalleryLarge;
            }

            Item.Description = item.Description;
            Item.Classification = item.Classification;
            Item.Articles = item.Articles;
        }
    }

    public InsectFullItem Item { get; set; }

    private void OnParametersSet(string? id)
    {
    }

    public ICommand CommandOpenCaptured
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet("CommandOpenCaptured", 900))
                    return;
            });
        }
    }

    public string RecognizedFilename { get; }

    public ICommand CommandEditItem
    {
        get
        {
            return new Command(async (context) =>
            {
                App.Shell.ShowToast("Сделать!", 4000);
            });
        }
    }

    public ICommand CommandAskExpert
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet("CommandAskExpert", 900))
                    return;
            });
        }
    }

    public ICommand CommandOpenGallery
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet("CommandOpenGallery", 900))
                    return;

                await Task.Run(async () =>
                {
                    // Location stays null unless the tap arrives wrapped in a
                    // SkiaTouchResultContext. In that case it is the centre of the tapped control
                    // in canvas pixels: a control at 100,200 measuring 80 by 60 gives 140,230. The
                    // wrapper's inner Context then replaces the parameter.
                    SKPoint? location = null;
                    if (context is SkiaTouchResultContext wrapper)
                    {
                        //ANIMATE GALLERY IMAGE
                        var c = wrapper.Control.GetPositionOnCanvas();
                        location = new SKPoint(c.X + wrapper.Control.MeasuredSize.Pixels.Width / 2,
                            c.Y + wrapper.Control.MeasuredSize.Pixels.Height / 2);

                        context = wrapper.Context;
                    }

                    // A string selects that URL's position in GallerySmall. An unknown URL, or any
                    // other parameter, starts at the first image.
                    if (context is string str)
                    {
                        var position = Item.GallerySmall.IndexOf(str);
                        if (position >= 0)
                        {
                            SelectedGalleryIndex = position;
                        }
                        else
                        {
                            SelectedGalleryIndex = 0;
                        }
                    }
                    else
                    {
                        SelectedGalleryIndex = 0;
                    }

                    GalleryOn = true;

                    // This view model is itself the popup's gallery manager, and location is
                    // passed along when the popup opens.
                    var popup = new PopupGallerySlider(this);

                    await Presentation.Shell.OpenPopupAsync(popup,
                               true, true, true, null, location);
                }).ConfigureAwait(false);
            });
        }
    }


    /// <summary>
    /// Starts true; CommandOpenGallery sets it true and CommandCloseGallery sets it false before
    /// closing the popup.
    /// </summary>
    private bool _GalleryOn = true;
    public bool GalleryOn
    {
        get => _GalleryOn;
        set
        {
            if (_GalleryOn != value)
            {
                _GalleryOn = value;
                OnPropertyChanged();
            }
        }
    }

    public ICommand CommandCloseGallery
    {
        get
        {
            return new Command(async () =>
            {
                GalleryOn = false;
                await Presentation.Shell.ClosePopupAsync();
            });
        }
    }

    /// <summary>
    /// Reads straight from Item, so it only works once Item has been set.
    /// </summary>
    public IList<string> GalleryItems
    {
        get
        {
            return this.Item.GallerySmall;
        }
    }

    private int _SelectedGalleryIndex;
    public int SelectedGalleryIndex
    {
        get => _SelectedGalleryIndex;
        set
        {
            if (_SelectedGalleryIndex != value)
            {
                _SelectedGalleryIndex = value;
                OnPropertyChanged(nameof(SelectedGalleryIndex));
            }
        }
    }

    public ItemDetailsViewModel(NavigationViewModel navModel) : base(navModel)
    {
    }

}
