namespace MLInsects.Models;

/// <summary>
/// What a list cell shows of an item: picture, title and subtitle.
/// </summary>
public interface IItemWithBanner
{
    string Banner { get; }
    string Title { get; }
    string SubTitle { get; }
}
