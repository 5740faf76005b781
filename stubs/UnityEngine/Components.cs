// Stand-in for the engine's sound, render, animation, particle and light components and its GUI:
// plain models that keep what the scripts in src/ set and read. Nothing is heard or drawn.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length;
        public AudioClip(string name, float length) { this.name = name; this.length = length; }
    }

    /// <summary>Volume keeps to 0..1; time runs on while playing and the sound ends with its clip.</summary>
    public sealed class AudioSource : Behaviour
    {
        float _volume = 1, _pitch = 1;
        public AudioClip clip;
        public bool loop;
        public float minDistance = 1;
        public float time;
        public bool isPlaying { get; private set; }

        public float volume { get { return _volume; } set { _volume = value < 0 ? 0 : value > 1 ? 1 : value; } }
        public float pitch { get { return _pitch; } set { _pitch = value < -3 ? -3 : value > 3 ? 3 : value; } }

        public void Play() { time = 0; isPlaying = true; }
        public void Stop() { time = 0; isPlaying = false; }

        internal void Advance(float seconds)
        {
            if (!isPlaying || !clip) return;
            time += seconds;
            if (time < clip.length) return;
            if (loop && clip.length > 0) time %= clip.length;
            else Stop();
        }
    }

    public sealed class Material : Object
    {
        public Color color = Color.white;
        readonly System.Collections.Generic.Dictionary<string, float> floats = new System.Collections.Generic.Dictionary<string, float>();
        public Material(string name) { this.name = name; }
        public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }
        public float GetFloat(string propertyName) { return floats.TryGetValue(propertyName, out float v) ? v : 0; }
        internal Material Copy() { var m = new Material(name) { color = color }; foreach (var p in floats) m.floats[p.Key] = p.Value; return m; }
    }

    public class Texture : Object { }

    public sealed class Texture2D : Texture
    {
        public static Texture2D whiteTexture { get; } = new Texture2D { name = "White" };
    }

    /// <summary>Each draw is kept, with its rect and the colour set at the time, in Host.Drawn.</summary>
    public static class GUI
    {
        public static Color color = Color.white;
        public static void DrawTexture(Rect position, Texture image) { Host.Drawn.Add((position, color)); }
    }

    public static class RenderSettings
    {
        public static Material skybox;
        public static Color ambientLight;
    }

    /// <summary>Each renderer has its own material, white with alpha 1, whose colour scripts fade.</summary>
    public sealed class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material("Default");

        internal override Component CloneFor(GameObject owner)
        {
            var c = (Renderer)base.CloneFor(owner);
            c.material = material.Copy();
            return c;
        }
    }

    /// <summary>Play records the clip as the one playing.</summary>
    public sealed class Animation : Behaviour
    {
        string playing;
        public bool Play(string animation) { playing = animation; return true; }
        public bool IsPlaying(string name) { return playing == name; }
    }

    /// <summary>No particles are simulated, so Clear has none to remove.</summary>
    public sealed class ParticleSystem : Component
    {
        public float startSpeed = 5, startSize = 1;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Clear() { }
    }

    public sealed class ParticleEmitter : Component
    {
        public bool emit = true;
        public float minSize = 0.1f, maxSize = 0.1f, minEmission = 50, maxEmission = 50;
    }

    public sealed class Light : Behaviour
    {
        public float intensity = 1;
    }

    /// <summary>Camera.main is the enabled camera tagged MainCamera.</summary>
    public sealed class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
                    if (go.camera && go.camera.enabled) return go.camera;
                return null;
            }
        }
    }
}
