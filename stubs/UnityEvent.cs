// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine.Events;

/// <summary>
/// An event without arguments, such as a button's click.
/// </summary>
public class UnityEvent
{
    private Action listeners;

    public void AddListener(Action call)
    {
        listeners += call;
    }

    public void Invoke()
    {
        listeners?.Invoke();
    }
}
