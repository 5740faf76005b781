/*
 * Draws the waypoint.jpg icon at this object's position in the editor.
 */
using UnityEngine;

public class Waypoint : MonoBehaviour {
    public void OnDrawGizmos() {
        Gizmos.DrawIcon(transform.position, "waypoint.jpg");
    }

}
