using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state (the scene, time, input), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each job run from the example's own levels through Engine.Run.</summary>
public class JobTests
{
    string log, screen;

    /// <summary>Runs the level as the example does, one line a frame at 50 frames a second.</summary>
    void Run(string level, params string[] lines)
    {
        Program.AddLevels();
        Network.InitializeServer(32, 25000, false);
        Time.captureFramerate = 50;
        StringWriter error = new StringWriter(), output = new StringWriter();
        Console.SetError(error);
        Console.SetOut(output);
        Engine.Run(level, new StringReader(string.Join("\n", lines)));
        log = error.ToString();
        screen = output.ToString();
    }

    static Vector3 Position(string name) { return GameObject.Find(name).transform.position; }

    [Fact]
    public void LoaderLoadsTheArena()
    {
        Run("Loader", "", "");
        Assert.Equal("Arena", Application.loadedLevelName);
        Assert.NotNull(GameObject.Find("player"));
    }
}
