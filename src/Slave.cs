/*
 * Makes this object follow master with a lag, keeping the position offset and relative rotation it
 * had at Start.
 */
using UnityEngine;

public class Slave : MonoBehaviour
{
    public Transform master;
    public float delay = 0.6f;
    private Vector3 offsetPos;
    private Quaternion startRot;
    private Quaternion masterRot;

    void Start()
    {
        offsetPos = transform.position - master.position;
        startRot = transform.rotation;
        masterRot = master.rotation;
    }

    void LateUpdate()
    {

        Vector3 pos;
        Quaternion rot;

        pos = offsetPos + master.position;
        rot = master.rotation * Quaternion.Inverse(masterRot) * startRot;

        // At 60 fps with delay 0.6, lerp is about 0.028, so each frame closes about 2.8% of the
        // gap to the target pose.
        float lerp = Time.deltaTime / delay;
        transform.position = Vector3.Lerp(transform.position, pos, lerp);
        transform.rotation = Quaternion.Lerp(transform.rotation, rot, lerp);
    }
}
