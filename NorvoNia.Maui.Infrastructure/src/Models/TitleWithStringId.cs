/*
 * A plain holder for a string identifier and a display title.
 */
namespace NorvoNia.Maui.Infrastructure.Models;

public class TitleWithStringId
{
    public string Id { get; set; }
    public string Title { get; set; }
}
