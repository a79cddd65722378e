/*
 * Registers DrawnUi on the MAUI app builder and returns the same builder so calls can chain.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Hosting;

namespace NorvoNia.Maui.Infrastructure.Extensions;

public static class LibraryExtensions
{
    public static MauiAppBuilder UseNorvoNiaFramework<TApp>(this MauiAppBuilder builder)
    {
        builder.UseDrawnUi();

        return builder;
    }
}
