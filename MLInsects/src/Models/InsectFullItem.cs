/*
 * Holds a full insect record from the API and derives the display fields that a bound view reads.
 * The DTO properties are filled first, then Init copies the names into Title and SubTitle, gathers
 * photo URLs into three parallel gallery lists, turns color names into ColorSet tags and picks up
 * the article text. Each derived property raises PropertyChanged when its value changes, and
 * RaiseProperties re-announces every readable property at once so bindings can refresh after a
 * bulk update.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenleVik.ApiClient;
using RenleVik.ApiClient.Interfaces;
using MLInsects.Resources.Strings;
using Newtonsoft.Json;

namespace MLInsects.Models;

public class InsectFullItem : InsectFullDto, IFromDto, INotifyPropertyChanged, IItemWithBanner
{
    private bool _hasSpecs;
    private string _Banner;
    private string _Title;
    private string _SubTitle;
    private string _Description;
    private string _HarmfulDescription;
    private List<ColorSet> _colorTags;
    private int _GalleryTotal;
    private List<ArticleSectionDto> _articles;
    private List<string> _gallerySmall;
    private List<string> _galleryMedium;
    private List<string> _galleryLarge;
    
    private List<Lookup> _classification;
    
    /// <summary>
    /// Init sets this to true when there are colors or a size, and never resets it to false;
    /// JsonIgnore keeps it out of Newtonsoft serialization.
    /// </summary>
    [JsonIgnore]
    public bool HasSpecs
    {
        get => _hasSpecs;
        set
        {
            if (_hasSpecs != value)
            {
                _hasSpecs = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Computed from ColorTags, so it raises no change event of its own, and an empty ColorTags
    /// list still counts as true.
    /// </summary>
    [JsonIgnore]
    public bool HasColors => ColorTags != null;
    
    [JsonIgnore]
    public bool HasSize => !string.IsNullOrEmpty(Size);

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
    
    public string Description
    {
        get => _Description;
        set
        {
            if (_Description != value)
            {
                _Description = value;
                OnPropertyChanged();
            }
        }
    }

    public string HarmfulDescription
    {
        get => _HarmfulDescription;
        set
        {
            if (_HarmfulDescription != value)
            {
                _HarmfulDescription = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// The list setters use Equals, which for List is reference equality: adding to the same list
    /// raises nothing, and only assigning a different list does.
    /// </summary>
    public List<string> GallerySmall
    {
        get => _gallerySmall;
        set
        {
            if (Equals(value, _gallerySmall))
            {
                return;
            }
            _gallerySmall = value;
            OnPropertyChanged();
        }
    }

    public List<string> GalleryMedium
    {
        get => _galleryMedium;
        set
        {
            if (Equals(value, _galleryMedium))
            {
                return;
            }
            _galleryMedium = value;
            OnPropertyChanged();
        }
    }

    public List<string> GalleryLarge
    {
        get => _galleryLarge;
        set
        {
            if (Equals(value, _galleryLarge))
            {
                return;
            }
            _galleryLarge = value;
            OnPropertyChanged();
        }
    }

    public List<Lookup> Classification
    {
        get => _classification;
        set
        {
            if (Equals(value, _classification))
            {
                return;
            }
            _classification = value;
            OnPropertyChanged();
        }
    }

    public List<ArticleSectionDto> Articles
    {
        get => _articles;
        set
        {
            if (Equals(value, _articles))
            {
                return;
            }
            _articles = value;
            OnPropertyChanged();
        }
    }
    
    public List<ColorSet> ColorTags
    {
        get => _colorTags;
        set
        {
            if (Equals(value, _colorTags))
            {
                return;
            }
            _colorTags = value;
            OnPropertyChanged();
        }
    }

    ///Called after DTO is set. generates app specific fields
    public virtual void Init()
    {
        Title = CommonName;
        SubTitle = Name;

        // Creates all three lists only when GalleryLarge is null, so a second call keeps the lists
        // already present and appends to them.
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
                    // Default photo URLs go in only while Banner is still empty, so once the
                    // banner is set, repeated Init calls do not add them again.
                    GallerySmall.Add(dd.SmallUrl?.ToString());
                    GalleryMedium.Add(dd.MediumUrl.ToString());
                    GalleryLarge.Add(dd.LargeUrl.ToString());
                }

                if (dd.SmallUrl is not null)
                {
                    Banner = dd.SmallUrl.ToString();
                }
            }
        }

        // Overwrites any earlier value with the localized resource text on every call.
        HarmfulDescription = ResStrings.no_harm_dat;

        // With fewer than two large images, all of Photos is appended: for example, one default
        // photo gives a count of 1, so a list of three photos yields four entries in each gallery.
        if (GalleryLarge.Count < 2)
        {
            //ok use other photos
            if (Photos is not null)
            {
                foreach (var photo in Photos)
                {
                    GallerySmall.Add(photo.SmallUrl.AbsoluteUri);
                    GalleryMedium.Add(photo.MediumUrl.AbsoluteUri);
                    GalleryLarge.Add(photo.LargeUrl.AbsoluteUri);
                }
            }
        }

        // Example: with Colors empty and Size "2 cm", HasSpecs becomes true and ColorTags becomes
        // an empty list, which makes HasColors true as well.
        if (Colors is { Count: > 0 } || !string.IsNullOrEmpty(Size))
        {
            HasSpecs = true;
            if (Colors is not null)
            {
                var items = new List<ColorSet>(); 
                foreach (var color in Colors)
                {
                    items.Add(ColorSet.FromColorName(color));
                }

                ColorTags = items;
            }
            
        }

        // Counts the small list; the three lists grow together in the steps above, so any of them
        // gives the same total.
        GalleryTotal = GallerySmall.Count;

        if (Article is not null)
        {
            Description = Article.Description; 
            Articles = Article.Sections;
        }
        else
        {
            // Without an article, the sections are cleared and the description shows an ellipsis
            // placeholder.
            Articles = null;
            Description = "...";
        }
    }

    /// <summary>
    /// Uses reflection over every public property, including those inherited from the DTO, and
    /// raises a change event for each readable one so that all bindings re-read.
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

    /// <summary>
    /// CallerMemberName supplies the calling property's name, so setters call this with no
    /// argument.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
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
}
