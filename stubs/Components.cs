// Stand-in for Unity's rendering, sound, physics, UI, camera-effect and ads components: plain recorded
// values, written from the game's scripts' calls, not Unity's code. No renderer, sound device or ad
// service is here, and physics is only each body's velocity: no gravity, no collision detection and no
// collision response (the host delivers contacts with SendMessage and a Collision2D).
using System;

namespace UnityEngine
{
    public enum ForceMode2D { Force, Impulse }

    [Flags]
    public enum RigidbodyConstraints2D { None = 0, FreezePositionX = 1, FreezePositionY = 2, FreezePosition = 3, FreezeRotation = 4, FreezeAll = 7 }

    public enum RigidbodySleepMode2D { NeverSleep, StartAwake, StartAsleep }

    public enum CollisionDetectionMode2D { Discrete, Continuous }

    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1;
        public RigidbodyConstraints2D constraints;
        public bool isKinematic;
        public RigidbodySleepMode2D sleepMode = RigidbodySleepMode2D.StartAwake;
        public CollisionDetectionMode2D collisionDetectionMode;

        // An impulse changes the velocity at once; a force over one physics step.
        public void AddForce(Vector2 force, ForceMode2D mode = ForceMode2D.Force) =>
            velocity += force / mass * (mode == ForceMode2D.Impulse ? 1 : Time.fixedDeltaTime);

        // No torque in this stand-in: the body takes the force as if at its centre.
        public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = ForceMode2D.Force) => AddForce(force, mode);

        // The motion step: kinematic bodies don't move; a frozen axis keeps its position and its velocity
        // is held at zero.
        internal void Move()
        {
            if (isKinematic) return;
            var p = transform.position;
            if ((constraints & RigidbodyConstraints2D.FreezePositionX) == 0) p.x += velocity.x * Time.fixedDeltaTime;
            else velocity.x = 0;
            if ((constraints & RigidbodyConstraints2D.FreezePositionY) == 0) p.y += velocity.y * Time.fixedDeltaTime;
            else velocity.y = 0;
            transform.position = p;
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public sealed class BoxCollider2D : Collider2D { }

    public sealed class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
    }

    public sealed class DistanceJoint2D : Behaviour
    {
        public float distance = 1;
    }

    public struct ContactPoint2D
    {
        public Vector2 point;
    }

    public class Collision2D
    {
        public GameObject gameObject;
        public ContactPoint2D[] contacts;
        public Vector2 relativeVelocity;

        // Host side: a contact with the other object.
        public Collision2D(GameObject other, Vector2 point = default, Vector2 relativeVelocity = default)
        {
            gameObject = other;
            contacts = new[] { new ContactPoint2D { point = point } };
            this.relativeVelocity = relativeVelocity;
        }
    }

    public sealed class SpriteRenderer : Component
    {
        public Color color = Color.white;
        public int sortingOrder;
        public Sprite sprite;
    }

    public sealed class Camera : Behaviour
    {
        public Color backgroundColor = Color.black;
    }

    public sealed class ParticleSystem : Component
    {
        public float emissionRate = 10;
        public float startSize = 1;
        public Color startColor = Color.white;
        public float playbackSpeed = 1;
        public bool enableEmission = true;
    }

    // Records the clip that plays.
    public sealed class Animation : Behaviour
    {
        public string playing;
        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }
    }

    // Missing art and sound are blank placeholders that carry only a name.
    public sealed class Sprite : Object { }

    public sealed class AudioClip : Object { }

    // No sound device: the state is kept.
    public sealed class AudioSource : Behaviour
    {
        float level = 1;
        public AudioClip clip;
        public float pitch = 1;
        public bool isPlaying { get; private set; }
        public float volume { get => level; set => level = Mathf.Clamp01(value); }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Pause() => isPlaying = false;
    }
}

namespace UnityEngine.UI
{
    public sealed class Image : Behaviour
    {
        public Color color = Color.white;
        public Sprite sprite;
    }

    public sealed class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public sealed class Button : Behaviour { }

    public sealed class ScrollRect : Behaviour { }
}

namespace UnityStandardAssets.ImageEffects
{
    // The grey camera effect: only whether it is on.
    public sealed class Grayscale : UnityEngine.Behaviour { }
}

namespace UnityEngine.Advertisements
{
    // No ad service here: ads are not supported unless a host or test says so, and Initialize is
    // only recorded.
    public static class Advertisement
    {
        public static bool isSupported { get; set; }
        public static string initializedGameId { get; private set; }
        public static void Initialize(string gameId, bool testMode) => initializedGameId = gameId;
        internal static void Reset() => (isSupported, initializedGameId) = (false, null);
    }
}
