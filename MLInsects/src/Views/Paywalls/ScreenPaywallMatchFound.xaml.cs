/*
 * Builds the match-found paywall entirely in code: a scroll with the bound preview as its parallax
 * header, purchase buttons bound to binding-context commands and disabled while IsBusy, and a
 * close overlay.
 */
using System.Diagnostics.CodeAnalysis;
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure.Xaml;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MLInsects.Resources.Strings;
using MLInsects.Views.Controls;

namespace MLInsects.Views.Paywalls;

public partial class ScreenPaywallMatchFound : SkiaLayout
{
    /// <summary>
    /// These attributes promise that all four named fields are assigned once this method returns,
    /// which holds because each one is set unconditionally below.
    /// </summary>
    [MemberNotNull(nameof(MainScroll))]
    [MemberNotNull(nameof(ImagePreview))]
    [MemberNotNull(nameof(BtnSubscribe))]
    [MemberNotNull(nameof(ShapeHighlightClose))]
    private void InitializeComponent()
    {
        static T Resource<T>(string key) => (T)Application.Current.Resources[key];

        var notConverter = Resource<IValueConverter>("NotConverter");

        Shell.SetPresentationMode(this, PresentationMode.ModalAnimated);
        BackgroundColor = Color.FromArgb("#1B1E29");
        HorizontalOptions = LayoutOptions.Fill;
        VerticalOptions = LayoutOptions.Fill;

        // background
        var background = new SkiaImage
        {
            Aspect = TransformAspect.AspectCover,
            HeightRequest = 600,
            HorizontalOptions = LayoutOptions.Fill,
            InputTransparent = true,
            Opacity = 1,
            Source = (ImageSource)new FrameworkImageSourceConverter().ConvertFromInvariantString("img/foundBack.jpg"),
            UseCache = SkiaCacheType.Image,
            VerticalOptions = LayoutOptions.Fill,
            ZIndex = -1
        };
        Children.Add(background);

        // header with the matched picture
        ImagePreview = new SkiaImage
        {
            Aspect = TransformAspect.AspectFitFill,
            HorizontalOptions = LayoutOptions.Fill,
            Tag = "Preview",
            VerticalOptions = LayoutOptions.Fill
        };
        ImagePreview.SetBinding(SkiaImage.ImageBitmapProperty, new Binding("DisplayPreview"));

        var previewFrame = new SkiaShape
        {
            BackgroundColor = Color.FromArgb("#66000000"),
            CornerRadius = 20,
            HeightRequest = 181,
            HorizontalOptions = LayoutOptions.Center,
            InputTransparent = true,
            IsClippedToBounds = true,
            StrokeColor = Color.FromArgb("#D6DDFF"),
            StrokeWidth = 1,
            UseCache = SkiaCacheType.Image,
            VerticalOptions = LayoutOptions.Center,
            WidthRequest = 166,
            ZIndex = 1,
            Content = ImagePreview
        };

        var checkIcon = new SkiaSvg
        {
            HeightRequest = 38,
            HorizontalOptions = LayoutOptions.Center,
            LockRatio = 1,
            SvgString = Resource<string>("SvgCheckBlueCircle"),
            TranslationY = 84,
            VerticalOptions = LayoutOptions.Center,
            ZIndex = 1
        };

        var header = new SkiaLayout
        {
            HeightRequest = 300,
            HorizontalOptions = LayoutOptions.Fill,
            IsClippedToBounds = true
        };
        header.Children.Add(previewFrame);
        header.Children.Add(checkIcon);

        // stack
        var stack = new SkiaLayout
        {
            Padding = new Thickness(24, 0),
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.Fill,
            AddMarginBottom = 32,
            AddMarginTop = 0,
            Tag = "CachedStack",
            Type = LayoutType.Column,
            UseCache = SkiaCacheType.Image
        };

        var labelTitle = new SkiaLabel
        {
            FontSize = 48,
            FontWeight = 600,
            AutoSize = AutoSizeType.FitFillHorizontal,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = DrawTextAlignment.Center,
            AddMarginBottom = 8,
            Style = Resource<Style>("SkiaLabelDefaultStyle"),
            Text = ResStrings.ResultFound,
            TextColor = Color.FromArgb("#FFE7AA")
        };
        stack.Children.Add(labelTitle);

        var labelDescription = new SkiaLabel
        {
            Margin = new Thickness(32, 8, 32, 16),
            FontSize = 14,
            FontWeight = 600,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = DrawTextAlignment.Center,
            Opacity = 0.8,
            Style = Resource<Style>("SkiaLabelDefaultStyle"),
            Text = ResStrings.PaywallMatchFoundDesc,
            TextColor = Color.FromArgb("#EDF1FF")
        };
        stack.Children.Add(labelDescription);

        // benefits
        var benefitsGrid = new SkiaDecoratedGrid
        {
            Margin = new Thickness(16),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(30)),
                new ColumnDefinition(GridLength.Star)),
            ColumnSpacing = 1,
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(new GridLength(32)),
                new RowDefinition(new GridLength(32)),
                new RowDefinition(new GridLength(32)),
                new RowDefinition(new GridLength(32))),
            RowSpacing = 1,
            Type = LayoutType.Grid,
            VerticalLine = null,
            VerticalOptions = LayoutOptions.Start,
            WidthRequest = 300,
            HorizontalLine = new SkiaGradient
            {
                EndXRatio = 1,
                EndYRatio = 0,
                StartXRatio = 0,
                StartYRatio = 0,
                Type = GradientType.Linear,
                Colors =
                {
                    Color.FromArgb("#00262B3D"),
                    Color.FromArgb("#262B3D"),
                    Color.FromArgb("#4F5979"),
                    Color.FromArgb("#3C4560"),
                    Color.FromArgb("#003C4560")
                },
                ColorPositions = { 0.05, 0.1, 0.5, 0.95, 1.0 }
            }
        };

        SkiaLabel BenefitLabel(string text, int row)
        {
            var label = new SkiaLabel
            {
                FontSize = 13,
                FontWeight = 400,
                HorizontalOptions = LayoutOptions.Start,
                MaxLines = 1,
                Style = Resource<Style>("SkiaLabelDefaultStyle"),
                Text = text,
                TextColor = Color.FromArgb("#C5D5FF"),
                VerticalOptions = LayoutOptions.Center
            };
            Microsoft.Maui.Controls.Grid.SetRow(label, row);
            Microsoft.Maui.Controls.Grid.SetColumn(label, 1);
            return label;
        }

        SkiaSvg BenefitDot(int row)
        {
            var dot = new SkiaSvg
            {
                HeightRequest = 25,
                LockRatio = 1,
                SvgString = Resource<string>("SvgDot"),
                VerticalOptions = LayoutOptions.Center
            };
            Microsoft.Maui.Controls.Grid.SetRow(dot, row);
            return dot;
        }

        benefitsGrid.Children.Add(BenefitLabel(ResStrings.PremiumExpertTitle, 0));
        benefitsGrid.Children.Add(BenefitDot(0));
        benefitsGrid.Children.Add(BenefitDot(1));
        benefitsGrid.Children.Add(BenefitDot(2));
        benefitsGrid.Children.Add(BenefitDot(3));
        benefitsGrid.Children.Add(BenefitLabel(ResStrings.PremiumAdvice, 1));
        benefitsGrid.Children.Add(BenefitLabel(ResStrings.PremiumUnlimited, 2));
        benefitsGrid.Children.Add(BenefitLabel(ResStrings.PremiumBugsTitle, 3));

        var benefitsFrame = new SkiaShape
        {
            Margin = new Thickness(0, 16),
            BackgroundColor = Color.FromArgb("#2B2F3D"),
            CornerRadius = 6,
            HorizontalOptions = LayoutOptions.Center,
            UseCache = SkiaCacheType.Operations,
            FillGradient = new SkiaGradient
            {
                EndXRatio = 1,
                EndYRatio = 0,
                Opacity = 0.2f,
                StartXRatio = 0,
                StartYRatio = 1,
                Type = GradientType.Linear,
                Colors =
                {
                    Color.FromArgb("#081126"),
                    Color.FromArgb("#27448F")
                }
            },
            Content = benefitsGrid
        };
        stack.Children.Add(benefitsFrame);

        // debug purchase
        var buttonMockPurchase = new MediumButton
        {
            HorizontalOptions = LayoutOptions.Fill,
            Text = "Псевдопокупка 3 шт"
        };
        buttonMockPurchase.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDebug"));
        buttonMockPurchase.SetBinding(SkiaButton.CommandTappedProperty, new Binding("CommandMockPurchased"));
        buttonMockPurchase.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: notConverter));
        stack.Children.Add(buttonMockPurchase);

        // trial switch
        var labelTrial = new SkiaLabel
        {
            FontSize = 13,
            FontWeight = 500,
            LineSpacing = -0.0,
            AddMarginRight = 80,
            Style = Resource<Style>("SkiaLabelSubTitleStyle"),
            Text = ResStrings.PaywallSwitchFree,
            TextColor = Color.FromArgb("#8CA4F1"),
            UseCache = SkiaCacheType.Operations
        };

        var switchTrial = new SkiaSwitchCupertino
        {
            ColorFrameOff = Color.FromArgb("#323D5C"),
            ColorFrameOn = Resource<Color>("ColorPrimary"),
            ColorThumbOff = Resource<Color>("ColorPrimaryLight"),
            ColorThumbOn = Resource<Color>("ColorPaper"),
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
        switchTrial.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: notConverter));
        switchTrial.SetBinding(SkiaToggle.IsToggledProperty, new Binding("TrialOn"));

        var trialContent = new SkiaLayout
        {
            Padding = new Thickness(16),
            HorizontalOptions = LayoutOptions.Fill
        };
        trialContent.Children.Add(labelTrial);
        trialContent.Children.Add(switchTrial);

        var trialFrame = new SkiaShape
        {
            Margin = new Thickness(0, 12),
            CornerRadius = 6,
            HorizontalOptions = LayoutOptions.Fill,
            StrokeColor = Resource<Color>("ColorPrimaryDark"),
            StrokeWidth = 1,
            UseCache = SkiaCacheType.Operations,
            Content = trialContent
        };
        trialFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanUseTrial"));
        stack.Children.Add(trialFrame);

        // yearly
        BtnSubscribe = new MediumButton
        {
            HorizontalOptions = LayoutOptions.Fill
        };
        BtnSubscribe.SetBinding(SkiaButton.CommandTappedProperty, new Binding("CommandPurchaseYear"));
        BtnSubscribe.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: notConverter));
        BtnSubscribe.SetBinding(SkiaButton.TextProperty, new Binding("BtnSubscribe"));
        stack.Children.Add(BtnSubscribe);

        // monthly
        var labelMonthly = new SkiaLabel
        {
            FontFamily = "FontText",
            FontSize = 14,
            FontWeight = 600,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = DrawTextAlignment.Center,
            Tag = "BtnText",
            TextColor = Colors.White
        };

        var labelPricePerMonth = new SkiaLabel
        {
            FontFamily = "FontText",
            FontSize = 11,
            FontWeight = 600,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = DrawTextAlignment.Center,
            TextColor = Resource<Color>("ColorGray")
        };
        labelPricePerMonth.SetBinding(SkiaLabel.TextProperty, new Binding("PricePerMonth"));

        var monthlyContent = new SkiaLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            Spacing = 4,
            Tag = "NewContent",
            Type = LayoutType.Column,
            VerticalOptions = LayoutOptions.Center
        };
        monthlyContent.Children.Add(labelMonthly);
        monthlyContent.Children.Add(labelPricePerMonth);

        var buttonMonthly = new MediumButton
        {
            Margin = new Thickness(0, 12),
            HorizontalOptions = LayoutOptions.Fill,
            Tag = "2",
            Text = ResStrings.paywall_with_options_subscribe_monthly_butto,
            TintColor = Color.FromArgb("#323D5C"),
            Content = monthlyContent
        };
        buttonMonthly.SetBinding(SkiaButton.CommandTappedProperty, new Binding("CommandPurchaseMonth"));
        buttonMonthly.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: notConverter));
        stack.Children.Add(buttonMonthly);

        // several items
        var labelPriceForSeveral = new SkiaLabel
        {
            FontFamily = "FontText",
            FontSize = 14,
            FontWeight = 600,
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = DrawTextAlignment.Center,
            TextColor = Colors.White
        };
        labelPriceForSeveral.SetBinding(SkiaLabel.TextProperty, new Binding("PriceForSeveral"));

        var severalContent = new SkiaLayout
        {
            HorizontalOptions = LayoutOptions.Fill,
            Spacing = 4,
            Tag = "NewContent",
            Type = LayoutType.Column,
            VerticalOptions = LayoutOptions.Center
        };
        severalContent.Children.Add(labelPriceForSeveral);

        var buttonSeveral = new MediumButton
        {
            Margin = new Thickness(0, 0, 0, 12),
            HorizontalOptions = LayoutOptions.Fill,
            Tag = "2",
            Text = ResStrings.paywall_with_options_subscribe_monthly_butto,
            TintColor = Color.FromArgb("#323D5C"),
            Content = severalContent
        };
        buttonSeveral.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: notConverter));
        buttonSeveral.SetBinding(SkiaButton.CommandTappedProperty, new Binding("CommandPurchaseItem"));
        buttonSeveral.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanBuySeveral"));
        stack.Children.Add(buttonSeveral);

        // restore
        var labelRestore = new SkiaLabel
        {
            Margin = new Thickness(24, 0),
            HorizontalOptions = LayoutOptions.Center,
            MaxLines = 1,
            Style = Resource<Style>("SkiaLabelTextStyle"),
            Text = ResStrings.BtnRestorePremium,
            TextColor = Color.FromArgb("#8B94AE"),
            UseCache = SkiaCacheType.Operations,
            VerticalOptions = LayoutOptions.Start
        };

        var hotspotRestore = new SkiaHotspot();
        hotspotRestore.SetBinding(SkiaHotspot.CommandTappedProperty, new Binding("CommandRestorePurchases"));
        hotspotRestore.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: notConverter));

        var restore = new SkiaLayout
        {
            Margin = new Thickness(0, 4, 0, 10),
            HorizontalOptions = LayoutOptions.Center,
            UseCache = SkiaCacheType.Operations,
            VerticalOptions = LayoutOptions.Start
        };
        restore.Children.Add(labelRestore);
        restore.Children.Add(hotspotRestore);
        stack.Children.Add(restore);

        // legal
        var labelLegal = new SkiaMarkdownLabel
        {
            Margin = new Thickness(0, 16),
            ClipEffects = true,
            FontSize = 11,
            FontWeight = 500,
            HorizontalTextAlignment = DrawTextAlignment.FillWords,
            LinkColor = Color.FromArgb("#8B94AE"),
            Style = Resource<Style>("SkiaLabelDefaultStyle"),
            Text = ResStrings.PaywallLegalNotes,
            TextColor = Color.FromArgb("#6B7AA7"),
            UseCache = SkiaCacheType.Image
        };
        labelLegal.LinkTapped += OnLinkTapped;
        stack.Children.Add(labelLegal);

        var scrollContent = new SkiaLayout();
        scrollContent.Children.Add(stack);

        MainScroll = new SkiaScroll
        {
            Bounces = true,
            ContentOffset = -20,
            HeaderBehind = true,
            HeaderParallaxRatio = 0.85,
            HorizontalOptions = LayoutOptions.Fill,
            MaxBounceVelocity = 100f,
            MaxVelocity = 3000f,
            RubberEffect = 0.05,
            Tag = "Details",
            VerticalOptions = LayoutOptions.Fill,
            Header = header,
            Content = scrollContent
        };
        Children.Add(MainScroll);

        // close
        ShapeHighlightClose = new SkiaShape
        {
            Margin = new Thickness(0, 14, 14, 0),
            BackgroundColor = Color.FromArgb("#22000000"),
            CornerRadius = 8,
            HeightRequest = 52,
            HorizontalOptions = LayoutOptions.End,
            InputTransparent = true,
            LockRatio = 1,
            UseCache = SkiaCacheType.Image,
            VerticalOptions = LayoutOptions.Start,
            ZIndex = 2,
            Content = new SkiaSvg
            {
                HorizontalOptions = LayoutOptions.Center,
                LockRatio = 1,
                SvgString = Resource<string>("SvgClose"),
                TintColor = Colors.White,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 16
            }
        };
        ShapeHighlightClose.SetBinding(SkiaControl.AddMarginTopProperty, new Binding("Presentation.StatusBarHeightRequest"));
        Children.Add(ShapeHighlightClose);

        var hotspotClose = new SkiaHotspot
        {
            Margin = new Thickness(0, 14, 14, 0),
            HeightRequest = 52,
            HorizontalOptions = LayoutOptions.End,
            LockRatio = 1,
            VerticalOptions = LayoutOptions.Start,
            ZIndex = 4
        };
        hotspotClose.SetBinding(SkiaControl.AddMarginTopProperty, new Binding("Presentation.StatusBarHeightRequest"));
        hotspotClose.SetBinding(SkiaHotspot.CommandTappedProperty, new Binding("CommandCloseModal"));
        Children.Add(hotspotClose);
    }
}
