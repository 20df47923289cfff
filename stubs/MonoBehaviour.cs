// Stand-in for Unity: only what this project's code, the example and the tests call.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// A scripted component. Awake, Start and Invoke find the named method by reflection, private ones
/// too, as Unity does.
/// </summary>
public class MonoBehaviour : Component
{
    internal bool started;

    /// <summary>
    /// The stand-in has no clock: the method runs at once, whatever the delay.
    /// </summary>
    public void Invoke(string methodName, float time)
    {
        Call(methodName);
    }

    internal void Call(string methodName)
    {
        MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        method?.Invoke(this, null);
    }
}
