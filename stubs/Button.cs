// Stand-in for Unity: only what this project's code, the example and the tests call.
using UnityEngine.Events;

namespace UnityEngine.UI;

/// <summary>
/// A button. Clicking it invokes onClick.
/// </summary>
public class Button : Component
{
    public UnityEvent onClick = new UnityEvent();
    public bool interactable = true;
}
