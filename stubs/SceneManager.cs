// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine.SceneManagement;

/// <summary>
/// Scene loading. The stand-in has no scenes: it prints the index that was asked for.
/// </summary>
public class SceneManager
{
    public static void LoadScene(int sceneBuildIndex)
    {
        Console.WriteLine("SceneManager.LoadScene(" + sceneBuildIndex + ")");
    }
}
