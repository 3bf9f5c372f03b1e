/*
 * Sets the camera background once per scene in Start. Scenes W9L1 to W9L9 get dark grey and W9L10
 * gets black; the component removes itself in every scene except W9L10, and other scenes are left
 * unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class MainCamera : MonoBehaviour
{

	public virtual void Start()
	{
		if(Application.loadedLevelName == "W9L1" || Application.loadedLevelName == "W9L2" || Application.loadedLevelName == "W9L3" || Application.loadedLevelName == "W9L4" || Application.loadedLevelName == "W9L5" || Application.loadedLevelName == "W9L6" || Application.loadedLevelName == "W9L7" || Application.loadedLevelName == "W9L8" || Application.loadedLevelName == "W9L9")
		{
			gameObject.GetComponent<Camera>().backgroundColor = new Color(0.15f, 0.15f, 0.15f, 1);
			Destroy(this);
		}
		else
		{
			if(Application.loadedLevelName == "W9L10")
			{
				gameObject.GetComponent<Camera>().backgroundColor = new Color(0, 0, 0, 1);
			}
			else
			{
				Destroy(this);
			}
		}
	}
}
