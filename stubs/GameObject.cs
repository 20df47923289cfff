// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// An object of the scene. Each one gets a RectTransform, as UI objects do. A behaviour's Awake and
/// then Start run when it is added to an active object, or when its object is first activated.
/// </summary>
public class GameObject : Object
{
    internal static readonly List<GameObject> all = new List<GameObject>();

    public string name;
    public readonly Transform transform;
    private bool active = true;
    private readonly List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
        transform = (Transform)AddComponent(typeof(RectTransform));
        all.Add(this);
    }

    public bool activeSelf
    {
        get { return active; }
    }

    public void SetActive(bool value)
    {
        active = value;
        foreach (Component component in components.ToArray())
        {
            Wake(component);
        }
    }

    public T AddComponent<T>() where T : Component
    {
        return (T)AddComponent(typeof(T));
    }

    public Component AddComponent(Type type)
    {
        Component component = (Component)Activator.CreateInstance(type);
        component.gameObject = this;
        components.Add(component);
        Wake(component);
        return component;
    }

    public T GetComponent<T>()
    {
        return (T)(object)GetComponent(typeof(T));
    }

    public Component GetComponent(Type type)
    {
        return components.Find(type.IsInstanceOfType);
    }

    private void Wake(Component component)
    {
        MonoBehaviour behaviour = component as MonoBehaviour;
        if (active && behaviour != null && !behaviour.started)
        {
            behaviour.started = true;
            behaviour.Call("Awake");
            behaviour.Call("Start");
        }
    }
}
