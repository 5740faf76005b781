using UnityEngine;

/// <summary>
/// Removes this object once any tree has been counted.
/// </summary>
public class DestroyRespons1 : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
					if (CountingTrees.counter > 0 ){
						Destroy(gameObject);
					}//IF
					
	}//UPDATE
}//CLASS
