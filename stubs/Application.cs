// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine;

/// <summary>
/// The player program. Each call prints what was asked.
/// </summary>
public class Application
{
    public static void Quit()
    {
        Console.WriteLine("Application.Quit()");
    }

    public static void OpenURL(string url)
    {
        Console.WriteLine("Application.OpenURL(" + url + ")");
    }
}
