using UnityEngine;

/// <summary>
/// An object that an IObjectQueue hands out and takes back.
/// </summary>
public class QueueObject : MonoBehaviour
{
}
