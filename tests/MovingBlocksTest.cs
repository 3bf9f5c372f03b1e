/*
 * Tests the moving and animated block scripts in W3L1 and W6L6. Block adds a renderer, box
 * collider and body before the component under test. Each test steps a fixed number of frames and
 * compares transforms, constraints and collider states against per-step rates, sending collision
 * messages by hand to trigger turns and stops.
 */
using UnityEngine;
using Xunit;

public class MovingBlocksTest : Game
{
    static T Block<T>(string name = "Block", string tag = "Untagged", float x = 3, float y = 3) where T : Component, new()
    {
        var block = Add(name, tag, x, y);
        block.AddComponent<SpriteRenderer>();
        block.AddComponent<BoxCollider2D>();
        block.AddComponent<Rigidbody2D>();
        return block.AddComponent<T>();
    }

    [Fact]
    public void FallingBlocksRiseOrFallAndSlideTurningOnEachContact()
    {
        Play("W3L1");
        var falling = Block<FallingBlock>("Falling Block", "Falling Block");
        var sliding = Block<HorizontalFallingBlock>("Sliding Block");
        Engine.Step();
        // The first floor contact freezes the body, yet five steps later y has risen 0.2 per step
        // to 4. A second contact restores vertical-only constraints.
        falling.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.Equal(RigidbodyConstraints2D.FreezeAll, falling.GetComponent<Rigidbody2D>().constraints);
        Engine.Step(5);
        Assert.Equal(3 + 5 * 0.2f, falling.transform.position.y, 3);
        falling.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.Equal(RigidbodyConstraints2D.FreezePositionX | RigidbodyConstraints2D.FreezeRotation, falling.GetComponent<Rigidbody2D>().constraints);

        // The sliding block has moved 0.1 left per step over the six steps so far, reaching 2.4.
        // The floor contact reverses it, so two steps later it is at 2.6.
        Assert.Equal(3 - 6 * 0.1f, sliding.transform.position.x, 3);
        sliding.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Engine.Step(2);
        Assert.Equal(3 - 4 * 0.1f, sliding.transform.position.x, 3);
    }

    [Fact]
    public void AZBlockShrinksAwayWithoutItsColliderThenGrowsBack()
    {
        Play("W3L1");
        var block = Block<ZBlock>();
        block.transform.localScale = new Vector3(6, 6, 1);
        block.fadeToColor = Color.black;
        // Within ten steps the block drops its collider and tints. By 210 steps it has shrunk from
        // 6 to 1, and by 460 it is back at 6 with the collider on.
        Engine.Step(10);
        Assert.False(block.GetComponent<BoxCollider2D>().enabled);
        Assert.True(block.GetComponent<SpriteRenderer>().color.r < 1);
        Engine.Step(200);
        Assert.Equal(1, block.transform.localScale.x, 2);
        Engine.Step(250);
        Assert.Equal(6, block.transform.localScale.x, 2);
        Assert.True(block.GetComponent<BoxCollider2D>().enabled);
    }

    [Fact]
    public void ADisappearingFloorFadesUnderABodyAndComesBackAfterItsWait()
    {
        Play("W3L1");
        var floor = Block<DisappearingFloor>("Fading Floor", "Floor");
        var crate = Add("Static Crate");
        crate.isStatic = true;
        Engine.Step();
        // Neither a static crate nor a companion starts the fade. A blob does, and it also clears
        // the jump command.
        floor.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(crate));
        floor.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Add("Companion", "Companion")));
        Assert.False(floor.disappearing);

        Get<UniversalControls>("Canvas").takeJumpCommand = true;
        floor.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Engine.Step(40);
        Assert.False(floor.GetComponent<BoxCollider2D>().enabled);
        Assert.False(Get<UniversalControls>("Canvas").takeJumpCommand);
        // After 300 more frames the collider is back and the sprite is fully opaque.
        Engine.Step(300);
        Assert.True(floor.GetComponent<BoxCollider2D>().enabled);
        Assert.Equal(1, floor.GetComponent<SpriteRenderer>().color.a, 2);
    }

    [Fact]
    public void ABreathingCircleGrowsFromNothingThenShrinks()
    {
        Play("W3L1");
        var circle = Block<BreathingCircle>();
        Engine.Step(2);
        // The scale starts growing on x while z stays 0. It is near 0.39 after 80 more steps and
        // back near 0 after 80 beyond that.
        Assert.True(circle.transform.localScale.x > 0 && circle.transform.localScale.z == 0);
        Engine.Step(80);
        Assert.InRange(circle.transform.localScale.x, 0.38f, 0.4f);
        Engine.Step(80);
        Assert.InRange(circle.transform.localScale.x, 0, 0.02f);
    }

    [Fact]
    public void AFloorEnemySlidesThenSinksSnapsBackAndRises()
    {
        Play("W3L1");
        var enemy = Block<FloorEnemy>();
        enemy.transform.localPosition = new Vector3(0, 0, 0);
        // Fifty steps move the enemy 0.001 per step to x = -0.05. The floor contact stops it, and
        // 30 steps later x is back at 0 with y between 0.1 and 0.2.
        Engine.Step(50);
        Assert.Equal(-0.05f, enemy.transform.localPosition.x, 3);
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.False(enemy.moving);
        Engine.Step(30);
        Assert.Equal(0, enemy.transform.localPosition.x, 3);
        Assert.InRange(enemy.transform.localPosition.y, 0.1f, 0.2f);
        // A second contact lets y reach 0.2 within 15 steps and sets it moving again.
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Engine.Step(15);
        Assert.True(enemy.transform.localPosition.y >= 0.2f);
        Assert.True(enemy.moving);
    }

    [Fact]
    public void AFlipperFlingsWhatLandsOnItAndTurnsBack()
    {
        Play("W3L1");
        var flipper = Block<Flipper>();
        flipper.forceDirection = 0;
        var box = Add("Box");
        box.AddComponent<Rigidbody2D>();
        Engine.Step();
        // With forceDirection 0, the box is flung straight up at 40 and the blob gets no sideways
        // speed. With 1, the player gets an x speed of 5, read on Liquid 4.
        flipper.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(box));
        flipper.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.Equal(40, box.GetComponent<Rigidbody2D>().velocity.y);
        Assert.Equal(0, Velocity("Liquid 0").x, 1);
        Engine.Step(5);
        // The flipper has rotated after five steps, and it gets 60 more before its next use.
        Assert.NotEqual(Quaternion.identity, flipper.transform.rotation);
        Engine.Step(60);
        flipper.forceDirection = 1;
        flipper.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.Equal(5, Velocity("Liquid 4").x, 1);
    }

    [Fact]
    public void SpinnersRotationAndSimpleAnimationMoveEachStep()
    {
        Play("W6L6");
        var spinner = Block<Spinner>();
        spinner.speed = 90;
        var spinner3D = Block<Spinner3D>();
        spinner3D.speedY = 90;
        var rotation = Block<Rotation>();
        var wall = Block<SimpleAnimation>("Moving Lava Wall");
        // In one step the spinners turn by their speed of 90, Rotation turns by -3, and the lava
        // wall's x reaches 3.085.
        Engine.Step();
        Assert.True(spinner.gameObject.isStatic);
        Assert.Equal(Quaternion.Euler(0, 0, 90), spinner.transform.rotation);
        Assert.Equal(Quaternion.Euler(0, 90, 0), spinner3D.transform.rotation);
        Assert.Equal(Quaternion.Euler(0, 0, -3), rotation.transform.rotation);
        Assert.Equal(3.085f, wall.transform.position.x, 3);

        var player = Find("Player");
        // A Rotation moved to the origin causes a reload, which shows up as a new Player object.
        rotation.transform.position = Vector3.zero;
        Engine.Step();
        Assert.NotSame(player, Find("Player"));
    }
}
