/*
 * Drives a spinner's static state from the player's distance and Spinner's flags. Within 25 units,
 * when ShowMe00.youCanSpinMe is set, it switches on and stops Spinner's bounce; within 15 units it
 * sets up. Once Spinner.imReady is set and the player is within 20 units, scale grows toward 1.
 * The static fields are shared by every instance.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class SpinnerB : MonoBehaviour
{
    static SpinnerB()
    {
        scale = 0f;
        speed = 0;
        up = false;
        imOn = false;
        imReady = false;
    }

    public virtual void Start()
    {
        Color color = renderer.material.color;
        color.a = 0;
        renderer.material.color = color;
        speedAmount = 40f;
    }

    public virtual void Update()
    {
        if (Spinner.imReady)
        {
            ImReady();
        }
        if (higherThen && !imReady)
        {
            if (speed > 200)
            {
                // The int cast truncates: for example, speed 250 becomes 249.8 and then 249, so
                // speed falls by one per frame until it reaches 200.
                speed = (int)(speed - 0.2f);
            }
            if (scale > 0)
            {
                scale -= 0.001f;
            }
        }
        dislpay = speed;
        dist = Vector3.Distance(playerDist.position, transform.position);
        if (dist < 15 && !Spinner.imReady && imOn)
        {
            up = true;
        }
        if (dist < 20 && Spinner.imReady)
        {
            // This starts a new coroutine on each frame in range, and each one holds scaleMe on
            // for 0.1 s, so scale keeps growing by 0.05 per frame.
            StartCoroutine(ScaleMeUp());
        }
        if (dist < 25 && ShowMe00.youCanSpinMe && !imOn)
        {
            Spinner.noMoreBounce = true;
            imOn = true;
        }
        if (scaleMe && scale < 1f)
        {
            scale += 0.05f;
        }
    }

    public virtual IEnumerator UpIsNoLongerTrue()
    {
        yield return new WaitForSeconds(0.2f);
        up = false;
    }

    public virtual IEnumerator ScaleMeUp()
    {
        scaleMe = true;
        yield return new WaitForSeconds(0.1f);
        scaleMe = false;
    }

    public virtual void ImReady()
    {
        imReady = true;
    }

    public Transform playerDist;

    public float dist;

    public static float scale;

    public static int speed;

    public static bool up;

    public int dislpay = 0;

    public bool scaleMe = false;

    public float timer;

    public bool higherThen = false;

    public static bool imOn;

    public static bool imReady;

    public float speedAmount;
}
