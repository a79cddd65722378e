/*
 * Base for paywall screens: it holds the AppAdaptyManager, runs the purchase and restore flows,
 * and logs analytics. Every event starts from one parameter set built from AbTestName, the Offer
 * that subclasses set, and NavigatedFrom from the shell query. Shell navigation passes
 * "navigatedFrom" to ApplyQueryAttributes, which logs paywall_show. Going back logs
 * playwall_skipped unless OnPurchaseSuccess has set MadePurchase. A successful purchase starts a
 * data reload, shows a thank-you alert and navigates back. If onboarding hasn't been shown, it
 * also opens the questionnaire one second later.
 */
using System.Windows.Input;
using AdaptySdk;
using NorvoNia.Specials;
using static DrawnUi.Maui.Controls.SkiaShell;
using MLInsects.Models;
using MLInsects.Resources.Strings;
using MLInsects.Services;
using GoogleAnalytics = MLInsects.Services.GoogleAnalytics;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics.Text;

namespace MLInsects.ViewModels;

public class PaywallBaseViewModel : ProjectViewModel, IHandleGoBack, IQueryAttributable
{

    public string NavigatedFrom { get; set; } = string.Empty;
    public string AbTestName { get; set; } = string.Empty;

    public PaywallBaseViewModel(NavigationViewModel navModel, AppAdaptyManager adapty) : base(navModel)
    {
        AdaptyManager = adapty;
    }

    /// <summary>
    /// Only a non-null "navigatedFrom" entry triggers the open event; a query without it logs
    /// nothing. The event reads Offer as it stands at that moment.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query != null)
        {
            query.TryGetValue("navigatedFrom", out var navigatedFrom);
            if (navigatedFrom != null)
            {
                NavigatedFrom = navigatedFrom.ToString();
                AnalyticsOnOpen();
            }
        }
    }

    public override void ProcessTapLink(string e)
    {
        AnalyticsOnLink(e);
        base.ProcessTapLink(e);
    }

    protected AppAdaptyManager.SpecialOfferDataBase? Offer { get; set; } = null;

    public virtual void AnalyticsOnPurchase(string productId)
    {
        Dictionary<string, string> parameters = AnalyticsGetBaseParameters();
        parameters.Add("product_id", productId);
        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.subscription_purchase_init, parameters);
    }

    public virtual void AnalyticsOnLink(string e)
    {
        string url = "?";

        if (e == "tap://privacy")
        {
            url = Constants.UrlPrivacy;
        }
        else
        if (e == "tap://terms")
        {
            url = Constants.UrlTerms;
        }

        Dictionary<string, string> parameters = AnalyticsGetBaseParameters();
        parameters.Add("url", url);
        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.paywall_open_url, parameters);         
    }

    public virtual void AnalyticsOnOpen()
    {
        var parameters = AnalyticsGetBaseParameters();
        // The time_ended parameter is added only for the special paywall type, as "True" or
        // "False" from bool.ToString().
        if (AnalyticsService.GetPaywallType(Offer) == GoogleAnalytics.PaywallTypeAndroid.special)
        {
            bool timeEnded = Presentation.SpecialOfferExpired;
            parameters.Add("time_ended", timeEnded.ToString());
        }
        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.paywall_show, parameters);
    }

    protected virtual void AnalyticsOnClose()
    {
        // After a successful purchase on this view model, leaving the paywall doesn't log a skip.
        if (!MadePurchase)
        {
            var parameters = AnalyticsGetBaseParameters();
            if (AnalyticsService.GetPaywallType(Offer) == GoogleAnalytics.PaywallTypeAndroid.special)
            {
                bool timeEnded = Presentation.SpecialOfferExpired;
                parameters.Add("time_ended", timeEnded.ToString());
            }
            App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.playwall_skipped, parameters);
        }
    }

    /// <summary>
    /// Returns a new dictionary on each call, so callers can add product_id, url, exception or
    /// time_ended without touching shared state. None of these keys collides with the base keys, so
    /// Add doesn't throw. Example: with no Offer, AbTestName "" and NavigatedFrom "home", it yields
    /// ab_test_name "", paywall_name "test", the paywall type name, and from "home".
    /// </summary>
    protected virtual Dictionary<string, string> AnalyticsGetBaseParameters()
    {
        var testName = AbTestName;
        var paywall_type = AnalyticsService.GetPaywallType(Offer);


        if (Offer == null)
        {
            return new Dictionary<string, string>()
            {
                {"ab_test_name", testName },
                {"paywall_name", "test"},
                {"paywallType", paywall_type.ToString() },
                {"from", NavigatedFrom }
            };
        }

        var paywall_name = Offer.Id;

        return new Dictionary<string, string>()
        {
            {"ab_test_name", testName },
            {"paywall_name", paywall_name },
            {"paywallType", paywall_type.ToString() },
            {"from", NavigatedFrom}
        };
    }

    protected void AnalyticsRestoreSuccess()
    {
        var parameters = AnalyticsGetBaseParameters();
            
        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.restore_subscription_success, parameters);
    }
    protected void AnalyticsRestoreFailed(Exception? exception = null)
    {
        var parameters = AnalyticsGetBaseParameters();
        if (exception != null)
            parameters.Add("exception", exception.Message);

        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.restore_subscription_failed, parameters);

    }

    protected void AnalyticsOnPurchaseFailed(string productId, Exception? exception = null)
    {
        Dictionary<string, string> parameters = AnalyticsGetBaseParameters();
        parameters.Add("product_id", productId);
        if (exception != null)
            parameters.Add("exception", exception.Message);
            
        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.subscription_purchase_failed, parameters);
    }

    /// <summary>
    /// Returns at once, so no success event is logged for a purchase.
    /// </summary>
    protected void AnalyticsOnPurchaseSuccess(string productId)
    {
        return;
    }

    public virtual void Initialize()
    {
    }

    /// <summary>
    /// Logs the close and returns false, letting the shell go back; QuestionnaireViewModel returns
    /// true to hold the page.
    /// </summary>
    public virtual bool OnShellGoBack(bool animate)
    {
        AnalyticsOnClose();

        return false;
    }

    /// <summary>
    /// Takes the same path as PurchaseProduct, but logs no analytics and passes the wanted outcome
    /// in result to the manager's mock purchase.
    /// </summary>
    public async Task PurchaseProductMock(Adapty.PaywallProduct product, bool result)
    {
        try
        {
            IsBusy = true;
            // The try/catch covers only the code up to queuing. The callback handles its own
            // outcome and clears IsBusy when it finishes.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (await AdaptyManager.PurchaseProductMock(product, result))
                {
                    OnPurchaseSuccess(product.VendorProductId);
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(ResStrings.Error, AdaptyManager.LastError.Message, ResStrings.BtnOk);
                }
                IsBusy = false;
            });
        }
        catch (Exception e)
        {
            IsBusy = false;
            Console.WriteLine(e);
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.DisplayAlert( ResStrings.Error, "" + e + " " + AdaptyManager.LastError.Message, ResStrings.BtnOk);
            });
        }
    }
    public async Task PurchaseProduct(Adapty.PaywallProduct product)
    {
        try
        {
            IsBusy = true;
            // purchase_init is logged before the store call, so every attempt is counted whatever
            // its result.
            AnalyticsOnPurchase(product.VendorProductId);
            // The try/catch covers only the code up to queuing. The callback reports success or
            // failure itself and clears IsBusy at its end.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (await AdaptyManager.PurchaseProduct(product))
                {
                    OnPurchaseSuccess(product.VendorProductId);
                }
                else
                {
                    // A false result logs the failure with no exception, and the alert shows
                    // AdaptyManager.LastError.Message.
                    AnalyticsOnPurchaseFailed(product.VendorProductId);                        
                    await Application.Current.MainPage.DisplayAlert( ResStrings.Error, AdaptyManager.LastError.Message, ResStrings.BtnOk);
                }
                IsBusy = false;
            });
            
        }
        catch (Exception e)
        {
            IsBusy = false;
            AnalyticsOnPurchaseFailed(product.VendorProductId, e);
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.DisplayAlert( ResStrings.Error, "" + e + " " + AdaptyManager.LastError.Message, ResStrings.BtnOk);
            });
        }
    }

    protected bool MadePurchase { get; set; } = false;

    /// <summary>
    /// Callers invoke this from a main-thread callback, so the navigation below happens on the main
    /// thread.
    /// </summary>
    protected virtual void OnPurchaseSuccess(string productId)
    {
        MadePurchase = true;
        
        AnalyticsOnPurchaseSuccess(productId);

#pragma warning disable CS4014
        AdaptyManager.ReloadData().ConfigureAwait(false);
#pragma warning restore CS4014

        MainThread.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert(ResStrings.ThankYou,ResStrings.PurchaseComplete,ResStrings.BtnOk);
                    });

        App.Shell.GoBack(true);


        // Only users who haven't seen onboarding get the questionnaire.
        // QuestionnaireViewModel.Initialize sets OnboardingShown and saves it, so this runs at
        // most until then. The one-second delay lets the back navigation finish first.
        if (!App.Instance.User.OnboardingShown)
        {
            Tasks.StartDelayed(TimeSpan.FromSeconds(1), async () =>
            {
                await App.Shell.GoToAsync(AppRoutes.OnboardingQuestionnaire.Item1);
            });
        }

    }

    public AppAdaptyManager AdaptyManager { get; }

    private bool _NotEligible;
    public bool NotEligible
    {
        get => _NotEligible;
        set
        {
            if (_NotEligible != value)
            {
                _NotEligible = value;
                OnPropertyChanged();
            }
        }
    }
    
    public ICommand CommandRestorePurchases
    {
        get
        {
            return new Command(async () =>
            {
                if (CheckLockAndSet(nameof(CommandRestorePurchases)))
                    return; //ignore frequent tap

                // The restore runs off the UI thread; alerts are queued onto the main thread.
                await Task.Run(async () =>
                {
                    await RestorePurchases();
                }).ConfigureAwait(false);
            });
        }
    }

    public async Task RestorePurchases()
    {
        try
        {
            IsBusy = true;
            var error = await AdaptyManager.RestorePurchasesAsync();
            // A null error from RestorePurchasesAsync means the restore succeeded.
            if (error == null)
            {
                AnalyticsRestoreSuccess();
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(ResStrings.BtnRestorePremium, ResStrings.successfully_restore, ResStrings.BtnOk);
                });
                // Unlike the purchase path, the reload is awaited before going back. The alert is
                // already queued, so it shows while the reload runs.
                await AdaptyManager.ReloadData();
                App.Shell.GoBack(true);
            }
            else
            {
                AnalyticsRestoreFailed();
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(ResStrings.BtnRestorePremium, error.Message, ResStrings.BtnOk);
                });
            }
        }
        catch (Exception? e)
        {
            AnalyticsRestoreFailed(e);
            // This alert is not awaited, so the finally below clears IsBusy without waiting for
            // it.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage.DisplayAlert(ResStrings.Error, "" + e + " " + AdaptyManager.LastError.Message, ResStrings.BtnOk);
            });
        }
        finally
        {
            // Clears IsBusy on every path, including after an exception.
            IsBusy = false;
        }
    }
}
