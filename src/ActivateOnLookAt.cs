/*
 * Plays a fold-out animation when this object's collider bounds enter the main camera's view and a
 * fold-in animation when they leave. The ingeklapt flag holds the current state, so each animation
 * plays only on a change. Each frame it also applies myScale uniformly and shrinks it while the
 * object named Player is within 5 units.
 */
using UnityEngine;
using System.Collections;

public class ActivateOnLookAt : MonoBehaviour
{
    public GameObject anObject;

    private Camera cam;
    private Plane[] planes;

    public float myScale;

    public bool ingeklapt = true;
    public float dist;
    public GameObject hand;
    public bool found;

    void Start()
    {
        cam = Camera.main;
        anObject = gameObject;
        
    }

    void Update()
    {
        transform.localScale = new Vector3(myScale, myScale, myScale);
        // The lookup for the object named Player runs only on the first frame, and hand is reused
        // after that.
        if (!found)
        {
            hand = GameObject.Find("Player");
            found = true;
        }
        Transform target = (Transform)hand.GetComponent(typeof(Transform));
        dist = Vector3.Distance(target.position, transform.position);
        // Shrinks by 0.02 per frame near the player, so from myScale 1 it takes about 50 frames to
        // reach zero.
        if (dist < 5 && myScale > 0)
            myScale = myScale - 0.02f;

			
        planes = GeometryUtility.CalculateFrustumPlanes(cam);
        
		// Tests the collider's axis-aligned bounds against the frustum planes, so a partly visible
		// object counts as seen.
		if (GeometryUtility.TestPlanesAABB(planes, anObject.collider.bounds))
        {
            StartCoroutine(ScaleMeUp());
        }

		else     
		{
			StartCoroutine(ScaleMeDown());
		}
    }
    
	IEnumerator ScaleMeUp()
    {


        yield return null;
        // Because it plays only while still folded, starting this coroutine every frame does not
        // restart the animation.
        if (ingeklapt)
        {

            
            animation.Play("UitKlappen");
            ingeklapt = false;
            
        }

    }
    
	IEnumerator ScaleMeDown()
    {
        
        yield return null;

        if (!ingeklapt )
        {
            


		animation.Play("InKlappen");
		ingeklapt = true;
        }

    }

}
