/*
 * Destroys its game object timeOut seconds after Awake, first detaching its children when
 * detachChildren is set so they outlive it.
 */
using UnityEngine;

[System.Serializable]
public partial class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut;
    public bool detachChildren;

    public TimedObjectDestructor()
    {
        timeOut = 1.0f;
    }

    public virtual void Awake()
    {
        // Invoke finds DestroyNow by name, so renaming that method silently breaks this timer.
        Invoke("DestroyNow", timeOut);
    }

    public virtual void DestroyNow()
    {
        if (detachChildren) transform.DetachChildren();
        DestroyObject(gameObject);
    }

    public virtual void Main()
    {
    }
}
