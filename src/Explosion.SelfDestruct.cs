/*
 * Destroys its own game object waitTime seconds after Start, two by default, via a coroutine.
 */
using UnityEngine;
using System.Collections;

public partial class Explosion: MonoBehaviour {
	public float waitTime = 2;
	public virtual void Start() {
		StartCoroutine_Auto(SelfDestruct());
		
	}
	public virtual IEnumerator SelfDestruct()
	{
		yield return new WaitForSeconds(waitTime);
		Destroy(this.gameObject);
	}
}
