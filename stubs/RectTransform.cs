// Stand-in for Unity: only what this project's code, the example and the tests call.
namespace UnityEngine;

/// <summary>
/// The transform of a UI object.
/// </summary>
public class RectTransform : Transform
{
}
