/*
 * Checks the exit door. Each test plays a level, enters the door with a player blob through Enter
 * and steps once so the scene switch happens. It then reads the loaded level name and the
 * LevelUnlock and CheckPointGet preferences.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ExitTest : Game
{
    [Fact]
    public void EnteringTheDoorSavesProgressAndLoadsTheNextLevel()
    {
        Play("W1L3");
        Enter("Exit Door");
        // Finishing W1L3 records 3 as the unlock count, and the next frame loads W1L4.
        Assert.Equal(3, PlayerPrefs.GetInt("LevelUnlock"));
        Engine.Step();
        Assert.Equal("W1L4", Application.loadedLevelName);

        Play("W9L10");
        Enter("Exit Door");
        Engine.Step();
        Assert.Equal("Credits", Application.loadedLevelName);
    }

    [Fact]
    public void WhereACompanionIsTheDoorOpensOnlyOnceThePlayerCarriesIt()
    {
        Play("W5L2");
        Enter("Exit Door");
        Engine.Step();
        Assert.Equal("W5L2", Application.loadedLevelName);
        // A blob contact picks up the companion, which is given 150 frames before the door is
        // tried again.
        Find("Companion").SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Engine.Step(150);
        Enter("Exit Door");
        Engine.Step();
        Assert.Equal("W5L3", Application.loadedLevelName);
    }

    [Fact]
    public void ProgressNeverLowersAndTheCheckpointIsCleared()
    {
        PlayerPrefs.SetInt("LevelUnlock", 40);
        PlayerPrefs.SetInt("CheckPointGet", 1);
        Play("W2L4");
        Enter("Exit Door");
        // An unlock of 40 is already above this level, so it is kept.
        Assert.Equal(40, PlayerPrefs.GetInt("LevelUnlock"));
        Assert.Equal(0, PlayerPrefs.GetInt("CheckPointGet"));
        Engine.Step();
        Assert.Equal("W2L5", Application.loadedLevelName);
    }

    [Fact]
    public void ATenthLevelLeadsToTheNextWorldOnDesktopAndToTheAdOnMobile()
    {
        Advertisement.isSupported = true;
        Play("W3L10");
        Assert.Equal("YOUR_GAME_ID", Advertisement.initializedGameId);
        Enter("Exit Door");
        Engine.Step();
        Assert.Equal("W4L1", Application.loadedLevelName);

        // On mobile the door keeps W3L10 loaded and spawns the ad instead, still saving 30.
        Application.isMobilePlatform = true;
        Play("W3L10");
        Enter("Exit Door");
        Engine.Step();
        Assert.Equal("W3L10", Application.loadedLevelName);
        Assert.True(Find("Ads(Clone)"));
        Assert.Equal(30, PlayerPrefs.GetInt("LevelUnlock"));
    }
}
