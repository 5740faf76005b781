using UnityEngine;
using System.Collections;

/// <summary>
/// Fades the screen to a colour, loads the level behind it, fades back and removes itself. Its object
/// survives the load, so the fade goes on in the new scene.
/// </summary>
[System.Serializable]
public class LevelLoadFade : MonoBehaviour
{
	public Color fadeColor;

	public static void FadeAndLoadLevel (string level, Color color, float fadeLength)
	{
		GameObject fade = new GameObject("Fade");
		DontDestroyOnLoad(fade);
		LevelLoadFade fader = fade.AddComponent<LevelLoadFade>();
		fader.fadeColor = color;
		fader.fadeColor.a = 0;
		fader.StartCoroutine(fader.DoFade(level, fadeLength));
	}

	public virtual void OnGUI ()
	{
		GUI.color = fadeColor;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}

	public virtual IEnumerator DoFade (string level, float fadeLength)
	{
		float time = 0;
		while (time < fadeLength)
		{
			yield return null;
			time += Time.deltaTime;
			fadeColor.a = Mathf.Clamp01(time / fadeLength);
		}
		Application.LoadLevel(level);
		while (time > 0)
		{
			yield return null;
			time -= Time.deltaTime;
			fadeColor.a = Mathf.Clamp01(time / fadeLength);
		}
		Destroy(gameObject);
	}
}
