// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine;

/// <summary>
/// Marks a public field that the editor does not show.
/// </summary>
public class HideInInspector : Attribute
{
}
