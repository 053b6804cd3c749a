// A stand-in for the Unity engine: what the scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject
{
    public bool activeSelf = true, destroyed;
    public List<GameObject> children = new();

    public void SetActive(bool value) { activeSelf = value; }
    public void DetachChildren() { children.Clear(); }
}

public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds) { this.seconds = seconds; }
}

public class MonoBehaviour
{
    static float time;
    static List<(float due, Action step)> pending = new();

    public GameObject gameObject = new();
    public GameObject transform => gameObject;

    public static void DestroyObject(GameObject target)
    {
        target.destroyed = true;
        foreach (GameObject child in target.children) DestroyObject(child);
    }

    public void Invoke(string method, float delay)
    {
        pending.Add((time + delay, () => GetType().GetMethod(method).Invoke(this, null)));
    }

    public void StartCoroutine(IEnumerator routine)
    {
        // Every yield must be a WaitForSeconds here: yielding null, which Unity treats as waiting
        // one frame, throws in this stub.
        if (routine.MoveNext()) pending.Add((time + ((WaitForSeconds)routine.Current).seconds, () => StartCoroutine(routine)));
    }

    // What falls due while a frame runs waits for the next frame.
    public static void Frame(float seconds)
    {
        time += seconds;
        var due = pending.FindAll(p => p.due <= time);
        pending.RemoveAll(due.Contains);
        due.ForEach(p => p.step());
    }
}
