/*
 * Raises the attached audio's volume by 0.01 per frame toward 0.8 while NewSpinnerB1.speed is
 * above 10, and lowers it otherwise. While indusReady holds, it plays a random clip at most once
 * every seven seconds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


[System.Serializable]
public class RandomServies : MonoBehaviour
{

	public AudioClip[] serviesSounds;
	public bool play = true;

	public virtual void  Update ()
	{
		if (NewSpinnerB1.speed > 10 && !(audio.volume >= 0.8f))
		{
			audio.volume = audio.volume + 0.01f;
		}

		else
		{
			// This also runs at 0.8 when speed is high, so 0.8 drops to 0.79 and climbs back the
			// next frame.
			audio.volume = audio.volume - 0.01f;
		}

		if(NewSpinnerB1.indusReady && play)
		{
			play = false;
			// The int overload excludes the upper bound, so any index from 0 to Length-1 can be
			// chosen.
			audio.clip = serviesSounds[Random.Range(0, serviesSounds.Length)];
			audio.Play();
			StartCoroutine (WaitForSevenSeconds());
		}
	}

	public virtual IEnumerator  WaitForSevenSeconds ()
	{
		yield return new WaitForSeconds (7);
		play = true;
	}
}
