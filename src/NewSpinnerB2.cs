/*
 * Holds the shared spin state (speed2, scale2, up2, imOn2, imReady2) that the other scripts read,
 * and does nothing until NewSpinnerB.imReady is true. Fire1 pressed within 10 units of playerDist
 * can do three things. If speed2 is below 5 and ShowMe02.youCanSpinMe2 is set, it starts the spin.
 * After that, each click adds a shrinking speedAmount. Once Spinner2.zeeReady holds, each click
 * also pulses scaleMe, which grows scale2. After 4 s without a counted click, speed2 decays toward
 * 200 and scale2 shrinks.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NewSpinnerB2 : MonoBehaviour {
	public Transform playerDist;
	public float dist;
	[System.NonSerialized]
	public static float scale2;
	[System.NonSerialized]
	public static int speed2;
	[System.NonSerialized]
	public static bool up2;
	/// <summary>
	/// Mirrors speed2 each frame, so its value can be watched in the Inspector.
	/// </summary>
	public int dislpay;
	public bool scaleMe;
	public float timer;
	public bool higherThen;
	[System.NonSerialized]
	public static bool imOn2;
	[System.NonSerialized]
	public static bool imReady2;
	public float speedAmount;

	// Use this for initialization
	public void Start () {
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		speedAmount = 40;
	}
	
	// Update is called once per frame
	public void Update () {
		if(NewSpinnerB.imReady){
			Timer ();
			if(Spinner2.zeeReady){
				// Only ever sets imReady2 to true; nothing in this class clears it.
				ImReady();
			}
			if(higherThen && !imReady2){
				if(speed2 > 200){
					// The int cast truncates, so 250 becomes 249.8 and then 249. Speed drops by 1
					// per frame and stops at 200, because 201 yields 200.
					speed2 = (int)(speed2 - 0.2f);
				}
				if(!(scale2 <= 0)){
					scale2 -= 0.001f;
				}
			}
			dislpay = speed2;
			
			// playerDist must be assigned, because it is read every frame.
			dist = Vector3.Distance(playerDist.position, transform.position);
			if(!(dist >= 10)){
				if(Input.GetButtonDown("Fire1")){
					if(!Spinner2.zeeReady && imOn2){
						// The float speedAmount starts at 40 in Start, so the first click after
						// the spin has started adds 40.
						speed2 = (int)(speed2 + speedAmount);
						// Each click gives 2 less than the last: 40, 38, ... 6, then 4 for every
						// later click.
						if(!(speedAmount <= 5)) speedAmount -= 2;
						up2 = true;
						StartCoroutine_Auto(UpIsNoLongerTrue());
						timer = 0;
					}
				}
			}
			
			if(!(dist >= 10)){
				if(Input.GetButtonDown("Fire1")){
					// Caps click-driven speed at 900 in the zeeReady phase.
					if(Spinner2.zeeReady && speed2 < 900){
						StartCoroutine_Auto(ScaleMeUp());
						speed2 = (int)(speed2 + speedAmount);
						if(!(speedAmount <= 5)) speedAmount -= 2;
						timer = 0;
					}
				}
			}
			
			// This block runs after the two above. On the click that first sets imOn2, the check
			// that needs imOn2 has therefore already failed, so that click adds only 20.
			if(!(dist >= 10)){
				if(ShowMe02.youCanSpinMe2){
					if(Input.GetButtonDown("Fire1")){
						if(speed2 < 5 && !imOn2){
							speed2 += 20;
							Spinner2.noMoreBounce2 = true;
							imOn2 = true;
						}
					}
				}
			}
			if(scaleMe){
				if(!(scale2 >= 1)){
					// Grows 0.05 per frame for the 0.1 s pulse, and can stop just under 1.05.
					scale2 += 0.05f;
				}
			}
		}
	}

	public IEnumerator UpIsNoLongerTrue(){
		yield return new WaitForSeconds(0.2f);
		up2 = false;
	}

	public IEnumerator ScaleMeUp(){
		scaleMe = true;
		yield return new WaitForSeconds(0.1f);
		scaleMe = false;
	}

	/// <summary>
	/// Clicks reset timer to 0. higherThen becomes true once more than 4 s pass without one.
	/// </summary>
	public void Timer (){
		timer += Time.deltaTime;
		if(!(timer <= 4)){
			higherThen = true;
		}else{
			higherThen = false;
		}
	}

	public void ImReady(){
		imReady2 = true;
	}
}
