// Stand-in for Unity: only what this project's code, the example and the tests call.
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// An object's place: its position and its children.
/// </summary>
public class Transform : Component
{
    public Vector3 position;
    private readonly List<Transform> children = new List<Transform>();

    public void SetParent(Transform parent)
    {
        parent.children.Add(this);
    }

    /// <summary>
    /// The components of type T on this object and all its descendants; inactive objects and what
    /// lies under them only when includeInactive is true.
    /// </summary>
    public T[] GetComponentsInChildren<T>(bool includeInactive)
    {
        List<T> found = new List<T>();
        Collect(found, includeInactive);
        return found.ToArray();
    }

    private void Collect<T>(List<T> found, bool includeInactive)
    {
        if (includeInactive || gameObject.activeSelf)
        {
            T component = GetComponent<T>();
            if (component != null)
            {
                found.Add(component);
            }
            foreach (Transform child in children)
            {
                child.Collect(found, includeInactive);
            }
        }
    }
}
