/*
 * Walks a CharacterController along the waypoint array, pausing briefly at each point and turning
 * gradually toward the next. Update moves the body each frame and RotateTowards eases the yaw.
 * WaitOneFrame clears the test flag so that motion can resume.
 */
using UnityEngine;
using System.Collections;

public class WayPointLoper : MonoBehaviour
{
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
        if (currentWaypoint < waypoint.Length )
        {

            target = waypoint[currentWaypoint].position;
            moveDirection = target - transform.position;

            // Within 0.5 units the waypoint counts as reached: speed drops to 0 and the index
            // moves on.
            if (moveDirection.magnitude <= 0.5f)
            {
                test = true;
                speed = 0;
                if (test)
                {
                    StartCoroutine(WaitOneFrame());
                    currentWaypoint++;
                }

                // Wraps back to the first waypoint after the third, so only indices 0 to 2 are
                // visited: reaching index 2 makes it 3, then 0.
                if (currentWaypoint == 3)
                    currentWaypoint -= 3;
            }
            else
            {
                // On every frame while test is false, a new random speed between 1.5 and 2 is
                // picked and another RotateTowards starts.
                if (!test)
                {
                    speed = Random.Range(1.5f, 2);
                    StartCoroutine(RotateTowards());
                }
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
    IEnumerator WaitOneFrame()
    {

        yield return new WaitForSeconds(0);

        test = false;
    }

}
