using UnityEngine;

using System.Collections;

[System.Serializable]
public class PlaneetBol : MonoBehaviour
{
    //------------------declarationOfVars-------------------//
    public bool playing;
    public static bool animationPlaying;
    public static bool switchBackground;
    public bool visable;
    public bool changingScene;
    //------------------end_declarationOfVars-------------------//

    //------------------main_functions-------------------//

    // Use this for initialization
    public virtual void Start()
    {
        // Start fully transparent and hidden so the fade-in below always begins from alpha 0.
        var color = renderer.material.color;
        color.a = 0;
        renderer.material.color = color;
        renderer.enabled = false;
    }


    // Update is called once per frame
    public virtual void Update()
    {
          // Above height 1200 alpha rises by 0.01 per frame. From 0 it passes 0.9 after about 91
          // frames, which sets visable and ends the fade.
          if (LerpRoute64.nearMe64 && Raycasting.myHight > 1200  && !visable)
        {
            renderer.enabled = true;
            float alpha = renderer.material.color.a;
            alpha = alpha + 0.01f;
            var color = renderer.material.color;
            color.a = alpha;
            renderer.material.color = color;
            if (renderer.material.color.a > 0.9f)
                visable = true;
        }
        
        
        // playing makes the ten-second grow timer start only once per object.
        if(Raycasting.myHight > 1324 && !playing)
        {
            StartCoroutine_Auto(AnimateInTenSeconds());
            playing = true;
        }

        

        // While the static flag is set, a new FadeMeOut coroutine starts every frame; only the first
        // to finish its wait asks for the scene change.
        if (animationPlaying)
            StartCoroutine_Auto(FadeMeOut());
    }


    //------------------end_main_functions-------------------//
    //------------------custom_functions-------------------//

    public virtual IEnumerator AnimateInTenSeconds()
    {

        yield return new WaitForSeconds(10);
        animation.Play("Grow");
        // animationPlaying and switchBackground are static, so every PlaneetBol instance sees them
        // once one grow starts.
        animationPlaying = true;

        if (animationPlaying)
            switchBackground = true;
    }

    public virtual IEnumerator FadeMeOut()
    {
        if (animationPlaying)
        {
            yield return new WaitForSeconds(7);
            float alpha = renderer.material.color.a;
            alpha = alpha - 0.01f;
            var color = renderer.material.color;
            color.a = alpha;
            renderer.material.color = color;
         
            if (!changingScene)
                StartCoroutine_Auto(ChangeScene());
            changingScene = true;
	    
        }
    }

    public virtual IEnumerator ChangeScene()
    {
        // The level loads fifteen seconds after the first fade step, so twenty-two seconds after
        // animationPlaying is set.
        yield return new WaitForSeconds(15);
        	LevelLoadFade.FadeAndLoadLevel("Einde", Color.white, .5f);
    }





}
