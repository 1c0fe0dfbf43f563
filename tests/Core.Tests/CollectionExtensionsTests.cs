/*
 * Checks the Il2Cpp collection extensions on the stub List and Dictionary, mostly by drawing many
 * times and bounding how often each outcome comes up. The bounds are wide enough that fair draws
 * almost never miss them.
 */
using System.Linq;
using Il2Cpp;
using Il2CppSystem.Collections.Generic;
using Xunit;

namespace Core.Tests;

public class CollectionExtensionsTests
{
    /// <summary>
    /// The stub List has no constructor from a plain array, so items go in one Add at a time.
    /// </summary>
    private static List<int> ListOf(params int[] items)
    {
        var list = new List<int>();
        foreach (var item in items) list.Add(item);
        return list;
    }

    [Fact]
    public void GetRandomKeyByWeight_PicksByWeightShareAndNeverAZeroWeight()
    {
        var weights = new Dictionary<string, int>();
        weights.Add("a", 1);
        weights.Add("none", 0);
        weights.Add("b", 3);

        // Weights 1, 0 and 3 total 4, so 4000 draws expect about 1000 of a and 3000 of b; each
        // range allows 150 either way.
        var picks = Enumerable.Range(0, 4000).Select(_ => weights.GetRandomKeyByWeight()).ToArray();

        Assert.DoesNotContain("none", picks);
        Assert.InRange(picks.Count(key => key == "a"), 850, 1150);
        Assert.InRange(picks.Count(key => key == "b"), 2850, 3150);
        // An empty dictionary must give null rather than throw.
        Assert.Null(new Dictionary<string, int>().GetRandomKeyByWeight());
    }

    [Fact]
    public void Shuffle_KeepsTheItemsAndDrawsEveryOrderAlike()
    {
        // Three items have six orders, so 6000 shuffles expect about 1000 of each, within 800 to
        // 1200; each shuffle must also keep the same three items.
        var orders = Enumerable.Range(0, 6000).Select(_ =>
        {
            var list = ListOf(1, 2, 3);
            list.Cast<IList<int>>().Shuffle();
            Assert.Equal(new[] { 1, 2, 3 }, list.OrderBy(item => item));
            return string.Join("", list);
        }).GroupBy(order => order).ToArray();

        Assert.Equal(6, orders.Length);
        Assert.All(orders, order => Assert.InRange(order.Count(), 800, 1200));
    }

    [Fact]
    public void GetRandom_DrawsEveryItemAndGetRandomAndRemoveTakesIt()
    {
        var list = ListOf(1, 2, 3);

        // 300 draws from three items miss one of them only with a vanishing chance.
        Assert.Equal(new[] { 1, 2, 3 }, Enumerable.Range(0, 300).Select(_ => list.GetRandom()).Distinct().OrderBy(item => item));

        var taken = list.GetRandomAndRemove();
        Assert.Equal(2, list.Count);
        Assert.DoesNotContain(taken, list);
        Assert.Contains(taken, new[] { 1, 2, 3 });
    }

    [Fact]
    public void GetRandomCount_TakesADistinctSubsetOrAllAndLeavesTheSource()
    {
        var source = ListOf(1, 2, 3, 4, 5);

        var subset = source.GetRandom(3);
        Assert.Equal(3, subset.Count);
        Assert.Equal(3, subset.Distinct().Count());
        Assert.All(subset, item => Assert.Contains(item, source));

        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, source.GetRandom(5).OrderBy(item => item));
        // Asking for more items than there are gives all five, and the source keeps its order.
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, source.GetRandom(9).OrderBy(item => item));
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, source);
    }

    [Fact]
    public void ReplaceBy_ReplacesEveryEqualItemAndCountsThem()
    {
        var list = ListOf(1, 2, 1, 3);

        Assert.Equal(2, list.ReplaceBy(1, 9));
        Assert.Equal(new[] { 9, 2, 9, 3 }, list);
    }

    [Fact]
    public void TryAddUnique_AddsOnlyWhatIsAbsent()
    {
        var list = ListOf(1, 2);

        Assert.True(list.Cast<IList<int>>().TryAddUnique(3));
        Assert.False(list.Cast<IList<int>>().TryAddUnique(2));
        Assert.Equal(new[] { 1, 2, 3 }, list);
        // A null list gives false, not an exception.
        Assert.False(((IList<int>)null).TryAddUnique(1));
    }
}
