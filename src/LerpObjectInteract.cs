/*
 * Sets this object to the uniform scale myScale and turns it each frame to face the object named
 * Player. It turns either smoothly through Slerp or at once through LookAt.
 */
using UnityEngine;

public class LerpObjectInteract : MonoBehaviour
{
	public float myScale = 0.5f;

	public GameObject hand;
	public bool found;
	public float damping = 6.0f;
		public bool smooth = true;
	void LateUpdate()
	{
	}

	void Start()
	{
		// Freezing rotation keeps physics from turning the body, so only the code below sets its
		// facing.
		if (rigidbody)
			rigidbody.freezeRotation = true;
	}


	void Update() {
		
        
		transform.localScale = new Vector3 (myScale, myScale, myScale);
		if (!found)
        {
            hand = GameObject.Find("Player");
            found = true;
        }
        Transform target;
        if (found)
            target = (Transform)hand.GetComponent(typeof(Transform));
        else
            target = null;
        if (target)
		{
			if (smooth)
			{
				// Look at and dampen the rotation
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else
{
				// Just lookat
				transform.LookAt(target);
}
		}
	}

}
