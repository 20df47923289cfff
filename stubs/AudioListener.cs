// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine;

/// <summary>
/// The master volume. Setting it prints the new value.
/// </summary>
public class AudioListener
{
    private static float level = 1f;

    public static float volume
    {
        get { return level; }
        set
        {
            level = value;
            Console.WriteLine("AudioListener.volume = " + value);
        }
    }
}
