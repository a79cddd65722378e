/*
 * Builds a paywall screen as a single vertical column, entirely in code. Every control takes its
 * text, visibility and tap command from bindings to named properties of the binding context.
 * Purchase and restore controls bind InputTransparent to IsBusy, so they ignore taps while an
 * operation runs.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls;
using MLInsects.Views.Controls;

namespace MLInsects.Views.Paywalls;

public partial class ScreenPaywallMatchFound : DrawnUi.Maui.Draw.SkiaLayout
{
    public ScreenPaywallMatchFound()
    {
        // The view tree is built at construction, so the bindings resolve once a binding context
        // is assigned later.
        CreateContent();
    }

    void CreateContent()
    {
        Type = LayoutType.Column;

        var topInset = new SkiaLayout();
        // A nested binding path, so the height follows the StatusBarHeightRequest of the context's
        // Presentation object. The bottom inset binds to the same value.
        topInset.SetBinding(HeightRequestProperty, "Presentation.StatusBarHeightRequest");
        AddSubView(topInset);

        var btnClose = new SkiaLabel { Text = "✕" };
        // Created here but only added at the end, so in column order it comes after the bottom
        // inset.
        btnClose.SetBinding(AddGestures.CommandTappedProperty, "CommandCloseModal");

        var preview = new SkiaImage();
        preview.SetBinding(SkiaImage.ImageBitmapProperty, "DisplayPreview");
        AddSubView(preview);

        var btnMockPurchase = new SkiaLabel { Text = "Mock purchase" };
        // Shown only while IsDebug is true.
        btnMockPurchase.SetBinding(IsVisibleProperty, "IsDebug");
        btnMockPurchase.SetBinding(AddGestures.CommandTappedProperty, "CommandMockPurchased");
        // While IsBusy is true, taps pass through this label, so no second command starts during a
        // pending one.
        btnMockPurchase.SetBinding(InputTransparentProperty, "IsBusy");
        AddSubView(btnMockPurchase);

        var trialRow = new SkiaLayout { Type = LayoutType.Row };
        trialRow.SetBinding(IsVisibleProperty, "CanUseTrial");
        trialRow.SetBinding(InputTransparentProperty, "IsBusy");
        var trialSwitch = new SkiaSwitch();
        trialSwitch.SetBinding(SkiaSwitch.IsToggledProperty, "TrialOn");
        trialRow.AddSubView(trialSwitch);
        AddSubView(trialRow);

        // Kept in the BtnSubscribe member rather than a local. Its label comes from the context
        // property with the same name.
        BtnSubscribe = new MediumButton();
        BtnSubscribe.SetBinding(AddGestures.CommandTappedProperty, "CommandPurchaseYear");
        BtnSubscribe.SetBinding(InputTransparentProperty, "IsBusy");
        BtnSubscribe.SetBinding(MediumButton.TextProperty, "BtnSubscribe");
        AddSubView(BtnSubscribe);

        var btnMonth = new SkiaLabel();
        btnMonth.SetBinding(AddGestures.CommandTappedProperty, "CommandPurchaseMonth");
        btnMonth.SetBinding(InputTransparentProperty, "IsBusy");
        btnMonth.SetBinding(SkiaLabel.TextProperty, "PricePerMonth");
        AddSubView(btnMonth);

        var btnItem = new SkiaLabel();
        btnItem.SetBinding(InputTransparentProperty, "IsBusy");
        btnItem.SetBinding(AddGestures.CommandTappedProperty, "CommandPurchaseItem");
        // Visible only when CanBuySeveral is true.
        btnItem.SetBinding(IsVisibleProperty, "CanBuySeveral");
        btnItem.SetBinding(SkiaLabel.TextProperty, "PriceForSeveral");
        AddSubView(btnItem);

        var btnRestore = new SkiaLabel { Text = "Restore purchases" };
        btnRestore.SetBinding(AddGestures.CommandTappedProperty, "CommandRestorePurchases");
        btnRestore.SetBinding(InputTransparentProperty, "IsBusy");
        AddSubView(btnRestore);

        var bottomInset = new SkiaLayout();
        bottomInset.SetBinding(HeightRequestProperty, "Presentation.StatusBarHeightRequest");
        AddSubView(bottomInset);

        AddSubView(btnClose);
    }
}
