/*
 * Ends the intro: blacks out the Fade Away image, shows the Text element, and loads the title
 * screen.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class LogoScript : MonoBehaviour
{
    public virtual void EndIntro()
    {
        GameObject.Find("Fade Away").GetComponent<Image>().color = Color.black;
        GameObject.Find("Text").GetComponent<Text>().enabled = true;
        Application.LoadLevel("Title Screen");
    }
}
