using System;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Full-screen overlay that starts opaque, fades out over two seconds, then shrinks to nothing;
/// setting deathFade fades it back in.
/// </summary>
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
		// Forces full opacity so the fade always begins from opaque, whatever alpha the Image was
		// saved with.
		float a = 1;
		Color b = GetComponent<Image>().color;
		float c;
		b.a = c = a;
		Color d;
		GetComponent<Image>().color = d = b;
		StartCoroutine_Auto(Fade());
	}

	public virtual IEnumerator Fade()
	{
		// FixedUpdate subtracts 0.01 alpha per physics step while this flag is set.
		fadeAway = true;
		// At the default 0.02 s fixed step, 2 s is 100 steps, so alpha drops 1.0 to 0.0 just as
		// the wait ends.
		yield return new WaitForSeconds(2);
		// Scaling to zero hides the overlay and keeps it from blocking clicks, even if alpha has
		// not reached zero.
		gameObject.GetComponent<RectTransform>().localScale = Vector3.zero;
		fadeAway = false;
	}

	public virtual void FixedUpdate()
	{
		float a;
		Color b;
		float c;
		Color e;
		if(fadeAway)
		{
			a = gameObject.GetComponent<Image>().color.a - 0.01f;
			b = gameObject.GetComponent<Image>().color;
			float d;
			b.a = d = a;
			Color t;
			gameObject.GetComponent<Image>().color = t = b;
		}
		// Checked after fadeAway so fading in wins; clearing fadeAway stops both changes running
		// in the same step.
		if(deathFade)
		{
			fadeAway = false;
			// At 0.07 per step the overlay is opaque again in about 15 steps; alpha is not clamped
			// and keeps rising past 1.
			c = gameObject.GetComponent<Image>().color.a + 0.07f;
			e = gameObject.GetComponent<Image>().color;
			float f;
			e.a = f = c;
			Color g;
			gameObject.GetComponent<Image>().color = g = e;
		}
	}
}
