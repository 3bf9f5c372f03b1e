/*
 * When this object collides with an object named "Door", it runs a timed ending sequence once. The
 * sequence frees another named object's Rigidbody2D, briefly plays this object's audio, shows a
 * black full-screen loading image, saves LevelUnlock as 90 and loads the Credits scene. Hitting a
 * Player-tagged object instead reloads the current scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FinalLevel : MonoBehaviour {
	public bool finalLevelingStuff;

	public void OnCollisionEnter2D (Collision2D c) {
		if (c.gameObject.name == "Door") {
			StartCoroutine (FinalLevelShit ());
		}
		else if (c.gameObject.tag == "Player") {
			Application.LoadLevel(Application.loadedLevel);
		}
	}

	public IEnumerator FinalLevelShit () {
		if (!finalLevelingStuff) {
			// Set before the first yield, so repeated Door collisions during the waits skip the
			// body.
			finalLevelingStuff = true;
			GameObject.Find ("lol youre ded").GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.None;
			yield return new WaitForSeconds (1.1f);
			gameObject.GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds (1.1f);
			Debug.Log ("Drama Activated");
			gameObject.GetComponent<AudioSource>().Stop();
			GameObject.Find("Loading Image").GetComponent<RectTransform>().localScale = Vector3.one;
			GameObject.Find("Loading Image").GetComponent<Image>().color = Color.black;
			var col = GameObject.Find("Loading Image").GetComponent<Image>().color;
			col.a = 1;
			GameObject.Find("Loading Image").GetComponent<Image>().color = col;
			PlayerPrefs.SetInt("LevelUnlock", 90);
			PlayerPrefs.Save ();
			// The Credits load comes about 5.2 seconds after the door hit (1.1 + 1.1 + 3).
			yield return new WaitForSeconds (3);
			Application.LoadLevel("Credits");
		}
	}
}
