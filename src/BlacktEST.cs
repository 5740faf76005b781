/*
 * The renderer starts fully transparent. Pressing Fire1 while Raycasting.myHight is above 95300
 * sets fadeIn, after which the material alpha creeps upward.
 */
using UnityEngine;
using System.Collections;

public class BlacktEST : MonoBehaviour {

	public bool fadeIn;//UP


	// Use this for initialization
	public virtual void Start () {
	
		float alpha = 0;//IN
		Color newColor = renderer.material.color;//IN
		newColor.a = alpha;
		renderer.material.color = newColor;

	}//UP
	
	public virtual void Update () {
	
		if(Input.GetButtonDown("Fire1")){
			if (Raycasting.myHight > 95300){// i'm dead
				fadeIn = true;
			}
		}

		// A new coroutine starts every frame. Once fadeIn is true, each one waits 3.5 s and adds
		// 0.003, so alpha rises about 0.003 per frame, 3.5 s late. At 60 fps it reaches 1 in about
		// 5.6 s.
		StartCoroutine(FadeMeIn());
		
	}//UPDATE

	public virtual IEnumerator FadeMeIn (){//IN
		if (fadeIn ){
			yield return new WaitForSeconds(3.5f);
			float alpha = renderer.material.color.a + 0.003f;
			Color newColor = renderer.material.color;
			newColor.a = alpha;
			renderer.material.color = newColor;
		}
	}//UP
}//CLASS
