using UnityEngine;
using System.Collections;


/// <summary>
/// Starts invisible with a random yaw, fades in after 44 counted trees and fades out after 45.
/// </summary>
[System.Serializable]
public class RandomSizeFase3 : MonoBehaviour
{
    public float alpha;
    public float myHight;
    public bool on;

	void Start()
	{
        float a = 0;
        Color c = renderer.material.color;
        c.a = a;
        renderer.material.color = c;              

		transform.Rotate (0, Random.Range (0, 360), 0);

	}

	void Update()
	{

        myHight = transform.position.z;
         alpha = renderer.material.color.a;

        // Raises alpha by 0.05 per frame until it reaches 0.6 or the two second timer sets on.
        if(CountingTrees.counter > 44 && alpha < 0.6 && !on)
        {

            // Increase the alpha component of the objects material color.
            float a;
            a = renderer.material.color.a + 0.05f;
            // Copy the materials current color, and replace it with the desired alpha value
            Color c;
            c = renderer.material.color;
            c.a = a;
            // Assign the new color to the material 
            renderer.material.color = c;

            // Started every frame of the fade, so many timers run, the first sets on.
            StartCoroutine(TurnMeOn());
        }
        // Above 45 this keeps lowering alpha each frame with no floor, so it goes below zero.
        if (CountingTrees.counter > 45)
        {
            // Decrease the alpha component of the objects material color.
            float a = renderer.material.color.a - 0.05f;
            // Copy the materials current color, and replace it with the desired alpha value
            Color c = renderer.material.color;
            c.a = a;
            // Assign the new color to the material 
            renderer.material.color = c;
        }
           

    }
    IEnumerator TurnMeOn()
    {
        yield return new WaitForSeconds(2);
        on = true;
    }
}
