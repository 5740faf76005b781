using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty stand-in scene with the scripts' static flags back at their
/// first values, as a new start of the game would have them.
/// </summary>
public abstract class Scene : IDisposable
{
    protected Scene()
    {
        Host.Reset();
        foreach (Type type in typeof(LerpRoute1).Assembly.GetTypes())
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsLiteral && !field.IsInitOnly)
                    field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            type.TypeInitializer?.Invoke(null, null);
        }
        CharacterMotor.noSpeed = CharacterMotor.itsDone = CharacterMotor.myGravity = false;
    }

    /// <summary>A script error that a test did not look for fails it.</summary>
    public void Dispose()
    {
        string[] errors = Host.Errors.ToArray();
        Host.Reset();
        Assert.Empty(errors);
    }

    protected static GameObject Object(string name, float z = 0)
    {
        GameObject go = new GameObject(name);
        go.transform.position = new Vector3(0, 0, z);
        return go;
    }

    protected static T Add<T>(string name, float z = 0) where T : Component { return Object(name, z).AddComponent<T>(); }

    /// <summary>An object with a Renderer, then the script that fades it.</summary>
    protected static T Part<T>(string name, float z = 0) where T : Component
    {
        GameObject go = Object(name, z);
        go.AddComponent<Renderer>();
        return go.AddComponent<T>();
    }

    /// <summary>Presses and releases the button, then lets the given time pass.</summary>
    protected static void Click(string button = "Fire1", float after = 0.3f)
    {
        Host.Press(button);
        Host.Frame();
        Host.Release(button);
        Host.Run(after);
    }

    protected static float Alpha(Component c) { return c.renderer.material.color.a; }

    /// <summary>Moves the object to z and runs one frame there.</summary>
    protected static void Step(GameObject go, float z)
    {
        go.transform.position = new Vector3(0, 0, z);
        Host.Frame();
    }

    /// <summary>A music layer: a silent source with the script, whose myMusic1 is its own object.</summary>
    protected static AudioSource Layer<T>(string name, out T script) where T : Component
    {
        AudioSource source = Sound(name, 600, play: false);
        script = source.gameObject.AddComponent<T>();
        ((dynamic)script).myMusic1 = source.gameObject;
        return source;
    }

    /// <summary>Runs frames for the given time and checks that the volume never rises.</summary>
    protected static void Falls(AudioSource source, float seconds)
    {
        for (float end = Time.time + seconds; Time.time < end;)
        {
            float before = source.volume;
            Host.Frame();
            Assert.True(source.volume <= before, "the volume rose from " + before + " to " + source.volume);
        }
    }

    /// <summary>An object with an AudioSource at volume 1, playing unless told not to.</summary>
    protected static AudioSource Sound(string name, float length = 60, bool play = true)
    {
        AudioSource source = Add<AudioSource>(name);
        source.clip = new AudioClip(name, length);
        if (play) source.Play();
        return source;
    }
}
