/*
 * Opens and fills the pause and game-over screens with text commands, then checks the active
 * objects, the labels, Time.timeScale and the printed scene loads. Both restart tests expect
 * timeScale back at 1 and LoadScene(1) printed. The game-over test also follows the coin reward
 * and the free-life choice through mgr.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The pause and game-over screens, opened and filled as the driving code does.
/// </summary>
public class PauseOverTests : SceneTest
{
    [Fact]
    public void ResumeRunsGameAgain()
    {
        scene.Answer("PauseView ShowPanel");
        // Time is stopped by hand so that the resume button's return to 1 can be seen.
        Time.timeScale = 0f;
        scene.Answer("PauseView btnResume");
        Assert.False(Shown("PauseView", "ViewObject"));
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void RestartFromPauseLoadsGame()
    {
        Time.timeScale = 0f;
        scene.Answer("PauseView btnRestart");
        Assert.True(Shown("PauseView", "load"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Contains("SceneManager.LoadScene(1)", output.ToString());
    }

    [Fact]
    public void PauseFiguresShowOneDecimal()
    {
        // The words are 1200, 3, 5 and 12.34. The 3 shows as "3.0KM" and the 12.34 as "12.3SEC",
        // while the 5 is not checked here.
        scene.Answer("PauseView UpdatePauseInfo 1200 3 5 12.34");
        Assert.Equal("1200", Text("PauseView", "txtScore"));
        Assert.Equal("3.0KM", Text("PauseView", "txtDistance"));
        Assert.Equal("12.3SEC", Text("PauseView", "txtHightSpeed"));
    }

    [Fact]
    public void GameOverStopsGameUntilFreeLife()
    {
        scene.Answer("OverView ShowPanel");
        Assert.True(Shown("OverView", "imgCrashed"));
        Assert.Equal(0f, Time.timeScale);

        int coins = mgr.coins;
        // Taking free coins adds freeCoinsReward to mgr.coins and keeps the panel open.
        scene.Answer("OverView btnGetFreeCoins");
        Assert.Equal(coins + mgr.freeCoinsReward, mgr.coins);
        Assert.True(Shown("OverView", "ViewObject"));

        // Choosing the free life closes the panel, restarts time and records FreeCoins as
        // mgr.freeType.
        scene.Answer("OverView btnFree");
        Assert.False(Shown("OverView", "ViewObject"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(Free.FreeCoins, mgr.freeType);
    }

    [Fact]
    public void RestartFromGameOverLoadsGame()
    {
        scene.Answer("OverView ShowPanel");
        scene.Answer("OverView btnRestart");
        Assert.True(Shown("OverView", "load"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Contains("SceneManager.LoadScene(1)", output.ToString());
    }
}
