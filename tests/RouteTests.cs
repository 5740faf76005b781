/*
 * Tests the route markers that react to the player's z position. The LerpRoute scripts set static
 * near and passed flags, spawn copies of prefabs, fade a route sound and, at the last marker,
 * start the fade into the ending scene. Marker puts marker n at z = 20n and hands it the player
 * and three prefabs named after n, and each test steps the player through chosen z values.
 */
using UnityEngine;
using Xunit;

public class RouteTests : Scene
{
    /// <summary>
    /// Returns 1 when any clone of the prefab exists and 0 otherwise, so the sums count which
    /// prefab kinds were spawned, not how many copies.
    /// </summary>
    static int Copies(string name) { return GameObject.Find(name + "(Clone)") ? 1 : 0; }

    static void Marker<T>(int n, GameObject player) where T : Component
    {
        // dynamic lets one helper set the same fields on distinct marker types.
        dynamic route = Add<T>("LerpRoute" + n, 20 * n);
        route.player = player.transform;
        route.createObject = Host.Prefab("Object" + n);
        route.createAudio = Host.Prefab("Audio" + n);
        route.createLerpz = Host.Prefab("Lerpz" + n);
    }

    [Fact]
    public void WalkingPastTheMarkersSpawnsEachSetOnceWhenTheMarkerTwoBackIsPassed()
    {
        GameObject player = Object("Player");
        Marker<LerpRoute1>(1, player); Marker<LerpRoute2>(2, player); Marker<LerpRoute3>(3, player);
        Marker<LerpRoute4>(4, player); Marker<LerpRoute5>(5, player);

        // Walking from z 0 to 31 passes marker 1 at z 20. That spawns the set of marker 3 but
        // nothing yet for markers 4 and 5.
        for (float z = 0; z <= 31; z += 1) Step(player, z);
        Assert.True(LerpRoute1.nearMe && LerpRoute1.killMe1);
        Assert.Equal(3, Copies("Object3") + Copies("Audio3") + Copies("Lerpz3"));
        Assert.Equal(0, Copies("Object4") + Copies("Object5"));

        for (float z = 32; z <= 75; z += 1) Step(player, z);
        Assert.True(LerpRoute3.killMe3);
        Assert.Equal(3, Copies("Object5") + Copies("Audio5") + Copies("Lerpz5"));
        // Exactly one Object3 clone exists after walking on past further markers, so each set
        // spawns once.
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Object3(Clone)");
        Assert.Equal(0, Copies("Object1") + Copies("Object2"));
    }

    [Fact]
    public void APlayerWhoStopsBetweenFiveAndTenUnitsLeavesTheMarkerNearButNotPassed()
    {
        GameObject player = Object("Player");
        Marker<LerpRoute8>(8, player);
        // Marker 8 sits at z 160. Standing 8 units short of it sets nearMe8 only, and stepping
        // back to 11 units short sets killMe8.
        Step(player, 160 - 4);
        Step(player, 160 - 8);
        Host.Run(1);
        Assert.True(LerpRoute8.nearMe8);
        Assert.False(LerpRoute8.killMe8);
        Step(player, 160 - 11);
        Assert.True(LerpRoute8.killMe8);
    }

    [Fact]
    public void AMarkerFarAwayIsNeverPassed()
    {
        // The player is 80 units from marker 9 at z 180.
        GameObject player = Object("Player", 100);
        Marker<LerpRoute9>(9, player);
        Host.Run(1);
        Assert.False(LerpRoute9.nearMe9 || LerpRoute9.killMe9);
    }

    [Fact]
    public void TheRouteSoundDropsATenthAFrameOnceItsMarkerIsPassedAndIsThenRemoved()
    {
        GameObject player = Object("Player");
        Marker<LerpRoute5>(5, player);
        AudioSource sound = Sound("Sound R3");
        sound.gameObject.AddComponent<KillMeAfterLerpR3>();
        // At z 100 the player stands on marker 5 and the sound stays at full volume. The two later
        // steps then pass the marker.
        Step(player, 100);
        Host.Run(1);
        Assert.Equal(1f, sound.volume);

        Step(player, 100 - 1);
        Step(player, 100 - 11);
        Assert.True(LerpRoute5.killMe5);
        // The volume falls by 0.1 per frame from the passing frame: 0.9 after one frame, 0.1 after
        // nine, and the source object is removed on the tenth.
        Assert.Equal(0.9f, sound.volume, 3);
        for (int frame = 2; frame <= 9; frame++) Host.Frame();
        Assert.Equal(0.1f, sound.volume, 3);
        Assert.True(sound);
        Host.Frame();
        Assert.False(sound);
        Assert.Null(GameObject.Find("Sound R3"));
    }

    [Fact]
    public void ReachingTheLastMarkerFadesToTheEndingSceneFiveSecondsLater()
    {
        GameObject player = Object("Player");
        LerpRoute77 last = Add<LerpRoute77>("LerpRoute77", 50);
        last.player = player.transform;
        Step(player, 47);
        Step(player, 46);
        Step(player, 40);
        // No Fade object exists at 4.9 s. By 5.25 s a white full-screen rect is drawn at alpha 0.4
        // to 0.6, with no level loaded yet.
        Host.Run(4.9f);
        Assert.Null(GameObject.Find("Fade"));

        Host.Run(0.35f);
        LevelLoadFade fade = GameObject.Find("Fade").GetComponent<LevelLoadFade>();
        var (rect, color) = Assert.Single(Host.Drawn);
        Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), rect);
        Assert.Equal((1f, 1f, 1f), (color.r, color.g, color.b));
        Assert.InRange(color.a, 0.4f, 0.6f);
        Assert.Null(Host.LoadedLevel);

        while (Host.LoadedLevel == null) Host.Frame();
        // When the load is requested the alpha is 1. Then Einde loads, the player and the marker
        // are gone, and the surviving fade turns back from white and removes itself within 0.6 s.
        Assert.Equal(1f, Assert.Single(Host.Drawn).color.a);
        Host.Run(0.2f);
        Assert.Equal("Einde", Host.LoadedLevel);
        Assert.Null(GameObject.Find("Player"));
        Assert.False(last);
        Assert.True(fade);
        Assert.True(fade.fadeColor.a < 1);
        Assert.Equal(Color.white.r, fade.fadeColor.r);

        Host.Run(0.6f);
        Assert.False(fade);
        Assert.Empty(Host.Drawn);
    }
}
