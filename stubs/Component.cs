// Stand-in for Unity: only what this project's code, the example and the tests call.
namespace UnityEngine;

/// <summary>
/// A part of a GameObject. Its name is its object's.
/// </summary>
public class Component : Object
{
    public GameObject gameObject { get; internal set; }

    public string name
    {
        get { return gameObject.name; }
    }

    public Transform transform
    {
        get { return gameObject.transform; }
    }

    public T GetComponent<T>()
    {
        return gameObject.GetComponent<T>();
    }
}
