using UnityEngine;

using System.Collections;

[System.Serializable]
public class DontForgetToKillMe : MonoBehaviour
{
    //------------------declarationOfVars-------------------//


    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}


    // Update is called once per frame
    public virtual void Update()
    {
        // Above counter 45 a coroutine starts every frame. The first one destroys this object
        // thirty seconds later.
        if (CountingTrees.counter > 45)
            StartCoroutine_Auto(KillMeInThirtySeconds());

    }




    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

    public virtual IEnumerator KillMeInThirtySeconds()
    {
        yield return new WaitForSeconds(30);
        Destroy(gameObject);


    }
}
