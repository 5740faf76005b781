/*
 * Holds the spin speed and disc scale that other scripts read through the statics speed, scale,
 * imOn and imReady. A Fire1 click within 10 units of playerDist adds a shrinking boost to speed.
 * After more than 4 seconds without a click, speed decays toward 200 and scale shrinks, until
 * Spinner.imReady latches imReady.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class NewSpinnerB : MonoBehaviour
{
    public UnityEngine.Transform playerDist;
    public float dist;
    [NonSerialized]
    public static float scale;
    [NonSerialized]
    public static int speed;
    [NonSerialized]
    public static bool up;
    public int dislpay;
    public bool scaleMe;
    public float timer;
    public bool higherThen;
    [NonSerialized]
    public static bool imOn;
    [NonSerialized]
    public static bool imReady;
    public float speedAmount;

    public NewSpinnerB()
    {
    }

    static NewSpinnerB()
    {
    }

    public virtual void Start()
    {
        UnityEngine.Color startColor = renderer.material.color;
        startColor.a = 0;
        renderer.material.color = startColor;
        speedAmount = 40f;
    }

    public virtual void Update()
    {
        Timer();
        if (Spinner.imReady) ImReady();
        if (higherThen && !imReady)
        {
            // The int cast truncates, so 300 - 0.2 gives 299 and speed falls by 1 per frame.
            if (speed > 200) speed = (int) (speed - 0.2f);
            if (!(scale <= 0)) scale -= 0.001f;
        }
        dislpay = speed;
        dist = UnityEngine.Vector3.Distance(playerDist.position, transform.position);
        // This is checked before the kick-start branch, so the click that sets imOn cannot also
        // boost speed in the same frame.
        if (!(dist >= 10) && UnityEngine.Input.GetButtonDown("Fire1") && !Spinner.imReady && imOn)
        {
            speed = (int) (speed + speedAmount);
            LowerTheSpeed();
            up = true;
            StartCoroutine_Auto(UpIsNoLongerTrue());
            timer = 0;
        }
        if (!(dist >= 10) && UnityEngine.Input.GetButtonDown("Fire1") && Spinner.imReady && speed < 900)
        {
            StartCoroutine_Auto(ScaleMeUp());
            speed = (int) (speed + speedAmount);
            LowerTheSpeed();
            timer = 0;
        }
        // Kick-start for a stopped spinner, taken only while speed is under 5 and imOn is still
        // false.
        if (!(dist >= 10) && ShowMe00.youCanSpinMe && UnityEngine.Input.GetButtonDown("Fire1") && speed < 5 && !imOn)
        {
            speed += 20;
            Spinner.noMoreBounce = true;
            imOn = true;
        }
        // ScaleMeUp holds scaleMe for 0.1 s, and during that time this adds 0.05 per frame until
        // scale reaches 1.
        if (scaleMe && !(scale >= 1f)) scale += 0.05f;
    }

    public virtual System.Collections.IEnumerator UpIsNoLongerTrue()
    {
        yield return new WaitForSeconds(0.2f);
        up = false;
    }

    public virtual System.Collections.IEnumerator ScaleMeUp()
    {
        scaleMe = true;
        yield return new WaitForSeconds(0.1f);
        scaleMe = false;
    }

    public virtual void Timer()
    {
        timer += UnityEngine.Time.deltaTime;
        if (!(timer <= 4)) higherThen = true;
        else higherThen = false;
    }

    public virtual void ImReady()
    {
        imReady = true;
    }

    public virtual void LowerTheSpeed()
    {
        // Because this runs after each boost, boosts go 40, 38, ... 6, then 4 for every later
        // click, since 4 is not above 5.
        if (!(speedAmount <= 5)) speedAmount -= 2f;
    }

    public virtual void Main()
    {
    }
}
