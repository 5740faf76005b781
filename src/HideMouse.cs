/*
 * Hides the mouse cursor when the object starts.
 */
using UnityEngine;

public class HideMouse : MonoBehaviour
{
	public virtual void Start()
	{
		Screen.showCursor = false;
	}
}
