/*
 * Tests a fresh GravityAdjuster per test by simulating frames: Frame fills the stub's static
 * Input.Pressed, calls OnUpdate and returns Physics.gravity.y. Physics.gravity and Input.Pressed
 * are static, so they carry over between tests, and each test that needs a known starting gravity
 * sets one first.
 */
using System;
using System.IO;
using System.Reflection;
using MelonLoader;
using UnityEngine;
using Xunit;

public class GravityAdjusterTests
{
    readonly GravityAdjuster.GravityAdjuster mod = new GravityAdjuster.GravityAdjuster();

    /// <summary>
    /// Clearing first means each frame sees only the keys passed to it, not those from the previous
    /// call.
    /// </summary>
    float Frame(params KeyCode[] pressed)
    {
        Input.Pressed.Clear();
        Input.Pressed.UnionWith(pressed);
        mod.OnUpdate();
        return Physics.gravity.y;
    }

    [Fact]
    public void AssemblyRegistersTheModWithItsLoader()
    {
        var info = typeof(GravityAdjuster.GravityAdjuster).Assembly.GetCustomAttribute<MelonInfoAttribute>();
        Assert.Equal(typeof(GravityAdjuster.GravityAdjuster), info.Type);
        // The tuple lets one assertion check the name and the version together.
        Assert.Equal((GravityAdjuster.BuildInfo.Name, GravityAdjuster.BuildInfo.Version), (info.Name, info.Version));
    }

    [Fact]
    public void StartSetsEarthGravity()
    {
        Physics.gravity = new Vector3(1, 2, 3);
        mod.OnApplicationStart();
        Assert.Equal(new Vector3(0, -9.8f, 0), Physics.gravity);
    }

    /// <summary>
    /// The value read on a frame shows the step chosen one frame earlier: the DownArrow frame still
    /// reads -9.8, and only the next frame reads -11.
    /// </summary>
    [Fact]
    public void ArrowsStepThroughTheTableTheFrameAfter()
    {
        Assert.Equal(-9.8f, Frame(KeyCode.DownArrow));
        Assert.Equal(-11, Frame());
        for (int i = 0; i < 5; i++) Frame(KeyCode.UpArrow);
        Assert.Equal(0, Frame());
        for (int i = 0; i < 3; i++) Frame(KeyCode.UpArrow);
        Assert.Equal(12, Frame(KeyCode.UpArrow));
        Assert.Equal(18, Frame());
    }

    /// <summary>
    /// While LeftArrow is in effect, gravity reads -100 even on frames that press Up or Right; the
    /// frame after Right reads -30.
    /// </summary>
    [Fact]
    public void LeftIsHeavyAndOverridesEveryStepAndRightIsLighter()
    {
        Frame(KeyCode.LeftArrow);
        Assert.Equal(-100, Frame(KeyCode.UpArrow));
        Assert.Equal(-100, Frame(KeyCode.RightArrow));
        Assert.Equal(-30, Frame());
    }

    [Theory]
    [InlineData(KeyCode.DownArrow)]
    [InlineData(KeyCode.UpArrow)]
    public void PastEitherEndOfTheTableLogsAnError(KeyCode key)
    {
        var error = new StringWriter();
        Console.SetError(error);
        // Nine presses in one direction log nothing, and the error appears only after two more
        // empty frames, written once.
        for (int i = 0; i < 9; i++) Frame(key);
        Assert.Equal("", error.ToString());
        Frame();
        Frame();
        Assert.Equal("You've reached the max!!!!" + Environment.NewLine, error.ToString());
    }
}
