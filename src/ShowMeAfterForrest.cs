/*
 * Hidden at start and shown once CountingTrees.counter exceeds 45, but hidden whenever
 * InstatiateLaatsteNest.heIsNear holds, which overrides the counter.
 */
using UnityEngine;

public class ShowMeAfterForrest : MonoBehaviour
{
	public virtual void Start()
	{
		this.renderer.enabled = false;
	}

	public virtual void Update()
	{
		if (InstatiateLaatsteNest.heIsNear)
		{
			this.renderer.enabled = false;
		}

		if (!(CountingTrees.counter <= 45) && !(InstatiateLaatsteNest.heIsNear))
		{
			this.renderer.enabled = true;
		}
	}
}
