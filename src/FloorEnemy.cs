/*
 * Slides the object left in local space until it reaches a limit or touches something, then runs
 * StartAgain. StartAgain lowers the object, snaps it back to its start, raises it and lets it
 * slide again. FixedUpdate and the collision handler only start StartAgain while moving is true,
 * and StartAgain clears moving at once, so one cycle runs at a time.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FloorEnemy : MonoBehaviour
{
    [System.NonSerialized]
    public static float speed = 0.001f;
    [System.NonSerialized]
    public static float loopAmount = 500;
    [System.NonSerialized]
    public static float movingLimitLocal = -0.14f;
    [System.NonSerialized]
    public static float upperLimitLocal = 0.2f;
    [System.NonSerialized]
    public static float lowerLimitLocal = 0.0f;
    [System.NonSerialized]
    public static float ySpeed = 0.005f;
    public Transform t;
    public bool down;
    public bool moving;
    public Vector3 startPosition;

    public virtual void Start()
    {
        t = gameObject.GetComponent<Transform>();
        {
            Vector3 position = t.localPosition;
            position.y = lowerLimitLocal;
            t.localPosition = position;
        }
        // The start is recorded with y at the lower limit, so every reset returns the object to
        // its starting x with y at 0.
        startPosition = t.localPosition;
        moving = true;
    }

    public virtual void FixedUpdate()
    {
        // Starting from x = 0 at 0.001 per step, the limit of -0.14 is reached after 140 steps.
        if (moving)
            if (!(t.localPosition.x <= movingLimitLocal))
            {
                Vector3 position = t.localPosition;
                position.x = t.localPosition.x - speed;
                t.localPosition = position;
            }
            else
                StartCoroutine(StartAgain());
    }

    public virtual void OnCollisionEnter2D(Collision2D c)
    {
        // Touching anything not tagged "Companion" while sliding starts the cycle; a cycle that is
        // already running is left to finish.
        if (moving && c.gameObject.tag != "Companion")
            StartCoroutine(StartAgain());
    }

    public virtual IEnumerator StartAgain()
    {
        moving = false;
        // Iterations whose check fails do not yield, so each loop finishes as soon as its limit is
        // reached; loopAmount only caps the number of steps.
        for (int n = 0; n < loopAmount; n++)
        {
            if (!(t.localPosition.y <= lowerLimitLocal))
            {
                Vector3 position = t.localPosition;
                position.y = t.localPosition.y - ySpeed;
                t.localPosition = position;
                yield return new WaitForSeconds(0.01f);
            }
        }
        t.localPosition = startPosition;
        // On the first cycle y is already 0, so the lowering loop does nothing. Raising from 0 to
        // 0.2 at 0.005 per step takes about 40 waits of 0.01 s, and later slides run at that
        // height.
        for (int u = 0; u < loopAmount; u++)
        {
            if (!(t.localPosition.y >= upperLimitLocal))
            {
                Vector3 position = t.localPosition;
                position.y = t.localPosition.y + ySpeed;
                t.localPosition = position;
                yield return new WaitForSeconds(0.01f);
            }
        }
        moving = true;
    }
}
