/*
 * Covers hazard and prop scripts in W3L1 and W9L4. Each test adds an object carrying the component
 * under test and steps once where the script has to start. It then sends collision or trigger
 * messages by hand and checks positions, velocities, constraints, colliders, audio and
 * destruction, with float compares given a decimal precision.
 */
using UnityEngine;
using Xunit;

public class HazardsTest : Game
{
    [Fact]
    public void PullsAndPushes()
    {
        Play("W3L1");
        var hole = Add("Black Hole", "Untagged", 10, 10);
        hole.AddComponent<CircleCollider2D>();
        hole.AddComponent<BlackHole>();
        var magnet = Add("Magnet", "Untagged", 5, 5);
        magnet.AddComponent<Rigidbody2D>();
        magnet.AddComponent<Magnet>();
        var bouncy = Add("Bouncy", "Untagged", 0, -5);
        bouncy.AddComponent<BouncyThing>();
        var booster = Add("Booster");
        booster.AddComponent<AudioSource>();
        booster.AddComponent<SpeedBooster>();
        Engine.Step();

        // All four hazards are triggered before one shared step, so the single step below checks
        // them together.
        hole.SendMessage("OnTriggerEnter2D", Get<Collider2D>("Liquid 0"));
        magnet.SendMessage("OnTriggerEnter2D", Get<Collider2D>("Liquid 0"));
        bouncy.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 2")));
        booster.SendMessage("OnTriggerEnter2D", Get<Collider2D>("Liquid 0"));
        var before = Find("Liquid 5").transform.position;
        Engine.Step();
        // The pull moves Liquid 5 by 14% of its distance to the hole's x = 10 in one step. For
        // example, a blob at x = 3 would land at 3.98.
        Assert.Equal(Mathf.Lerp(before.x, 10, 0.14f), Find("Liquid 5").transform.position.x, 2);
        // The magnet gets negative x and y velocity, the bouncy pad gives Liquid 2 an upward speed
        // near 3, and the booster plays its sound.
        Assert.True(Velocity("Magnet").x < 0 && Velocity("Magnet").y < 0);
        Assert.Equal(3, Velocity("Liquid 2").y, 1);
        Assert.True(Get<AudioSource>("Booster").isPlaying);
        // After the blob leaves the trigger, one more step leaves Liquid 5's x unchanged.
        hole.SendMessage("OnTriggerExit2D", Get<Collider2D>("Liquid 0"));
        before = Find("Liquid 5").transform.position;
        Engine.Step();
        Assert.Equal(before.x, Find("Liquid 5").transform.position.x, 2);
    }

    [Fact]
    public void AClimbableRoofSlowsThePlayerAndLetsGoWithAKick()
    {
        Play("W3L1");
        var roof = Add("Roof");
        roof.AddComponent<ClimbableRoof>();
        Engine.Step();
        // Touching the roof sets the static player speed to 1.2. Leaving it lets the speed climb
        // back over ten steps and kicks the blob up by more than 0.3.
        roof.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.Equal(1.2f, PlayerLiquidControl.defaultSpeed);
        roof.SendMessage("OnCollisionExit2D", new Collision2D(Find("Liquid 0")));
        var before = Velocity("Liquid 0").y;
        Engine.Step(10);
        Assert.True(PlayerLiquidControl.defaultSpeed > 1.2f);
        Assert.True(Velocity("Liquid 0").y > before + 0.3f);
        // A second roof touched without an exit holds the speed at 1.2 through ten steps.
        var other = Add("Other Roof");
        other.AddComponent<ClimbableRoof>();
        Engine.Step();
        other.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Engine.Step(10);
        Assert.Equal(1.2f, PlayerLiquidControl.defaultSpeed);
        // defaultSpeed is a static field, so it is set to 2 rather than left at 1.2 for the tests
        // that follow.
        PlayerLiquidControl.defaultSpeed = 2;
    }

    [Fact]
    public void AJumpingSpikeJumpsOffAnythingButThePlayerAndReloadsAtTheOrigin()
    {
        Play("W3L1");
        var spike = Add("Jumping Spike", "Spike");
        spike.AddComponent<Rigidbody2D>();
        spike.AddComponent<JumpingSpike>();
        Engine.Step();
        // On start, the spike is limited to vertical motion with no rotation.
        Assert.Equal(RigidbodyConstraints2D.FreezePositionX | RigidbodyConstraints2D.FreezeRotation, spike.GetComponent<Rigidbody2D>().constraints);
        // A stay contact with a blob leaves it still, while one with the floor launches it upward
        // at 5.
        spike.SendMessage("OnCollisionStay2D", new Collision2D(Find("Liquid 0")));
        Assert.Equal(0, Velocity("Jumping Spike").y);
        spike.SendMessage("OnCollisionStay2D", new Collision2D(Find("Floor")));
        Assert.Equal(5, Velocity("Jumping Spike").y);

        var player = Find("Player");
        // A spike placed at (0, 0) makes the scene reload within two steps, which shows up as a
        // different Player object.
        Add("Bad Spike", "Spike", 0, 0).AddComponent<Rigidbody2D>().gameObject.AddComponent<JumpingSpike>();
        Engine.Step(2);
        Assert.NotSame(player, Find("Player"));
    }

    [Fact]
    public void FireShowsItsFlameThenItsHitboxInACycle()
    {
        Play("W3L1");
        var fire = Add("Fire", "Fire");
        fire.AddComponent<ParticleSystem>().startSize = 0;
        fire.AddComponent<BoxCollider2D>().enabled = false;
        fire.AddComponent<Fire>();
        // The flame shows first with the hitbox still off. After 75 frames the hitbox turns on.
        // Then, about 50 frames apart, the flame goes out, the hitbox goes off and the flame
        // returns.
        Engine.Step(2);
        Assert.Equal(1, fire.GetComponent<ParticleSystem>().startSize);
        Assert.False(fire.GetComponent<BoxCollider2D>().enabled);
        Engine.Step(75);
        Assert.True(fire.GetComponent<BoxCollider2D>().enabled);
        Engine.Step(50);
        Assert.Equal(0, fire.GetComponent<ParticleSystem>().startSize);
        Assert.True(fire.GetComponent<BoxCollider2D>().enabled);
        Engine.Step(50);
        Assert.False(fire.GetComponent<BoxCollider2D>().enabled);
        Engine.Step(50);
        Assert.Equal(1, fire.GetComponent<ParticleSystem>().startSize);
    }

    [Fact]
    public void ForcePlayerHitHurtsOnlyThePlayerWhileVulnerable()
    {
        Play("W3L1");
        var hitter = Add("Hitter");
        hitter.AddComponent<ForcePlayerHit>();
        // A floor hit leaves health at 3, and two blob hits in a row take only one point.
        hitter.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.Equal(3, Get<PlayerHealth>("Player").health);
        hitter.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 1")));
        hitter.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 2")));
        Assert.Equal(2, Get<PlayerHealth>("Player").health);
    }

    [Fact]
    public void LavaSplashesParticlesThatPlayOneOfThreeSounds()
    {
        Play("W3L1");
        var particles = GameObject.Prefab("Lava Particles");
        particles.AddComponent<AudioSource>();
        Scenes.Placeholders(particles.AddComponent<LavaHitParticles>());
        var lava = Add("Lava", "Lava");
        lava.AddComponent<LavaPool>().particles = particles;
        // The splash spawns at the contact point (2, 1). Two steps later it is playing clip s1, s2
        // or s3 and has removed its LavaHitParticles script.
        lava.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0"), new Vector2(2, 1)));
        var splash = Find("Lava Particles(Clone)");
        Assert.Equal(new Vector3(2, 1, 0), splash.transform.position);
        Engine.Step(2);
        Assert.True(splash.GetComponent<AudioSource>().isPlaying);
        Assert.Matches("^s[123]$", splash.GetComponent<AudioSource>().clip.name);
        Assert.Null(splash.GetComponent<LavaHitParticles>());
    }

    [Fact]
    public void TheKillZoneSparesThePlayerAndWithDynamicOnlyStaticObjects()
    {
        Play("W3L1");
        var zone = Add("Kill Zone");
        zone.AddComponent<ObjectDestroyer>();
        var box = Add("Box");
        // A blob survives the kill zone, while a plain box is destroyed on the next step.
        zone.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 3")));
        zone.SendMessage("OnCollisionEnter2D", new Collision2D(box));
        Engine.Step();
        Assert.True(Find("Liquid 3"));
        Assert.False(box);

        // With dynamicOnly set, the static wall is left and the non-static crate is destroyed.
        zone.GetComponent<ObjectDestroyer>().dynamicOnly = true;
        var wall = Add("Static Wall");
        wall.isStatic = true;
        var crate = Add("Crate");
        zone.SendMessage("OnCollisionEnter2D", new Collision2D(wall));
        zone.SendMessage("OnCollisionEnter2D", new Collision2D(crate));
        Engine.Step();
        Assert.True(wall);
        Assert.False(crate);
    }

    static GameObject Box(string name)
    {
        var box = Add(name);
        box.AddComponent<SpriteRenderer>();
        box.AddComponent<BoxCollider2D>();
        box.AddComponent<Rigidbody2D>();
        box.AddComponent<ObjectBreak>();
        return box;
    }

    [Fact]
    public void ABoxBreaksOnlyAboveItsBreakForceFadesShrinksAndGoes()
    {
        Play("W3L1");
        var box = Box("Box");
        var small = Box("Small Box");
        Engine.Step();
        // Collision vectors of 14 on the box and 10 on the small box leave both whole. 10.5 breaks
        // the small box, so its threshold lies between 10 and 10.5 and the large box's is above
        // 14.
        box.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0"), default, new Vector2(14, 0)));
        small.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0"), default, new Vector2(10, 0)));
        Engine.Step();
        Assert.True(box.GetComponent<BoxCollider2D>().enabled);
        Assert.True(small.GetComponent<BoxCollider2D>().enabled);
        Get<PlayerJump>("Liquid 4").climbing = true;
        small.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0"), default, new Vector2(10.5f, 0)));
        // Lava breaks the box whatever the force, and a break clears the climbing flag on Liquid
        // 4.
        box.SendMessage("OnCollisionEnter2D", new Collision2D(Add("Lava", "Lava")));
        Assert.False(Get<PlayerJump>("Liquid 4").climbing);
        Assert.False(small.GetComponent<BoxCollider2D>().enabled);
        Engine.Step(10);
        // Ten steps into the break, the box has shrunk under 0.2 and faded below 0.6 alpha. Within
        // 95 more steps both boxes are destroyed.
        Assert.True(box.transform.localScale.x < 0.2f);
        Assert.True(box.GetComponent<SpriteRenderer>().color.a < 0.6f);
        Engine.Step(95);
        Assert.False(box);
        Assert.False(small);
    }

    [Fact]
    public void BoxesNeverBreakInWorldNine()
    {
        Play("W9L4");
        var box = Box("Box");
        Engine.Step();
        box.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0"), default, new Vector2(50, 0)));
        Engine.Step(120);
        Assert.True(box);
    }

    [Fact]
    public void AudioOnCollisionPlaysOnAnyContactOrOnlyThePlayers()
    {
        Play("W3L1");
        var any = Add("Any");
        any.AddComponent<AudioSource>();
        any.AddComponent<AudioOnCollision>();
        var picky = Add("Picky");
        picky.AddComponent<AudioSource>();
        picky.AddComponent<AudioOnCollision>().collisionNeedsToBePlayer = true;
        // A floor contact plays only the unrestricted source. The player-only source needs a blob.
        any.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        picky.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.True(any.GetComponent<AudioSource>().isPlaying);
        Assert.False(picky.GetComponent<AudioSource>().isPlaying);
        picky.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.True(picky.GetComponent<AudioSource>().isPlaying);
    }
}
