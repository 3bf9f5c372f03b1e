using UnityEngine;
using Xunit;

// The engine's state is static, as Unity's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty engine and plays the scenes as the example lays them out.
public abstract class Game : System.IDisposable
{
    protected Game()
    {
        Engine.Reset();
        Engine.sceneLoader = Scenes.Load;
    }

    // What the scripts threw, the engine logged and went on from: no test expects any.
    public void Dispose() => Assert.Empty(Engine.exceptions);

    // Loads the scene and runs its first frame, so that its scripts have started.
    protected static void Play(string scene)
    {
        Engine.Load(scene);
        Engine.Step();
    }

    protected static GameObject Find(string name) => GameObject.Find(name);

    protected static GameObject Add(string name, string tag = "Untagged", float x = 3, float y = 3) =>
        Scenes.Body(name, tag, new Vector3(x, y, 0));

    protected static Vector2 Velocity(string name) => Get<Rigidbody2D>(name).velocity;

    protected static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();

    // A key pressed for one frame and released the next.
    protected static void Tap(KeyCode key)
    {
        Input.Press(key);
        Engine.Step();
        Input.Release(key);
        Engine.Step();
    }

    // Both sides of a contact between the object and every blob, as Unity delivers it.
    protected static void Touch(string other, string message = "OnCollisionEnter2D")
    {
        for (int i = 0; i < 9; i++)
        {
            Find("Liquid " + i).SendMessage(message, new Collision2D(Find(other)));
            Find(other).SendMessage(message, new Collision2D(Find("Liquid " + i)));
        }
    }

    protected static void Enter(string trigger) =>
        Find(trigger).SendMessage("OnTriggerEnter2D", Get<Collider2D>("Liquid 0"));
}
