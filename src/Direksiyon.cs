using UnityEngine;

/// <summary>
/// The steering wheel, on the object tagged "cam". game destroys it when the level ends.
/// </summary>
public class Direksiyon : MonoBehaviour
{
}
