using UnityEngine;

/// <summary>
/// Gives a manager one shared instance: the live component of T in the loaded scene.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            // A destroyed instance compares equal to null, so after a scene load the new scene's
            // component is found.
            if (instance == null)
            {
                instance = FindObjectOfType<T>();
            }
            return instance;
        }
    }
}
