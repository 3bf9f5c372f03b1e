/*
 * Plays this object's AudioSource once, as soon as the object starts.
 */
using System;
using UnityEngine;
[Serializable]
public class IntroAudio : MonoBehaviour
{
    public virtual void Start() => GetComponent<AudioSource>().Play();
}
