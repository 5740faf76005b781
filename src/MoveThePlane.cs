using UnityEngine;

[System.Serializable]
public class MoveThePlane : MonoBehaviour {

	public Transform start;
	public Transform end;
	public int speed = 40;
	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		// The plane is removed as soon as NewSpinnerB2.imReady2 is set, regardless of start, end
		// or speed.
		if(NewSpinnerB2.imReady2)
		Destroy(gameObject);
	}
}
