/*
 * Fire2 skips ahead. It sets the three spinner stages' flags 3 s apart, then sets
 * CountingTrees.counter to 46, above the highest threshold (over 45) the shown scripts test.
 */
using UnityEngine;
using System.Collections;

public class SkipToLerp : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
		if(Input.GetButtonDown("Fire2")){
			// Each press starts a fresh sequence. Repeats only reassign the same values.
			StartCoroutine(SkipTheShit());
		}//IN


	}//UPDATE

	public virtual IEnumerator SkipTheShit (){//IN

		NewSpinnerB.imOn = true;
		NewSpinnerB.imReady = true;
		yield return new WaitForSeconds(3);
		NewSpinnerB2.imOn2 = true;
		NewSpinnerB2.imReady2 = true;
		yield return new WaitForSeconds(3);
		NewSpinnerB1.imOn1 = true;
		NewSpinnerB1.imReady1 = true;
		yield return new WaitForSeconds(3);
		// Set last, so scripts that wait for imReady1 before the counter steps, such as BoxClimax,
		// have already started.
		CountingTrees.counter = 46;
	}//UP

}//CLASS
