/*
 * Builds a screen in code: a scroll view with a sticky carousel header and a content carousel,
 * both bound to the view model's recognized items, plus bottom confirm and cancel tabs.
 */
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Graphics;
using MLInsects.ViewModels;
using MLInsects.Resources.Strings;
using MLInsects.Views.Controls;
using Color = Microsoft.Maui.Graphics.Color;

namespace MLInsects.Views;

public partial class ScreenCarouselDetected : ItemVariantsCarouselLayout
{
    /// <summary>
    /// The local Resource helper returns the type's default when no application exists or the key
    /// is missing, so missing colors or styles come back as default values.
    /// </summary>
    void InitializeComponent()
    {
        T Resource<T>(string key) =>
            Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) ? (T)value : default;

        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);

        ThisPage = this;
        MainScroll = new SkiaScroll();
        ImagePreview = new SkiaImage();
        Tabs = new SkiaLayout();

        nameScope.RegisterName("ThisPage", ThisPage);
        if (this.StyleId == null) this.StyleId = "ThisPage";
        nameScope.RegisterName("MainScroll", MainScroll);
        if (MainScroll.StyleId == null) MainScroll.StyleId = "MainScroll";
        nameScope.RegisterName("ImagePreview", ImagePreview);
        if (ImagePreview.StyleId == null) ImagePreview.StyleId = "ImagePreview";
        nameScope.RegisterName("Tabs", Tabs);
        if (Tabs.StyleId == null) Tabs.StyleId = "Tabs";

        this.BackgroundColor = Colors.Black;
        this.HorizontalOptions = LayoutOptions.Fill;
        Shell.SetPresentationMode(this, PresentationMode.ModalAnimated);
        this.Tag = "ScrollContainer";
        this.VerticalOptions = LayoutOptions.Fill;

        MainScroll.BackgroundColor = Resource<Color>("ColorCardBorder");
        MainScroll.Bounces = true;
        MainScroll.ContentOffset = -32d;
        MainScroll.HeaderBehind = true;
        MainScroll.HeaderParallaxRatio = 0.05d;
        MainScroll.HeaderSticky = true;
        MainScroll.HorizontalOptions = LayoutOptions.Fill;
        MainScroll.MaxBounceVelocity = 100f;
        MainScroll.MaxVelocity = 3000f;
        MainScroll.ParallaxOverscrollEnabled = false;
        MainScroll.ResetScrollPositionOnContentSizeChanged = false;
        MainScroll.RubberEffect = 0.05;
        MainScroll.Scrolled += OnScrolled;
        MainScroll.Tag = "MainScroll";
        MainScroll.VerticalOptions = LayoutOptions.Fill;

        var HeaderStackP0 = new SkiaLayout();
        HeaderStackP0.BackgroundColor = Resource<Color>("ColorTabsBorder");
        HeaderStackP0.HeightRequest = 330;
        HeaderStackP0.HorizontalOptions = LayoutOptions.Fill;
        HeaderStackP0.IsClippedToBounds = true;
        HeaderStackP0.Tag = "HeaderStack";
        {
            var CarouselHeaderP0 = new SkiaCarousel();
            CarouselHeaderP0.BackgroundColor = Colors.Black;
            CarouselHeaderP0.HorizontalOptions = LayoutOptions.Fill;
            CarouselHeaderP0.SetBinding(SkiaLayout.ItemsSourceProperty, nameof(RecognitionViewModel.RecognizedItems));
            CarouselHeaderP0.RecyclingTemplate = RecyclingTemplate.Enabled;
            CarouselHeaderP0.SetBinding(SkiaCarousel.SelectedIndexProperty, nameof(RecognitionViewModel.IndexSource));
            CarouselHeaderP0.Tag = "CarouselHeader";
            CarouselHeaderP0.VerticalOptions = LayoutOptions.Fill;
            {
                var headerTemplate = new DataTemplate();
                headerTemplate.LoadTemplate = new HeaderItemTemplate
                {
                    parentValues = new object[] { headerTemplate, CarouselHeaderP0, HeaderStackP0, MainScroll, this },
                    root = this
                }.LoadDataTemplate;
                CarouselHeaderP0.ItemTemplate = headerTemplate;
            }
            HeaderStackP0.Children.Add(CarouselHeaderP0);
        }
        {
            var IndicatorsP0 = new CustomIndicators();
            IndicatorsP0.HorizontalOptions = LayoutOptions.Center;
            IndicatorsP0.SetBinding(CarouselIndicators.SelectedIndexProperty, nameof(RecognitionViewModel.DetectionResultIndex));
            IndicatorsP0.Spacing = 4d;
            IndicatorsP0.Tag = "Indicators";
            IndicatorsP0.SetBinding(CarouselIndicators.TotalEnabledProperty, nameof(RecognitionViewModel.ResultOptionsCount));
            IndicatorsP0.TranslationX = 0d;
            IndicatorsP0.TranslationY = 100d;
            IndicatorsP0.UseCache = SkiaCacheType.Operations;
            IndicatorsP0.VerticalOptions = LayoutOptions.Center;
            IndicatorsP0.ZIndex = 2;
            HeaderStackP0.Children.Add(IndicatorsP0);
        }
        {
            var BorderP0 = new SkiaShape();
            BorderP0.Margin = new Thickness(16);
            BorderP0.SetValue(AddGestures.AnimationTappedProperty, SkiaTouchAnimation.Ripple);
            BorderP0.SetBinding(AddGestures.CommandTappedProperty, nameof(RecognitionViewModel.CommandOpenCaptured));
            BorderP0.BackgroundColor = Resource<Color>("ColorField");
            BorderP0.CornerRadius = 20d;
            BorderP0.HeightRequest = 80;
            BorderP0.InputTransparent = false;
            BorderP0.IsClippedToBounds = true;
            BorderP0.StrokeColor = Colors.White;
            BorderP0.StrokeWidth = 1;
            BorderP0.TranslationY = 80;
            BorderP0.UseCache = SkiaCacheType.Image;
            BorderP0.VerticalOptions = LayoutOptions.Center;
            BorderP0.WidthRequest = 100;
            BorderP0.ZIndex = 1;
            {
                ImagePreview.Aspect = TransformAspect.AspectFill;
                ImagePreview.HorizontalOptions = LayoutOptions.Fill;
                ImagePreview.SetBinding(SkiaImage.ImageBitmapProperty, nameof(RecognitionViewModel.DisplayPreview));
                ImagePreview.Tag = "Preview";
                ImagePreview.VerticalOptions = LayoutOptions.Fill;
                BorderP0.Content = ImagePreview;
            }
            HeaderStackP0.Children.Add(BorderP0);
        }
        MainScroll.Header = HeaderStackP0;
        {
            var LayoutCarouselP0 = new SkiaLayout();
            LayoutCarouselP0.Padding = new Thickness(0, 0, 0, 32);
            LayoutCarouselP0.HorizontalOptions = LayoutOptions.Fill;
            LayoutCarouselP0.Tag = "Content";
            {
                var Bkg1P0 = new SkiaControl();
                Bkg1P0.UseCache = SkiaCacheType.Operations;
                Bkg1P0.Margin = new Thickness(0, 50, 0, 0);
                Bkg1P0.BackgroundColor = Resource<Color>("ColorCard");
                Bkg1P0.HorizontalOptions = LayoutOptions.Fill;
                Bkg1P0.VerticalOptions = LayoutOptions.Fill;
                Bkg1P0.ZIndex = -1;
                LayoutCarouselP0.Children.Add(Bkg1P0);
            }
            {
                var ListP0 = new SkiaCarousel();
                ListP0.Animated = false;
                ListP0.DynamicSize = true;
                ListP0.HeightRequest = -1;
                ListP0.HorizontalOptions = LayoutOptions.Fill;
                ListP0.InitializeTemplatesInBackgroundDelay = 0;
                ListP0.ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems;
                ListP0.SetBinding(SkiaLayout.ItemsSourceProperty, nameof(RecognitionViewModel.RecognizedItems));
                ListP0.RecyclingTemplate = RecyclingTemplate.Enabled;
                ListP0.RespondsToGestures = false;
                ListP0.SetBinding(SkiaCarousel.SelectedIndexProperty, nameof(RecognitionViewModel.DetectionResultIndex));
                ListP0.Tag = "ContentCarousel";
                ListP0.ZIndex = 3;
                {
                    var contentTemplate = new DataTemplate();
                    contentTemplate.LoadTemplate = new ContentItemTemplate
                    {
                        parentValues = new object[] { contentTemplate, ListP0, LayoutCarouselP0, MainScroll, this },
                        root = this
                    }.LoadDataTemplate;
                    ListP0.ItemTemplate = contentTemplate;
                }
                LayoutCarouselP0.Children.Add(ListP0);
            }
            MainScroll.Content = LayoutCarouselP0;
        }
        this.Children.Add(MainScroll);
        {
            var BottomTabsContainerP0 = new SkiaLayout();
            BottomTabsContainerP0.Padding = new Thickness(0, 8, 0, 0);
            BottomTabsContainerP0.HorizontalOptions = LayoutOptions.Fill;
            BottomTabsContainerP0.IsClippedToBounds = true;
            BottomTabsContainerP0.SetBinding(VisualElement.IsVisibleProperty, nameof(RecognitionViewModel.CanShowDetectionButtons));
            BottomTabsContainerP0.Tag = "BottomTabsOptions";
            BottomTabsContainerP0.UseCache = SkiaCacheType.Image;
            BottomTabsContainerP0.VerticalOptions = LayoutOptions.End;
            BottomTabsContainerP0.ZIndex = 90;

            Tabs.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(50, GridUnitType.Absolute)),
                new ColumnDefinition(new GridLength(50, GridUnitType.Absolute)));
            Tabs.ColumnSpacing = 0d;
            Tabs.SetBinding(VisualElement.HeightRequestProperty, "Presentation.BottomTabsHeightRequest");
            Tabs.HorizontalOptions = LayoutOptions.Fill;
            Tabs.IsClippedToBounds = false;
            Tabs.RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Star));
            Tabs.Tag = "Tabs";
            Tabs.Type = LayoutType.Grid;
            Tabs.VerticalOptions = LayoutOptions.End;
            Tabs.ZIndex = 90;
            {
                var BorderActionsP0 = new SkiaShape();
                Grid.SetColumnSpan(BorderActionsP0, 3);
                BorderActionsP0.BackgroundColor = Resource<Color>("ColorTabs");
                BorderActionsP0.CornerRadius = new CornerRadius(20, 20, 0, 0);
                BorderActionsP0.HorizontalOptions = LayoutOptions.Fill;
                BorderActionsP0.IsClippedToBounds = false;
                BorderActionsP0.StrokeColor = Resource<Color>("ColorTabsBorder");
                BorderActionsP0.StrokeWidth = 1;
                BorderActionsP0.Tag = "TabsBackground";
                BorderActionsP0.VerticalOptions = LayoutOptions.Fill;
                {
                    var ShadowP0 = new SkiaShadow();
                    ShadowP0.Blur = 2.78;
                    ShadowP0.Opacity = 0.245d;
                    ShadowP0.X = 2;
                    ShadowP0.Y = -3;
                    ShadowP0.Color = Resource<Color>("ColorGray");
                    BorderActionsP0.Shadows.Add(ShadowP0);
                }
                Tabs.Children.Add(BorderActionsP0);
            }
            {
                var SvgOpt1P0 = new SkiaSvg();
                Grid.SetColumn(SvgOpt1P0, 1);
                SvgOpt1P0.HeightRequest = 16d;
                SvgOpt1P0.HorizontalOptions = LayoutOptions.Center;
                SvgOpt1P0.LockRatio = 1;
                SvgOpt1P0.Opacity = 0.75d;
                SvgOpt1P0.SvgString = Resource<string>("SvgCloseThick");
                SvgOpt1P0.TintColor = Resource<Color>("ColorDanger");
                SvgOpt1P0.TranslationY = -8;
                SvgOpt1P0.UseCache = SkiaCacheType.Operations;
                SvgOpt1P0.VerticalOptions = LayoutOptions.Center;
                Tabs.Children.Add(SvgOpt1P0);
            }
            {
                var LbCloseP0 = new SkiaLabel();
                Grid.SetColumn(LbCloseP0, 1);
                LbCloseP0.Style = Resource<Style>("SkiaTabsTextStyle");
                LbCloseP0.Text = ResStrings.BtnCancel;
                Tabs.Children.Add(LbCloseP0);
            }
            {
                var HotClose1P0 = new SkiaHotspot();
                Grid.SetColumn(HotClose1P0, 1);
                HotClose1P0.AnimationTapped = SkiaTouchAnimation.None;
                HotClose1P0.SetBinding(SkiaHotspot.CommandTappedProperty, nameof(RecognitionViewModel.CommandCloseModal));
                HotClose1P0.ZIndex = 3;
                Tabs.Children.Add(HotClose1P0);
            }
            {
                var SvgOpt2P0 = new SkiaSvg();
                Grid.SetColumn(SvgOpt2P0, 0);
                SvgOpt2P0.HeightRequest = 21.5d;
                SvgOpt2P0.HorizontalOptions = LayoutOptions.Center;
                SvgOpt2P0.LockRatio = 1;
                SvgOpt2P0.Opacity = 1d;
                SvgOpt2P0.SvgString = Resource<string>("SvgCheck");
                SvgOpt2P0.TintColor = Resource<Color>("ColorSuccess");
                SvgOpt2P0.TranslationY = -8;
                SvgOpt2P0.UseCache = SkiaCacheType.Operations;
                SvgOpt2P0.VerticalOptions = LayoutOptions.Center;
                Tabs.Children.Add(SvgOpt2P0);
            }
            {
                var LbConfirmP0 = new SkiaLabel();
                Grid.SetColumn(LbConfirmP0, 0);
                LbConfirmP0.Style = Resource<Style>("SkiaTabsTextStyle");
                LbConfirmP0.Text = ResStrings.BtnConfirm;
                Tabs.Children.Add(LbConfirmP0);
            }
            {
                var HotConfirmP0 = new SkiaHotspot();
                Grid.SetColumn(HotConfirmP0, 0);
                HotConfirmP0.AnimationTapped = SkiaTouchAnimation.None;
                HotConfirmP0.SetBinding(SkiaHotspot.CommandTappedProperty, nameof(RecognitionViewModel.CommandSaveDetectionResult));
                HotConfirmP0.CommandTappedParameter = "1";
                HotConfirmP0.ZIndex = 3;
                Tabs.Children.Add(HotConfirmP0);
            }
            BottomTabsContainerP0.Children.Add(Tabs);
            this.Children.Add(BottomTabsContainerP0);
        }
    }
}
