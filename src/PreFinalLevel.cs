/*
 * When a Player-tagged object collides, it ends and locks player input through the Canvas
 * controls, switches nine Liquid bodies to kinematic and back, then launches this object with an
 * impulse.
 */
using System;
using UnityEngine;

[System.Serializable]
public class PreFinalLevel: MonoBehaviour {
	public virtual void OnCollisionEnter2D(Collision2D c) {
		if(c.gameObject.tag == "Player")
			PreFinalLevelShit();
	}
	
	public virtual void PreFinalLevelShit() {
		// Every lookup is by exact name. If an object is missing, Find returns null, the next call
		// throws, and the later steps never run.
		GameObject.Find("Canvas").GetComponent<UniversalControls>().ForceInputEnd();
		GameObject.Find("Canvas").GetComponent<UniversalControls>().controlAllowed = false;
		GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 1").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 2").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 3").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 4").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 5").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 6").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 7").GetComponent<Rigidbody2D>().isKinematic = true;
		GameObject.Find("Liquid 8").GetComponent<Rigidbody2D>().isKinematic = true;
		// All nine bodies are made kinematic before any of them is switched back to dynamic,
		// within the same call.
		GameObject.Find("Liquid 0").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 1").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 2").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 3").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 4").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 5").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 6").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 7").GetComponent<Rigidbody2D>().isKinematic = false;
		GameObject.Find("Liquid 8").GetComponent<Rigidbody2D>().isKinematic = false;
		// The impulse is 5 right and 3 up in world units, and every new Player collision applies
		// it again.
		this.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(5, 3), ForceMode2D.Impulse);
	}
}
