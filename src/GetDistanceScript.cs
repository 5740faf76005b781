/*
 * Each frame finds the nearest object tagged "Audio" and sets one of three static flags by its
 * name, for the focus scripts to read on a press; at most one flag is true at a time.
 */
using System;
using UnityEngine;

[Serializable]
public class GetDistanceScript : MonoBehaviour
{
	[NonSerialized]
	public static GameObject closest;

	[NonSerialized]
	public static bool jazzTingel;

	[NonSerialized]
	public static bool kraanGeluid;

	[NonSerialized]
	public static bool platenSpeler;

	public virtual void Update()
	{
		if (FindClosestAudio().name == "JazzTingel_UitFocus")
		{
			jazzTingel = true;
		}
		else
		{
			jazzTingel = false;
		}
		if (FindClosestAudio().name == "KraanGeluid_UitFocus")
		{
			kraanGeluid = true;
		}
		else
		{
			kraanGeluid = false;
		}
		if (FindClosestAudio().name == "PlatenspelerUF")
		{
			platenSpeler = true;
		}
		else
		{
			platenSpeler = false;
		}
	}

	/// <summary>
	/// Squared distances order the same as true ones without a square root, and ties keep the
	/// earlier object. With no tagged objects the loop never runs, and the closest value from an
	/// earlier call is returned.
	/// </summary>
	public virtual GameObject FindClosestAudio()
	{
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Audio");
		float distance = Mathf.Infinity;
		Vector3 position = transform.position;
		Vector3 diff;
		float curDistance;
		for (int i = 0; i < gos.Length; i++)
		{
			diff = gos[i].transform.position - position;
			curDistance = diff.sqrMagnitude;
			if (curDistance >= distance)
			{
				continue;
			}
			closest = gos[i];
			distance = curDistance;
		}
		return closest;
	}
}
