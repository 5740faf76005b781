/*
 * Hidden at start and shown whenever InstatiateLaatsteNest.heIsNear holds.
 */
using UnityEngine;

public class ShowMeWhenSpinnerIndusReady : MonoBehaviour
{
	public virtual void Start()
	{
		this.renderer.enabled = false;
	}

	public virtual void Update()
	{
		if (InstatiateLaatsteNest.heIsNear)
		{
			this.renderer.enabled = true;
		}
	}
}
