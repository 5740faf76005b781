/*
 * Two fade components. Each starts fully transparent with a random yaw. Each fades in by 0.01
 * alpha per frame once NewSpinnerB1.imReady1 is set, and fades out by 0.05 whenever its height is
 * below 1.8. RandomSizeFase2 also waits for CountingTrees.counter to be above zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class RandomSize : MonoBehaviour {
	public float alpha;
	public float myHight;
	public bool on;
	public virtual void Start () {
	Color startColor = renderer.material.color;
	startColor.a = 0;
	renderer.material.color = startColor;
	transform.Rotate(0, Random.Range(0,360), 0);
	
		
	}

	public virtual void Update (){
		myHight = transform.position.y;
		alpha = renderer.material.color.a;
		if(NewSpinnerB1.imReady1 && alpha < 1 && on == false){
		
			Color fadeIn = renderer.material.color;
			fadeIn.a += 0.01f;
			renderer.material.color = fadeIn;
			// Each fading frame starts another two-second coroutine. The first one to finish sets
			// on, which stops the fade-in at whatever alpha it has reached.
			StartCoroutine(TurnMeOn());
		}
		// The fade-out does not check on, so a low object that is still fading in loses a net 0.04
		// alpha per frame.
		if(myHight < 1.8f){
			Color fadeOut = renderer.material.color;
			fadeOut.a -= 0.05f;
			renderer.material.color = fadeOut;
		}
	}
	
	public virtual IEnumerator TurnMeOn(){
	yield return new WaitForSeconds(2);
	on = true;
}
}


[System.Serializable]
public class RandomSizeFase2 : MonoBehaviour {
public float alpha;
	public float myHight;
	public bool on = false;
	public virtual void Start () {
	Color startColor = renderer.material.color;
	startColor.a = 0;
	renderer.material.color = startColor;
	transform.Rotate(0, Random.Range(0,360), 0);
	
		
	}

	public virtual void Update (){
		myHight = transform.position.y;
		alpha = renderer.material.color.a;
		if(NewSpinnerB1.imReady1 && CountingTrees.counter > 0  && alpha < 1 && on == false){
		
			Color fadeIn = renderer.material.color;
			fadeIn.a += 0.01f;
			renderer.material.color = fadeIn;
			StartCoroutine(TurnMeOn());
		}
		if(myHight < 1.8f){
			Color fadeOut = renderer.material.color;
			fadeOut.a -= 0.05f;
			renderer.material.color = fadeOut;
		}
	}
	
	public virtual IEnumerator TurnMeOn(){
	yield return new WaitForSeconds(2);
	on = true;
}
}
