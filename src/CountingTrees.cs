using UnityEngine;

/// <summary>
/// Static tree counter read by most scene scripts; display mirrors it for the inspector.
/// </summary>
public class CountingTrees : MonoBehaviour {

	public static float counter;
	public float display;

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
		display = counter;
	}
}//CLASS
