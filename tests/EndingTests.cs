/*
 * Tests the route's closing scripts on the engine of stubs/: sky stages, the planet and ending,
 * scenery movers and click effects, each checked over simulated time. Each fact builds its objects
 * through helpers of its Scene base class. It sets static fields that other scripts of the game
 * read, such as NewSpinnerB.imReady, CountingTrees.counter and Raycasting.myHight. It then
 * advances time with Host.Run or Host.Frame and asserts on transforms, skybox, alpha, audio and
 * quit state. Within a fact the order of these settings matters, because each later check depends
 * on the stages already reached.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SkyTests : Scene
{
    [Fact]
    public void TheSkyboxItsBlendAndTheAmbientLightFollowTheStagesTheNestAndTheHeight()
    {
        SkyBoxChanger sky = Add<SkyBoxChanger>("Sky");
        // The names must match SkyBoxChanger's Material fields exactly, because they are set by
        // reflection and GetField gives null for a wrong name. Naming each material after its
        // field lets RenderSettings.skybox.name show which stage is on.
        string[] names = { "introNaarHitte", "hitteNaarIndus", "indusNaarBosL", "bosLNaarBosD", "bosDNaarCombi", "combiNaarTwee", "tweeNaarDrie", "drieNaarVier" };
        foreach (string name in names) typeof(SkyBoxChanger).GetField(name).SetValue(sky, new Material(name));
        Host.Run(1);
        Assert.Equal("introNaarHitte", RenderSettings.skybox.name);
        Assert.Equal(0.31f, RenderSettings.ambientLight.r);

        NewSpinnerB.imReady = true;
        Host.Run(2);
        Assert.True(sky.blend >= 1);
        Assert.Equal(sky.blend, sky.introNaarHitte.GetFloat("_Blend"), 2);
        NewSpinnerB2.imReady2 = Spinner2.letsGo2 = true;
        Host.Run(2);
        Assert.Equal("hitteNaarIndus", RenderSettings.skybox.name);
        // The blend is only about 0.045 after two seconds, while the first stage passed 1 in the
        // same time, so this stage fades far more slowly.
        Assert.InRange(sky.blend, 0.04f, 0.05f);
        NewSpinnerB1.imReady1 = Spinner1.letsGo1 = true;
        Host.Run(2);
        Assert.Equal("indusNaarBosL", RenderSettings.skybox.name);
        Assert.True(sky.blend >= 1);
        CountingTrees.counter = 30;
        Host.Run(2);
        Assert.Equal("bosLNaarBosD", RenderSettings.skybox.name);
        Assert.InRange(sky.blend, 0.85f, 0.9f);
        InstatiateLaatsteNest.heIsNear = true;
        Host.Run(1);
        Assert.Equal("bosDNaarCombi", RenderSettings.skybox.name);
        Assert.True(RenderSettings.ambientLight.r <= 0);
        Raycasting.myHight = 30000;
        LerpRoute22.nearMe22 = LerpRoute64.nearMe64 = true;
        Host.Run(1);
        Assert.Equal("combiNaarTwee", RenderSettings.skybox.name);
        Assert.True(RenderSettings.ambientLight.r > 0.5f);
    }

    [Fact]
    public void AfterTheLastClickTheSkySwitchesOnThenBackToBlack()
    {
        SkyBoxChanger sky = Add<SkyBoxChanger>("Sky");
        sky.introNaarHitte = new Material("intro");
        sky.tweeNaarDrie = new Material("tweeNaarDrie");
        sky.drieNaarVier = new Material("drieNaarVier");
        PlayOnlastButtonInput.playingDis = true;
        // The run times add up. At 3.4 s the intro sky is still on. At 8.4 s tweeNaarDrie is on
        // and backToBlack is set. At 28.4 s drieNaarVier is fading with blend below 1. By 43.4 s
        // the blend is exactly 0.
        Host.Run(3.4f);
        Assert.Equal("intro", RenderSettings.skybox.name);
        Host.Run(5);
        Assert.Equal("tweeNaarDrie", RenderSettings.skybox.name);
        Assert.True(SkyBoxChanger.backToBlack);
        Host.Run(20);
        Assert.Equal("drieNaarVier", RenderSettings.skybox.name);
        Assert.True(sky.blend < 1);
        Host.Run(15);
        Assert.Equal(0, sky.blend);
    }

    [Fact]
    public void TheCrossfadeMaterialPingPongsItsBlendOverItsDuration()
    {
        CrossfadeMtrl fade = Part<CrossfadeMtrl>("Crossfade");
        Host.Run(0.5f);
        Assert.Equal(0.25f, fade.renderer.material.GetFloat("_Blend"), 2);
        // A blend of 0.25 at 0.5 s means a rise of 0.5 per second. At that rate 3 s would give
        // 1.5, so the 0.5 checked here fits a turn back down from 1 at 2 s.
        Host.Run(2.5f);
        Assert.Equal(0.5f, fade.renderer.material.GetFloat("_Blend"), 2);
    }
}

public class EndingTests : Scene
{
    [Fact]
    public void HighUpThePlanetAppearsGrowsAndTheSceneChangesToEinde()
    {
        PlaneetBol planet = Part<PlaneetBol>("Planet");
        planet.gameObject.AddComponent<Animation>();
        // At height 1300 the planet stays hidden. Setting nearMe64 is what shows it.
        Raycasting.myHight = 1300;
        Host.Run(1);
        Assert.False(planet.renderer.enabled);
        LerpRoute64.nearMe64 = true;
        Host.Run(2);
        Assert.True(planet.renderer.enabled && planet.visable);
        Raycasting.myHight = 1400;
        Host.Run(9.9f);
        Assert.False(planet.animation.IsPlaying("Grow"));
        Host.Run(0.2f);
        Assert.True(planet.animation.IsPlaying("Grow") && PlaneetBol.switchBackground);
        // The split runs place the start of Grow between 12.9 s and 13.1 s of total time. At 20.2
        // s the planet fades but no level is loaded yet. By 36.2 s Einde is loaded, the planet is
        // destroyed (so it tests false) and no object named Fade is left.
        Host.Run(7.1f);
        Assert.True(Alpha(planet) < 0.91f);
        Assert.Null(Host.LoadedLevel);
        Host.Run(16);
        Assert.Equal("Einde", Host.LoadedLevel);
        Assert.False(planet);
        Assert.Null(GameObject.Find("Fade"));
    }

    [Fact]
    public void TheLastClickAboveTheEndingHeightsPlaysTheClosingSoundAndQuitsTwentySecondsLater()
    {
        AudioSource closing = Sound("Closing", 60, play: false);
        closing.gameObject.AddComponent<PlayOnlastButtonInput>();
        CreditsLos credits = Part<CreditsLos>("Credits");
        credits.renderer.material.color = new Color(1, 1, 1, 0);
        BlacktEST black = Part<BlacktEST>("Black");
        EindObjectFade end = Part<EindObjectFade>("End object");
        end.waitingTime = 2;
        ParticleSystem burst = Add<ParticleSystem>("Burst");
        burst.gameObject.AddComponent<EindParticles>();

        // A click at 47500 changes nothing while one at 47900 starts the ending, so the threshold
        // height lies between the two.
        Raycasting.myHight = 47500;
        Click(after: 10);
        Assert.False(PlayOnlastButtonInput.playingDis || closing.isPlaying || burst.isPlaying || end.go);
        Assert.Equal(0, Alpha(credits));

        Raycasting.myHight = 47900;
        // playingDis is set at once, but the sound and burst start only between 0.9 s and 1.1 s
        // after the click.
        Click(after: 0.9f);
        Assert.True(PlayOnlastButtonInput.playingDis);
        Assert.False(closing.isPlaying);
        Host.Run(0.2f);
        Assert.True(closing.isPlaying && burst.isPlaying);
        // Counted from the click: by 5.1 s the burst is over and the end object mostly visible. By
        // 8.1 s the credits fade in while the black stays clear and quit is not yet called. By
        // 20.1 s quit has been called.
        Host.Run(4);
        Assert.False(burst.isPlaying);
        Assert.True(end.showMe && Alpha(end) > 0.5f);
        Host.Run(3);
        Assert.True(Alpha(credits) > 0);
        Assert.Equal(0, Alpha(black));
        Assert.False(Host.QuitCalled);
        Host.Run(12);
        Assert.True(Host.QuitCalled);

        Raycasting.myHight = 95400;
        Click(after: 4);
        Assert.True(Alpha(black) > 0);
    }

    [Fact]
    public void TheEndingSpawnsItsObjectsOnceTurnsFasterHighUpAndQuits()
    {
        EindObjectSpawn spawn = Add<EindObjectSpawn>("Spawner");
        spawn.eindObject = Host.Prefab("Eind object");
        OnStartSpawnObject start = Add<OnStartSpawnObject>("Start spawner");
        start.eindobject = Host.Prefab("Start object");
        RotatorEindBaan orbit = Add<RotatorEindBaan>("Orbit");
        orbit.rotate = 1;
        Add<HideMouse>("Mouse");
        Add<EndScreen>("End screen");
        Add<KillMeWhenButtonPress>("Select");
        Host.Run(1);
        // Assert.Single fails on zero or two matches, so each spawner must make exactly one clone
        // in the first second.
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Eind object(Clone)");
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Start object(Clone)");
        Assert.False(Screen.showCursor);
        Assert.Equal(1, orbit.rotate);
        // At the starting height the orbit keeps speed 1. At 901 it speeds up to 1.1–1.13 within a
        // second, and its yaw after two seconds in all is between 60 and 70.
        Raycasting.myHight = 901;
        Host.Run(1);
        Assert.InRange(orbit.rotate, 1.1f, 1.13f);
        Assert.InRange(orbit.transform.eulerAngles.y, 60, 70);
        Click("Select", 0);
        Assert.True(Host.QuitCalled);
    }

    [Fact]
    public void TheEndScreenQuitsAfterTenSeconds()
    {
        Add<EndScreen>("End screen");
        Host.Run(9.9f);
        Assert.False(Host.QuitCalled);
        Host.Run(0.2f);
        Assert.True(Host.QuitCalled);
    }
}

public class SceneryTests : Scene
{
    [Fact]
    public void TheRotatorsTurnAsTheirCodeSays()
    {
        Rotator rotator = Add<Rotator>("Rotator");
        SinusRotator sinus = Add<SinusRotator>("Sinus");
        CorsairRotator corsair = Add<CorsairRotator>("Corsair");
        Host.Run(0.25f);
        // After 0.25 s a roll of 5 fits 20 degrees a second. The sinus yaw reads back in the 0–360
        // range, so -90 shows as 270, plus sin(1.25)·20 ≈ 19.0, about 289.
        Assert.Equal(5, rotator.transform.eulerAngles.z, 1);
        Assert.Equal(360 - 90 + Mathf.Sin(1.25f) * 20, sinus.transform.eulerAngles.y, 1);
        Assert.Equal(75, corsair.transform.eulerAngles.x, 1);
    }

    [Fact]
    public void TheWatchersFaceTheirTargetAndTheSlaveFollowsItsMaster()
    {
        Object("Player", 0).transform.position = new Vector3(10, 0, 0);
        Lookat looker = Add<Lookat>("Looker");
        looker.target = Object("Target", 10).transform;
        LookAtPlayer watcher = Add<LookAtPlayer>("Watcher");
        watcher.smooth = false;
        GameObject master = Object("Master", 0);
        master.transform.rotation = Quaternion.Euler(0, 0, 90);
        Slave slave = Add<Slave>("Slave", 2);
        slave.master = master.transform;
        // The slave gets one frame before the master moves. After the master moves to z 10 and
        // turns to yaw 90, the slave sits at z 12: its starting 2 ahead of the master, not turned
        // with it. It copies the yaw.
        Host.Frame();
        master.transform.position = new Vector3(0, 0, 10);
        master.transform.rotation = Quaternion.Euler(0, 90, 0) * Quaternion.Euler(0, 0, 90);
        Host.Run(5);
        Assert.Equal(0, looker.transform.eulerAngles.y, 1);
        Assert.Equal(90, watcher.transform.eulerAngles.y, 1);
        Assert.Equal(12, slave.transform.position.z, 1);
        Assert.Equal(90, slave.transform.eulerAngles.y, 1);
    }

    [Fact]
    public void ALookAtObjectUnfoldsInViewFoldsOutOfViewAndShrinksNearThePlayer()
    {
        GameObject eye = Object("Main Camera");
        eye.tag = "MainCamera";
        eye.AddComponent<Camera>();
        GameObject player = Object("Player", -20);
        // The collider gives bounds for the camera's view test. The camera at the origin faces +z,
        // so the object at z 20 is in view and unfolds. Turning the camera to yaw 180 puts the
        // object behind it, and it folds.
        ActivateOnLookAt unfold = Object("Unfolding", 20).AddComponent<Collider>().gameObject.AddComponent<ActivateOnLookAt>();
        unfold.gameObject.AddComponent<Animation>();
        unfold.myScale = 1;
        Host.Run(0.1f);
        Assert.True(unfold.animation.IsPlaying("UitKlappen"));
        Assert.False(unfold.ingeklapt);
        eye.transform.rotation = Quaternion.Euler(0, 180, 0);
        Host.Run(0.1f);
        Assert.True(unfold.animation.IsPlaying("InKlappen"));
        Assert.Equal(1, unfold.transform.localScale.x);
        // At z 17 the player is within 3 of the object, and within a second myScale has fallen to
        // zero or below.
        Step(player, 17);
        Host.Run(1);
        Assert.True(unfold.myScale <= 0);
    }

    [Fact]
    public void TheScaleLoopGrowsFadesAndStartsOver()
    {
        ScaleMeUpAndDown loop = Part<ScaleMeUpAndDown>("Loop");
        // From zero scale, after 4 s only x has grown while y stays 0 and alpha is low. 0.8 s
        // later x is small and alpha high again, so the loop restarted.
        loop.transform.localScale = Vector3.zero;
        Host.Run(4);
        Assert.InRange(loop.transform.localScale.x, 0.79f, 0.81f);
        Assert.Equal(0, loop.transform.localScale.y);
        Assert.True(Alpha(loop) < 0.2f);
        Host.Run(0.8f);
        Assert.True(loop.transform.localScale.x < 0.2f);
        Assert.True(Alpha(loop) > 0.5f);
    }

    static Transform[] Waypoints(params float[] zs) { return zs.Select(z => Object("Waypoint", z).transform).ToArray(); }

    [Fact]
    public void TheWalkerWalksItsThreeWaypointsInACycle()
    {
        // There are four waypoints at z 10 to 40, but the farthest point reached before the index
        // wraps to 0 is about 30. The walker therefore only ever uses the first three.
        WayPointLoper walker = Add<CharacterController>("Walker").gameObject.AddComponent<WayPointLoper>();
        walker.waypoint = Waypoints(10, 20, 30, 40);
        Host.Run(4);
        Assert.InRange(walker.transform.position.z, 6, 8);
        Host.Run(5);
        Assert.Equal(1, walker.currentWaypoint);
        float farthest = 0;
        while (walker.currentWaypoint != 0 && Time.time < 40)
        {
            Host.Frame();
            farthest = System.Math.Max(farthest, walker.transform.position.z);
        }
        Assert.InRange(farthest, 29.5f, 30.5f);
        Host.Run(3);
        Assert.True(walker.transform.position.z < 29);
    }

    [Fact]
    public void ThePuzzleWalkerPausesAtItsWaypointsAndStopsWhenThePlayerHoldsFire1Near()
    {
        GameObject player = Object("Player", 50);
        WaypointLoperPuzzel walker = Add<CharacterController>("Walker").gameObject.AddComponent<WaypointLoperPuzzel>();
        walker.playerObject = player.transform;
        // The waypoints are z 10, then 0. The index is 1 by 1.2 s and 0 again by 5.2 s. After that
        // the walker rests, and the loop below finds it moving again between 7 s and 8 s.
        walker.waypoint = Waypoints(10, 0);
        Host.Run(1.2f);
        Assert.Equal(1, walker.currentWaypoint);
        Host.Run(2);
        Assert.InRange(walker.transform.position.z, 8.5f, 9);
        Host.Run(2);
        Assert.Equal(0, walker.currentWaypoint);
        float resting = walker.transform.position.z;
        while (walker.transform.position.z == resting && Time.time < 20) Host.Frame();
        Assert.InRange(Time.time, 7, 8);
        // With the player 2 ahead and Fire1 held, the walker must not move at all over the next
        // half second.
        Step(player, walker.transform.position.z + 2);
        Host.Press("Fire1");
        Host.Frame();
        float z = walker.transform.position.z;
        Host.Run(0.5f);
        Assert.Equal(z, walker.transform.position.z, 3);
    }
}

public class ClickParticleTests : Scene
{
    [Fact]
    public void ClicksEmitParticlesAndSpawnOneStainAPress()
    {
        ParticleEmitter emitter = Add<ParticleEmitter>("Sparks");
        emitter.gameObject.AddComponent<TurnOnTheParticles>();
        InstantiateStain stain = Add<InstantiateStain>("Stain maker");
        stain.particle = Host.Prefab("Stain").transform;
        // Holding Fire1 for half a second turns emission on but spawns just one stain, so stains
        // come one per press, not one per frame.
        Host.Press("Fire1");
        Host.Run(0.5f);
        Assert.True(emitter.emit);
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Stain(Clone)");
        Host.Release("Fire1");
        Host.Frame();
        Assert.False(emitter.emit);
        Click();
        Assert.Equal(2, GameObject.FindGameObjectsWithTag("Untagged").Count(go => go.name == "Stain(Clone)"));
    }

    [Fact]
    public void AfterTheForestClicksBurstFarAwayAndEmitNear()
    {
        GameObject player = Object("Player", 0);
        ParticleEmitter emitter = Add<ParticleEmitter>("Emitter", 10);
        EmitParticles2 script = emitter.gameObject.AddComponent<EmitParticles2>();
        // With the player at 0 and the emitter at 10, a click does nothing until the tree counter
        // reaches 46. imGood is set 16.1 s after that.
        script.playerDist = player.transform;
        Click(after: 1);
        Assert.False(emitter.emit);
        CountingTrees.counter = 46;
        Host.Run(16.1f);
        Assert.True(script.imGood);
        // From 10 away a click emits only briefly. From 3 away it emits and sets done, and
        // Knijpkat2.noMore turns emission off in the next frame.
        Click(after: 1);
        Assert.True(emitter.emit);
        Host.Run(0.2f);
        Assert.False(emitter.emit);
        Step(player, 7);
        Click(after: 0);
        Assert.True(emitter.emit && script.done);
        Knijpkat2.noMore = true;
        Host.Frame();
        Assert.False(emitter.emit);
    }

    [Fact]
    public void TheSqueezeToyGrowsWithClicksNearItAfterTheForestAndSetsVolumeAndPitchByItsScale()
    {
        GameObject player = Object("Player", 0);
        AudioSource toy = Sound("Squeeze toy");
        toy.gameObject.AddComponent<Renderer>();
        Knijpkat2 cat = toy.gameObject.AddComponent<Knijpkat2>();
        cat.playerDist = player.transform;
        // Before the counter reaches 46, a click leaves scale 1 and volume 0. At 46 the volume
        // becomes 0.5 on the next frame.
        toy.transform.position = new Vector3(0, 0, 3);
        Click();
        Assert.Equal(1, toy.transform.localScale.x);
        Assert.Equal(0, toy.volume);
        CountingTrees.counter = 46;
        Host.Frame();
        Assert.Equal(0.5f, toy.volume);
        // Four clicks near the toy give scale 1.7–1.9, volume 1 and pitch 0.3. Six seconds later
        // the scale is back to 1, with pitch and minDistance following it. From 13 away, clicks do
        // nothing.
        for (int click = 0; click < 4; click++) Click();
        Assert.InRange(toy.transform.localScale.x, 1.7f, 1.9f);
        Assert.Equal(1, toy.volume);
        Assert.Equal(0.3f, toy.pitch, 3);
        Host.Run(6);
        Assert.Equal(1, toy.transform.localScale.x, 1);
        Assert.Equal(toy.transform.localScale.x, toy.pitch, 3);
        Assert.Equal(toy.transform.localScale.x, toy.minDistance, 3);
        Step(player, -10);
        Click();
        Assert.Equal(1, toy.transform.localScale.x, 1);
    }
}
