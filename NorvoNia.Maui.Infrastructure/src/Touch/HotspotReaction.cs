/*
 * Five reactions a hotspot can take: None, Minify, Zoom, Tint or Animation.
 */
namespace NorvoNia.Maui.Infrastructure.Touch;

public enum HotspotReaction
{
    None, Minify, Zoom, Tint, Animation,
}
