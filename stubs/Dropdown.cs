// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine.UI;

/// <summary>
/// A list of options. Picking one invokes onValueChanged with its index.
/// </summary>
public class Dropdown : Component
{
    public DropdownEvent onValueChanged = new DropdownEvent();

    /// <summary>
    /// The event that carries the picked option's index.
    /// </summary>
    public class DropdownEvent
    {
        private Action<int> listeners;

        public void AddListener(Action<int> call)
        {
            listeners += call;
        }

        public void Invoke(int value)
        {
            listeners?.Invoke(value);
        }
    }
}
