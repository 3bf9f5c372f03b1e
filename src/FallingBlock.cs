/*
 * Makes a block alternate between moving under its Rigidbody2D and rising at a fixed speed,
 * switching on each collision. A collision while falling freezes the body, and FixedUpdate then
 * lifts it 0.2 units per physics step by writing the transform. The next collision frees y, and
 * the body moves again under its own simulation.
 */
using UnityEngine;

[System.Serializable]
public class FallingBlock : MonoBehaviour
{
    [System.NonSerialized]
    public static float speed = 0.2f;
    [System.NonSerialized]
    public static float cooldownTime = 3;
    [System.NonSerialized]
    public static float shakeAmount = 0.15f;
    [System.NonSerialized]
    public static float shakeWaitTime = 0.05f;
    public bool falling = true;
    public bool shaking = false;
    public bool fallAllowed = true;
    public Rigidbody2D rb;
    public Transform tr;

    public virtual void Start()
    {
        rb = gameObject.GetComponent<Rigidbody2D>();
        tr = gameObject.GetComponent<Transform>();
    }

    public virtual void FixedUpdate()
    {
        if (!falling)
        {
            Vector3 position = tr.position;
            position.y = tr.position.y + speed;
            tr.position = position;
        }
    }

    public virtual void OnCollisionEnter2D(Collision2D c)
    {
        if (falling)
        {
            falling = false;
            // The rise is done through the transform, so the freeze stops physics from moving the
            // body without stopping the upward steps.
            rb.constraints = RigidbodyConstraints2D.FreezeAll;
        }
        else
        {
            // Any collision flips the state; the other object is never checked.
            falling = true;
            rb.constraints = RigidbodyConstraints2D.FreezePositionX | RigidbodyConstraints2D.FreezeRotation;
        }
    }
}
