/*
 * Makes the object pulse by growing and shrinking its x and y scale in small timed steps. Start
 * zeroes the scale and launches Loop. Each Loop pass runs one full grow or shrink, flips scaleDown
 * and starts a fresh Loop through LoopAgain before ending. Only one pass is active at a time, and
 * the cycle continues until the object is disabled or destroyed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BreathingCircle : MonoBehaviour
{
    /// <summary>
    /// These values are static, so they are shared by every BreathingCircle and are not saved with
    /// the object.
    /// </summary>
    [System.NonSerialized]
    public static float speed = 0.005f;
    [System.NonSerialized]
    public static float waitTime = 0.0125f;
    [System.NonSerialized]
    public static float loopAmount = 80;
    /// <summary>
    /// If this is set true in the Inspector, the first pass shrinks from 0 to -0.4, and the pulse
    /// then swings between -0.4 and 0.
    /// </summary>
    public bool scaleDown;

    public virtual void Start()
    {
        GetComponent<Transform>().localScale = Vector3.zero;
        StartCoroutine(Loop());
    }

    public virtual IEnumerator Loop()
    {
        if (scaleDown)
        {
            {
                int i = 0;
                while(i < loopAmount)
                {
                    // With 0.005 per step over 80 steps, x and y go from 0 to 0.4 and back. z
                    // stays 0 from Start. Each step waits at least 0.0125 s and at least one
                    // frame.
                    Vector3 scale = GetComponent<Transform>().localScale;
                    scale.x = GetComponent<Transform>().localScale.x - speed;
                    GetComponent<Transform>().localScale = scale;
                    scale = GetComponent<Transform>().localScale;
                    scale.y = GetComponent<Transform>().localScale.y - speed;
                    GetComponent<Transform>().localScale = scale;
                    yield return new WaitForSeconds(waitTime);
                    i++;
                }
            }
            scaleDown = false;
            LoopAgain();
        }
        else
        {
            {
                int i = 0;
                while(i < loopAmount)
                {
                    Vector3 scale = GetComponent<Transform>().localScale;
                    scale.x = GetComponent<Transform>().localScale.x + speed;
                    GetComponent<Transform>().localScale = scale;
                    scale = GetComponent<Transform>().localScale;
                    scale.y = GetComponent<Transform>().localScale.y + speed;
                    GetComponent<Transform>().localScale = scale;
                    yield return new WaitForSeconds(waitTime);
                    i++;
                }
            }
            scaleDown = true;
            LoopAgain();
        }
    }

    public virtual void LoopAgain()
    {
        StartCoroutine(Loop());
    }
}
