using UnityEngine;

/// <summary>
/// Removes this object as soon as the third stage turns on.
/// </summary>
public class DestroyRespons2 : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	public virtual void Update () {
		if (NewSpinnerB1.imOn1){
			Destroy(gameObject);
		}
	
	}//UPDATE
}//CLASS
