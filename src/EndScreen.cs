/*
 * Quits the application about ten seconds after its first Update.
 */
using UnityEngine;

public class EndScreen : MonoBehaviour
{
	public virtual void Update()
	{
		StartCoroutine(QuitInTenSeconds());
	}

	public virtual System.Collections.IEnumerator QuitInTenSeconds()
	{
		yield return new WaitForSeconds(10f);
		Application.Quit();
	}
}
