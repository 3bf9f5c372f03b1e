/*
 * Checks the input layer on the nine Liquid blobs. It covers arrow and button movement, the S and
 * Q keys that set the isLiquid and isSteam flags, controlAllowed blocking input, and
 * ForceInputEnd. It also covers pause and exit, and which abilities each level unlocks and shows.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ControlsTest : Game
{
    /// <summary>
    /// Collects the PlayerLiquidControl of Liquid 0 through Liquid 8.
    /// </summary>
    static PlayerLiquidControl[] Blobs => Enumerable.Range(0, 9).Select(i => Get<PlayerLiquidControl>("Liquid " + i)).ToArray();

    [Fact]
    public void RightArrowMovesAllNineBlobsRightUntilReleased()
    {
        Play("W1L1");
        var start = Find("Liquid 4").transform.position.x;
        Input.Press(KeyCode.RightArrow);
        Engine.Step(20);
        Assert.All(Blobs, b => Assert.True(b.goRight));
        // Liquid 4 must have moved more than 0.1 in 20 steps.
        Assert.True(Find("Liquid 4").transform.position.x > start + 0.1f);
        Input.Release(KeyCode.RightArrow);
        Engine.Step();
        Assert.All(Blobs, b => Assert.False(b.goRight));
    }

    [Fact]
    public void LeftPressPushesEveryBlobLeftAtOnce()
    {
        Play("W1L1");
        Get<UniversalControls>("Canvas").LeftButton();
        Assert.All(Blobs, b => Assert.True(b.goLeft));
        // LeftButton sets velocities at once, with no step needed.
        Assert.All(Blobs, b => Assert.True(b.GetComponent<Rigidbody2D>().velocity.x < 0));
    }

    [Fact]
    public void KeysMapToTheirActionsAndControlAllowedBlocksPresses()
    {
        Play("W5L1");
        Input.Press(KeyCode.S);
        Engine.Step();
        Assert.All(Blobs, b => Assert.True(b.isLiquid));
        Input.Release(KeyCode.S);
        // Q while S is released leaves every blob steam and not liquid.
        Input.Press(KeyCode.Q);
        Engine.Step();
        Assert.All(Blobs, b => Assert.True(b.isSteam && !b.isLiquid));
        Input.Release(KeyCode.Q);
        Engine.Step();

        // With controlAllowed false, D and the down arrow change neither goRight nor isLiquid.
        Get<UniversalControls>("Canvas").controlAllowed = false;
        Tap(KeyCode.D);
        Tap(KeyCode.DownArrow);
        Assert.All(Blobs, b => Assert.False(b.goRight || b.isLiquid));
    }

    [Fact]
    public void ForceInputEndReleasesEverything()
    {
        Play("W5L1");
        var controls = Get<UniversalControls>("Canvas");
        controls.LeftButton();
        controls.SteamButton();
        controls.ForceInputEnd();
        Assert.All(Blobs, b => Assert.False(b.goLeft || b.isSteam));
    }

    [Fact]
    public void PauseFreezesTimeAndShowsThePauseScreenUntilResumedOrExited()
    {
        Play("W1L1");
        Tap(KeyCode.P);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(Vector3.one, Find("Pause Screen").transform.localScale);
        Find("Canvas").SendMessage("ResumeButton");
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(Vector3.zero, Find("Pause Screen").transform.localScale);
        // Escape opens the pause screen again so that ExitButton leaves from a paused state;
        // timeScale must be back to 1 on the title screen.
        Tap(KeyCode.Escape);
        Find("Canvas").SendMessage("ExitButton");
        Engine.Step();
        Assert.Equal("Title Screen", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData("W1L5", false, false, false)]
    [InlineData("W2L2", true, false, false)]
    [InlineData("W4L2", true, true, false)]
    [InlineData("W6L2", true, true, true)]
    [InlineData("W7L2", false, true, true)]
    [InlineData("W8L2", false, false, true)]
    [InlineData("W9L2", false, false, false)]
    public void AbilitiesUnlockByLevelAndShowTheirButtons(string level, bool steam, bool switching, bool summon)
    {
        // Adds a panel with an Image, Button and Text for each of the three abilities so that
        // their visibility can be read.
        Engine.sceneLoader = scene =>
        {
            Scenes.Load(scene);
            foreach (var name in new[] { "Steam Button", "Switch Button", "Summon Button" })
            {
                var button = Scenes.Panel(name);
                button.AddComponent<UnityEngine.UI.Image>();
                button.AddComponent<UnityEngine.UI.Button>();
                Scenes.Panel(name + " Text").AddComponent<UnityEngine.UI.Text>();
            }
        };
        Play(level);
        Assert.Equal((steam, switching, summon), (UniversalControls.steamAllowed, UniversalControls.switchAllowed, UniversalControls.summonAllowed));
        // Each row checks a different component for its ability: the Image for steam, the Button
        // for switch, the Text for summon.
        Assert.Equal(steam, Get<UnityEngine.UI.Image>("Steam Button").enabled);
        Assert.Equal(switching, Get<UnityEngine.UI.Button>("Switch Button").enabled);
        Assert.Equal(summon, Get<UnityEngine.UI.Text>("Summon Button Text").enabled);
    }

    [Fact]
    public void InW4L1SwitchingWaitsForTheSteamRingToLoseItsCollider()
    {
        Play("W4L1");
        Assert.False(UniversalControls.switchAllowed);
        // The Steam Ring's collider blocks switching in W4L1. A step lets the destroy take effect
        // before AbilitiesCheck runs again.
        Object.Destroy(Get<BoxCollider2D>("Steam Ring"));
        Engine.Step();
        Get<UniversalControls>("Canvas").AbilitiesCheck();
        Assert.True(UniversalControls.switchAllowed);
    }
}
