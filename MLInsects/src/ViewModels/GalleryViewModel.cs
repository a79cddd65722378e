/*
 * Backs a fullscreen gallery popup for a list of image URLs that the caller places in
 * GalleryItems, with an optional OnClose callback. CommandCloseGallery closes the popup and runs
 * OnClose one second later. It clears OnClose first, so each assigned callback fires at most once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using NorvoNia.Specials;
using DrawnUi.Maui.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using RenleVik.ApiClient;
using MLInsects.Interfaces;
using MLInsects.Models;
using MLInsects.Views.Controls;
using Newtonsoft.Json;
using static System.Net.Mime.MediaTypeNames;

namespace MLInsects.ViewModels;

public class GalleryViewModel : ProjectViewModel, IFullscreenGalleryManager
{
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

    public ICommand CommandCloseGallery
    {
        get
        {
            return new Command(async () =>
            {
                await App.Shell.ClosePopupAsync();
                if (OnClose != null)
                {
                    var action = OnClose;
                    // Cleared before the delayed call, so a second close does not run the same
                    // callback again.
                    OnClose = null;

                    Tasks.StartDelayedAsync(TimeSpan.FromSeconds(1), async () =>
                    {
                        action?.Invoke();
                    });
                }
            });
        }
    }

    /// <summary>
    /// Set by whoever opens the popup; ItemDetailsViewModel passes a list holding one banner URL.
    /// </summary>
    public IList<string> GalleryItems { get; set; }

    public Action OnClose { get; set; }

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

    public GalleryViewModel(NavigationViewModel navModel) : base(navModel)
    {
    }

}
