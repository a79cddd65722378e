/*
 * Model for an insect found by recognition, adding a user-given name, a local file name and a list
 * of similar items to the base item.
 */
namespace MLInsects.Models;

public class DetectedInsect : InsectItem
{  
    /// <summary>
    /// Replaces the base Init without calling it, so the gallery lists and GalleryTotal stay
    /// untouched, and each call empties SimilarItems.
    /// </summary>
    public override void Init()
    {
        Title = CommonName;
        SubTitle = Name;
        if (DefaultPhoto is { } dd)
        {
            if (dd?.SmallUrl is not null)
            {
                Banner = dd.SmallUrl.ToString();
            }
        }

        SimilarItems = new();

    }

    //this is for storaged item tagged by user
    public string CustomName { get; set; }
    
    public string LocalFilename { get; set; }
    
    public List<ItemWIthBanner> SimilarItems { get; set; }
    
    public record ItemWIthBanner
    {
        public string Id { get; set; }    
        
        public string Title { get; set; }
        public string Banner { get; set; }  
    }
}
