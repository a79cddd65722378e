using System.Reflection;
using MLInsects.Models;
using RenleVik.SDK.Enums;
using RenleVik.SDK.Models;
using Xunit;

namespace MLInsects.Tests.Detection;

/// <summary>
/// The detector's taxonomy rule, through InsectDetector's own (private) methods on a small tree:
/// root R (phylum) → orders A, B; A → species A1 (leaf 0), A2 (leaf 1); B → species B1 (leaf 2).
/// </summary>
public class TaxonomyScoringTests
{
    const int R = 1, A = 2, B = 3, A1 = 4, A2 = 5, B1 = 6;

    readonly InsectDetector _detector = new(null, null)
    {
        Nodes = new Dictionary<int, Node>
        {
            [R] = Taxon(R, 0, RankLevel.Phylum, -1, A, B),
            [A] = Taxon(A, R, RankLevel.Order, -1, A1, A2),
            [B] = Taxon(B, R, RankLevel.Order, -1, B1),
            [A1] = Taxon(A1, A, RankLevel.Species, 0),
            [A2] = Taxon(A2, A, RankLevel.Species, 1),
            [B1] = Taxon(B1, B, RankLevel.Species, 2),
        }
    };

    static Node Taxon(int id, int parent, RankLevel rank, int leaf, params int[] children) =>
        new() { Id = id, ParentId = parent, RankLevel = rank, LeafClassId = leaf, Children = children };

    T Call<T>(string method, params object[] args) =>
        (T)typeof(InsectDetector).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(_detector, args);

    Dictionary<int, float> Aggregate(params float[] scores) => Call<Dictionary<int, float>>("AggregateScores", scores, _detector.Nodes[R]);

    int[] Inflate(Dictionary<int, float> aggregated) =>
        Call<List<Prediction>>("InflateTopPredictions", aggregated, InsectDetector.confidence, _detector.Nodes[R])
            .Select(p => p.Node.Id).ToArray();

    static Dictionary<int, float> Scored(float a1, float a2, float b1) =>
        new() { [R] = a1 + a2 + b1, [A] = a1 + a2, [B] = b1, [A1] = a1, [A2] = a2, [B1] = b1 };

    [Fact]
    public void Scores_sum_up_the_tree_and_a_NaN_leaf_counts_zero()
    {
        var aggregated = Aggregate(0.25f, 0.5f, float.NaN);

        Assert.Equal(0.75f, aggregated[A], 3);
        Assert.Equal(0f, aggregated[B1]);
        Assert.Equal(0f, aggregated[B], 3);
        Assert.Equal(0.75f, aggregated[R], 3);
        Assert.Equal(6, aggregated.Count);
    }

    [Fact]
    public void A_sure_species_comes_first_then_its_sibling_then_the_other_order_without_their_ancestors()
    {
        // A1 passes the threshold; A (ancestor of A1, A2) and R (ancestor of all) are dropped.
        Assert.Equal([A1, A2, B], Inflate(Scored(0.7f, 0.1f, 0.2f)));
    }

    [Fact]
    public void No_species_over_the_threshold_gives_the_order_that_is()
    {
        // A1 (0.3) fails the first pick's threshold, its order A (0.6) passes; later picks stay at order rank or above.
        Assert.Equal([A, B], Inflate(Scored(0.3f, 0.3f, 0.4f)));
    }

    [Fact]
    public void Nothing_over_the_threshold_gives_no_prediction()
    {
        Assert.Empty(Inflate(Scored(0.2f, 0.1f, 0.1f)));
    }

    [Fact]
    public void Dots_grow_as_the_rank_gets_finer()
    {
        int Dots(RankLevel rank) => Call<int>("CalculateDots", (int)rank);

        Assert.Equal([4, 3, 2, 1, 0, 0],
            new[] { RankLevel.Species, RankLevel.Genus, RankLevel.Family, RankLevel.Order, RankLevel.Class, RankLevel.Unknown }
                .Select(Dots).ToArray());
    }
}
