using System;
using UnityEngine;
using Object = UnityEngine.Object;
[Serializable]
public class LavaHitParticles : MonoBehaviour
{
    public AudioClip s1;
    public AudioClip s2;
    public AudioClip s3;

    public virtual void Start()
    {
        // Picks one of three clips with one draw, and the clip must be set before Play.
        var pick = UnityEngine.Random.Range(0, 3);
        if (pick == 0)
        {
            this.gameObject.GetComponent<AudioSource>().clip = s1;
        }
        else if (pick == 1)
        {
            this.gameObject.GetComponent<AudioSource>().clip = s2;
        }
        else
        {
            this.gameObject.GetComponent<AudioSource>().clip = s3;
        }

        this.gameObject.GetComponent<AudioSource>().Play();
        // Removes only this component. The AudioSource stays and keeps playing.
        Destroy(this);
    }
}
