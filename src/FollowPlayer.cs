/*
 * At Start, caches the Transform of the scene object named "Liquid 0" and the current level's
 * name.
 */
using System;
using UnityEngine;

[Serializable]
public partial class FollowPlayer : MonoBehaviour
{
    [NonSerialized]
    public static string noFollowCode = "CAMERA FOLLOW CODE NOT AVAILABLE!";
    [NonSerialized]
    public static float lerpSpeed = 0.5f;
    public Transform player;
    public string loadedLevelName;

    public virtual void Start ()
    {
        // Find searches only active objects, so this object must be active when Start runs.
        player = GameObject.Find("Liquid 0").GetComponent<Transform>();
        loadedLevelName = Application.loadedLevelName;
    }
}
