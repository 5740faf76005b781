/*
 * Shows its renderer once InstatiateLaatsteNest.heIsNear is set, with visable keeping that to a
 * single time. Above height 32861 it lowers alpha by 0.1 per frame, from 1 to 0 in 10 frames, and
 * hides the renderer five seconds later.
 */
using UnityEngine;

public class ShowMeAfterLastBird : MonoBehaviour
{
	public bool visable;

	public virtual void Start()
	{
		this.renderer.enabled = false;
	}

	public virtual void Update()
	{
		if (InstatiateLaatsteNest.heIsNear && (!visable))
		{
			ShowMeInFiveSeconds();
			visable = true;
		}

		if (!(Raycasting.myHight <= 32861))
		{
			float alpha = this.renderer.material.color.a - 0.1f;
			Color tempColor = this.renderer.material.color;
			tempColor.a = alpha;
			this.renderer.material.color = tempColor;
			StartCoroutine(DisableMe());
		}
	}

	public virtual void ShowMeInFiveSeconds()
	{
		this.renderer.enabled = true;
	}

	public virtual System.Collections.IEnumerator DisableMe()
	{
		yield return new WaitForSeconds(5f);
		this.renderer.enabled = false;
	}
}
