/*
 * Quits the application when the Select button is pressed.
 */
using UnityEngine;

public class KillMeWhenButtonPress : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetButtonDown("Select"))
		{
			Application.Quit();
		}
	}
}
