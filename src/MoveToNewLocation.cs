/*
 * Once the transform in otherDist comes within 20 units, the object starts chasing: every frame it
 * finds the nearest object tagged Bird and moves one percent of the remaining gap toward it.
 */
using UnityEngine;

[System.Serializable]
public class MoveToNewLocation : MonoBehaviour {
	public bool done;
	public GameObject closest;
	public Transform otherDist;
	public float dist;
	
	
	// Update is called once per frame
	public virtual void Update () {
	dist = Vector3.Distance(otherDist.position, transform.position);
		if(dist < 20)
		done = true;
		// done is never cleared, so the chase keeps running even if otherDist moves away again.
		if(done){
			FindClosestBird();
			transform.position = Vector3.Lerp(transform.position, closest.transform.position, 0.01f);
		}
		
	}
	public virtual GameObject FindClosestBird () {
     GameObject[] gos;
     gos = GameObject.FindGameObjectsWithTag("Bird");
     float distance = Mathf.Infinity;
     Vector3 position = transform.position;
     foreach (GameObject go in gos)
     {
         Vector3 diff = go.transform.position - position;
         float curDistance = diff.sqrMagnitude;
         if (curDistance < distance)
         {
            closest = go;
            distance = curDistance;
         }
     }
     return closest;
 	}
}
