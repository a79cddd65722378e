/*
 * Lighter insect model for list views: after the DTO fields are set, Init fills Title, SubTitle,
 * Banner and the gallery URLs from the default photo. Only Banner, Title, SubTitle and
 * GalleryTotal raise PropertyChanged on their own; the gallery lists and Classification are plain
 * properties, and RaiseProperties announces every readable property together.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenleVik.ApiClient;
using RenleVik.ApiClient.Interfaces;

namespace MLInsects.Models;

/// <summary>
/// This is Dto for the API
/// </summary>
public class InsectItem : InsectDto, IFromDto, INotifyPropertyChanged, IItemWithBanner
{
    private string _Banner;
    private string _Title;
    private string _SubTitle;
    private int _GalleryTotal;

    public string Banner
    {
        get => _Banner;
        set
        {
            if (_Banner != value)
            {
                _Banner = value;
                OnPropertyChanged();
            }
        }
    }

    public string Title
    {
        get => _Title;
        set
        {
            if (_Title != value)
            {
                _Title = value;
                OnPropertyChanged();
            }
        }
    }

    public string SubTitle
    {
        get => _SubTitle;
        set
        {
            if (_SubTitle != value)
            {
                _SubTitle = value;
                OnPropertyChanged();
            }
        }
    }
    
    /// <summary>
    /// Has no setter and nothing here assigns it, so it keeps its default value.
    /// </summary>
    public string Description { get; }

    public List<string> GallerySmall { get; set; }
    
    public List<string> GalleryMedium { get; set; }
    
    public List<string> GalleryLarge { get; set; }
    
    public List<Lookup> Classification { get; set; }
    
    public virtual void Init()
    {
        Title = CommonName;
        SubTitle = Name;

        // The lists are created only when GalleryLarge is null; lists that already exist are kept
        // and appended to.
        if (GalleryLarge == null)
        {
            GallerySmall = new();
            GalleryMedium = new();
            GalleryLarge = new();
        }

        if (DefaultPhoto is { } dd)
        {
            if (dd is not null)
            {
                //set banner from default photo:
                if (string.IsNullOrEmpty(Banner))
                {
                    // Each URL is null-checked, so a missing size adds a null entry and the three
                    // lists stay the same length.
                    GallerySmall.Add(dd.SmallUrl?.ToString());
                    GalleryMedium.Add(dd.MediumUrl?.ToString());
                    GalleryLarge.Add(dd.LargeUrl?.ToString());

                }

                if (dd.SmallUrl is not null)
                {
                    Banner = dd.SmallUrl.ToString();
                }
            }
        }
        

        // Counts the medium list, which here only ever receives default-photo URLs.
        GalleryTotal = GalleryMedium.Count;
    }

    public int GalleryTotal
    {
        get => _GalleryTotal;
        set
        {
            if (_GalleryTotal != value)
            {
                _GalleryTotal = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Reflects over all public properties, inherited DTO ones included, and raises a change event
    /// for each readable one.
    /// </summary>
    public void RaiseProperties()
    {
        foreach (var prop in GetType().GetProperties())
        {
            if (prop.CanRead)
            {
                OnPropertyChanged(prop.Name);
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
