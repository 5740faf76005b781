using UnityEngine;


[System.Serializable]
public class OnStartSpawnObject : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public GameObject eindobject;
    public bool instantiated;



    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}


    // Update is called once per frame
    public virtual void Update()
    {
        // instantiated limits this to one eindobject, placed at this transform's position and
        // rotation on the first Update.
        if (!instantiated)
        {
            Instantiate(eindobject, transform.position, transform.rotation);
            instantiated = true;
        }



    }






}
