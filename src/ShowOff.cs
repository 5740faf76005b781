/*
 * Small sound and visual behaviours driven by shared static state. Each SpinnerXX class raises its
 * AudioSource volume while NewSpinnerB1.speed is above its own threshold, so more layers join as
 * speed climbs. ClickOnButton plays a sound on Fire1, and CrossfadeMtrl ping-pongs a shader blend
 * value. LerpMe knocks a tree down when otherDist comes near. MagnetScript pulls nearby bodies
 * toward itself while Raycasting.emitThem is true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Spinner11 : MonoBehaviour {
	public virtual void Update (){
		// Volume rises by 0.01 per frame only while it is below 0.8. Once it reaches 0.8, the else
		// branch lowers it again, so at high speed it hovers around 0.8. At speed 10 or less it
		// falls by 0.01 every frame.
		if(NewSpinnerB1.speed > 10  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner110 : MonoBehaviour {
	public virtual void Update (){
		// Same rule as Spinner11 with a threshold of 200; the thresholds across these classes
		// range from 10 to 450.
		if(NewSpinnerB1.speed > 200  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner111 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 250  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner112 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 300  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner113 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 310  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner114 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 350  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner115 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 400  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner116 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 450  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner117 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 450  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner12 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 50  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner13 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 100  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner14 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 150  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner15 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 200  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner16 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 250  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner17 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 300  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner18 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 350  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class Spinner19 : MonoBehaviour {
	public virtual void Update (){
		if(NewSpinnerB1.speed > 400  && audio.volume < 0.8f){
			audio.volume += 0.01f;
		}
		else{
		audio.volume -= 0.01f;
		}
	}
}

[System.Serializable]
public class ClickOnButton : MonoBehaviour {
	public virtual void Update (){
		// Plays the attached clip from the start on each press of Fire1.
		if(Input.GetButtonDown ("Fire1")){
			audio.Play();
		}
	}
}



[System.Serializable]
public class CrossfadeMtrl : MonoBehaviour {
	public float duration = 2.0f;
	public virtual void Update () {
		// pingpong between 0 and 1
		float blend = Mathf.PingPong(Time.time, duration) / duration;
		// PingPong runs Time.time back and forth between 0 and duration, and dividing maps that to
		// 0..1. For example, duration 2 at time 3 gives PingPong 1, so blend is 0.5.
		renderer.material.SetFloat("_Blend", blend);
	}
}

[System.Serializable]
public class Empty : MonoBehaviour {
	public virtual void Start (){}
	public virtual void Update (){}
}

[System.Serializable]
public class LerpMe : MonoBehaviour {
	public Transform otherDist;
	
	public AudioClip[] pianoSounds;
	
	public bool close;
	public float dist;
	public bool down;
	/// <summary>
	/// Static, so every LerpMe instance shares one count.
	/// </summary>
	[System.NonSerialized]
	public static int treeCounter;
	public virtual void Start (){
	down = false;
	}
	public virtual void Update (){
	dist = Vector3.Distance(otherDist.position, transform.position);
		// close latches once otherDist is within 5 units and stays set afterwards.
		if(dist < 5)
		close = true;

		// down makes the fall, the sound and the destruction run once. Without it, each frame
		// would restart the animation and queue another KillMe.
		if(close && down == false){
			// Calls TreeDown with 1 on every component of this object. With the default options,
			// Unity reports an error if no component has that method.
			gameObject.SendMessage("TreeDown", 1f);
			animation.Play ("Down");
			// The integer Random.Range excludes its upper bound, so any index from 0 to Length-1
			// can be chosen.
			audio.clip = pianoSounds[Random.Range(0, pianoSounds.Length)];
			audio.Play();
			down = true;
			StartCoroutine(KillMe());
				
				}
		
			}	
		
	/// <summary>
	/// The two-second wait lets the Down animation and the clip play before the object is
	/// destroyed.
	/// </summary>
	public virtual IEnumerator KillMe(){
			yield return new WaitForSeconds(2f);
		
			Destroy(gameObject);
		}
}

[System.Serializable]
public class MagnetScript : MonoBehaviour 
{
	public LayerMask MagnetLayer;
	public Vector3 FieldPosition; 
	public float FieldRadius;
	public float FieldForce;
	public float FieldPull;
	public Transform player;
	public float dist;
	public int distance = 2;
	public virtual void Update(){
	dist = Vector3.Distance(player.position, transform.position);
		// FieldRadius is set to 0 and never restored here. This shrinks the overlap sphere to a
		// point and makes the explosion force radius zero.
		if(dist < distance)
			FieldRadius = 0;		
	}
	public virtual void FixedUpdate () 
	{
		Collider[] hitColliders = null;
	    Rigidbody explosionRb;
		
		// Find all colliders within a sphere centered on this object.  Use MagnetLayer as a mask to only return colliders in
		// this layer
		hitColliders = Physics.OverlapSphere(transform.position + FieldPosition, FieldRadius, MagnetLayer);
		
		// Colliders are gathered every physics step, but they are only acted on while
		// Raycasting.emitThem is true.
		if(Raycasting.emitThem == true){
			foreach(Collider col in hitColliders)
			{
			
				// A character controller is moved directly by its offset toward this object, times
				// FieldPull, per second. Farther controllers therefore move faster.
				CharacterController cha = col.GetComponent(typeof(CharacterController)) as CharacterController;
				if(cha != null)
					cha.Move((transform.position - col.transform.position) * Time.deltaTime * FieldPull);
			
				explosionRb = col.rigidbody;
				
					if (explosionRb == null)
						continue;
					// Negating FieldForce turns the explosion into a pull toward the field centre.
					// The force falls off with distance and is zero at FieldRadius.
					explosionRb.AddExplosionForce(FieldForce *-1 , transform.position + FieldPosition, FieldRadius);
			}
		}
			
		
	}
	
	/// <summary>
	/// Shown in the editor only while the object is selected, using the same centre and radius as
	/// the overlap query.
	/// </summary>
	public virtual void OnDrawGizmosSelected() {
		// Display the explosion radius when selected
		Gizmos.color = Color.red;
		Gizmos.DrawWireSphere (transform.position + FieldPosition, FieldRadius);
	}
}
