using System;
using System.IO;
using UnityEngine.UI;
using Xunit;

// The screens share GameMgr.Instance, Time.timeScale and the console: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the eight screens as the example does, and catches what the stand-ins print.
/// </summary>
public class SceneTest
{
    protected readonly StringWriter output = new StringWriter();
    protected readonly Scene scene;
    protected readonly GameMgr mgr = GameMgr.Instance;

    public SceneTest()
    {
        Console.SetOut(output);
        scene = new Scene();
    }

    protected bool Shown(string view, string name)
    {
        return scene.Find(view, name).gameObject.activeSelf;
    }

    protected string Text(string view, string name)
    {
        return scene.Find(view, name).GetComponent<Text>().text;
    }
}
