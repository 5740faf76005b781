using UnityEngine;

[System.Serializable]
public class myScaleIsTheSame1 : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		// Follows Spinner1's shared scale only once letsGo1 is set.
		if(Spinner1.letsGo1){
			transform.localScale = new Vector3(Spinner1.myScale1,Spinner1.myScale1,Spinner1.myScale1);
		}
		// Alpha drops 0.01 per frame, so a fully opaque part is clear after about 100 frames.
		if(NewSpinnerB1.imReady1){
			float alpha = renderer.material.color.a - 0.01f;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;
		}	
	}
}
