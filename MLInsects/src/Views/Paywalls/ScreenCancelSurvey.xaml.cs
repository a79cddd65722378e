/*
 * A drawn layout for a cancellation survey screen; tapping a link shows its text in an alert
 * rather than opening it.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using MLInsects.Resources.Strings;

namespace MLInsects.Views.Paywalls;

public partial class ScreenCancelSurvey : SkiaLayout
{
    public ScreenCancelSurvey()
    {
        InitializeComponent();
    }

    private void OnLinkTapped(object? sender, string e)
    {
        // The alert is queued onto the UI thread, so this handler returns before the alert is
        // shown or closed.
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await Application.Current.MainPage.DisplayAlert("Link", e, ResStrings.BtnOk);
        });
    }
}
