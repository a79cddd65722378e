using System.Runtime.CompilerServices;
using System.Text.Json;
using Newtonsoft.Json.Bson;
using RenleVik.SDK.Models;
using Xunit;

namespace MLInsects.Tests.Api;

public class AppDataTests
{
    static string Root([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));

    [Fact]
    public void ServerInsectsAreTheTaxonomyLeavesTheModelScores()
    {
        var ml = Path.Combine(Root(), "010_MLInsects", "src", "Resources", "Raw", "ML");
        using var bson = new BsonReader(File.OpenRead(Path.Combine(ml, "nodes.bson")));
        var nodes = new Newtonsoft.Json.JsonSerializer().Deserialize<Dictionary<int, Node>>(bson);
        var classes = JsonDocument.Parse(File.ReadAllText(Path.Combine(ml, "new", "model.tflite"))).RootElement.GetProperty("output")[1].GetInt32();
        var insects = JsonDocument.Parse(File.ReadAllText(Path.Combine(Root(), "stubs", "ApiServer", "data", "insects.json")))
            .RootElement.GetProperty("insects").EnumerateArray().Select(i => i.GetProperty("id").GetInt32());

        var leaves = nodes.Values.Where(n => n.Children.Length == 0).ToList();
        Assert.Equal(insects.Order(), leaves.Select(n => n.Id).Order());
        Assert.Equal(Enumerable.Range(0, classes), leaves.Select(n => n.LeafClassId).Order());
        Assert.All(nodes.Values, n => Assert.All(n.Children, c => Assert.Equal(n.Id, nodes[c].ParentId)));
    }
}
