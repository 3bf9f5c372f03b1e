/*
 * Fades this object's image from black to clear, holds three seconds, fades it back to black, then
 * sets the Fade Away image black, enables the Text element and loads the title screen. Awake makes
 * the image visible and opaque black first, so the fade out starts from alpha 1; Start runs the
 * rest as one coroutine.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;
[Serializable]
public class ScreenFade : MonoBehaviour
{
    [NonSerialized]
    public static float fadeSpeed = 0.01f;

    public virtual void Awake()
    {
        GetComponent<Image>().enabled = true;
        GetComponent<Image>().color = Color.black;
    }

    public virtual void Start() => StartCoroutine_Auto(this.Fade());
    public virtual IEnumerator Fade()
    {
        // At 0.01 per step the alpha reaches 0 after about 100 steps, well under the 255 cap.
        for (var index = 0; index < 255; index++)
        {
            if (GetComponent<Image>().color.a > 0)
            {
                var newAlpha = GetComponent<Image>().color.a - fadeSpeed;
                var color = GetComponent<Image>().color;
                color.a = newAlpha;
                GetComponent<Image>().color = color;
                yield return new WaitForSeconds(0.01f);
            }
            else
            {
                break;
            }
        }

        yield return new WaitForSeconds(3);
        for (var index = 0; index < 255; index++)
        {
            if (GetComponent<Image>().color.a < 1)
            {
                // Darkening uses double the speed, so about 50 steps bring alpha back to 1.
                var newAlpha = GetComponent<Image>().color.a + (fadeSpeed * 2);
                var color = GetComponent<Image>().color;
                color.a = newAlpha;
                GetComponent<Image>().color = color;
                yield return new WaitForSeconds(0.01f);
            }
            else
            {
                break;
            }
        }

        GameObject.Find("Fade Away").GetComponent<Image>().color = Color.black;
        GameObject.Find("Text").GetComponent<Text>().enabled = true;
        Application.LoadLevel("Title Screen");
    }
}
