/*
 * Casts a 400-unit ray along the main camera's forward direction each frame. Holding Fire1 on a
 * collider tagged Lerpz, once the tree counter has passed 45, pulls this object toward the hit
 * object. Its height and the emitThem flag are shared through static fields.
 */
using UnityEngine;
using System.Collections;

public class Raycasting : MonoBehaviour
{
    private float distance = 400;
    public static bool emitThem;
    public float speed = 2.5f;
    public Transform moveToMe;
    public static bool noMoreTrees;
	public float myView;

	public bool done;
    public static float myHight;
    public float hightDisplay;
    public float duration = 2.0f;
    public float valueA;
    public float valueB;


    void Update()
    {
        myHight = transform.position.y;
        hightDisplay = myHight;

        if (CountingTrees.counter > 45)
            noMoreTrees = true;
        Transform camTransform = Camera.main.transform;
        Ray forward = new Ray(camTransform.position, camTransform.forward);
		
        RaycastHit hitInfo; // variabele van RaycastHit type, die Raycast gebruikt om neer te zetten hoever we gekomen zijn. 
        // On a miss, moveToMe keeps the last hit transform and emitThem keeps its previous value.
        if (Physics.Raycast(forward, out hitInfo, distance))
        {
            moveToMe = hitInfo.transform;

            if (Input.GetButton("Fire1") && hitInfo.collider.tag == "Lerpz" && noMoreTrees && !LerpRoute64.nearMe64)
            {
                StartCoroutine(MoveMe());
                emitThem = true;
            }
            else
                emitThem = false;
        }


        Debug.DrawLine(forward.origin, forward.origin + forward.direction * distance);
    }


    IEnumerator MoveMe()
    {
        // The step fraction is SmoothStep between valueA and valueB, so the object eases toward
        // the target over repeated frames rather than jumping.
        transform.position = Vector3.Lerp(transform.position, moveToMe.position, Mathf.SmoothStep(valueA, valueB, Time.deltaTime * speed));

        yield return null;
    }
}
