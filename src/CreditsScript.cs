/*
 * After a 30 second wait, fades the Canvas music, then the Thank You text, and loads the title
 * screen, all in one coroutine begun from Start.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class CreditsScript : MonoBehaviour
{
    public virtual void Start() => StartCoroutine_Auto(this.Credits());
    public virtual IEnumerator Credits()
    {
        yield return new WaitForSeconds(30);
        float i = 0;
        // 100 steps of 0.01 take a volume of 1 to 0 in about 10 seconds.
        while (i < 100)
        {
            GameObject.Find("Canvas").GetComponent<AudioSource>().volume = GameObject.Find("Canvas").GetComponent<AudioSource>().volume - 0.01f;
            yield return new WaitForSeconds(0.1f);
            i = i + 1;
        }

        float o = 0;
        // Text alpha falls 0.01 per step, so 100 steps clear an opaque color.
        while (o < 100)
        {
            var newAlpha = GameObject.Find("Thank You").GetComponent<Text>().color.a - 0.01f;
            var color = GameObject.Find("Thank You").GetComponent<Text>().color;
            color.a = newAlpha;
            GameObject.Find("Thank You").GetComponent<Text>().color = color;
            yield return new WaitForSeconds(0.01f);
            o = o + 1;
        }

        Application.LoadLevel("Title Screen");
    }
}
