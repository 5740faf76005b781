/*
 * Once the static CountingTrees.counter goes above zero, this keeps the object at a fixed offset
 * from target on x and z each frame and leaves y as it is.
 */
using UnityEngine;


[System.Serializable]
public class CreateMe : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public Transform target;


    /// <summary>
    /// Subtracted from target's x: a target at x 10 with distance 3 puts this object at x 7.
    /// </summary>
    public float distance;


    public float distanceZ;





    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}


    // Update is called once per frame
    public virtual void Update()
    {
        if (CountingTrees.counter > 0)
        {
            // Transform.position returns a copy, so the axis is changed on a local Vector3 and
            // written back.
            Vector3 position = transform.position;
            position.x = target.position.x - distance;
            transform.position = position;
            // Read again after the x write so that the z change keeps the new x.
            position = transform.position;
            position.z = target.position.z - distanceZ;
            transform.position = position;
        }

    }




    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

}
