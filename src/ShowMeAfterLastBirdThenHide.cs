/*
 * Shown once when InstatiateLaatsteNest.heIsNear is set and hidden when NewSpinnerB1.indusReady is
 * set; noMore stops it from showing again afterwards.
 */
using UnityEngine;

public class ShowMeAfterLastBirdThenHide : MonoBehaviour
{
	public bool noMore;

	public virtual void Start()
	{
		this.renderer.enabled = false;
	}

	public virtual void Update()
	{
		if (InstatiateLaatsteNest.heIsNear && (!noMore))
		{
			this.renderer.enabled = true;
			noMore = true;
		}

		if (NewSpinnerB1.indusReady)
		{
			this.renderer.enabled = false;
		}
	}
}
