/*
 * Drives the menu and the screens it opens by sending text commands to scene.Answer, each naming a
 * screen and then a control or method. Each test then checks which objects are active, what the
 * labels read, and what was printed to the captured console. The tests share mgr, the
 * GameMgr.Instance singleton, so values such as sound are set first where a test depends on them.
 */
using Xunit;

/// <summary>
/// The menu, the settings window, the quit prompt and the events that several screens share.
/// </summary>
public class MenuTests : SceneTest
{
    [Fact]
    public void PlayOpensMap()
    {
        scene.Answer("MenuView btnPlay");
        Assert.True(Shown("MapView", "ViewObject"));
        Assert.False(Shown("MenuView", "ViewObject"));
    }

    [Fact]
    public void ExitAndMoreOpenPromptAsQuitAndMore()
    {
        scene.Answer("MenuView btnExit");
        Assert.True(Shown("ShareView", "ViewObject"));
        Assert.Equal(ShareView.QUIT, Text("ShareView", "txtTitle"));
        scene.Answer("ShareView btnNo");
        Assert.False(Shown("ShareView", "ViewObject"));

        scene.Answer("MenuView btnMore");
        Assert.True(Shown("ShareView", "ViewObject"));
        Assert.Equal(ShareView.MORE, Text("ShareView", "txtTitle"));
        // The MORE prompt hides btnYes, which the QUIT prompt above leaves in place.
        Assert.False(Shown("ShareView", "btnYes"));
    }

    [Fact]
    public void SettingsWindowFlipsSoundAndKeepsDropdownChoice()
    {
        // Starting from true makes the first press read off and the second read on, whatever an
        // earlier test left.
        mgr.sound = true;
        scene.Answer("MenuView btnSet");
        Assert.True(Shown("SetView", "ViewObject"));
        scene.Answer("SetView btnSound");
        Assert.Equal(SetView.off, Text("SetView", "txtSound"));
        scene.Answer("SetView btnSound");
        Assert.Equal(SetView.on, Text("SetView", "txtSound"));
        Assert.Contains("AudioListener.volume = 1", output.ToString());

        // The third word is the index chosen in the dropdown.
        scene.Answer("SetView dropControl 2");
        Assert.Equal(2, mgr.controlIndex);
    }

    [Fact]
    public void RateOpensStorePage()
    {
        scene.Answer("MenuView btnRate");
        Assert.Contains("Application.OpenURL(" + mgr.rateUrl + ")", output.ToString());
    }
}
