/*
 * Plays this object's AudioSource when a 2D collision begins, or only for colliders tagged Player
 * when the flag is set.
 */
using System;
using UnityEngine;
[Serializable]
public class AudioOnCollision : MonoBehaviour
{
    public bool collisionNeedsToBePlayer;

    public virtual void OnCollisionEnter2D(Collision2D c)
    {
        if (this.collisionNeedsToBePlayer)
        {
            if (c.gameObject.tag == "Player") this.gameObject.GetComponent<AudioSource>().Play();
        }
        else
        {
            this.gameObject.GetComponent<AudioSource>().Play();
        }
    }
}
