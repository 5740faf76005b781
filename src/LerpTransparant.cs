using UnityEngine;

/// <summary>
/// Fades in to half opacity until the player comes within 5 units, then fades out for good.
/// </summary>
public class LerpTransparant : MonoBehaviour
{

    public bool heIsHere;
    public float dist;
    public bool found;
    public GameObject @object;
    public bool close;
    public bool once;

    void Start()
	{
		float a = 0;
		Color c = renderer.material.color;
		c.a = a;
		renderer.material.color = c;              

	}

	void Update()
	{
        if (!found)
        {
            @object = GameObject.Find("Player");
            found = true;
        }
        Transform target;
        if (found)
        {
            target = (Transform)@object.GetComponent(typeof(Transform));
            dist = Vector3.Distance(target.position, transform.position);
        }
        // dist keeps its last value; close and heIsHere are never reset, so fading out is
        // permanent.
        if (dist < 5)
        {
            close = true;
            heIsHere = true;
        }
        if (close)
        {
            // Alpha drops 0.02 per frame and may end slightly below zero.
            if (renderer.material.color.a > 0)
            {
                //Decrease the alpha component of the objects material color.
                float a;
                a = renderer.material.color.a - 0.02f;//alpha is de dekkingsgraad van het object.
                //Copy the materials current color, and replace it with the desired alpha value
                Color c;
                c = renderer.material.color;
                c.a = a;
                //Assign the new color to the material 
                renderer.material.color = c;
                // once stops any later fade-in after a fade-out has begun.
                once = true;
            }
        }
        if (!heIsHere)
        {
            // Fade-in stops at 0.5; at 0.02 per frame that takes about 25 frames.
            if (renderer.material.color.a < 0.5f && !close && !once)
            {
                //Increase the alpha component of the objects material color.
                float a = renderer.material.color.a + 0.02f;
                //Copy the materials current color, and replace it with the desired alpha value
                Color c = renderer.material.color;
                c.a = a;
                //Assign the new color to the material 
                renderer.material.color = c;
            }
        }

    }
}
