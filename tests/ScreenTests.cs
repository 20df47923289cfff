/*
 * Checks how the screen base passes clicks on through OnSendMessage, and how Program.Main answers
 * lines read from console input.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// The screen base as the screens use it, and the start.
/// </summary>
public class ScreenTests : SceneTest
{
    [Fact]
    public void ClickUnderHiddenPanelReachesPresenterOnlyWithListener()
    {
        Assert.False(Shown("MapView", "ViewObject"));
        scene.Answer("MapView btnMap2");
        Assert.Equal(2, mgr.map);

        // With no listener, the btnMap3 click reaches nothing, so map stays 2.
        scene.views["MapView"].OnSendMessage = null;
        scene.Answer("MapView btnMap3");
        Assert.Equal(2, mgr.map);
    }

    [Fact]
    public void StartShowsMenuAndAnswersLines()
    {
        // Sends a valid click, an unknown screen, an unknown control, and a method call with
        // arguments.
        Console.SetIn(new StringReader("MenuView btnPlay\nNoView btnPlay\nMapView btnNothing\nMapView UpdateImgLocked 5 true\n"));
        Program.Main();
        string printed = output.ToString();
        Assert.Contains("MenuView ViewObject shown", printed);
        Assert.Contains("MenuView ViewObject hidden" + Environment.NewLine + "MapView ViewObject shown", printed);
        Assert.Contains("No such screen", printed);
        Assert.Contains("No such control or method", printed);
        Assert.Contains("btnLocked5", printed);
    }
}
