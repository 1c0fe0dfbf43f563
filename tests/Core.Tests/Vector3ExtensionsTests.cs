/*
 * Checks that With, Add and Turn change only the named components of a Vector3 and a Vector2,
 * leaving the rest as they were.
 */
using Il2Cpp;
using UnityEngine;
using Xunit;

namespace Core.Tests;

public class Vector3ExtensionsTests
{
    [Fact]
    public void WithAddTurn_ChangeOnlyTheNamedComponents()
    {
        var vector = new Vector3(1, 2, 3);

        Assert.Equal(new Vector3(1, 0, 3), vector.With(y: 0));
        Assert.Equal(new Vector3(1, 7, 2), vector.Add(y: 5, z: -1));
        // Turn negates each flagged component.
        Assert.Equal(new Vector3(-1, 2, -3), vector.Turn(x: true, z: true));

        var flat = new Vector2(1, 2);

        Assert.Equal(new Vector2(4, 2), flat.With(x: 4));
        Assert.Equal(new Vector2(1, 5), flat.Add(y: 3));
        Assert.Equal(new Vector2(1, -2), flat.Turn(y: true));
    }
}
