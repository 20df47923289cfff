using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The player's state and the game's settings, kept in memory, and the handling of the events that
/// several screens send.
/// </summary>
public class GameMgr
{
    public static readonly GameMgr Instance = new GameMgr();

    public Free freeType;
    public int coins;
    public int tickets;
    public int stars;
    public int map;
    public int mode;
    // Lock ids 0 and 1: whether each lockable map is locked, and its price in coins.
    public bool[] locked = { true, true };
    public int[] mapPrices = { 500, 1000 };
    // The best score of each of the four modes.
    public int[] scores = new int[4];
    public bool sound = true;
    public bool mirrors = true;
    public int cameraIndex;
    public int controlIndex;

    public int freeCoinsReward = 100;
    // The coins that each of the shop's ten items gives.
    public int[] shopCoins = { 1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000, 1000000 };
    public string rateUrl = "https://example.com/store";
    public string shareUrl = "https://example.com/share";
    public string game1Url = "https://example.com/game1";
    public string game2Url = "https://example.com/game2";

    /// <summary>
    /// The handling that every presenter hands the shared events on to. Other events are ignored.
    /// </summary>
    public void HandEvent(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.FreeCoins:
                coins += freeCoinsReward;
                break;
            case ViewEvent.Rate:
                Application.OpenURL(rateUrl);
                break;
            case ViewEvent.Share:
                Application.OpenURL(shareUrl);
                break;
            case ViewEvent.Game1:
                Application.OpenURL(game1Url);
                break;
            case ViewEvent.Game2:
                Application.OpenURL(game2Url);
                break;
            case ViewEvent.Rank:
                Social.ShowLeaderboardUI();
                break;
            case ViewEvent.Level:
            case ViewEvent.Achievement:
                Social.ShowAchievementsUI();
                break;
            case ViewEvent.Sound:
                sound = !sound;
                AudioListener.volume = sound ? 1f : 0f;
                break;
            case ViewEvent.Mirrors:
                mirrors = !mirrors;
                break;
            case ViewEvent.CameraChange:
                cameraIndex = (int)o;
                break;
            case ViewEvent.ControlChange:
                controlIndex = (int)o;
                break;
        }
    }

    /// <summary>
    /// Shows the sound and mirrors states through a screen's own UpdateSound and UpdateMirrors.
    /// </summary>
    public void ShowSettings(Action<string> updateSound, Action<string> updateMirrors)
    {
        updateSound(sound ? SetView.on : SetView.off);
        updateMirrors(mirrors ? SetView.on : SetView.off);
    }

    /// <summary>
    /// Shows the loading object, lets the game run and loads the scene: 0 the menu, 1 the game.
    /// </summary>
    public void LoadScene(GameObject load, int scene)
    {
        load.SetActive(true);
        Time.timeScale = 1f;
        SceneManager.LoadScene(scene);
    }
}
