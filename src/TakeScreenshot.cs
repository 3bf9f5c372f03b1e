/*
 * Pressing C saves a triple-resolution screenshot named with a random number.
 */
using UnityEngine;

[System.Serializable]
public class TakeScreenshot: MonoBehaviour {
	public virtual void Update() {
		if(Input.GetKeyDown(KeyCode.C))
			Application.CaptureScreenshot(Random.Range(0, 100000+1) + ".png",3);
	}
}
