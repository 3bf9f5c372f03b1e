/*
 * Covers the end of the game. PreFinalLevel locks the controls and launches itself, and FinalDoor
 * builds the final piece. The tests check the credits' music and text fades and the C and R keys.
 * Contacts are sent as OnCollisionEnter2D messages, and progress is read from PlayerPrefs and
 * Application.loadedLevelName.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EndingTest : Game
{
    [Fact]
    public void PreFinalLevelLocksTheControlsAndKicksItself()
    {
        Play("W9L10");
        var kicker = Add("Pre Final");
        kicker.AddComponent<Rigidbody2D>();
        kicker.AddComponent<PreFinalLevel>();
        // A floor contact changes nothing; only the contact with Liquid 0 locks control, cancels
        // moves and launches the body.
        kicker.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.True(Get<UniversalControls>("Canvas").controlAllowed);
        Get<UniversalControls>("Canvas").RightButton();
        kicker.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.False(Get<UniversalControls>("Canvas").controlAllowed);
        Assert.False(Get<PlayerLiquidControl>("Liquid 5").goRight);
        Assert.False(Get<Rigidbody2D>("Liquid 5").isKinematic);
        // The launch speed equals the length of (5, 3).
        Assert.Equal(new Vector2(5, 3).magnitude, Velocity("Pre Final").magnitude);
    }

    static GameObject FinalDoor()
    {
        // The frozen body named as it stands here is released when the door is hit.
        Add("lol youre ded").AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeAll;
        var final = Add("Final");
        final.AddComponent<AudioSource>();
        final.AddComponent<FinalLevel>();
        return final;
    }

    [Fact]
    public void TheFinalDoorDropsTheBodyBlacksOutUnlocksEverythingAndRollsTheCredits()
    {
        Play("W9L10");
        var final = FinalDoor();
        final.SendMessage("OnCollisionEnter2D", new Collision2D(Add("Door")));
        final.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Door")));
        Assert.Equal(RigidbodyConstraints2D.None, Get<Rigidbody2D>("lol youre ded").constraints);
        Engine.Step(60);
        Assert.True(final.GetComponent<AudioSource>().isPlaying);
        Engine.Step(60);
        Assert.False(final.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(Color.black, Get<Image>("Loading Image").color);
        Assert.Equal(Vector3.one, Find("Loading Image").transform.localScale);
        // Reaching the door sets LevelUnlock to 90 and blacks out the overlay, but the scene stays
        // W9L10 until 150 more steps pass.
        Assert.Equal(90, PlayerPrefs.GetInt("LevelUnlock"));
        Assert.Equal("W9L10", Application.loadedLevelName);
        Engine.Step(150);
        Assert.Equal("Credits", Application.loadedLevelName);
    }

    [Fact]
    public void ThePlayerTouchingTheFinalPieceReloadsTheLevel()
    {
        Play("W9L10");
        var final = FinalDoor();
        var player = Find("Player");
        final.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 2")));
        Engine.Step();
        Assert.Equal("W9L10", Application.loadedLevelName);
        // A new Player object shows a reload of W9L10, and LevelUnlock reads 0.
        Assert.NotSame(player, Find("Player"));
        Assert.Equal(0, PlayerPrefs.GetInt("LevelUnlock"));
    }

    [Fact]
    public void TheCreditsFadeTheMusicThenTheThankYouThenGoToTheTitle()
    {
        Play("Credits");
        var music = Get<AudioSource>("Canvas");
        var thanks = Get<Text>("Thank You");
        // The music holds full volume for 1490 steps, is fading after 1790 and silent by 2090. The
        // Thank You text then fades before the title loads.
        Engine.Step(1490);
        Assert.Equal(1, music.volume);
        Engine.Step(300);
        Assert.True(music.volume < 0.9f);
        Engine.Step(300);
        Assert.Equal(0, music.volume, 4);
        Assert.True(thanks.color.a < 1);
        Assert.Equal("Credits", Application.loadedLevelName);
        Engine.Step(200);
        Assert.True(thanks.color.a <= 0.01f);
        Assert.Equal("Title Screen", Application.loadedLevelName);
    }

    [Fact]
    public void CSavesAScreenshotAndRReloadsTheLevel()
    {
        Play("W2L5");
        // Old screenshots are deleted first so that exactly one new PNG can be counted.
        var before = System.IO.Directory.GetFiles(".", "*.png");
        foreach (var file in before) System.IO.File.Delete(file);
        Tap(KeyCode.C);
        var shots = System.IO.Directory.GetFiles(".", "*.png");
        Assert.Single(shots);
        // A PNG file starts with the byte 0x89.
        Assert.Equal(0x89, System.IO.File.ReadAllBytes(shots[0])[0]);
        System.IO.File.Delete(shots[0]);

        var player = Find("Player");
        Tap(KeyCode.R);
        Assert.Equal("W2L5", Application.loadedLevelName);
        Assert.NotSame(player, Find("Player"));
    }
}
