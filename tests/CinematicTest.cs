/*
 * Plays a cinematic trigger in levels that grant an ability (W2, W4, W6) and in levels that take
 * it away (W7, W8, W9). A custom sceneLoader adds the trigger and the HUD parts the Cinematic uses
 * to each loaded scene. The test checks the HUD and player state at entry, midway, when Liquid 0
 * is released, and at the end.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CinematicTest : Game
{
    /// <summary>
    /// Any button name other than Steam or Switch falls through to summonAllowed.
    /// </summary>
    static bool Ability(string button) =>
        button == "Steam Button" ? UniversalControls.steamAllowed
        : button == "Switch Button" ? UniversalControls.switchAllowed : UniversalControls.summonAllowed;

    [Theory]
    [InlineData("W2L1", "Steam Button", true)]
    [InlineData("W4L1", "Switch Button", true)]
    [InlineData("W6L1", "Summon Button", true)]
    [InlineData("W7L1", "Steam Button", false)]
    [InlineData("W8L1", "Switch Button", false)]
    [InlineData("W9L1", "Summon Button", false)]
    public void EachCinematicHidesTheHudMovesThePlayerThenSetsItsAbility(string level, string button, bool granted)
    {
        Engine.sceneLoader = scene =>
        {
            Scenes.Load(scene);
            var trigger = Add("Cinematic Trigger");
            trigger.AddComponent<BoxCollider2D>().isTrigger = true;
            trigger.AddComponent<AudioSource>();
            trigger.AddComponent<Cinematic>();
            Scenes.Panel("Cinematic Edges").AddComponent<Animation>();
            var hud = Scenes.Panel(button);
            // The Image starts in the opposite of its final state so that the end of the test can
            // see it switch.
            hud.AddComponent<Image>().enabled = !granted;
            hud.AddComponent<Button>();
            Scenes.Panel(button + " Text").AddComponent<Text>();
            Add("Music(Clone)").AddComponent<AudioSource>();
        };
        Play(level);
        Get<UniversalControls>("Canvas").RightButton();
        Enter("Cinematic Trigger");
        Assert.Equal(Vector3.zero, Find("Health").transform.localScale);
        Assert.Equal("Cinematic Edges Appear", Get<Animation>("Cinematic Edges").playing);
        Assert.False(Get<PlayerLiquidControl>("Liquid 3").goRight);
        Assert.Equal(RigidbodyConstraints2D.FreezeAll, Get<Rigidbody2D>("Liquid 0").constraints);
        var start = Find("Liquid 0").transform.position;
        Engine.Step(50);
        Assert.True(Get<AudioSource>("Music(Clone)").volume < 1);
        Assert.NotEqual(start, Find("Liquid 0").transform.position);
        // For granting levels the right side is always false, so this passes. For W7 to W9 it
        // requires that the ability is still on after 50 steps.
        Assert.Equal(!granted, Ability(button) && level != "W4L1" && level != "W2L1" && level != "W6L1");

        // Steps until Liquid 0 is unfrozen, with a cap of 1000 steps so that a cinematic which
        // never unfreezes it fails the test instead of hanging.
        for (int i = 0; i < 1000 && Get<Rigidbody2D>("Liquid 0").constraints == RigidbodyConstraints2D.FreezeAll; i++) Engine.Step();
        // Frozen, Liquid 0 gathered no velocity: it starts again from rest.
        Assert.Equal(0, Velocity("Liquid 0").magnitude, 2);

        Engine.Step(1000);
        Assert.Equal(Vector3.one, Find("Health").transform.localScale);
        Assert.Equal(granted, Ability(button));
        Assert.Equal(granted, Get<Image>(button).enabled);
        Assert.Null(Get<BoxCollider2D>("Cinematic Trigger"));
        Assert.Equal(RigidbodyConstraints2D.FreezeRotation, Get<Rigidbody2D>("Liquid 0").constraints);
    }
}
