/*
 * Pulls nine named scene objects toward this object while a Player-tagged collider is inside its
 * circle trigger. Start looks the objects up by name once and makes the circle collider a trigger.
 * The two trigger callbacks set and clear inRadius. FixedUpdate reads that flag on each physics
 * step and, when it is set, moves every object a fixed fraction of the way to this object. The
 * objects are moved by writing their Transform positions directly, so no forces or velocities are
 * involved.
 */
using UnityEngine;

[System.Serializable]
public class BlackHole : MonoBehaviour
{
    /// <summary>
    /// The pulled objects are nine separate fields rather than a collection, so adding another one
    /// means a new field, a new lookup in Start and a new pair of axis updates in FixedUpdate.
    /// </summary>
    public GameObject liquid0;
    public GameObject liquid1;
    public GameObject liquid2;
    public GameObject liquid3;
    public GameObject liquid4;
    public GameObject liquid5;
    public GameObject liquid6;
    public GameObject liquid7;
    public GameObject liquid8;
    /// <summary>
    /// Only the two trigger callbacks change this flag. With several Player-tagged colliders, the
    /// first one to leave clears it even if another is still inside.
    /// </summary>
    public bool inRadius = false;
    /// <summary>
    /// This is the fraction of the remaining gap closed on each physics step. Mathf.Lerp clamps it
    /// to 0..1, so 0 leaves the objects where they are and 1 or more snaps them onto this object in
    /// one step.
    /// </summary>
    public float pullSpeed = 0.14f;

    public virtual void Start()
    {
        // Any value set in the Inspector is replaced here. GameObject.Find returns null when no
        // active object has the exact name, and FixedUpdate then throws once the player enters the
        // radius.
        liquid0 = GameObject.Find("Liquid 0");
        liquid1 = GameObject.Find("Liquid 1");
        liquid2 = GameObject.Find("Liquid 2");
        liquid3 = GameObject.Find("Liquid 3");
        liquid4 = GameObject.Find("Liquid 4");
        liquid5 = GameObject.Find("Liquid 5");
        liquid6 = GameObject.Find("Liquid 6");
        liquid7 = GameObject.Find("Liquid 7");
        liquid8 = GameObject.Find("Liquid 8");
        // Turning isTrigger off and then on leaves the collider as a trigger whatever the
        // Inspector says, so the trigger callbacks fire. This requires a CircleCollider2D on the
        // same object.
        gameObject.GetComponent<CircleCollider2D>().isTrigger = false;
        gameObject.GetComponent<CircleCollider2D>().isTrigger = true;
    }

    public virtual void OnTriggerEnter2D(Collider2D t)
    {
        // The tag must match exactly; colliders with any other tag leave the flag as it is.
        if (t.gameObject.tag == "Player")
            inRadius = true;
    }

    public virtual void OnTriggerExit2D(Collider2D t)
    {
        if (t.gameObject.tag == "Player")
            inRadius = false;
    }

    /// <summary>
    /// This runs once per physics step, so the pull per second depends on the fixed timestep, not
    /// on the frame rate.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if (inRadius)
        {
            Vector3 p;
            // Worked example with pullSpeed 0.14: a liquid at x = 10 with this object at x = 0
            // moves to 8.6, then 7.396, then about 6.36. The gap shrinks by 14% on each step, so
            // the liquid approaches the centre but, apart from float rounding, never lands exactly
            // on it.
            p = liquid0.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid0.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid0.GetComponent<Transform>().position = p;
            // The position is read again after x is written so that the y update keeps the new x.
            // Because y is lerped from the liquid's own y, the result equals lerping both axes at
            // once, and z is never changed.
            p = liquid0.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid0.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid0.GetComponent<Transform>().position = p;
            p = liquid1.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid1.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid1.GetComponent<Transform>().position = p;
            p = liquid1.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid1.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid1.GetComponent<Transform>().position = p;
            p = liquid2.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid2.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid2.GetComponent<Transform>().position = p;
            p = liquid2.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid2.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid2.GetComponent<Transform>().position = p;
            p = liquid3.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid3.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid3.GetComponent<Transform>().position = p;
            p = liquid3.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid3.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid3.GetComponent<Transform>().position = p;
            p = liquid4.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid4.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid4.GetComponent<Transform>().position = p;
            p = liquid4.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid4.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid4.GetComponent<Transform>().position = p;
            p = liquid5.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid5.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid5.GetComponent<Transform>().position = p;
            p = liquid5.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid5.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid5.GetComponent<Transform>().position = p;
            p = liquid6.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid6.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid6.GetComponent<Transform>().position = p;
            p = liquid6.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid6.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid6.GetComponent<Transform>().position = p;
            p = liquid7.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid7.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid7.GetComponent<Transform>().position = p;
            p = liquid7.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid7.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid7.GetComponent<Transform>().position = p;
            p = liquid8.GetComponent<Transform>().position;
            p.x = Mathf.Lerp(liquid8.GetComponent<Transform>().position.x, gameObject.GetComponent<Transform>().position.x, pullSpeed);
            liquid8.GetComponent<Transform>().position = p;
            p = liquid8.GetComponent<Transform>().position;
            p.y = Mathf.Lerp(liquid8.GetComponent<Transform>().position.y, gameObject.GetComponent<Transform>().position.y, pullSpeed);
            liquid8.GetComponent<Transform>().position = p;
        }
    }
}
