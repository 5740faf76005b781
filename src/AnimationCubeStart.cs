/*
 * Plays this object's "idle" animation three seconds after the static LerpRoute64.nearMe64 flag is
 * seen set.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class AnimationCubeStart : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public bool playing;


    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start() {}


    // Update is called once per frame
    public virtual void Update()
    {
        if (LerpRoute64.nearMe64)
        {
            // A new coroutine starts on every frame the flag is true, so many can be waiting at
            // once.
            StartCoroutine_Auto(StartAnimationThreeSeconds());
        }
    }


    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//



    public virtual IEnumerator StartAnimationThreeSeconds()
    {
        yield return new WaitForSeconds(3);



        // The first coroutine to finish its wait sets playing, so the ones after it do nothing.
        if (!playing)
        {
            animation.Play("idle");
            playing = true;
        }
    }


}
