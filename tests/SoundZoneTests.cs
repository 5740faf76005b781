/*
 * Tests the focus scripts driven by the Fire buttons and the zone sounds driven by distance and
 * stage flags. Tagged places an Audio-tagged source at a z position so the distance and
 * clip-switching scripts can find it. Focus and out-of-focus sources are paired by name, and each
 * script points at its own object. Each test presses and releases buttons and then runs fixed
 * spans, so fade durations can be read from the asserted volumes.
 */
using UnityEngine;
using Xunit;

public class FocusTests : Scene
{
    static AudioSource Tagged(string name, float z)
    {
        AudioSource source = Sound(name);
        source.transform.position = new Vector3(0, 0, z);
        source.tag = "Audio";
        return source;
    }

    [Fact]
    public void HoldingFire1FadesTheNearestSoundInAndTheOthersDownAndReleasingTurnsItBack()
    {
        // The player at z 9 is nearest the jazz source at z 10 (kraan is at 20, plaat at 30).
        // After one frame only jazzTingel is set, the focus sources start silent and the
        // out-of-focus sources start at full volume.
        GameObject player = Add<GetDistanceScript>("Player", 9).gameObject;
        AudioSource jazzOut = Tagged("JazzTingel_UitFocus", 10), kraanOut = Tagged("KraanGeluid_UitFocus", 20), plaatOut = Tagged("PlatenspelerUF", 30);
        AudioSource jazz = Sound("JazzTingel_Focus"), kraan = Sound("KraanGeluid_Focus"), plaat = Sound("Platenspeler_Focus");
        jazz.gameObject.AddComponent<JazzTingel_Focus_Script>().jazzTingelFocus = jazz.gameObject;
        kraan.gameObject.AddComponent<Kraangeluid_Focus_Script>().kraanGeluidFocus = kraan.gameObject;
        plaat.gameObject.AddComponent<Platenspeler_Focus_Script>().platenSpelerFocus = plaat.gameObject;
        jazzOut.gameObject.AddComponent<JazzTingel_UitFocus_Script>().deUitfocusJazzTingel = jazzOut.gameObject;
        kraanOut.gameObject.AddComponent<Kraangeluid_UitFocus_Script>().kraanGeluidUitFocus = kraanOut.gameObject;
        plaatOut.gameObject.AddComponent<Platenspeler_UitFocus_Script>().plaatUitFocus = plaatOut.gameObject;
        Host.Frame();
        Assert.True(GetDistanceScript.jazzTingel);
        Assert.False(GetDistanceScript.kraanGeluid || GetDistanceScript.platenSpeler);
        Assert.Equal(new[] { 0f, 0f, 0f, 1f, 1f, 1f }, new[] { jazz.volume, kraan.volume, plaat.volume, jazzOut.volume, kraanOut.volume, plaatOut.volume });

        // While Fire1 is held nothing changes for 1.9 s. By 5.9 s the nearest focus sound is at 1
        // and the others stay at 0, and by 9.9 s every out-of-focus source is down to 0.1.
        Host.Press("Fire1");
        Host.Run(1.9f);
        Assert.Equal(0, jazz.volume);
        Assert.Equal(1, jazzOut.volume);
        Host.Run(4);
        Assert.Equal(1, jazz.volume);
        Assert.Equal(0, kraan.volume);
        Host.Run(4);
        Assert.Equal(new[] { 0.1f, 0.1f, 0.1f }, new[] { jazzOut.volume, kraanOut.volume, plaatOut.volume });

        // Moving to z 19 makes kraan nearest, but the focus chosen at the press stays on jazz.
        // After release the out-of-focus sources are back at 1 within 4.5 s, jazz fades out over
        // the next 4 s, and kraan stays at 0.
        player.transform.position = new Vector3(0, 0, 19);
        Host.Frame();
        Host.Release("Fire1");
        Host.Run(4.5f);
        Assert.Equal(new[] { 1f, 1f, 1f }, new[] { jazzOut.volume, kraanOut.volume, plaatOut.volume });
        Assert.InRange(jazz.volume, 0.1f, 0.9f);
        Assert.Equal(0, kraan.volume);
        Host.Run(4);
        Assert.Equal(0, jazz.volume);

        // A press released early and then pressed again restarts the sequence. 3.5 s into the new
        // press the out-of-focus sources are untouched, and 9 s in kraan, now nearest, is at 1 and
        // the others are at 0.1.
        Host.Press("Fire1");
        Host.Run(3);
        Host.Release("Fire1");
        Host.Run(0.5f);
        Host.Press("Fire1");
        Host.Run(3.5f);
        Assert.Equal(new[] { 1f, 1f, 1f }, new[] { jazzOut.volume, kraanOut.volume, plaatOut.volume });
        Host.Run(5.5f);
        Assert.Equal(new[] { 1f, 0.1f, 0.1f, 0.1f }, new[] { kraan.volume, jazzOut.volume, kraanOut.volume, plaatOut.volume });
    }

    [Fact]
    public void WhenTheKraanIsNearestOnlyItsFocusSoundAnswers()
    {
        // The player at z 19 is one unit from kraan and nine from jazz, so only the kraan focus
        // sound rises.
        Add<GetDistanceScript>("Player", 19);
        Tagged("JazzTingel_UitFocus", 10);
        Tagged("KraanGeluid_UitFocus", 20);
        AudioSource jazz = Sound("JazzTingel_Focus"), kraan = Sound("KraanGeluid_Focus");
        jazz.gameObject.AddComponent<JazzTingel_Focus_Script>().jazzTingelFocus = jazz.gameObject;
        kraan.gameObject.AddComponent<Kraangeluid_Focus_Script>().kraanGeluidFocus = kraan.gameObject;
        Host.Press("Fire1");
        Host.Run(6);
        Assert.True(GetDistanceScript.kraanGeluid);
        Assert.Equal((0f, 1f), (jazz.volume, kraan.volume));
    }

    [Fact]
    public void AFocusSoundLeftUnsetSkipsItsFadeIn()
    {
        AudioSource wind = Sound("Wind");
        GeluidUitfaden_Script fader = Add<GeluidUitfaden_Script>("Fader");
        // mijnGeluid is still unset here, and one press-and-release cycle records exactly one
        // error, which is cleared before the field is assigned.
        Host.Press("Fire1");
        Host.Run(3);
        Host.Release("Fire1");
        Host.Run(7);
        Assert.Single(Host.Errors);
        Host.Errors.Clear();
        fader.mijnGeluid = wind.gameObject;
        Host.Press("Fire1");
        // Held for 7 s, the wind volume drops to 0, and 6 s after release it is back at 0.8. A
        // further click over 7 s leaves it at 0.8.
        Host.Run(7);
        Assert.Equal(0, wind.volume);
        Host.Release("Fire1");
        Host.Run(6);
        Assert.Equal(0.8f, wind.volume);
        Click(after: 7);
        Assert.Equal(0.8f, wind.volume);
    }

    [Fact]
    public void Fire2PicksTheClipOfTheNearestSoundWithinReachAndFire3PlaysIt()
    {
        // The player's own source is the one whose clip SwitchAudioClip replaces.
        AudioSource player = Sound("Player", play: false);
        SwitchAudioClip switcher = player.gameObject.AddComponent<SwitchAudioClip>();
        switcher.geluidEen = new AudioClip("een", 60);
        switcher.geluidTwee = new AudioClip("twee", 60);
        // From z 0, SoundOne at z 2 gives een to Fire2, and Fire3 plays it.
        Tagged("SoundOne", 2);
        Tagged("SoundTwo", 10);
        Host.Frame();
        Click("Fire2", 0.1f);
        Click("Fire3", 0.1f);
        Assert.Equal("een", player.clip.name);
        Assert.True(player.isPlaying);
        // At z 7 the sources are 5 and 3 away and the clip stays een. At z 8 SoundTwo is 2 away
        // and Fire2 takes twee, so a distance of 2 counts as within reach and 3 does not.
        Step(player.gameObject, 7);
        Click("Fire2", 0.1f);
        Assert.Equal("een", player.clip.name);
        Step(player.gameObject, 8);
        Click("Fire2", 0.1f);
        Assert.Equal("twee", player.clip.name);
    }
}

public class ZoneSoundTests : Scene
{
    [Fact]
    public void NearASpawnerItsSoundIsSpawnedAndTheZoneSoundsFadeWithItsTimeline()
    {
        GameObject player = Object("Player", 0);
        SpawnAudioWhenNear spawner = Add<SpawnAudioWhenNear>("Spawner", 60);
        spawner.player = player.transform;
        spawner.cruiseAudio = Host.Prefab("Cruise");
        AudioSource rising = Sound("Rising", play: false), falling = Sound("Falling"), all = Sound("All");
        rising.gameObject.AddComponent<FadingIn>().welkeZone = rising.gameObject;
        falling.gameObject.AddComponent<FadingOut>().cruise2b = falling.gameObject;
        all.gameObject.AddComponent<FadingOutAll>().cruiseAudio = all.gameObject;
        KillMeAfter late = Add<KillMeAfter>("Late");
        // The spawner is at z 60. At z 9 the player is 51 away and nothing spawns, while at z 11,
        // 49 away, the Cruise clone appears at once.
        Step(player, 9);
        Host.Run(1);
        Assert.Null(GameObject.Find("Cruise(Clone)"));

        Step(player, 11);
        Assert.NotNull(GameObject.Find("Cruise(Clone)"));
        // playerNear and the rising sound begin between 5.9 and 6.1 s after spawning.
        Host.Run(5.9f);
        Assert.False(SpawnAudioWhenNear.playerNear || rising.isPlaying);
        Host.Run(0.2f);
        Assert.True(SpawnAudioWhenNear.playerNear && rising.isPlaying);
        // From the spawn: by 36 s rising is full and falling is silent, at 79 s all is still at 1,
        // by 93 s shutUsDown is set and all is silent, and by 97 s the spawner and the KillMeAfter
        // object are gone while one Cruise clone remains.
        Host.Run(30);
        Assert.Equal((1f, 0f), (rising.volume, falling.volume));
        Host.Run(43);
        Assert.False(SpawnAudioWhenNear.shutUsDown);
        Assert.Equal(1, all.volume);
        Host.Run(14);
        Assert.True(SpawnAudioWhenNear.shutUsDown);
        Assert.Equal(0, all.volume);
        Assert.True(spawner);
        Host.Run(4);
        Assert.False(spawner || late);
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Cruise(Clone)");
    }

    [Fact]
    public void TheBallroomCrossFadesWhenThePlayerComesWithin25Units()
    {
        GameObject player = Object("Player", 0);
        AudioSource first = Sound("Balzaal 1", 600, play: false), second = Sound("Balzaal 2", 600, play: false);
        first.gameObject.AddComponent<Balzaal1>().balZaal1 = first.gameObject;
        Balzaal2 near = second.gameObject.AddComponent<Balzaal2>();
        near.balZaal2 = second.gameObject;
        near.player = player.transform;
        second.transform.position = new Vector3(0, 0, 40);
        Host.Run(1);
        Assert.False(first.isPlaying);
        // The first ballroom source waits for imReady before playing.
        NewSpinnerB.imReady = true;
        Host.Run(5);
        Assert.True(first.isPlaying);
        Assert.False(second.isPlaying);

        // At z 16 the player is 24 units from the second source at z 40, inside 25. It starts
        // about 5 s into its clip, in step with the first source.
        Step(player, 16);
        Assert.True(second.isPlaying);
        Assert.InRange(second.time, 4.9f, 5.1f);
        // Five seconds in, both volumes are near the middle. By 13 s the first source is removed
        // and the second is at full volume.
        Host.Run(5);
        Assert.InRange(first.volume, 0.4f, 0.6f);
        Assert.InRange(second.volume, 0.4f, 0.6f);
        Host.Run(8);
        Assert.False(first);
        Assert.Equal(1, second.volume);
    }

    [Fact]
    public void AZoneSoundReplaysEveryTwoSecondsAndStopsAtItsStage()
    {
        GameObject player = Object("Player", 0);
        // The five-second clip reads 1.5 s and then 0.5 s a second later, so it restarts every 2
        // s.
        AudioSource interval = Sound("Interval", 5, play: false);
        interval.gameObject.AddComponent<PlaySoundsAtInterval>();
        AudioSource heat = Sound("Heat");
        heat.gameObject.AddComponent<StopMeWhenHitte>().player = player.transform;
        AudioSource sea = Sound("Sea", play: false);
        sea.gameObject.AddComponent<StopMeWhenIndus2>().myObject = sea.gameObject;
        Host.Run(1.5f);
        Assert.InRange(interval.time, 1.4f, 1.6f);
        Host.Run(1);
        Assert.InRange(interval.time, 0.4f, 0.6f);
        // The heat source survives the player reaching z 80.9 and is removed only once imOn2 and
        // imReady2 are set.
        Step(player, 80.9f);
        Assert.True(heat);
        Step(player, 0);
        NewSpinnerB.imReady = true;
        Host.Frame();
        Assert.True(sea.isPlaying);
        NewSpinnerB2.imOn2 = NewSpinnerB2.imReady2 = true;
        Host.Frame();
        Assert.False(heat);
        // imReady starts the sea source. After imOn1 it is still audible at 1 s and removed by 2
        // s.
        NewSpinnerB1.imOn1 = true;
        Host.Run(1);
        Assert.True(sea && sea.volume > 0);
        Host.Run(1);
        Assert.False(sea);
    }
}
