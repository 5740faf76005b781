using UnityEngine;

public class EndScreen : MonoBehaviour
{
	public virtual void Update()
	{
		StartCoroutine(KillMeInTwoMinutes());
	}

	/// <summary>
	/// Waits ten seconds of game time, then quits the application.
	/// </summary>
	public virtual System.Collections.IEnumerator KillMeInTwoMinutes()
	{
		yield return new WaitForSeconds(10f);
		Application.Quit();
	}
}
