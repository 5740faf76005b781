/*
 * Destroys itself once NewSpinnerB2.imOn2 is set or the player is over 80 units away.
 */
using UnityEngine;

public class StopMeWhenHitte : MonoBehaviour {

	public int dist;
	public Transform player;

	public virtual void Start () {
	
	}
	
	public virtual void Update () {//IN

		// The cast truncates, so 80.9 units still reads as 80 and is kept.
		dist = (int)Vector3.Distance(player.position, transform.position);

		if (NewSpinnerB2.imOn2 ||dist > 80){
			Destroy(gameObject);
		}//IF

	}//UPDATE
}//CLASS
