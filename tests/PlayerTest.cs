/*
 * Drives a loaded level with key presses, collision messages and fixed physics steps, then checks
 * the player's nine liquid blobs, health, sounds and checkpoint handling against exact values.
 * Each test starts with Play on a named level, then alternates input or messages with Engine.Step
 * and reads components by object name through Get and Find. Expected velocities are per-second
 * amounts scaled by 0.02 per step. Health is looked up again on each use, so it follows a reloaded
 * scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PlayerTest : Game
{
    /// <summary>
    /// Blobs are named "Liquid 0" to "Liquid 8"; the index is appended to that prefix.
    /// </summary>
    static PlayerLiquidControl Blob(int i) => Get<PlayerLiquidControl>("Liquid " + i);
    static PlayerHealth Health => Get<PlayerHealth>("Player");

    [Fact]
    public void LiquidFormThenSteamFormThenBack()
    {
        Play("W5L1");
        // Keys are read in Update, so the form changes in the next physics step.
        Input.Press(KeyCode.DownArrow);
        Engine.Step();
        // Sampled after the step that reads the key, so the change measured on the next step
        // belongs to the form switch alone.
        var before = Velocity("Liquid 3").y;
        Engine.Step();
        Assert.Equal(0.9f, Get<CircleCollider2D>("Liquid 3").radius);
        Assert.Equal(0.5f, Get<DistanceJoint2D>("Liquid 3").distance);
        // One body slam of 2 on top of the extra gravity, and one water sound.
        Assert.Equal(before - 2.01f, Velocity("Liquid 3").y, 3);
        Assert.StartsWith("waterAudio", Get<AudioSource>("Player").clip.name);
        Engine.Step(5);
        // After the slam, each of the 5 further steps adds only the 0.01 of extra gravity: before
        // - 2.01 - 0.05.
        Assert.Equal(before - 2.01f - 5 * 0.01f, Velocity("Liquid 3").y, 3);
        Assert.NotEqual(Color.white, Get<SpriteRenderer>("Liquid 3").color);
        Input.Release(KeyCode.DownArrow);
        // Two steps after release are needed, one to read the key and one to apply it, before the
        // radius is back at 3.
        Engine.Step(2);
        Assert.Equal(3, Get<CircleCollider2D>("Liquid 3").radius);

        Input.Press(KeyCode.Q);
        Engine.Step(2);
        Assert.Equal(0.35f, Get<DistanceJoint2D>("Liquid 3").distance);
        Assert.Equal(-2, Get<SpriteRenderer>("Liquid 3").sortingOrder);
        Assert.Equal("steamAudio", Get<AudioSource>("Player").clip.name);
        var lift = Velocity("Liquid 3").y;
        Engine.Step();
        // Steam adds 2.5 up less 0.5 per second, times a 0.02 step, so velocity rises by 0.04 in
        // one step.
        Assert.Equal(lift + (2.5f - 0.5f) * 0.02f, Velocity("Liquid 3").y, 4);
        Input.Release(KeyCode.Q);
        Engine.Step(2);
        // Releasing Q restores the resting joint distance of 0.2 and sort order 0.
        Assert.Equal(0.2f, Get<DistanceJoint2D>("Liquid 3").distance);
        Assert.Equal(0, Get<SpriteRenderer>("Liquid 3").sortingOrder);
    }

    [Fact]
    public void LiquidAndSteamExcludeEachOther()
    {
        Play("W5L1");
        Input.Press(KeyCode.DownArrow);
        Engine.Step(2);
        Input.Press(KeyCode.Q);
        Engine.Step(2);
        // Q pressed while liquid is held changes nothing: the distance stays at the liquid value
        // of 0.5.
        Assert.Equal(0.5f, Get<DistanceJoint2D>("Liquid 5").distance);
        Input.Release(KeyCode.DownArrow);
        Input.Release(KeyCode.Q);
        Engine.Step(2);

        Input.Press(KeyCode.Q);
        Engine.Step(2);
        Input.Press(KeyCode.DownArrow);
        Engine.Step(2);
        // In the reverse order steam keeps its 0.35 distance and liquid is marked as not allowed.
        Assert.Equal(0.35f, Get<DistanceJoint2D>("Liquid 5").distance);
        Assert.False(Blob(5).liquidAllowed);
    }

    [Fact]
    public void ReleasingBrakesEveryBlob()
    {
        Play("W1L1");
        foreach (var i in Enumerable.Range(0, 9)) Get<Rigidbody2D>("Liquid " + i).velocity = new Vector2(10, 0);
        Blob(0).StopRight();
        // A call on blob 0 also brakes blob 8: 10 - 10/2 * 0.02 = 9.9.
        Assert.Equal(10 - 10f / 2 * 0.02f, Velocity("Liquid 8").x, 4);
        foreach (var i in Enumerable.Range(0, 9)) Get<Rigidbody2D>("Liquid " + i).velocity = new Vector2(-2, 0);
        Blob(0).StopLeft();
        // Braking leftward motion uses a divisor of 4: -2 + 2/4 * 0.02 = -1.99.
        Assert.Equal(-2 + 2f / 4 * 0.02f, Velocity("Liquid 8").x, 4);
    }

    [Fact]
    public void JumpLiftsAllNineBlobsWithAPitchedSoundAndUsesUpTheCommand()
    {
        Play("W1L1");
        // Floor contact is what makes the jump command available.
        Touch("Floor");
        var before = Enumerable.Range(0, 9).Select(i => Velocity("Liquid " + i).y).ToArray();
        Get<UniversalControls>("Canvas").JumpButton();
        // Each of the nine blobs gains 9 * 0.14 = 1.26 upward.
        for (int i = 0; i < 9; i++) Assert.Equal(before[i] + 9 * 0.14f, Velocity("Liquid " + i).y, 4);
        var sound = Get<AudioSource>("Liquid 0");
        Assert.True(sound.isPlaying && sound.pitch >= 1.2f && sound.pitch <= 3);
        Assert.False(Get<UniversalControls>("Canvas").takeJumpCommand);
        var after = Velocity("Liquid 0").y;
        // The command was consumed by the first jump, so this press must leave velocity unchanged.
        Get<UniversalControls>("Canvas").JumpButton();
        Assert.Equal(after, Velocity("Liquid 0").y);
    }

    [Fact]
    public void HoldingJumpOnAWallClimbs()
    {
        Play("W1L1");
        Add("Wall", "Wall");
        Touch("Wall");
        Input.Press(KeyCode.Space);
        Engine.Step();
        var start = Velocity("Liquid 2").y;
        Engine.Step(10);
        // Nine climbing blobs each push every blob up by 0.01 a step, against 0.01 of extra gravity.
        Assert.Equal(start + 10 * (9 * 0.01f - 0.01f), Velocity("Liquid 2").y, 3);
        Input.Release(KeyCode.Space);
        Engine.Step();
        Assert.False(Get<PlayerJump>("Liquid 2").climbing);
    }

    [Fact]
    public void ContactsAllowJumpAndClimbAndLeavingTakesThemAway()
    {
        Play("W1L1");
        var controls = Get<UniversalControls>("Canvas");
        // A crate tagged Wall but carrying ObjectBreak allows jumping yet never climbing.
        Add("Crate", "Wall").AddComponent<ObjectBreak>();
        Touch("Crate");
        Touch("Crate", "OnCollisionStay2D");
        Assert.True(controls.takeJumpCommand);
        Assert.False(Get<PlayerJump>("Liquid 0").climbAllowed);

        Add("Wall", "Wall");
        Touch("Wall");
        Assert.True(Get<PlayerJump>("Liquid 7").climbAllowed);
        Touch("Wall", "OnCollisionExit2D");
        Engine.Step();
        // Exit plus one step clears both the jump command and climbing.
        Assert.False(controls.takeJumpCommand);
        Assert.False(Get<PlayerJump>("Liquid 7").climbAllowed);
        // A Stay contact alone restores climbing without a new Enter.
        Touch("Wall", "OnCollisionStay2D");
        Assert.True(Get<PlayerJump>("Liquid 7").climbAllowed);

        foreach (var tag in new[] { "Floor", "Lava", "Spike" })
        {
            // Reset before each tag so the assert proves that this tag set the command.
            controls.takeJumpCommand = false;
            Add(tag + " Thing", tag);
            Find("Liquid 0").SendMessage("OnCollisionEnter2D", new Collision2D(Find(tag + " Thing")));
            Assert.True(controls.takeJumpCommand);
        }
    }

    [Fact]
    public void HitsLandOnlyWhileVulnerableExceptTheHundredPointHazards()
    {
        Play("W1L1");
        foreach (var tag in new[] { "Enemy", "Spike", "Explosion", "Fire" }) Add(tag, tag);
        // The spike takes health from 3 to 2 and starts invulnerability, so the three touches that
        // follow do not land.
        Touch("Spike");
        Assert.Equal(2, Health.health);
        Touch("Enemy");
        Touch("Fire");
        Touch("Explosion");
        Assert.Equal(2, Health.health);
        Add("Falling Block", "Falling Block");
        Touch("Falling Block");
        Assert.Equal(2, Health.health);
        Add("Lava", "Lava");
        // Lava hits even during invulnerability and takes health to 0 or below.
        Find("Liquid 0").SendMessage("OnCollisionEnter2D", new Collision2D(Find("Lava")));
        Assert.True(Health.health <= 0);
    }

    [Fact]
    public void AnEnemysWeakPointBouncesInsteadOfHurting()
    {
        Play("W1L1");
        Add("Enemy Weak Point", "Enemy");
        var before = Velocity("Liquid 0").y;
        // An object named as a weak point but tagged Enemy leaves health at 3 and pushes blob 0 up
        // by more than 1.
        Find("Liquid 0").SendMessage("OnCollisionEnter2D", new Collision2D(Find("Enemy Weak Point")));
        Assert.Equal(3, Health.health);
        Assert.True(Velocity("Liquid 0").y > before + 1);
    }

    [Fact]
    public void OnlyLiquidZeroSwitchesABlackHolesPull()
    {
        Play("W1L1");
        var hole = Add("Black Hole");
        hole.AddComponent<CircleCollider2D>();
        hole.AddComponent<BlackHole>();
        // Only Liquid 0's contact switches inRadius; Liquid 1's is ignored, and exit switches it
        // back.
        Find("Liquid 1").SendMessage("OnCollisionEnter2D", new Collision2D(hole));
        Assert.False(hole.GetComponent<BlackHole>().inRadius);
        Find("Liquid 0").SendMessage("OnCollisionEnter2D", new Collision2D(hole));
        Assert.True(hole.GetComponent<BlackHole>().inRadius);
        Find("Liquid 0").SendMessage("OnCollisionExit2D", new Collision2D(hole));
        Assert.False(hole.GetComponent<BlackHole>().inRadius);
    }

    [Fact]
    public void AHitMeowsFlashesRedAndLeavesThePlayerInvulnerableForAboutTwoSeconds()
    {
        Play("W1L1");
        // One hit takes health from 3 to 2, plays a meow clip, tints the blobs red and places the
        // red radial overlay at its local origin.
        Health.GetHit(1);
        Assert.Equal(2, Health.health);
        Assert.StartsWith("meow", Get<AudioSource>("Player").clip.name);
        Assert.Equal(Color.red, Get<SpriteRenderer>("Liquid 6").color);
        Assert.Equal(Vector3.zero, Find("2D-Radial Red").transform.localPosition);
        // Still invulnerable after 95 steps (1.9 s) and vulnerable again by 105 (2.1 s).
        Engine.Step(95);
        Assert.False(Health.vulnerable);
        Engine.Step(10);
        Assert.True(Health.vulnerable);
        Engine.Step(50);
        // By then the third health icon has faded to alpha 0 while the second stays fully opaque.
        Assert.Equal(0, Get<Image>("Health 3").color.a, 2);
        Assert.Equal(1, Get<Image>("Health 2").color.a, 2);
    }

    [Fact]
    public void DeathWithoutACheckpointFadesToBlackAndReloadsTheLevel()
    {
        Play("W1L1");
        var player = Find("Player");
        // Three damage from full health kills: control is removed, the death fade starts and
        // "meow6" plays.
        Health.GetHit(3);
        Assert.False(Get<UniversalControls>("Canvas").controlAllowed);
        Assert.True(Get<LoadingImage>("Loading Image").deathFade);
        Assert.Equal("meow6", Get<AudioSource>("Player").clip.name);
        // 51 steps later the same level is loaded anew, so Player is a new object with health back
        // at 3.
        Engine.Step(51);
        Assert.Equal("W1L1", Application.loadedLevelName);
        Assert.NotSame(player, Find("Player"));
        Assert.Equal(3, Health.health);
    }

    [Fact]
    public void DeathAfterACheckpointRespawnsThereWithFullHealth()
    {
        Play("W1L1");
        var player = Find("Player");
        Enter("Checkpoint");
        Health.GetHit(3);
        // With a checkpoint reached, death moves the blobs onto the checkpoint at once and refills
        // health.
        Assert.Equal(Find("Checkpoint").transform.position, Find("Liquid 8").transform.position);
        Assert.Equal(3, Health.health);
        Engine.Step(120);
        // The Player object is kept rather than reloaded, and the loading image is scaled back to
        // zero.
        Assert.Same(player, Find("Player"));
        Assert.True(Health.vulnerable);
        Assert.Equal(Vector3.zero, Find("Loading Image").transform.localScale);
    }

    [Fact]
    public void ACheckpointKeyWithNoCheckpointInTheSceneReloadsTheLevel()
    {
        Play("W1L1");
        // The saved key claims a checkpoint was reached, but the object is destroyed; Destroy
        // takes effect at frame end, hence the step.
        PlayerPrefs.SetInt("CheckPointGet", 1);
        Object.Destroy(Find("Checkpoint"));
        Engine.Step();
        var player = Find("Player");
        Health.GetHit(3);
        Engine.Step(51);
        // With no checkpoint to return to, death falls back to reloading the level.
        Assert.NotSame(player, Find("Player"));
    }

    [Fact]
    public void TheCheckpointRefillsHealthRecordsItselfAndPlaysItsSound()
    {
        Play("W1L1");
        Health.GetHit(1);
        // Entering refills health from 2 to 3, stores 1 under "CheckPointGet" and plays the
        // checkpoint's sound.
        Enter("Checkpoint");
        Assert.Equal(3, Health.health);
        Assert.Equal(1, PlayerPrefs.GetInt("CheckPointGet"));
        Assert.True(Get<AudioSource>("Checkpoint").isPlaying);
    }
}
