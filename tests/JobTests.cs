/*
 * Plays the example's levels end to end. Run registers the levels, makes this peer the server,
 * fixes the frame rate and feeds Engine.Run one console line per frame, keeping stderr as log and
 * stdout as screen. After a run, the scene, the static fields and those two strings stay as the
 * last frame left them, and the assertions read them. Engine, Time, Input and Network are static,
 * and Engine.Run resets only time, input, coroutines, quit and the scene. A direct call to
 * Engine.Run therefore keeps the frame rate and console writers set before it.
 */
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
    /// <summary>
    /// log gets print output, logged RPC calls and script exceptions; screen gets each changed
    /// screen line and then the final dump of every object's position and rotation.
    /// </summary>
    string log, screen;

    /// <summary>Runs the level as the example does, one line a frame at 50 frames a second.</summary>
    void Run(string level, params string[] lines)
    {
        // AddLevels only reassigns dictionary entries, so one entry per level remains however
        // often it runs; InitializeServer restores the Server peer type after a Disconnect.
        Program.AddLevels();
        Network.InitializeServer(32, 25000, false);
        // At 50 frames a second every deltaTime is exactly 0.02 s and the loop never waits on the
        // clock.
        Time.captureFramerate = 50;
        StringWriter error = new StringWriter(), output = new StringWriter();
        Console.SetError(error);
        Console.SetOut(output);
        // Each line gets its own newline, so an empty string is still a frame with no input.
        Engine.Run(level, new StringReader(string.Concat(lines.Select(line => line + "\n"))));
        log = error.ToString();
        screen = output.ToString();
    }

    /// <summary>The Loader's frame, the line held for that many frames, then one frame without input.</summary>
    static string[] Held(string line, int frames)
    {
        // For example, Held("Vertical=1", 50) gives 52 lines: the Loader's frame, 50 frames of
        // input, then one empty frame.
        return new[] { "" }.Concat(Enumerable.Repeat(line, frames)).Concat(new[] { "" }).ToArray();
    }

    /// <summary>
    /// Looks only in the scene the last run left; a missing name throws NullReferenceException.
    /// </summary>
    static Vector3 Position(string name) { return GameObject.Find(name).transform.position; }

    [Fact]
    public void LoaderLoadsTheArena()
    {
        Run("Loader", "", "");
        Assert.Equal("Arena", Application.loadedLevelName);
        Assert.NotNull(GameObject.Find("player"));
    }

    [Fact]
    public void WalkAndJump()
    {
        // Expects 6 units forward, which is maxSpeed 6 × 0.02 s × 50 frames; the diagonal run
        // expects the same length, and half the axis is expected to give 1.5.
        Run("Loader", Held("Vertical=1", 50));
        Assert.Equal(6, Position("player").z, 3);
        Run("Loader", Held("Horizontal=1 Vertical=1", 50));
        Assert.Equal(6, Position("player").magnitude, 3);
        Run("Loader", Held("Vertical=0.5", 50));
        Assert.Equal(1.5, Position("player").z, 3);

        Run("Loader", "", "Jump", "", "", "", "", "");
        Assert.True(Position("player").y > 0.5f);
        // A jump starting at 8 units/s under gravity 20 lands after about 2 × 8 / 20 = 0.8 s, 40
        // frames, so 50 empty frames end it back at the height taken at Start.
        Run("Loader", new[] { "", "Jump" }.Concat(Held("", 50)).ToArray());
        Assert.Equal(0, Position("player").y);
    }

    [Fact]
    public void EachEChoosesTheNextSpell()
    {
        // E alternates with empty lines because GetButtonDown is true only on a frame whose word
        // was absent the frame before; seven presses are expected to wrap back to FireBall.
        Run("Loader", new[] { "", "" }.Concat(Enumerable.Repeat(new[] { "E", "" }, 7).SelectMany(press => press)).ToArray());
        // A Box line is Box(x,y,w,h) and then its text; Rect prints without spaces, so piece 1 is
        // the label's first word, and the screen is printed only when it changes.
        string[] labels = screen.Split('\n').Where(line => line.StartsWith("Box")).Select(line => line.Split(' ', '|')[1]).ToArray();
        Assert.Equal(new[] { "FireBall", "IceBall", "LightningBall", "TrackerBall", "SeekerBall", "NukeBall", "LocalBall", "FireBall" }, labels);
    }

    [Fact]
    public void CastingCostsManaAndNeedsEnough()
    {
        Run("Loader", "", "Vertical=1", "Fire2");
        Assert.Equal(Position("player"), Position("fireball(Clone)"));
        Assert.True(Position("player").z > 0);
        Assert.Equal(450, Spell.manause);

        string[] next = { "E", "", "Fire2" };
        Run("Loader", new[] { "", "E", "", "Fire2" }.Concat(next).Concat(next).Concat(next).ToArray());
        Assert.NotNull(GameObject.Find("iceball(Clone)"));
        Assert.NotNull(GameObject.Find("lightning(Clone)"));
        Assert.NotNull(GameObject.Find("trackball(Clone)"));
        Assert.Null(GameObject.Find("seekball(Clone)"));
        // Expects 500 − 75 − 100 − 150 = 175 after the ice, lightning and tracker casts, with the
        // seeker cast refused.
        Assert.Equal(500 - 75 - 100 - 150, Spell.manause);

        Run("Loader", new[] { "", "E", "", "E", "", "E", "", "E", "", "Fire2" }.Concat(next).Concat(next).ToArray());
        Assert.NotNull(GameObject.Find("seekball(Clone)"));
        Assert.Null(GameObject.Find("nukeball(Clone)"));
        Assert.NotNull(GameObject.Find("localball(Clone)"));
        Assert.Equal(200, Spell.manause);
    }

    [Fact]
    public void ClickingThePotionPutsItInTheInventory()
    {
        Run("Loader", "", "click=5,5", "");
        Assert.Empty(GameObject.Find("inventory").GetComponent<InventoryMemorySystem>().items);
        Assert.NotNull(GameObject.Find("potion"));

        Chest.opened = true;
        // Chest.opened is static, so setting it here carries into the level the run loads.
        Run("Loader", "", "click=550,165", "");
        Assert.Equal(new[] { "Potion" }, GameObject.Find("inventory").GetComponent<InventoryMemorySystem>().items);
        Assert.False(Chest.opened);
        Assert.DoesNotContain("Potion", screen.Split('\n').Last(line => line.StartsWith("Box")));
    }

    [Fact]
    public void ProjectileHitsAndDamage()
    {
        // The hit line makes the engine call OnCollisionEnter on the fireball clone's scripts,
        // with ground as the collider.
        Run("Loader", "", "Fire2", "", "hit=fireball(Clone),ground");
        Assert.Contains("Worked", log);
        Assert.DoesNotContain("RPC", log);
        Assert.Null(GameObject.Find("fireball(Clone)"));

        Run("Loader", "", "Fire2", "hit=fireball(Clone),person(Clone)");
        // The NetworkView stub logs RPC calls rather than sending them, so this log text is the
        // only sign of the hit on the spawned person.
        Assert.Contains("RPC Damage(10) to Others", log);
        Assert.Equal(Quaternion.identity, GameObject.Find("explosion(Clone)").transform.rotation);
        Assert.Null(GameObject.Find("fireball(Clone)"));

        Run("Loader", "", "E", "Fire2", "hit=iceball(Clone),person(Clone)");
        Assert.Contains("RPC Damage(10) to Others", log);
        Assert.Null(GameObject.Find("explosion(Clone)"));

        // The rpc line calls the first [RPC] method named Damage, converting "10" to its parameter
        // type, so health falls from the 100 set at Start to 90.
        Run("Loader", "", "Fire2", "rpc=Damage,10");
        Assert.Equal(90, HealthM.health);
    }

    [Fact]
    public void OnlyTheServerSpawnsThePlayer()
    {
        Run("Arena", "");
        Assert.Equal(new Vector3(0, 0, 10), Position("person(Clone)"));
        Network.Disconnect();
        // This direct call keeps the capture rate of 50 and the console writers from the Run
        // above; only the peer type differs.
        Engine.Run("Arena", new StringReader("\n"));
        Assert.Null(GameObject.Find("person(Clone)"));
    }

    [Fact]
    public void QuitEndsTheRun()
    {
        // Once Application.Quit runs, the loop stops after that frame, so the Fire2 line is never
        // read.
        Run("Loader", "", "click=30,85", "Fire2");
        Assert.Null(GameObject.Find("fireball(Clone)"));
    }

    [Fact]
    public void TheChestTurnsTenDegreesASecond()
    {
        // 50 Arena frames of 0.02 s make one second; 10 degrees about y turns (0,0,1) into (sin
        // 10°, 0, cos 10°), and π/18 is 10°.
        Run("Loader", Held("", 49));
        Vector3 facing = GameObject.Find("chest").transform.rotation * new Vector3(0, 0, 1);
        Assert.Equal(Math.Sin(Math.PI / 18), facing.x, 4);
        Assert.Equal(Math.Cos(Math.PI / 18), facing.z, 4);
    }

    [Fact]
    public void TheSignFollowsThePlayer()
    {
        Run("Loader", "", "Vertical=1", "Vertical=1", "");
        Assert.True(Position("player").z > 0);
        Assert.Equal(Position("player"), Position("sign"));
    }

    [Fact]
    public void FixCountsTheFramesOfEachSecondThenStartsACopy()
    {
        Program.AddLevels();
        Time.captureFramerate = 4;
        Console.SetError(TextWriter.Null);
        // 61 × 4 empty lines at 4 frames a second give 61 seconds of frame time; the first count
        // may be 4 or 5, and each of the 59 after it must be 4.
        Engine.Run("Fix", new StringReader(new string('\n', 61 * 4)));
        Fix fix = GameObject.Find("fps").GetComponent<Fix>();
        Assert.InRange(fix.datasample[0], 4, 5);
        Assert.Equal(Enumerable.Repeat(4, 59), fix.datasample.Skip(1));
        Assert.Equal(string.Concat(fix.datasample.Select(count => " " + count)), fix.guiText.text);
        Assert.Equal(-0.05, Position("fps(Clone)").y, 5);
    }
}
