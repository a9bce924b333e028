using UnityEngine;

/// <summary>
/// The player's car, on the object tagged "car". game stops it when the level ends; a stopped car
/// gets no more frames.
/// </summary>
public class Car : MonoBehaviour
{
    public virtual void arabadur()
    {
        enabled = false;
    }

    public virtual void OutOfTime()
    {
        enabled = false;
    }

    public virtual void Clear()
    {
        enabled = false;
    }
}
