/*
 * Each active instance adds one per Fire1 press to a single static counter.
 */
using UnityEngine;

public class Counting : MonoBehaviour {

	public static int counter;

	public virtual void Update()
	{
		if (Input.GetButtonDown("Fire1")){
		counter = counter + 1;
		}
	}
		
}//CLASS
