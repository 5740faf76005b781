/*
 * Controls the growing sphere once NewSpinnerB.imReady holds, sharing its state through statics.
 * When the player comes within 5 units, it sets letsGo2, which nothing shown clears. From then on
 * its scale follows myScale2, which ScaleMe grows on each frame that NewSpinnerB2.up2 holds. A
 * Fire1 click nearby, with myScale2 above 0.9, sets theSphereIsHere2. Once myScale2 passes 1.5,
 * showLast2 latches; above 2.5, zeeReady holds.
 */
using UnityEngine;

[System.Serializable]
public class Spinner2 : MonoBehaviour {
	public float duration = 0.9f;
	public bool moving;
	public float myHight;
	public bool movingMe;
	public float scaleAmount;
	[System.NonSerialized]
	public static bool showLast2;
	public float dist;
	public Transform playerDist;
	[System.NonSerialized]
	public static float myScale2;
	[System.NonSerialized]
	public static float myBolScale2;
	public bool done;
	[System.NonSerialized]
	public static bool theSphereIsHere2;
	[System.NonSerialized]
	public static bool letsGo2;
	[System.NonSerialized]
	public static bool noMoreBounce2;
	[System.NonSerialized]
	public static bool zeeReady;
	public bool bounce;

	// Use this for initialization
	public void Start () {
		scaleAmount = 0.01f;
	}
	
	// Update is called once per frame
	public void Update () {
		if(NewSpinnerB.imReady){
			if(!letsGo2){
				// Until the player arrives, the sphere is held at unit scale.
				transform.localScale = new Vector3(1,1,1);
			}
			if(letsGo2 && !movingMe){
				transform.localScale = new Vector3(myScale2,myScale2,myScale2);
			}
			if(NewSpinnerB2.up2){
				ScaleMe ();
			}
			dist = Vector3.Distance(playerDist.position, transform.position);
			if(!(dist >= 5)){
				letsGo2 = true;
				if(letsGo2 && !(myScale2 >= 1) && !(NewSpinnerB2.speed2 >= 5)){
					// On arrival, before the spin has begun (speed2 below 5), myScale2 jumps up to
					// 1.
					myScale2 = 1;
				}
				if(letsGo2 && !(myScale2 <= 0.9f)){
					if(Input.GetButtonDown("Fire1")){
						theSphereIsHere2 = true;
					}
				}
			}
			if(!(dist <= 5)){
				if(Input.GetButtonDown("Fire1")){
					// Marks a click made from farther than 5 units before the spin starts.
					if(!noMoreBounce2 && NewSpinnerB2.speed2 < 5){
						bounce = true;
					}
				}
			}
			if(!(myScale2 <= 1.5f)){
				showLast2 = true;
			}
			// Unlike showLast2, zeeReady is recomputed every frame, so it turns off again if
			// myScale2 falls to 2.5.
			if(!(myScale2 <= 2.5f)){
				zeeReady = true;
			}else{
				zeeReady = false;
			}
		}
	}
	/// <summary>
	/// Each call shrinks the step by 0.00001. Starting from 0.01, the step bottoms out at 0.002
	/// after about 800 calls. Because up2 stays set for 0.2 s per click, each click grows the
	/// sphere over several frames.
	/// </summary>
	public void ScaleMe (){
		myScale2 += scaleAmount;
		if(!(scaleAmount <= 0.002f)){
			scaleAmount -= 0.00001f;
		}
	}
}
