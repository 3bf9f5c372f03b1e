/*
 * Tints this object's sprite and particle start colour by the world number read from the loaded
 * scene's name, then removes itself. Start builds the colour table, asks WorldOf for the world and
 * indexes the table with it. Scenes whose names don't match the pattern keep their colours and log
 * an error.
 */
using System;
using UnityEngine;

[Serializable]
public class ColorChanger : MonoBehaviour
{
	public static Color dynamicColor1 = new Color(0.1019608f, 0.6470588f, 0.8666667f, 1f);

	public static Color dynamicColor1Particle = new Color(0.1020608f, 0.6471588f, 0.8667667f, 1f);

	public static Color dynamicColor2 = new Color(0.2412414f, 0.748f, 0.7132353f, 1f);

	public static Color dynamicColor2Particle = new Color(0.2413414f, 0.7481f, 0.7133353f, 1f);

	public static Color dynamicColor3 = new Color(0.07f, 0.794f, 0.345f, 1f);

	public static Color dynamicColor3Particle = new Color(0.0701f, 0.7941f, 0.3451f, 1f);

	public static Color dynamicColor4 = new Color(0.383f, 0.853f, 0.201f, 1f);

	public static Color dynamicColor4Particle = new Color(0.3831f, 0.8531f, 0.2011f, 1f);

	public static Color dynamicColor5 = new Color(0.527f, 0.33f, 0.735f, 1f);

	public static Color dynamicColor5Particle = new Color(0.5271f, 0.3301f, 0.7351f, 1f);

	public static Color dynamicColor6 = new Color(0.875f, 0.29f, 0.29f, 1f);

	public static Color dynamicColor6Particle = new Color(0.2901f, 0.2901f, 0.2901f, 1f);

	public static Color dynamicColor7 = new Color(0.941f, 0.443f, 0.277f, 1f);

	public static Color dynamicColor7Particle = new Color(0.9411f, 0.4431f, 0.2771f, 1f);

	public static Color dynamicColor8 = new Color(0.528f, 0.779f, 0.287f, 1f);

	public static Color dynamicColor8Particle = new Color(0.5281f, 0.7791f, 0.2871f, 1f);

	public static Color dynamicColor9 = new Color(0f, 0f, 0f, 1f);

	public static Color dynamicColor9Particle = new Color(0.0001f, 0.0001f, 0.0001f, 1f);

	public virtual void Start()
	{
		// Index 0 holds world 1, so the lookup below subtracts one.
		Color[] worldColors = new Color[] { dynamicColor1, dynamicColor2, dynamicColor3, dynamicColor4, dynamicColor5, dynamicColor6, dynamicColor7, dynamicColor8, dynamicColor9 };
		int world = WorldOf(Application.loadedLevelName);
		if (world > 0)
		{
			if (GetComponent<SpriteRenderer>())
			{
				GetComponent<SpriteRenderer>().color = worldColors[world - 1];
			}
			if (GetComponent<ParticleSystem>())
			{
				GetComponent<ParticleSystem>().startColor = worldColors[world - 1];
			}
		}
		else
		{
			Debug.LogError("Colors not programmed! Using default colors.");
		}
		// Runs once: after the colour is set the component is removed, and the renderer keeps its
		// tint.
		UnityEngine.Object.Destroy(this);
	}

	/// <summary>
	/// Tries every name from W1L1 to W9L10 and returns the world of the first exact match. For
	/// example, "W3L7" gives 3 and so dynamicColor3, while names such as "W3L11" or "Menu" give 0.
	/// </summary>
	private static int WorldOf(string levelName)
	{
		for (int world = 1; world <= 9; world++)
		{
			for (int level = 1; level <= 10; level++)
			{
				if (levelName == "W" + world + "L" + level)
				{
					return world;
				}
			}
		}
		return 0;
	}
}
