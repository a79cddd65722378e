using System.Collections.Specialized;
using NorvoNia.Specials;
using Xunit;

namespace MLInsects.Tests.NorvoNia;

public class SpecialsTests
{
    [Fact]
    public async Task DelayedRunWaitsAndTimerStopsOnFalse()
    {
        var ran = false;
        var delayed = Tasks.StartDelayedAsync(TimeSpan.FromMilliseconds(200), () => { ran = true; return Task.CompletedTask; });
        await Task.Delay(50);
        Assert.False(ran);
        await delayed;
        Assert.True(ran);

        var runs = 0;
        await Tasks.StartTimerAsync(TimeSpan.FromMilliseconds(1), () => Task.FromResult(++runs < 3));
        Assert.Equal(3, runs);
    }

    class Item
    {
        public string Name { get; set; }
        public int Count { get; set; }
        public string Fixed { get; } = "kept";
    }

    class Other
    {
        public string Name { get; set; }
        public string Count { get; set; }
        public string Fixed { get; set; }
    }

    [Fact]
    public void MapPropertiesCopiesOnlyMatchingWritable()
    {
        var target = new Item { Name = "old", Count = 1 };
        Reflection.MapProperties(new Item { Name = "new", Count = 5 }, target);
        Assert.Equal(("new", 5), (target.Name, target.Count));

        var other = new Other { Count = "x" };
        Reflection.MapProperties(new Item { Name = "n", Count = 7 }, other);
        Assert.Equal(("n", "x", "kept"), (other.Name, other.Count, other.Fixed));
    }

    [Fact]
    public void AddRangeRaisesOneReset()
    {
        var list = new ObservableRangeCollection<int> { 1 };
        var events = new List<NotifyCollectionChangedAction>();
        list.CollectionChanged += (s, e) => events.Add(e.Action);

        list.AddRange(new[] { 2, 3, 4 });
        list.AddRange(Array.Empty<int>());

        Assert.Equal(new[] { NotifyCollectionChangedAction.Reset }, events);
        Assert.Equal(new[] { 1, 2, 3, 4 }, list);
    }
}
