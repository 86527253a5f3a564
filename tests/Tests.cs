/*
 * Uses xUnit against the stubs. BackPlaneToCamera should follow the camera's y, and its x only
 * when x is set, without moving in z or without a target. SortParts should number units in the
 * order their coroutines step twice.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Theory]
    [InlineData(false, true, 1, 8)]
    [InlineData(true, true, 7, 8)]
    [InlineData(true, false, 1, 2)]
    public void BackPlaneFollowsSelectedAxes(bool x, bool hasTarget, float ex, float ey)
    {
        var camera = new GameObject().transform;
        camera.position = new Vector3(7, 8, 9);
        var plane = new GameObject().AddComponent<BackPlaneToCamera>();
        plane.transform.position = new Vector3(1, 2, 3);
        plane.x = x;
        if (hasTarget) plane.Target = camera;
        plane.Update();
        // Row one, for example: plane (1, 2, 3) and camera (7, 8, 9) give (1, 8, 3).
        Assert.Equal(new Vector3(ex, ey, 3), plane.transform.position);
    }

    [Fact]
    public void SortPartsNumbersUnitsAndOffsetsTheirSprites()
    {
        SortParts.Units.Clear();
        var root = new GameObject();
        var rootSprite = root.AddComponent<SpriteRenderer>();
        rootSprite.sortingOrder = 5;
        var child = new GameObject().transform;
        child.SetParent(root.transform);
        var deep = new GameObject();
        deep.transform.SetParent(child);
        var deepSprite = deep.AddComponent<SpriteRenderer>();
        deepSprite.sortingOrder = 2;
        var unit = root.AddComponent<SortParts>();
        var second = new GameObject().AddComponent<SortParts>();
        var a = unit.Start();
        var b = second.Start();
        a.MoveNext();
        Assert.Equal((0, 5), (SortParts.Units.length, rootSprite.sortingOrder));
        a.MoveNext();
        b.MoveNext();
        b.MoveNext();
        // The first unit to take a second step gets index 1, and each of its sprites gains that
        // index: 5 becomes 6 and 2 becomes 3.
        Assert.Equal((1, 6, 3, 2), (unit.index, rootSprite.sortingOrder, deepSprite.sortingOrder, second.index));
    }
}
