/*
 * When otherDist first comes within 12 units, the object sends TreeDown, plays its "Down"
 * animation and a random piano clip, then destroys itself 2 s later.
 */
using UnityEngine;
using System.Collections;

public class Boom3om : MonoBehaviour {

	public Transform otherDist;
	public AudioClip[] pianoSounds;
	public bool close;
	public float dist;
	public static int treeCounter;
	public bool down;

	// Use this for initialization
	public virtual void Start () {
		down = false;
	}
	
	// Update is called once per frame
	public virtual void Update(){
		dist = Vector3.Distance(otherDist.position, transform.position);

		// close is never reset, so the target moving away again changes nothing. down alone keeps
		// the block below to one run.
		if (dist < 12){
			close = true;
		}

		if (close && !down){
			gameObject.SendMessage("TreeDown",1f);
			animation.Play("Down");
			// The int overload of Random.Range excludes the max, so any index 0 to Length-1 can be
			// chosen. An empty array fails on index 0.
			audio.clip = pianoSounds[Random.Range(0,pianoSounds.Length)];
			audio.Play();
			down = true;
			StartCoroutine(KillMe());
		}
	}

	public virtual IEnumerator KillMe (){
		yield return new WaitForSeconds(2f);
		Destroy(gameObject);
	}
}
