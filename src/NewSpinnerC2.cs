using UnityEngine;

[System.Serializable]
public class NewSpinnerC2 : MonoBehaviour {
	public float myScale;
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		myScale = NewSpinnerB2.scale2;
		// The Y scale is kept at 0 so the part stays flat and grows only in width and depth.
		transform.localScale = new Vector3 (myScale, 0, myScale);
		if(NewSpinnerB2.imReady2){
			float alpha = renderer.material.color.a - 0.01f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}	
	}
}
