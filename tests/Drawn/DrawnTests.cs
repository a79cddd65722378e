using System.Collections.ObjectModel;
using System.Globalization;
using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using NorvoNia.Maui.Infrastructure.Converters;
using SkiaSharp;
using Xunit;

namespace MLInsects.Tests.Drawn;

/// <summary>Bound values change through a dispatcher; this one runs the change at once.</summary>
public sealed class InlineDispatcherFixture : IDispatcher, IDispatcherProvider
{
    public InlineDispatcherFixture() => DispatcherProvider.SetCurrent(this);
    public IDispatcher GetForCurrentThread() => this;
    public bool IsDispatchRequired => false;
    public bool Dispatch(Action action) { action(); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => action()); return true; }
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
}

[CollectionDefinition("Drawn")]
public class DrawnCollection : ICollectionFixture<InlineDispatcherFixture>
{
}

public class Greeter
{
}

public class ScreenVm : IQueryAttributable, SkiaShell.IHandleGoBack
{
    public IDictionary<string, object> Query;
    public bool Block;
    public void ApplyQueryAttributes(IDictionary<string, object> query) => Query = query;
    public bool OnShellGoBack(bool animate) => Block;
}

public class RootScreen : SkiaLayout
{
}

public class DetailScreen : SkiaLayout
{
    public DetailScreen(Greeter greeter)
    {
        Greeter = greeter;
        BindingContext = new ScreenVm();
    }

    public Greeter Greeter;
    public int Appeared;
    public ScreenVm Vm => (ScreenVm)BindingContext;
    public override void OnAppeared() => Appeared++;
}

public class Recorder
{
    public readonly List<object> Received = new();
    public Command Command => new(p => Received.Add(p));
}

[Collection("Drawn")]
public class ShellTests
{
    readonly SkiaShell _shell;
    int _settings;

    public ShellTests()
    {
        _shell = new SkiaShell
        {
            Services = new ServiceCollection().AddSingleton<Greeter>().BuildServiceProvider(),
            Content = new Canvas { Content = new SkiaLayout { Children = { new SkiaControl { Tag = "RootLayout" } } } }
        };
        _shell.RegisterRoute("root", typeof(RootScreen));
        _shell.RegisterRoute("details", typeof(DetailScreen));
        _shell.RegisterActionRoute("settings", () => _settings++);
        _shell.Initialize("root");
    }

    [Fact]
    public async Task PushByRouteBuildsScreenThroughServicesWithItems()
    {
        var navigated = new List<SkiaControl>();
        _shell.Navigated += (s, e) => navigated.Add(e.View);

        await _shell.PushModalAsync("details?from=home", items: new Dictionary<string, object> { { "item", 5 } });

        var screen = Assert.IsType<DetailScreen>(_shell.GetTopmostView());
        Assert.Same(_shell.Services.GetService<Greeter>(), screen.Greeter);
        Assert.Equal(5, screen.Vm.Query["item"]);
        Assert.Equal("home", screen.Vm.Query["from"]);
        Assert.Equal(1, screen.Appeared);
        Assert.True(_shell.HasTopmostModalBindingContext<ScreenVm>());
        Assert.Equal(new SkiaControl[] { screen }, navigated);
    }

    [Fact]
    public async Task GoBackAsksTheScreenAndIsFalseAtRoot()
    {
        await _shell.PushModalAsync("details");
        var screen = (DetailScreen)_shell.GetTopmostView();
        screen.Vm.Block = true;

        Assert.True(_shell.GoBack(true));
        Assert.Equal(1, _shell.NavigationStackModals.Count);

        screen.Vm.Block = false;
        Assert.True(_shell.GoBack(true));
        Assert.Equal(0, _shell.NavigationStackModals.Count);
        Assert.True(screen.IsDisposed);
        Assert.IsType<RootScreen>(_shell.GetTopmostView());

        Assert.False(_shell.GoBack(true));
    }

    [Fact]
    public async Task AbsoluteRouteResetsToRootAndPushesEachSegment()
    {
        await _shell.PushModalAsync("details");
        var first = _shell.GetTopmostView();

        await _shell.GoToAsync("//root/details/details");
        await _shell.GoToAsync("settings");

        Assert.True(first.IsDisposed);
        Assert.Equal(2, _shell.NavigationStackModals.Count);
        Assert.Equal("details", _shell.NavigationStackModals.GetItemAtIndex(1).Route);
        Assert.Equal(1, _settings);
    }

    [Fact]
    public async Task PopupClosesOnBackBeforeTheModal()
    {
        await _shell.PushModalAsync("details");
        var popup = new SkiaLayout();
        await _shell.OpenPopupAsync(popup);

        Assert.True(_shell.GoBack(true));

        Assert.Empty(_shell.Popups);
        Assert.True(popup.IsDisposed);
        Assert.Equal(1, _shell.NavigationStackModals.Count);
    }
}

[Collection("Drawn")]
public class TapTests
{
    [Fact]
    public void TapOnButtonContentRunsItsBoundCommandWithParameter()
    {
        var vm = new Recorder();
        var label = new SkiaLabel { Text = "Go" };
        var button = new SkiaButton { CommandTappedParameter = "3", Children = { label } };
        button.SetBinding(SkiaButton.CommandTappedProperty, nameof(Recorder.Command));
        var root = new SkiaLayout { BindingContext = vm, Children = { button } };

        Assert.Same(button, SkiaTouch.Tap(label));
        Assert.Equal(new object[] { "3" }, vm.Received);
    }

    [Fact]
    public void TemplateMakesACellPerItemAndATapGivesTheCellItsItem()
    {
        var vm = new Recorder();
        var items = new ObservableCollection<string> { "a", "b" };
        var list = new SkiaLayout
        {
            ItemTemplate = new DataTemplate(() =>
            {
                var cell = new SkiaLayout();
                cell.SetValue(AddGestures.CommandTappedProperty, vm.Command);
                var label = new SkiaLabel();
                label.SetBinding(SkiaLabel.TextProperty, ".");
                cell.Children.Add(label);
                return cell;
            }),
            ItemsSource = items
        };
        items.Add("c");

        var texts = SkiaTouch.GetVisibleTree(list).Where(v => v.Text != null).ToList();
        Assert.Equal(new[] { "a", "b", "c" }, texts.Select(v => v.Text));

        SkiaTouch.Tap(texts[1].Control);
        Assert.Equal(new object[] { "b" }, vm.Received);
    }

    [Fact]
    public void TabHotspotSwitchesTheTabAndReselectsTheSelectedOne()
    {
        var reselected = new Recorder();
        var switcher = new SkiaViewSwitcher { Children = { new SkiaLayout(), new SkiaLayout(), new SkiaLayout() } };
        var tabs = new SkiaTabsSelector { Type = LayoutType.Grid, CommandTabReselected = reselected.Command };
        var hotspot = new SkiaHotspot { CommandTapped = tabs.CommandTappedTab, CommandTappedParameter = "2" };
        tabs.Children.Add(hotspot);
        var root = new SkiaLayout { Children = { switcher, tabs } };
        root.Measure();

        SkiaTouch.Tap(hotspot);
        Assert.Equal(2, switcher.SelectedIndex);
        Assert.Equal(2, tabs.SelectedIndex);

        SkiaTouch.Tap(hotspot);
        Assert.Equal(new object[] { 2 }, reselected.Received);
    }
}

[Collection("Drawn")]
public class CameraTests
{
    [Fact]
    public async Task PictureComesFromTheGivenFileOnlyWhileTheCameraIsOn()
    {
        var file = Path.Combine(Path.GetTempPath(), $"drawn-{Guid.NewGuid():N}.png");
        using (var bitmap = new SKBitmap(6, 4))
        using (var data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
            File.WriteAllBytes(file, data.ToArray());
        SkiaCamera.NextPictureFile = file;
        var camera = new SkiaCamera();
        Exception failed = null;
        camera.CaptureFailed += (s, e) => failed = e;

        Assert.Null(await camera.TakePicture());
        Assert.IsType<InvalidOperationException>(failed);

        camera.IsOn = true;
        var picture = await camera.TakePicture();
        Assert.Equal(6, picture.Image.Width);
        File.Delete(file);
    }
}

public class InfrastructureConverterTests
{
    static object Convert(ConverterBase converter, object value, object parameter = null)
        => converter.Convert(value, typeof(object), parameter, CultureInfo.InvariantCulture);

    [Fact]
    public void InverseBoolInvertsAndTreatsOtherValuesAsFalse()
    {
        Assert.Equal(false, Convert(new InverseBoolConverter(), true));
        Assert.Equal(true, Convert(new InverseBoolConverter(), null));
    }

    [Fact]
    public void StringNotEmptyCountsWhitespaceAsText()
    {
        Assert.Equal(false, Convert(new StringNotEmptyConverter(), ""));
        Assert.Equal(true, Convert(new StringNotEmptyConverter(), " "));
    }

    [Fact]
    public void UpperCaseKeepsNull()
    {
        Assert.Equal("BEE", Convert(new UpperCaseConverter(), "bee"));
        Assert.Null(Convert(new UpperCaseConverter(), null));
    }

    [Fact]
    public void EnumGivesTheNameOrMatchesAListOfNames()
    {
        Assert.Equal("Friday", Convert(new EnumConverter(), DayOfWeek.Friday));
        Assert.Equal(true, Convert(new EnumConverter(), DayOfWeek.Friday, "Monday, friday"));
        Assert.Equal(false, Convert(new EnumConverter(), DayOfWeek.Sunday, "Monday"));
    }
}
