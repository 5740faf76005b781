// The start: builds one stretch of the route in code (the engine's scenes are not written),
// walks the player past its markers on the stand-in engine and prints what the scripts do.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program
{
    static void Main()
    {
        GameObject player = new GameObject("Player");
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
        var markers = new List<Type>();
        // Markers LerpRoute1 to LerpRoute9 stand at z 20, 40 … 180. Each class is looked up by
        // name in the assembly that holds LerpRoute1, so each one must exist there.
        for (int n = 1; n <= 9; n++)
        {
            Type type = typeof(LerpRoute1).Assembly.GetType("LerpRoute" + n);
            GameObject marker = new GameObject("LerpRoute" + n);
            marker.transform.position = new Vector3(0, 0, 20 * n);
            // dynamic binds the four fields by name at run time. Each marker class therefore needs
            // accessible fields with exactly these names, or the assignment throws.
            dynamic route = marker.AddComponent(type);
            route.player = player.transform;
            route.createObject = Host.Prefab("Object" + n);
            route.createAudio = Host.Prefab("Audio" + n);
            route.createLerpz = Host.Prefab("Lerpz" + n);
            markers.Add(type);
        }
        var sounds = new[] { Sound("Sound R2", typeof(KillMeAfterLerpR2)), Sound("Sound R3", typeof(KillMeAfterLerpR3)) };

        // A key enters told only once, so each pass, spawn or removal prints only on the first
        // frame it is seen.
        var told = new HashSet<string>();
        while (player.transform.position.z < 200)
        {
            player.transform.position += new Vector3(0, 0, 10 * Time.deltaTime);
            Host.Frame();
            string at = string.Format("{0,5:F2}s z={1,6:F1}  ", Time.time, player.transform.position.z);
            foreach (Type type in markers)
            {
                string n = type.Name.Substring("LerpRoute".Length);
                // The killMe field is read with a null target, so it must be a static bool on that
                // marker's class.
                if ((bool)type.GetField("killMe" + n).GetValue(null) && told.Add(type.Name))
                    Console.WriteLine(at + type.Name + " passed");
                foreach (string prefab in new[] { "Object", "Audio", "Lerpz" })
                    if (GameObject.Find(prefab + n + "(Clone)") && told.Add(prefab + n))
                        Console.WriteLine(at + "spawned " + prefab + n + " at LerpRoute" + n);
            }
            // A destroyed source tests false but still has its name for the message. A live source
            // below full volume is reported again on every frame.
            foreach (AudioSource sound in sounds)
                if (!sound && told.Add(sound.name))
                    Console.WriteLine(at + sound.name + " removed");
                else if (sound && sound.volume < 1)
                    Console.WriteLine(at + sound.name + " fading, volume " + sound.volume.ToString("F1"));
        }
    }

    static AudioSource Sound(string name, Type fader)
    {
        GameObject sound = new GameObject(name);
        sound.AddComponent(fader);
        AudioSource source = sound.AddComponent<AudioSource>();
        source.clip = new AudioClip(name, 60);
        source.Play();
        return source;
    }
}
