namespace MLInsects.Models;

/// <summary>
/// A find saved to the user's collection: the insect's details plus the photo it was identified
/// from.
/// </summary>
public class CollectionItem : InsectFullItem
{
    /// <summary>
    /// Identifies this find in the collection; kept when the find is re-identified.
    /// </summary>
    public string DetectionUid { get; set; }

    /// <summary>
    /// The photo the user took or picked, as a local file.
    /// </summary>
    public string OriginalBanner { get; set; }

    public string LocalFilename { get; set; }

    /// <summary>
    /// A result less precise than a species: its screen offers to correct it.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public bool ShowCorrector { get; set; }
}
