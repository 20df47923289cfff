// Stand-in for Unity: only what this project's code, the example and the tests call.
using System;

namespace UnityEngine;

/// <summary>
/// The platform's leaderboard and achievements. Each call prints what was asked.
/// </summary>
public class Social
{
    public static void ShowLeaderboardUI()
    {
        Console.WriteLine("Social.ShowLeaderboardUI()");
    }

    public static void ShowAchievementsUI()
    {
        Console.WriteLine("Social.ShowAchievementsUI()");
    }
}
