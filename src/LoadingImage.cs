/*
 * Fades a UI Image out once its scene starts. Start makes the image fully opaque and launches
 * Fade, which turns on the per-physics-step alpha decrease for two seconds and then shrinks the
 * object to zero scale. Setting deathFade instead raises alpha each step and cancels the fade-out.
 */
using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[Serializable]
public class LoadingImage : MonoBehaviour
{
	[NonSerialized]
	public static Color color1 = new Color(0.1019608f, 0.6470588f, 0.8666667f, 1);
	
	[NonSerialized]
	public static Color color2 = new Color(0.102f, 0.647f, 0.867f, 1);
	
	[NonSerialized]
	public static Color color3 = new Color(0.2412414f, 0.748f, 0.7132353f, 1);
	
	public bool fadeAway;
	
	public bool deathFade;
	
	public virtual void Start()
	{
		fadeAway = false;
		deathFade = false;
		Color color = GetComponent<Image>().color;
		color.a = 1;
		GetComponent<Image>().color = color;
		StartCoroutine_Auto(Fade());
	}

	public virtual IEnumerator Fade()
	{
		fadeAway = true;
		// At 0.01 per step and the default 0.02 s fixed step, about 100 steps run during this
		// wait, taking alpha from 1 to roughly 0 before the image is hidden by scale.
		yield return new WaitForSeconds(2);
		gameObject.GetComponent<RectTransform>().localScale = Vector3.zero;
		fadeAway = false;
	}

	public virtual void FixedUpdate()
	{
		if(fadeAway)
		{
			Color color = gameObject.GetComponent<Image>().color;
			color.a = color.a - 0.01f;
			gameObject.GetComponent<Image>().color = color;
		}
		if(deathFade)
		{
			fadeAway = false;
			Color color = gameObject.GetComponent<Image>().color;
			color.a = color.a + 0.07f;
			gameObject.GetComponent<Image>().color = color;
		}
	}
}
