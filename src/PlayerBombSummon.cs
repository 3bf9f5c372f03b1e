/*
 * Spawns the playerBomb prefab 1.5 units above this object, but only if no explosion clone exists
 * or the existing one is fading.
 */
using UnityEngine;

[System.Serializable]
public class PlayerBombSummon : MonoBehaviour {
	
	public GameObject playerBomb;
	public static float yExtraHeight = 1.5f;
	
	public void Summon () {
		// Find returns a single object, so only that explosion's fading flag is checked.
		if (GameObject.Find("Player Bomb Explosion(Clone)")) {
			if (GameObject.Find("Player Bomb Explosion(Clone)").GetComponent<PlayerBombExplosion>().fading) {
				Instantiate(playerBomb, new Vector3(GetComponent<Transform>().position.x, GetComponent<Transform>().position.y + yExtraHeight, 0), Quaternion.identity);
			}
		} else {
			Instantiate(playerBomb, new Vector3(GetComponent<Transform>().position.x, GetComponent<Transform>().position.y + yExtraHeight, 0), Quaternion.identity);
		}
	}
}
