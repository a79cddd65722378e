/*
 * FastGrid that is exposed through the IViewsContainer interface. Beyond that, this class adds
 * only a Dispose method with an empty body.
 */
using System.Runtime.CompilerServices;
using DrawnUi.Maui.Views;
using NorvoNia.Maui.Controls;
using NorvoNia.Maui.Navigation;
using Microsoft.Maui.Layouts;
using DrawnUi.Maui.Draw;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public class ViewsContainer : FastGrid, IDisposable, IViewsContainer
{

    public void Dispose()
    {
    }
}
