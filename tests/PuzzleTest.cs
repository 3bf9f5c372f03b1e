/*
 * Builds buttons, a firewall and a spawner inside a loaded level, sends them collision messages or
 * calls them directly, and checks colours, press state, removed walls, particles and spawned
 * clones after stepping the engine. The Button helper makes a button with a sprite and the given
 * interaction type and button number. In these tests number 2 removes "Wall 1" and number 3
 * removes "Wall 2".
 */
using UnityEngine;
using Xunit;

public class PuzzleTest : Game
{
    /// <summary>
    /// Interaction selects the button's colour and which bodies press it; number defaults to 2.
    /// </summary>
    static PhysicalButton Button(float interaction, float number = 2)
    {
        var button = Add("Button " + interaction);
        button.AddComponent<SpriteRenderer>();
        var script = button.AddComponent<PhysicalButton>();
        script.interaction = interaction;
        script.buttonNumber = number;
        return script;
    }

    [Fact]
    public void AButtonPressedByItsBodySlidesAndRemovesItsWall()
    {
        Play("W3L1");
        Add("Wall 1", "Wall");
        var button = Button(1);
        // One step lets the button set its colour; interaction 1 shows white.
        Engine.Step();
        Assert.Equal(Color.white, button.GetComponent<SpriteRenderer>().color);
        button.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Engine.Step();
        Assert.True(button.buttonPressed);
        // Unity's bool conversion on a GameObject is false once it is destroyed.
        Assert.False(Find("Wall 1"));
        Engine.Step(100);
        // After 100 steps the button has slid to y = 2 (3 - 1), within two decimals.
        Assert.Equal(3 - 1, button.transform.position.y, 2);
    }

    [Fact]
    public void EachInteractionTypeHasItsColourAndItsBodies()
    {
        Play("W3L1");
        // Interaction 2 takes its colour from this sprite, so red is expected for it.
        Add("Companion Sprite").AddComponent<SpriteRenderer>().color = Color.red;
        var companion = Add("Companion", "Companion");
        var crate = Add("Crate");
        var wall = Add("Static", "Wall");
        wall.isStatic = true;
        var buttons = new[] { Button(0, 99), Button(1, 99), Button(2, 99), Button(3, 99) };
        Engine.Step();
        // Colours for interactions 0 to 3 in order: blue, white, red, green.
        Assert.Equal(new[] { Color.blue, Color.white, Color.red, Color.green },
            System.Array.ConvertAll(buttons, b => b.GetComponent<SpriteRenderer>().color));
        // presses[i] holds the body that trips button i; ignored[i] holds bodies that must not.
        var presses = new[] { new[] { companion }, new[] { Find("Liquid 0") }, new[] { companion }, new[] { crate } };
        var ignored = new[] { new[] { crate }, new[] { companion, crate }, new[] { Find("Liquid 0"), crate }, new[] { Find("Liquid 0"), companion, wall } };
        for (int i = 0; i < 4; i++)
        {
            foreach (var body in ignored[i]) buttons[i].gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(body));
            Assert.False(buttons[i].animate);
            // The press registers on Exit, so animate turns true only when the pressing body
            // leaves.
            buttons[i].gameObject.SendMessage("OnCollisionExit2D", new Collision2D(presses[i][0]));
            Assert.True(buttons[i].animate);
        }
    }

    [Fact]
    public void AButtonActsOnlyOnce()
    {
        Play("W3L1");
        Add("Wall 2", "Wall");
        var button = Button(0, 3);
        Engine.Step();
        button.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Engine.Step();
        // The wall is re-added and animate forced on, yet the second press must leave it standing.
        Add("Wall 2", "Wall");
        button.animate = true;
        button.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Engine.Step(2);
        Assert.True(Find("Wall 2"));
    }

    [Fact]
    public void AFirewallButtonTurnsTheFirewallOff()
    {
        Play("W3L1");
        var firewall = Add("Firewall", "Firewall");
        firewall.AddComponent<BoxCollider2D>();
        firewall.AddComponent<AudioSource>();
        foreach (var name in new[] { "Firewall Particles", "Firewall Particles Outline Orange", "Firewall Particles Outline White" })
            Add(name).AddComponent<ParticleSystem>();
        // Called directly on a fresh button: the collider goes off, the sound plays, the white
        // outline stops emitting and the main particles run at speed 3.
        Button(0, 0).ButtonFunction(0);
        Assert.False(firewall.GetComponent<BoxCollider2D>().enabled);
        Assert.True(firewall.GetComponent<AudioSource>().isPlaying);
        Assert.False(Get<ParticleSystem>("Firewall Particles Outline White").enableEmission);
        Assert.Equal(3, Get<ParticleSystem>("Firewall Particles").playbackSpeed);
    }

    [Fact]
    public void ASpawnerBuildsUpThenSpawnsOnItsInterval()
    {
        Play("W3L1");
        var spawner = Add("Spawner");
        spawner.AddComponent<AudioSource>();
        var script = Scenes.Placeholders(spawner.AddComponent<Spawner>());
        script.@object = GameObject.Prefab("Rock");
        script.buildupParticles = GameObject.Prefab("Buildup");
        script.spawnParticles = GameObject.Prefab("Puff");
        script.amount = 2;
        script.warmupTime = 1;
        script.interval = 5;
        // 51 steps, just past the warmup of 1, shows the buildup particles and sound but no rock
        // yet.
        Engine.Step(51);
        Assert.True(Find("Buildup(Clone)"));
        Assert.Equal("buildUpAudio", spawner.GetComponent<AudioSource>().clip.name);
        Assert.False(Find("Rock(Clone)"));
        // By 101 steps the rock, the puff and the spawn sound are present.
        Engine.Step(50);
        Assert.True(Find("Rock(Clone)"));
        Assert.True(Find("Puff(Clone)"));
        Assert.Equal("spawnAudio", spawner.GetComponent<AudioSource>().clip.name);
        // Renaming two clones leaves none unrenamed, so exactly amount = 2 rocks were spawned.
        Find("Rock(Clone)").name = "Rock 1";
        Find("Rock(Clone)").name = "Rock 2";
        Assert.False(Find("Rock(Clone)"));
        // 250 steps, the interval of 5 at 0.02 per step, brings another spawn.
        Engine.Step(250);
        Assert.True(Find("Rock(Clone)"));
    }
}
