using UnityEngine;

/// <summary>
/// Flags when the player is within 5 units, freezes movement, and spawns the last nest once past 45
/// trees.
/// </summary>
public class InstatiateLaatsteNest : MonoBehaviour {
	
	public bool created;
	public GameObject laatsteNest;
	public Transform player;
	public int dist;
	
	
	public static bool heIsNear;
	
	
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	public virtual void Update () {//P
		
		dist = (int) Vector3.Distance(player.position, transform.position);//Calculating the distance between me and my sync point / see distance in the inspector
		
		if (dist < 5 ){
			// These static flags are never reset here, so the effect holds for the rest of the
			// run.
			heIsNear = true;
			CharacterMotor.noSpeed = true;
		}
		
		
		if (CountingTrees.counter > 45 && !created ){
			Instantiate(laatsteNest, transform.position, transform.rotation);
			// The created flag makes sure only one nest is spawned.
			created = true;
		}
	}//UPDATE
}//CLASS
