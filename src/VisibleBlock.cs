/*
 * Cycles the box object on and off forever after an initial starDelay: when IsActive it keeps box
 * on for liveTime, then off for delayTime, repeating; otherwise it first waits delayTime, turns
 * box on, then enters the same cycle.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class VisibleBlock : MonoBehaviour
{
    public float liveTime;
    public float delayTime;
    public float starDelay;
    public bool IsActive;
    public GameObject box;

    public VisibleBlock()
    {
        liveTime = 2.0f;
        delayTime = 2.0f;
        IsActive = true;
    }

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(starDelay);
        if (IsActive)
            StartCoroutine(Live());
        else
            StartCoroutine(Delay());
    }

    public virtual void Update()
    {
    }

    public virtual IEnumerator Live()
    {
        // Repeats forever: liveTime visible, then delayTime hidden.
        while (true)
        {
            yield return new WaitForSeconds(liveTime);
            box.SetActive(false);
            yield return new WaitForSeconds(delayTime);
            box.SetActive(true);
        }
    }

    public virtual IEnumerator Delay()
    {
        // box is not switched off here, so it keeps whatever state it had until this first wait
        // ends.
        yield return new WaitForSeconds(delayTime);
        box.SetActive(true);
        StartCoroutine(Live());
    }

    public virtual void Main()
    {
    }
}
