/*
 * Counts down by flashing its child sprite red with a rising sound pitch and a shorter delay on
 * each flash. After 50 flashes, or on contact with one of several tags, it replaces itself with
 * the explosion prefab. Both Bomb and OnCollisionEnter2D end in Explode, and destroying the object
 * also ends the countdown.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TimedBomb : MonoBehaviour
{
    [System.NonSerialized]
    public static float startWaitTime = 0.7f;
    /// <summary>
    /// This colour is static and overwritten by each bomb's Start, so every bomb restores the
    /// colour of the bomb that started most recently.
    /// </summary>
    [System.NonSerialized]
    public static Color defaultColor;
    [System.NonSerialized]
    public static float waitTimeLowerer = 0.1f;
    public float waitTime = 0.7f;
    public SpriteRenderer sprite;
    public GameObject explosion;

    public virtual void Start()
    {
        waitTime = startWaitTime;
        sprite = gameObject.GetComponentInChildren<SpriteRenderer>();
        defaultColor = sprite.color;
        StartCoroutine(Bomb());
    }

    public virtual IEnumerator Bomb()
    {
        {
            float i = 0;
            while(i < 50)
            {
                sprite.color = Color.red;
                GetComponent<AudioSource>().pitch = (GetComponent<AudioSource>().pitch + 0.32f);
                yield return new WaitForSeconds(waitTime);
                sprite.color = defaultColor;
                // The delays run 0.7, 0.6, 0.6, 0.5 and so on down to 0.1, 0.1, about 4.9 s over
                // seven flashes. After that the delay is zero or below, so each later wait lasts
                // about one frame.
                waitTime = waitTime - waitTimeLowerer;
                yield return new WaitForSeconds(waitTime);
                i++;
            }
        }
        Explode();
    }

    public virtual void Explode()
    {
        // The explosion spawns at the bomb's position with no rotation.
        Instantiate(explosion, transform.position, Quaternion.identity);
        Destroy(gameObject);
    }

    public virtual void OnCollisionEnter2D(Collision2D c)
    {
        if (c.gameObject.tag == "Explosion")
            Explode();
        if (c.gameObject.tag == "Lava")
            Explode();
        if (c.gameObject.tag == "Spike")
            Explode();
        if (c.gameObject.tag == "Falling Block")
            Explode();
        if (c.gameObject.tag == "Z Block")
            Explode();
        if (c.gameObject.tag == "Firewall")
            Explode();
        if (c.gameObject.tag == "Player Bomb Explosion")
            Explode();
    }
}
