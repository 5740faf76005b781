/*
 * Fades this object's material in after a delay that follows a Fire1 press at a high
 * Raycasting.myHight. Start makes the object fully transparent. A press sets go, Timer counts up
 * to waitingTime, and then YesNo raises yes for one frame, which Update turns into a lasting
 * showMe. FadeMeIn then adds 0.005 alpha per frame up to 1, while with showMe off the alpha drops
 * by 0.001 per frame.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class EindObjectFade : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public bool showMe;
    public bool yes;
    public float waitingTime;
    public bool once;
    public float timer;
    public bool go;
   //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start()
    {
        float alpha = 0;
        var color = renderer.material.color;
        color.a = alpha;
        renderer.material.color = color;
    }


    // Update is called once per frame
    public virtual void Update()
    {



        FadeMeIn();
        Timer();

        if (!showMe)
        {
            if (renderer.material.color.a > 0.0f)
            {
                float alpha = renderer.material.color.a;
                // At 0.001 per frame, a fully opaque material takes 1000 frames to clear.
                alpha = alpha - 0.001f;
                var color = renderer.material.color;
                color.a = alpha;
                renderer.material.color = color;

            }
        }


        // yes lasts only one frame, so showMe is what keeps the fade-in running afterwards.
        if (yes)
            showMe = true;
            

        

        if(Input.GetButtonDown("Fire1") && !yes && Raycasting.myHight > 47800)
        {
            go = true;
        }
    }
    

    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

    public virtual void Timer()
    {
        if (go)
            timer = timer + Time.deltaTime;

        // With waitingTime 2, after about two seconds of frames with go set, the timer passes 2,
        // resets to 0 and the coroutine fires.
        if (timer > waitingTime)
        {
            go = false;
            timer = 0;
            StartCoroutine_Auto(YesNo());
        }

            
    }

    public virtual IEnumerator YesNo()
    {
        yes = true;
        // Waits one frame, so Update sees yes true only once.
        yield return null;
        yes = false;
    }



    public virtual void FadeMeIn()
    {
      

        // Setting once stops any further fade-in.
        if (!once)
        {
            if (showMe)
            {
                if (renderer.material.color.a < 1.0f)
                {
                    float alpha = renderer.material.color.a;
                    alpha = alpha + 0.005f;
                    var color = renderer.material.color;
                    color.a = alpha;
                    renderer.material.color = color;
                }
            }

        }
    }

    public virtual void ShowMe()
    {

        showMe = false;
    }

}
