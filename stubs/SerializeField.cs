// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine;

/// <summary>
/// Marks a non-public field that the scene sets.
/// </summary>
public class SerializeField : Attribute
{
}
