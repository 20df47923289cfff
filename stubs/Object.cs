// Stand-in for Unity: only what this project's code, the example and the tests call.
namespace UnityEngine;

/// <summary>
/// Base of the engine's objects. FindObjectOfType searches the newest objects first, so screens
/// built later stand in front of those built before them.
/// </summary>
public class Object
{
    public static T FindObjectOfType<T>() where T : Component
    {
        for (int i = GameObject.all.Count - 1; i >= 0; i--)
        {
            T found = GameObject.all[i].GetComponent<T>();
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
