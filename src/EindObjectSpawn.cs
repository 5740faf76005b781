using UnityEngine;


[System.Serializable]
public class EindObjectSpawn : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public GameObject eindObject;
    public bool created;

    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}


    // Update is called once per frame
    public virtual void Update()
    {
        // created limits spawning to one eindObject, placed at this object's position and rotation
        // on its first Update.
        if (!created)
        {
            Instantiate(eindObject, transform.position, transform.rotation);
            created = true;
        }



    }




    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

}
