/*
 * Tests the player's summoned bomb, its blast, and a timed bomb built by hand. Each test loads a
 * level with Play and advances frames with Engine.Step. Contacts are faked by sending
 * OnCollisionEnter2D with a Collision2D wrapping the other object, so physics never has to bring
 * the two together. A destroyed object is tested with Assert.False, because Unity objects convert
 * to false once destroyed.
 */
using UnityEngine;
using Xunit;

public class BombTest : Game
{
    [Fact]
    public void FSummonsOneBombThatBlinksFasterAndExplodes()
    {
        Play("W6L2");
        Tap(KeyCode.F);
        var bomb = Find("Player Bomb(Clone)");
        // The precision argument rounds both values to one decimal place, so the bomb must appear
        // about 1.5 above Liquid 0.
        Assert.Equal(Find("Liquid 0").transform.position.y + 1.5f, bomb.transform.position.y, 1);
        Assert.Equal(Color.red, bomb.GetComponent<SpriteRenderer>().color);
        // A second F while the first bomb exists must not make another bomb: Find still returns
        // the same object after a frame.
        Tap(KeyCode.F);
        Engine.Step();
        Assert.Same(bomb, Find("Player Bomb(Clone)"));
        // Waits of 0.5, 0.34, 0.34, 0.18, 0.18, 0.02 and then no wait at all: under two seconds.
        Engine.Step(90);
        Assert.False(bomb);
        Assert.True(Find("Player Bomb Explosion(Clone)"));
    }

    [Fact]
    public void APlayerBombExplodesAtOnceOnAHazard()
    {
        Play("W6L2");
        Tap(KeyCode.F);
        Add("Lava", "Lava");
        // The bomb gets the Lava contact directly, and one step is enough for it to be replaced by
        // its explosion.
        Find("Player Bomb(Clone)").SendMessage("OnCollisionEnter2D", new Collision2D(Find("Lava")));
        Engine.Step();
        Assert.False(Find("Player Bomb(Clone)"));
        Assert.True(Find("Player Bomb Explosion(Clone)"));
    }

    [Fact]
    public void TheBlastGrowsBreaksTheExplodingWallFadesAndGoes()
    {
        Play("W6L2");
        // Reaching the explosion prefab through PlayerBombSummon and PlayerBomb lets the test
        // start with a live blast without waiting for a bomb.
        var blast = Object.Instantiate(Find("Liquid 0").GetComponent<PlayerBombSummon>().playerBomb.GetComponent<PlayerBomb>().explosion);
        Add("Exploding Wall", "Wall").AddComponent<ExplodingWall>();
        Get<UniversalControls>("Canvas").takeJumpCommand = true;
        // Both sides get the message, because the blast and the wall each react only to their own
        // collision callback.
        blast.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Exploding Wall")));
        Find("Exploding Wall").SendMessage("OnCollisionEnter2D", new Collision2D(blast));
        Engine.Step(25);
        Assert.False(Find("Exploding Wall"));
        Assert.False(Get<UniversalControls>("Canvas").takeJumpCommand);
        // After 25 steps the blast has grown to a scale between 3 and 3.2, has started fading, and
        // its collider is off.
        Assert.InRange(blast.transform.localScale.x, 3, 3.2f);
        Assert.True(blast.GetComponent<PlayerBombExplosion>().fading);
        Assert.False(blast.GetComponent<CircleCollider2D>().enabled);
        Engine.Step(60);
        Assert.False(blast);
    }

    [Fact]
    public void ASecondBombWaitsForTheBlastToFade()
    {
        Play("W6L2");
        var summon = Get<PlayerBombSummon>("Liquid 0");
        // A blast already in the scene makes Summon do nothing. Once it is fading, 25 steps later,
        // Summon creates a bomb at once with no step.
        Object.Instantiate(summon.playerBomb.GetComponent<PlayerBomb>().explosion);
        summon.Summon();
        Engine.Step();
        Assert.False(Find("Player Bomb(Clone)"));
        Engine.Step(25);
        summon.Summon();
        Assert.True(Find("Player Bomb(Clone)"));
    }

    /// <summary>
    /// Builds a tagged Explosion prefab with a renderer, collider, particles and Explosion script.
    /// It then adds a Timed Bomb to the scene that points at that prefab. The bomb needs an
    /// AudioSource because its pitch is checked.
    /// </summary>
    static GameObject TimedBomb()
    {
        var explosion = GameObject.Prefab("Explosion");
        explosion.tag = "Explosion";
        explosion.AddComponent<SpriteRenderer>();
        explosion.AddComponent<CircleCollider2D>();
        explosion.AddComponent<ParticleSystem>();
        explosion.AddComponent<Explosion>();
        var bomb = Add("Timed Bomb");
        bomb.AddComponent<SpriteRenderer>();
        bomb.AddComponent<AudioSource>();
        bomb.AddComponent<TimedBomb>().explosion = explosion;
        return bomb;
    }

    [Fact]
    public void ATimedBombBlinksWithRisingPitchThenExplodes()
    {
        Play("W3L1");
        var bomb = TimedBomb();
        Engine.Step();
        Assert.Equal(Color.red, bomb.GetComponent<SpriteRenderer>().color);
        Engine.Step(70);
        // After 71 steps the pitch has risen above 1.6.
        Assert.True(bomb.GetComponent<AudioSource>().pitch > 1.6f);
        // Waits of 0.7, 0.6, 0.6 ... 0.1, 0.1 seconds, then a frame each for the rest of the fifty.
        Engine.Step(270);
        Assert.False(bomb);
        var explosion = Find("Explosion(Clone)");
        Assert.True(explosion);
        // It grows, and removes itself after its waitTime of 2 seconds.
        Engine.Step(20);
        Assert.True(explosion.transform.localScale.x > 2);
        Engine.Step(90);
        Assert.False(explosion);
    }

    [Fact]
    public void ATimedBombGoesOffOnAHazardAndTheExplosionFadesOnceFullGrown()
    {
        Play("W3L1");
        var bomb = TimedBomb();
        Engine.Step();
        Add("Spike", "Spike");
        bomb.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Spike")));
        Engine.Step();
        var explosion = Find("Explosion(Clone)");
        // Raising waitTime to 10 means the timer cannot remove the explosion in these 55 steps, so
        // the fading seen there comes from growth alone.
        explosion.GetComponent<Explosion>().waitTime = 10;
        Engine.Step(55);
        Assert.True(explosion.GetComponent<Explosion>().fading);
        Assert.True(explosion.GetComponent<SpriteRenderer>().color.a < 1);
        Engine.Step(150);
        Assert.False(explosion);
    }
}
