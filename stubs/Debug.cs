// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine;

/// <summary>
/// The log, written to standard output.
/// </summary>
public class Debug
{
    public static void LogError(object message)
    {
        Console.WriteLine("Debug.LogError: " + message);
    }
}
