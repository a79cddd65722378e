/*
 * On its first appearance, this layout page activates a purchase manager, loads a named paywall
 * and starts buying that paywall's first product. Activation failure or any exception while
 * loading is shown as an alert on the main thread.
 */
using System.CodeDom.Compiler;
using DrawnUi.Maui.Draw;
using MLInsects.Models;
using MLInsects.Resources.Strings;

namespace MLInsects.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TestPage : SkiaLayout
{
    public TestPage()
    {
        try
        {
            InitializeComponent();
        }
        catch (Exception e)
        {
            // Markup load errors are reported rather than thrown, so construction still completes.
            Super.DisplayException(this, e);
        }
    }

    bool once;

    public override async void OnAppearing()
    {
        base.OnAppearing();

        if (!once)
        {
            // Set before the first await, so a repeated appearance during activation cannot start
            // the flow twice.
            once = true;

            AdaptyManager = new AppAdaptyManager();
            var activated = await AdaptyManager.Activate(
                Constants.AdaptyPublicKey, null, false);
            // A null result means activation failed, and LastError then holds the reason.
            if (activated == null)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("ADAPTY ACTIVATION ERROR",
                        AdaptyManager.LastError.Message,
                        ResStrings.BtnOk);
                });
            }
            else
            {
                try
                {
                    var paywall = await AdaptyManager.GetPaywall("insects.android.start_paywall", null);
                    // Only the first product is bought; an empty product list skips the purchase.
                    var product = paywall.Products.FirstOrDefault();
                    if (product != null)
                    {
                        MainThread.BeginInvokeOnMainThread(() =>
                            AdaptySdk.Adapty.MakePurchase(product, (profile, error) => { }));
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);

                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert("Error", e.Message,
                            ResStrings.BtnOk);
                    });
                }
            }
        }
    }

    public AppAdaptyManager AdaptyManager { get; set; }
}
