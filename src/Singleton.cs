using UnityEngine;

/// <summary>
/// Finds the one live T in the scene.
/// </summary>
public static class Singleton<T> where T : Object
{
    public static T Find()
    {
        return Object.FindObjectOfType<T>();
    }
}
