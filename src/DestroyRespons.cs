using UnityEngine;

/// <summary>
/// Removes this object as soon as the second stage turns on.
/// </summary>
public class DestroyRespons : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
		if (NewSpinnerB2.imOn2){
			Destroy(gameObject);
		}
	
	}//UPDATE
}//CLASS
