/*
 * Moves the block sideways by 0.1 units per physics step through its transform: left while falling
 * is true, right otherwise. Every collision reverses the direction, whatever was hit.
 */
using UnityEngine;

[System.Serializable]
public class HorizontalFallingBlock : MonoBehaviour
{
    [System.NonSerialized]
    public static float speed = 0.1f;
    [System.NonSerialized]
    public static float cooldownTime = 3;
    public bool falling = true;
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
        // Rotation is reset on each step, so collisions cannot leave the block tilted.
        tr.rotation = Quaternion.identity;
        if (!falling)
        {
            Vector3 position = tr.position;
            position.x = tr.position.x + speed;
            tr.position = position;
        }
        else
        {
            Vector3 position = tr.position;
            position.x = tr.position.x - speed;
            tr.position = position;
        }
    }

    public virtual void OnCollisionEnter2D(Collision2D c)
    {
        // The flag flips during the physics step, so the next FixedUpdate already moves the block
        // the other way.
        if (falling)
            falling = false;
        else
            falling = true;
    }
}
