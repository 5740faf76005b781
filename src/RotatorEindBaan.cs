using UnityEngine;


[System.Serializable]
public class RotatorEindBaan : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public float rotate;


    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}


    // Update is called once per frame
    public virtual void Update()
    {
       
        if (Raycasting.myHight > 900)
        {
            transform.Rotate(0, rotate, 0);
            // Above height 900 the spin speeds up by 0.002 degrees every frame, so the rotation
            // keeps accelerating.
            rotate = rotate + 0.002f;
        }


       
        
    }






}
