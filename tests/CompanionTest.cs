/*
 * Tests the Companion: picked up by Liquid 0, driven on its own after E, and counting down. It
 * also checks that the countdown does not run in W4L1 and reloads the level once it drops below
 * zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class CompanionTest : Game
{
    static Companion Companion => Get<Companion>("Companion");

    [Fact]
    public void PickedUpDrivenAndCountingDownOnItsOwn()
    {
        Play("W5L1");
        // Contact with Liquid 0 parents the Companion to it.
        Find("Companion").SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.Same(Find("Liquid 0").transform, Find("Companion").transform.parent);
        Engine.Step();
        Assert.False(Get<AudioSource>("Companion").isPlaying);

        // E detaches it, enables its collider, grayscales the camera and starts its sound. Arrow
        // keys then move it while the blobs stay put.
        Tap(KeyCode.E);
        Assert.Null(Find("Companion").transform.parent);
        Assert.True(Get<BoxCollider2D>("Companion").enabled);
        Assert.True(Get<Grayscale>("Main Camera").enabled);
        Assert.True(Get<AudioSource>("Companion").isPlaying);
        var x = Find("Companion").transform.position.x;
        Input.Press(KeyCode.RightArrow);
        Engine.Step(10);
        Assert.True(Find("Companion").transform.position.x > x);
        Assert.False(Get<PlayerLiquidControl>("Liquid 0").goRight);
        Assert.True(Companion.timeLeft < 100);
        // The timer label shows timeLeft rounded to a whole number.
        Assert.Equal(Mathf.Round(Companion.timeLeft).ToString(), Get<Text>("Companion Time").text);

        Tap(KeyCode.E);
        Engine.Step();
        Assert.False(Get<Grayscale>("Main Camera").enabled);
    }

    [Fact]
    public void TheCountdownSkipsW4L1AndReloadsTheLevelBelowZero()
    {
        Play("W4L1");
        Engine.Step(10);
        Assert.Equal(100, Companion.timeLeft);

        Play("W5L1");
        // Set just above zero so that one step takes it below. A new Player object shows the level
        // was reloaded.
        Companion.timeLeft = 0.02f;
        var player = Find("Player");
        Engine.Step();
        Assert.NotSame(player, Find("Player"));
    }
}
