// Stand-in for Unity: only what this project's code, the example and the tests call.
namespace UnityEngine.UI;

/// <summary>
/// A text label.
/// </summary>
public class Text : Component
{
    public string text;
}
