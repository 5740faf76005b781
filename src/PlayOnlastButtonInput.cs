/*
 * Above height 47590, the first Fire1 press plays this object's audio after one second and quits
 * the application twenty seconds later.
 */
using UnityEngine;

using System.Collections;

[System.Serializable]
public class PlayOnlastButtonInput : MonoBehaviour
{

	/// <summary>
	/// Static, so every instance shares this guard and it stays set across scene loads.
	/// </summary>
	public static bool playingDis;
	public bool check;
    public bool playMeOnce = true;




	// Use this for initialization
    public virtual void Start()
    {
        playMeOnce = true;
    }

	// Update is called once per frame

    public virtual void Update()
	{
		if (Raycasting.myHight > 47590 ) 
		{
			if(Input.GetButtonDown("Fire1")  && !playingDis)
                {

                    StartCoroutine_Auto(PlayingDis());
                    StartCoroutine_Auto(ChangeScene());
				    playingDis = true;
				    check = true;
			    }
		}
    
	}

	public virtual IEnumerator PlayingDis()
	{
       // playMeOnce is reset to true in Start and limits the audio to one play per instance.
       if (playMeOnce)
        {
            yield return new WaitForSeconds(1);
            audio.Play();
            
            playMeOnce = false;
        }
	}

	public virtual IEnumerator ChangeScene(){

		yield return new WaitForSeconds (20);
		// Application.Quit has no effect while running in the editor.
		Application.Quit();
	}
}
