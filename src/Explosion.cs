/*
 * Grows the object until its x scale reaches 6, then fades its child sprite, turns off its
 * collider and particle emission, and destroys it three seconds later. FixedUpdate drives both the
 * growth and the fade. EndExplosion switches fading on, and FixedUpdate then lowers the alpha on
 * each step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class Explosion : MonoBehaviour
{
    [System.NonSerialized]
    public static float growthSpeed = 0.1f;
    [System.NonSerialized]
    public static float fadeSpeed = 0.01f;
    public bool fading = false;

    public virtual void FixedUpdate()
    {
        // Starting from scale 1, this takes 50 steps at 0.1 per step. Once the limit is reached,
        // every later step starts another EndExplosion; the first one to finish destroys the
        // object, which also stops the others.
        if (GetComponent<Transform>().localScale.x < 6)
        {
            Vector3 scale = GetComponent<Transform>().localScale;
            scale.x = GetComponent<Transform>().localScale.x + growthSpeed;
            GetComponent<Transform>().localScale = scale;
            scale = GetComponent<Transform>().localScale;
            scale.y = GetComponent<Transform>().localScale.y + growthSpeed;
            GetComponent<Transform>().localScale = scale;
            scale = GetComponent<Transform>().localScale;
            scale.z = GetComponent<Transform>().localScale.z + growthSpeed;
            GetComponent<Transform>().localScale = scale;
        }
        else
            StartCoroutine(EndExplosion());
        if (fading)
        {
            Color color = gameObject.GetComponentInChildren<SpriteRenderer>().color;
            color.a = gameObject.GetComponentInChildren<SpriteRenderer>().color.a - fadeSpeed;
            gameObject.GetComponentInChildren<SpriteRenderer>().color = color;
        }
    }

    public virtual IEnumerator EndExplosion()
    {
        fading = true;
        GetComponent<CircleCollider2D>().enabled = false;
        GetComponent<ParticleSystem>().emissionRate = 0;
        yield return new WaitForSeconds(3);
        Destroy(gameObject);
    }
}
