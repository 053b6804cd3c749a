// Does the engine's part: makes the objects, calls Awake and Start, runs frames.
using UnityEngine;

var shown = new VisibleBlock { box = new GameObject() };
var hidden = new VisibleBlock { box = new GameObject(), IsActive = false };
hidden.box.SetActive(false);
var destructor = new TimedObjectDestructor { timeOut = 3, detachChildren = true };
var child = new GameObject();
destructor.gameObject.children.Add(child);
destructor.Awake();
// Start is called here and its result is handed to StartCoroutine, so each block's Start runs as a
// coroutine rather than as a plain call.
shown.StartCoroutine(shown.Start());
hidden.StartCoroutine(hidden.Start());
for (int second = 1; second <= 6; second++)
{
    MonoBehaviour.Frame(1);
    // This prints after each Frame call, so each line shows the boxes' active flags and both
    // destroyed flags once that frame has run.
    System.Console.WriteLine($"{second}: {shown.box.activeSelf} {hidden.box.activeSelf} {destructor.gameObject.destroyed} {child.destroyed}");
}
