using UnityEngine;

/// <summary>
/// Keeps a scrolling list from going above a fixed height by clamping its position every frame.
/// </summary>
public class LevelList : MonoBehaviour
{
	// Update is called once per frame
	void Update()
	{
		// The check uses the world-space position and not anchoredPosition, so the limit of 1000
		// is in world units and depends on the canvas setup. A height of exactly 1000 is allowed.
		if(GetComponent<RectTransform>().position.y > 1000)
		{
			// Only y is clamped, for example 1043 becomes 1000, while x and z are kept. Running
			// this in Update pulls back any overshoot from the previous frame.
			GetComponent<RectTransform>().position = new Vector3(GetComponent<RectTransform>().position.x, 1000, GetComponent<RectTransform>().position.z);
		}
	}
}
