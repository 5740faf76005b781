/*
 * Restarts the attached audio source every two seconds in an endless coroutine loop.
 */
using UnityEngine;
using System.Collections;

public class PlaySoundsAtInterval : MonoBehaviour
{

    IEnumerator Start()
    {
        while (true)
        {
            audio.Play();
            yield return new WaitForSeconds(2);
        }
    }
    
}
