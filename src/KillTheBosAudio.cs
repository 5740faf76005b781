using UnityEngine;

/// <summary>
/// Removes this object once the nearMe flag is set.
/// </summary>
public class KillTheBosAudio : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {//UP
	
	}//UP
	
	public virtual void Update () {
	
		if (LerpRoute1.nearMe ){
			Destroy(gameObject);
		}
	}
}//CLASS
