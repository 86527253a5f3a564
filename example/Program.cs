// Does the engine's part: creates the objects, runs Start as a coroutine and calls Update each frame.
using System;
using System.Linq;
using UnityEngine;

// Drives both scripts by hand over six frames: the camera moves each frame and the plane's x flag
// switches on from frame 4.
var camera = new GameObject().transform;
var plane = new GameObject().AddComponent<BackPlaneToCamera>();
plane.transform.position = new Vector3(0, 0, 10);
plane.Target = camera;
for (int f = 1; f <= 6; f++)
{
    plane.x = f > 3;
    camera.position = new Vector3(f, f * 2, -10);
    plane.Update();
    var p = plane.transform.position;
    Console.WriteLine($"frame {f} x={plane.x}: plane ({p.x}, {p.y}, {p.z})");
}

var units = Enumerable.Range(0, 3).Select(_ =>
{
    var root = new GameObject();
    root.AddComponent<SpriteRenderer>().sortingOrder = 10;
    var child = new GameObject().transform;
    child.SetParent(root.transform);
    var deep = new GameObject();
    deep.transform.SetParent(child);
    deep.AddComponent<SpriteRenderer>().sortingOrder = 20;
    return root.AddComponent<SortParts>();
}).ToList();
var starts = units.Select(u => u.Start()).ToList();
// Steps all three Start coroutines in lockstep. The test expects a unit to take its index and
// shift its sprites' orders only on its second step.
for (int f = 0; f < 2; f++) starts.ForEach(s => s.MoveNext());
foreach (var u in units)
    Console.WriteLine($"unit {u.index}: orders {string.Join(", ", u.renderers.Cast<SpriteRenderer>().Select(r => r.sortingOrder))}");
