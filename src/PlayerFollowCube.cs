using UnityEngine;


//this is the camera script (it took the cube there effect from the other script)
[System.Serializable]
public class PlayerFollowCube : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    // Target that the object is following
    public Transform master;
    // Delay for simple math (lower values are slower)
    public float delay = 0.2f;
    public bool gotPosition;

    // Offset of the object to its target
    private Vector3 offsetPos;

    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}

    
    // Update is called once per frame
    public virtual void LateUpdate()
    {


        // The offset is captured only on the first frame nearMe64 is true, so the camera keeps
        // that relative position from then on.
        if ( LerpRoute64.nearMe64 && !gotPosition)
        {
            offsetPos = transform.position - master.position;
            gotPosition = true;
        }

        // Each frame closes deltaTime/delay of the remaining gap. At 60 fps with delay 0.2 that is
        // about 8%. If delay is not above deltaTime, Lerp clamps and the camera snaps.
        if (LerpRoute64.nearMe64)
        {
            // position you are following
            Vector3 posNoZ = master.position + offsetPos;

            // interpolation factor for this frame
            float matter = Time.deltaTime / delay;

            //transforming the position of this gameobject
            transform.position = Vector3.Lerp(transform.position, posNoZ, matter);
        }

    }


    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//




}
