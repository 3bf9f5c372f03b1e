/*
 * Exercises the enemy scripts in W3L1 by building an enemy in code and stepping the engine.
 * Collision and trigger messages are sent straight to it, and each test then checks position,
 * velocity, facing, tag and whether objects still exist.
 */
using UnityEngine;
using Xunit;

public class EnemyTest : Game
{
    static Enemy Enemy(float x = 3)
    {
        var enemy = Add("Enemy", "Enemy", x, 3);
        enemy.AddComponent<SpriteRenderer>();
        enemy.AddComponent<Rigidbody2D>();
        var particles = GameObject.Prefab("Death Particles");
        enemy.AddComponent<Enemy>().deathParticles = particles;
        return enemy.GetComponent<Enemy>();
    }

    [Fact]
    public void AnEnemyPatrolsTurnsWithAHopAtWallsAndEnemiesAndDiesOnHazards()
    {
        Play("W3L1");
        var enemy = Enemy();
        Engine.Step(10);
        // Ten steps at 0.04 per step from x = 3 leave the enemy at 2.6.
        Assert.Equal(3 - 10 * 0.04f, enemy.transform.position.x, 3);
        var fall = Velocity("Enemy").y;
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Add("Wall", "Wall")));
        Assert.False(enemy.goingLeft);
        Assert.Equal(fall + 4, Velocity("Enemy").y);
        // A second enemy touched right after the wall turn does not flip it, but the same contact
        // ten steps later does.
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Add("Other", "Enemy")));
        Assert.False(enemy.goingLeft);
        Engine.Step(10);
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Other")));
        Assert.True(enemy.goingLeft);

        // There are two lava hits in a row. The Wall tag marks the enemy as dying, and renaming
        // the clone shows the repeat hit spawned no second burst.
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Add("Lava", "Lava")));
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Lava")));
        Assert.Equal("Wall", enemy.tag);
        Engine.Step();
        Assert.True(Find("Death Particles(Clone)"));
        Find("Death Particles(Clone)").name = "First";
        Assert.False(Find("Death Particles(Clone)"));
        Engine.Step(16);
        Assert.False(enemy);
    }

    [Fact]
    public void AnEdgeSwitchTurnsItsEnemyOncePerNewContact()
    {
        Play("W3L1");
        var enemy = Enemy();
        var edge = Add("Edge");
        edge.transform.parent = enemy.transform;
        edge.AddComponent<EnemySwitch>().enemyIsParent = true;
        edge.GetComponent<EnemySwitch>().basic = true;
        Engine.Step();
        // A player blob turns the enemy left. A newly added floor turns it back, and the same
        // floor touched ten steps later leaves it as it is.
        edge.SendMessage("OnTriggerStay2D", Get<Collider2D>("Liquid 0"));
        Assert.True(enemy.goingLeft);
        var floor = Add("Ledge", "Floor");
        floor.AddComponent<BoxCollider2D>();
        edge.SendMessage("OnTriggerStay2D", floor.GetComponent<Collider2D>());
        Assert.False(enemy.goingLeft);
        Engine.Step(10);
        edge.SendMessage("OnTriggerStay2D", floor.GetComponent<Collider2D>());
        Assert.False(enemy.goingLeft);
    }

    [Fact]
    public void ThePlayerKillsAnEnemyThroughItsWeakPoint()
    {
        Play("W3L1");
        var enemy = Enemy();
        var weak = Add("Enemy Weak Point", "Enemy");
        weak.transform.parent = enemy.transform;
        weak.AddComponent<EnemyWeakPoint>().enemyIsParent = true;
        Engine.Step();
        Get<UniversalControls>("Canvas").takeJumpCommand = true;
        // A floor hit on the weak point does nothing. Once a blob has touched the enemy body and
        // then the weak point, the enemy dies and the pending jump command is cleared.
        weak.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Floor")));
        Assert.False(enemy.dying);
        enemy.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        weak.SendMessage("OnCollisionEnter2D", new Collision2D(Find("Liquid 0")));
        Assert.True(enemy.dying);
        Assert.False(Get<UniversalControls>("Canvas").takeJumpCommand);
        Engine.Step(20);
        Assert.False(enemy);
    }
}
