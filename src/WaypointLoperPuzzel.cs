/*
 * Moves a CharacterController between waypoints like a patrol, pausing three seconds at each one.
 * Holding Fire1 within 3 units of the player stops it. Update recomputes the movement direction
 * each frame, RotateTowards turns the yaw, and WaitThreeSeconds lifts the pause.
 */
using UnityEngine;
using System.Collections;

public class WaypointLoperPuzzel : MonoBehaviour
{
    public Transform playerObject;
    public Transform[] waypoint;
    public float speed = 3;
    public int currentWaypoint;
    public bool loop = true;
    public bool test;

    void Update()
    {
        CharacterController controller = (CharacterController)GetComponent(typeof(CharacterController));

        Vector3 target;

        Vector3 moveDirection = Vector3.zero;
        if (currentWaypoint < waypoint.Length)
        {

            target = waypoint[currentWaypoint].position;
            moveDirection = target - transform.position;
            float dist = Vector3.Distance(playerObject.position, transform.position);
            // A radius of 1.5 units counts as arriving, the same distance at which RotateTowards
            // stops turning.
            if (moveDirection.magnitude <= 1.5f)
            {        
                test = true;
                print("magniute");
                speed = 0;
                if (test)
                {
                    StartCoroutine(WaitThreeSeconds());
                    currentWaypoint++;
                }

                // Only two waypoints are cycled: on arrival index 1 becomes 2, which then wraps to
                // 0.
                if (currentWaypoint == 2)
                    currentWaypoint -= 2;
            }
            else
            {
                // Resuming needs the player to be more than 3 units away. At exactly 3 neither
                // branch runs, and speed keeps its last value.
                if (!test && dist > 3.0)
                {
                    speed = Random.Range(14, 10);
                    StartCoroutine(RotateTowards());
                }
                if (!test && dist < 3.0 && Input.GetButton("Fire1"))
                    speed = 0;
            }

        }
        controller.SimpleMove(moveDirection.normalized * speed);
    }

    IEnumerator RotateTowards()
    {
        Vector3 target = waypoint[currentWaypoint].position;
        Vector3 moveDirection = target - transform.position;
        while (Vector3.Distance(target, transform.position) >= 1.5f)
        {
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(moveDirection), 0.2f * Time.deltaTime);
            transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
            yield return null;
        }
    }

    IEnumerator WaitThreeSeconds()
    {
        yield return new WaitForSeconds(3);
        test = false;
    }
}
