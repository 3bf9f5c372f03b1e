/*
 * Makes a sprite block cycle endlessly between shrinking out of play and growing back. After
 * startUpTime, Loop runs one phase chosen by goingBack, flips the flag and restarts itself through
 * LoopAgain. FixedUpdate reads the same flag to ease the colour toward fadeToColor or
 * defaultColor.
 */
using UnityEngine;
using UI = UnityEngine.UI;
[System.Serializable]
public class ZBlock : MonoBehaviour
{
	public bool goingBack;
	
	public float startUpTime;
	
	public Color defaultColor;
	
	public Color fadeToColor;
	
	[System.NonSerialized]
	public static float stillTime = 3.0f;
	
	[System.NonSerialized]
	public static float fadeSpeed = 0.02f;
	
	[System.NonSerialized]
	public static float fadeWaitTime = 0.05f;
	
	[System.NonSerialized]
	public static float shrinkSpeed = 0.1f;
	
	public ZBlock()
	{
		// Starting true makes the first phase after startup the shrinking one.
		goingBack = true;
	}

	public virtual void Start()
	{
		StartCoroutine_Auto(StartLoop());
	}

	public virtual void FixedUpdate()
	{
		if (goingBack)
		{
			// A fixed factor of 0.02 closes 2% of the remaining colour gap per physics step.
			GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, fadeToColor, fadeSpeed);
		}
		else
		{
			GetComponent<SpriteRenderer>().color = Color.Lerp(GetComponent<SpriteRenderer>().color, defaultColor, fadeSpeed);
		}
	}

	public virtual System.Collections.IEnumerator StartLoop()
	{
		yield return new WaitForSeconds(startUpTime);
		StartCoroutine_Auto(Loop());
	}

	public virtual System.Collections.IEnumerator Loop()
	{
		if (goingBack)
		{
			// The collider stays off and the sprite stays behind others until the grow phase
			// finishes.
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<SpriteRenderer>().sortingOrder = -4;
			// With the default values, 50 steps of 0.1 remove 5 units per axis over about 2.5
			// seconds.
			for (int i = 0; i < 50; ++i)
			{
				Vector3 scaleX = GetComponent<Transform>().localScale;
				scaleX.x = scaleX.x - shrinkSpeed;
				GetComponent<Transform>().localScale = scaleX;
				Vector3 scaleY = GetComponent<Transform>().localScale;
				scaleY.y = scaleY.y - shrinkSpeed;
				GetComponent<Transform>().localScale = scaleY;
				yield return new WaitForSeconds(fadeWaitTime);
			}
			yield return new WaitForSeconds(stillTime);
			// The flag is flipped first so the restarted coroutine takes the other branch.
			goingBack = false;
			LoopAgain();
		}
		else
		{
			for (int j = 0; j < 50; ++j)
			{
				Vector3 scaleX = GetComponent<Transform>().localScale;
				scaleX.x = scaleX.x + shrinkSpeed;
				GetComponent<Transform>().localScale = scaleX;
				Vector3 scaleY = GetComponent<Transform>().localScale;
				scaleY.y = scaleY.y + shrinkSpeed;
				GetComponent<Transform>().localScale = scaleY;
				yield return new WaitForSeconds(fadeWaitTime);
			}
			GetComponent<SpriteRenderer>().sortingOrder = 2;
			GetComponent<BoxCollider2D>().enabled = true;
			yield return new WaitForSeconds(stillTime);
			goingBack = true;
			LoopAgain();
		}
	}

	public virtual void LoopAgain()
	{
		StartCoroutine_Auto(Loop());
	}
}
