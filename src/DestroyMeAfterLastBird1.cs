/*
 * Destroys this object once InstatiateLaatsteNest.heIsNear becomes true.
 */
using UnityEngine;

public class DestroyMeAfterLastBird1 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (InstatiateLaatsteNest.heIsNear)
		{
			Destroy(this.gameObject);
		}
	}
}
