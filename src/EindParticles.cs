/*
 * Plays the attached particle system 0.4 seconds after the first Fire1 press above height 47520
 * and stops it about four seconds later.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class EindParticles : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    ParticleSystem myParticles;
    public bool playing;
    public float particleSize;
    public bool yes;
    public bool go;
    public bool once;


    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start()
    {
        // Stopped at start so nothing emits until Bounce plays it.
        myParticles = (ParticleSystem)GetComponent(typeof(ParticleSystem));
        myParticles.Stop();
    }


    // Update is called once per frame
    public virtual void Update()
    {
        // Bounce starts every frame. It does nothing before the press, and once yes is set each
        // new instance waits four seconds and calls Stop again.
        StartCoroutine_Auto(Bounce());


        // once lets only the first qualifying press count.
        if (Input.GetButtonDown("Fire1")  && !yes && Raycasting.myHight > 47520 && !once)
        {
            go = true;
            once = true;
        }

    }


    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

    public virtual IEnumerator Bounce()
    {
           if (!yes && go)
            {
                yield return new WaitForSeconds(0.4f);
                myParticles.Play();
                
                yes = true;
                go = false;
            }

           // On bools, & evaluates both sides with no short-circuit and gives the same result as
           // && here.
           if (yes & !go)
            {
                yield return new WaitForSeconds(4);
                myParticles.Stop();
                
        }


        
    }























}
