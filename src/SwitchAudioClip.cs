/*
 * Finds the nearest object tagged Audio each frame. When that object is named SoundOne or SoundTwo
 * and is in range, Fire2 picks the matching clip, and Fire3 plays the current clip. The closest
 * object and both sound flags are static and shared by every instance.
 */
using UnityEngine;

public class SwitchAudioClip : MonoBehaviour
{
    public static GameObject closest;
    public static bool soundOne;
    public static bool soundTwo;
    public bool isClose;
    public AudioClip geluidEen;
    public AudioClip geluidTwee;

    void Update()
    {
        if (soundOne && isClose && Input.GetButtonDown("Fire2"))
            audio.clip = geluidEen;
        if (soundTwo && isClose && Input.GetButtonDown("Fire2"))
            audio.clip = geluidTwee;

        if (Input.GetButtonDown("Fire3"))
            audio.Play();

        // The Fire2 checks above read these flags before they are set, so a clip switch uses the
        // previous frame's nearest object.
        if (FindClosestAudio().name == "SoundOne")
            soundOne = true;
        else
            soundOne = false;

        if (FindClosestAudio().name == "SoundTwo")
            soundTwo = true;
        else
            soundTwo = false;

    }

    public GameObject FindClosestAudio()
    {
        GameObject[] gos;
        gos = GameObject.FindGameObjectsWithTag("Audio");
        float distance = Mathf.Infinity;
        Vector3 position = transform.position;
        foreach (GameObject go in gos)
        {
            Vector3 diff = (go.transform.position - position);
            float curDistance = diff.sqrMagnitude;
            if (curDistance < distance)
            {
                closest = go;
                distance = curDistance;
            }
        }
        // distance holds a squared length, so the 5.0 threshold means a real distance under about
        // 2.24 units.
        if (distance < 5.0f)
            isClose = true;
        else
            isClose = false;

        print("Distance to other: " + distance);
        return closest;
    }
}
