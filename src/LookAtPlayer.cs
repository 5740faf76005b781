/*
 * Turns this object each frame to face the GameObject named Player, either easing toward it or
 * snapping with LookAt.
 */
using UnityEngine;


[System.Serializable]
public class LookAtPlayer : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public GameObject hand;
    public bool found;
    public float damping;
    public bool smooth;



    /// <summary>
    /// Sets damping to 6 and smoothing on by default. Values set in the inspector replace these.
    /// </summary>
    public LookAtPlayer()
    {
        damping = 6;
        smooth = true;
    }
    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    public virtual void LateUpdate() {}

 
    public virtual void Start() {
        // Freezing the rigidbody's rotation keeps physics from turning the object against the
        // scripted rotation.
        if(rigidbody)
            rigidbody.freezeRotation = true;
    }

    public virtual void Update()
    {
        if (!found)
        {
            // The search runs only on the first Update, and found is set whatever Find returns.
            hand = GameObject.Find("Player");
            found = true;
        }
        Transform target = (Transform)hand.GetComponent(typeof(Transform));
        if (target)
            if (smooth)
            {   
                
                // Look at and dampen the rotation
                Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
                // At 60 fps with damping 6, t is 0.1, so each frame closes about a tenth of the
                // remaining angle.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);

            }
            else
                transform.LookAt(target);
    }

    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

}
