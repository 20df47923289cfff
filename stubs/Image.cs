// Stand-in for Unity: only what this project's code, the example and the tests call.
namespace UnityEngine.UI;

/// <summary>
/// An image.
/// </summary>
public class Image : Component
{
    public RectTransform rectTransform
    {
        get { return (RectTransform)transform; }
    }
}
