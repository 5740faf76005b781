using UnityEngine;

[System.Serializable]
public class Spinner : MonoBehaviour {

	// Boolean für die passende Goffurm
	public bool moving;

	// hoehe der festen Kugel
	public float myHight;

	// Zeit, in der der Gegenstand gelber wird.
	public float duration = 0.9F;

	// Ist die Kugel schon an den Start geäudert?
	public bool movingMe;

	// Bounce, ja oder nein
	public bool bounce;

	public float scaleAmount;

	[System.NonSerialized]
	// Bestimmt, wann ShowMe kommt
	public static bool showLast = false;

	// Distanz zwischen Grebie und Spieler
	public float dist;
	public Transform playerDist;

	[System.NonSerialized]
	// Scale der beweglichen Objekte wird hier festgelegt und an NewSpinnerB verschickt.
	public static float myScale;

	public bool done = false;

	[System.NonSerialized]
	public static bool theSphereIsHere = false;

	[System.NonSerialized]
	public static bool letsGo = false;
	[System.NonSerialized]
	public static bool noMoreBounce = false;
	[System.NonSerialized]
	public static bool imReady = false;

	// Use this for initialization
	public virtual void Start () {
		scaleAmount = 0.01f;
	}
	
	// Update is called once per frame
	public virtual void Update () {

		// Until the player comes close, the object keeps unit scale and ignores the shared
		// myScale.
		if (!letsGo) {
		transform.localScale = new Vector3 (1f, 1f,1f);
		}
		if (letsGo) {
			if (!movingMe) {
		transform.localScale = new Vector3 (myScale, myScale,myScale);
			}
		}

		// This is overwritten in the same frame by the myScale check at the end of Update.
		if (NewSpinnerB.imReady) {
			imReady = true;
		}
		if (NewSpinnerB.up) {
				ScaleMe ();
		}

		// Distanz zwischen Grebie und Maus. Wenn der Gegenstand nah ist, kann man spielen. 
		dist = Vector3.Distance (playerDist.position, transform.position);

		// Bei der Distanz von 5 beginnt das Spiel. angeboren wird der Gegenstand größer.
		if (dist < 5) {

		letsGo = true;

			if (letsGo) {

		// A shrunken scale snaps back to 1 only while NewSpinnerB.speed is below 5.
		if (myScale < 1f) {


			if (NewSpinnerB.speed < 5f) {
		myScale = 1f;
			}
		}

			// Clicks count only once the scale is above 0.9.
			if (myScale > 0.9f) {
				if (Input.GetButtonDown("Fire1")) {
					theSphereIsHere = true;
			}
				}
			}

		}

		// At a distance of exactly 5, neither branch runs.
		if (dist > 5) {
			if (Input.GetButtonDown("Fire1")) {
				if (!noMoreBounce) {
					if (NewSpinnerB.speed < 5) {
						bounce = true;
					}
				}
			}
		}

		// Ist die Spinnerkugel groß genug, kommt ShowMe.
		if (myScale > 1.5f) {
			showLast = true;
		}
		// This is recomputed every frame, so shrinking to 2.5 or below clears it again.
		if (myScale > 2.5f) {
						imReady = true;
				} else {
			imReady = false;
				}

	}
	/// <summary>
	/// The step starts at 0.01 and drops by 0.00001 per call until it is no longer above 0.002.
	/// That takes about 800 calls and adds roughly 4.8 to the scale.
	/// </summary>
	public virtual void ScaleMe () {

		myScale += scaleAmount;
		if (scaleAmount > 0.002f) {
		scaleAmount -= 0.00001f;
			}
	}
}
