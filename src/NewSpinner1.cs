/*
 * Fades this object in once Spinner1 reports letsGo1 and theSphereIsHere1, and spins it about Y at
 * NewSpinnerB1.speed1 degrees per second. Once NewSpinnerB1.imReady1 is set, it fades the object
 * out, nudges its scale and destroys it eight seconds later.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class NewSpinner1 : MonoBehaviour
{

public float myScale ;
[NonSerialized]
public static bool noMore1 ;
	
public virtual void  Start () {
// Color is a struct, so alpha is changed on a copy that is then assigned back;
// renderer.material.color.a cannot be set directly.
Color startColor = renderer.material.color;
startColor.a = 0f;
renderer.material.color = startColor;
}

public virtual void  Update () {

myScale = transform.localScale.y;

	if (Spinner1.letsGo1)
	{
		if ((renderer.material.color.a < 1f & Spinner1.theSphereIsHere1)){
		float alpha = renderer.material.color.a + 0.001f;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		}
	}

transform.Rotate (0, (Time.deltaTime * NewSpinnerB1.speed1), 0);

	if (NewSpinnerB1.imReady1)
	{
	// A new ImReady starts on each frame the flag holds, and each one waits 0.8 s before scaling.
	// The scale is the y value read that frame plus 0.001.
	StartCoroutine(ImReady());
	float alpha = renderer.material.color.a -0.01f;
	Color color = renderer.material.color;
	color.a = alpha;
	renderer.material.color = color;
	}
}

public virtual IEnumerator ImReady (){
yield return new WaitForSeconds(0.8f);
if (myScale <= 0)
{

}
else
{
myScale += 0.001f;
}
transform.localScale = new Vector3(myScale, myScale, myScale);
// Setting noMore1 makes each Spinner1Audio script lower its volume.
noMore1 = true;
yield return new WaitForSeconds(8);
Destroy(gameObject);
}

}
