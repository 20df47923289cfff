// Stand-in for Unity: only what this project's code, the example and the tests call.
namespace UnityEngine;

/// <summary>
/// The game clock's speed: 0 stops the game, 1 runs it.
/// </summary>
public class Time
{
    public static float timeScale = 1f;
}
