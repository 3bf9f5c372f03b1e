/*
 * At start, sets this sprite's alpha to 0.3 when "Main Floor" exists, otherwise 0.431.
 */
using UnityEngine;

public class FogScript : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		if (GameObject.Find ("Main Floor")) {
			float alphaChannel = 0.3f;
			var col = gameObject.GetComponent<SpriteRenderer> ().color;
			col.a = alphaChannel;
			gameObject.GetComponent<SpriteRenderer> ().color = col;}
		else {
			float axe = 0.431f;
			var colour = gameObject.GetComponent<SpriteRenderer> ().color;
			colour.a = axe;
			gameObject.GetComponent<SpriteRenderer> ().color = colour;
		}
		// Only this component is removed; the GameObject and its tinted sprite stay.
		Destroy (this);
	}
	}
