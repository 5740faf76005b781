using System;
using UnityEngine;

[Serializable]
public class PlaySoundOnLerp : MonoBehaviour
{
    public GameObject closest;
    [NonSerialized] public static bool isClose;

    public PlaySoundOnLerp()
    {
    }

    public virtual void Update()
    {
        // The scan only runs while Fire2 is held, so isClose and myGravity keep their last values
        // after release.
        if (!Input.GetButton("Fire2"))
            return;
        this.FindClosestAudio();
    }

    public virtual GameObject FindClosestAudio()
    {
        GameObject[] lerpObjects = GameObject.FindGameObjectsWithTag("Lerpz");
        float closestDistance = float.PositiveInfinity;
        Vector3 position = transform.position;
        for (int index = 0; index < lerpObjects.Length; index++)
        {
            Vector3 offset = lerpObjects[index].transform.position - position;
            // Squared distances avoid a square root; the comparison to 5 below therefore means a
            // real distance under about 2.24 units.
            float sqrDistance = offset.sqrMagnitude;
            // With no tagged objects the distance stays infinite, so isClose and gravity are set
            // false and closest keeps its previous value.
            if (!(sqrDistance >= closestDistance))
            {
                this.closest = lerpObjects[index];
                closestDistance = sqrDistance;
            }
        }
        if (!(closestDistance >= 5f))
        {
            // Being near a tagged object also turns on CharacterMotor.myGravity, not just sound.
            CharacterMotor.myGravity = true;
            PlaySoundOnLerp.isClose = true;
        }
        else
        {
            CharacterMotor.myGravity = false;
            PlaySoundOnLerp.isClose = false;
        }
        return this.closest;
    }

    public virtual void Main()
    {
    }
}
