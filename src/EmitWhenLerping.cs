/*
 * While the trees are done, Fire1 is held and LerpRoute64 is not reached, emits and moves toward
 * end; otherwise stops emitting and eases back to start. Escape quits.
 */
using UnityEngine;

public class EmitWhenLerping : MonoBehaviour
{
	public float myHight;
	public Transform end;
	public Transform start;
	public float speedA;
	public float speedB;

	public virtual void Start()
	{
		myHight = 0;
	}

	public virtual void Update()
	{
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}

		if (Raycasting.noMoreTrees && Input.GetButton("Fire1") && !LerpRoute64.nearMe64)
		{
			particleEmitter.emit = true;
			// Lerp by speed times deltaTime covers that fraction of the remaining gap each frame:
			// speedA 3 at 60 fps closes 5% per frame.
			transform.position = Vector3.Lerp(transform.position, end.position, speedA * Time.deltaTime);
		}
		else
		{
			particleEmitter.emit = false;
			transform.position = Vector3.Lerp(transform.position, start.position, speedB * Time.deltaTime);
		}
	}
}
