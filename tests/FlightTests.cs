/*
 * Exercises the flight part of the scene through the Scene helpers and Host. Each test builds its
 * objects, sets static state such as CountingTrees.counter or a LerpRoute marker flag, advances
 * simulated time with Host.Run or Host.Frame, and asserts on positions, volumes and flags. Flight
 * builds the shared setup: a player carrying Raycasting, a tagged main camera, and a
 * collider-bearing target 50 units ahead. RouteMusicTests checks that the music layers fade in and
 * out as marker flags turn true, and that they stay in step with the Climax3 base track. Much of
 * the state under test is static, so each test depends on the order in which it sets flags.
 */
using UnityEngine;
using Xunit;

public class FlightTests : Scene
{
    /// <summary>
    /// These fields are shared between Flight and the tests and are assigned anew by every Flight
    /// call.
    /// </summary>
    GameObject player, lerpz;
    Raycasting flight;

    /// <summary>The player at the origin with the main camera looking along z at a Lerpz 50 units off.</summary>
    void Flight(string tag = "Lerpz")
    {
        player = Object("Player");
        flight = player.AddComponent<Raycasting>();
        flight.valueB = 1;
        // Unity's Camera.main looks cameras up by the MainCamera tag, so this object needs both
        // the tag and a Camera component.
        GameObject eye = Object("Main Camera");
        eye.tag = "MainCamera";
        eye.AddComponent<Camera>();
        lerpz = Object("Lerp object", 50);
        // The tag parameter allows a target that is not tagged Lerpz. Every caller here uses the
        // default, and one test retags the target afterwards instead.
        lerpz.tag = tag;
        // The collider gives the target something a raycast can hit.
        lerpz.AddComponent<Collider>();
    }

    [Fact]
    public void AfterTheForestHoldingFire1OnALerpzObjectPullsThePlayerTowardItUntilMarker64()
    {
        Flight();
        // The player starts at height 3. Later asserts check that myHight records this height and
        // that the pull lowers him below it.
        player.transform.position = new Vector3(0, 3, 0);
        // Setting the counter to 46 marks the forest as done. Within half a second noMoreTrees
        // reports it, but the player has not moved yet.
        CountingTrees.counter = 46;
        Host.Run(0.5f);
        Assert.True(Raycasting.noMoreTrees);
        Assert.Equal(3, Raycasting.myHight);
        Assert.False(Raycasting.emitThem);
        Assert.Equal(0, player.transform.position.z);

        // With the target at z 50, one second of holding Fire1 must move the player to somewhere
        // between z 5 and z 30. It must also take him below his starting height of 3.
        Host.Press("Fire1");
        Host.Run(1);
        Assert.True(Raycasting.emitThem);
        Assert.Same(lerpz.transform, flight.moveToMe);
        float z = player.transform.position.z;
        Assert.InRange(z, 5, 30);
        Assert.True(player.transform.position.y < 3);
        // Marker 64 ends the flight. emitThem drops and the player's z stays where it was, to two
        // decimals.
        LerpRoute64.nearMe64 = true;
        Host.Run(1);
        Assert.False(Raycasting.emitThem);
        Assert.Equal(z, player.transform.position.z, 2);
    }

    [Fact]
    public void Fire1PullsNothingBeforeTheForestIsDoneOrOnAnObjectNotTaggedLerpz()
    {
        // The counter has not reached 46 yet, so Fire1 moves nothing. Fire1 stays held into the
        // second half, where the forest is done but the target is no longer tagged Lerpz.
        Flight();
        Host.Press("Fire1");
        Host.Run(1);
        Assert.False(Raycasting.emitThem);
        Assert.Equal(0, player.transform.position.z);
        lerpz.tag = "Untagged";
        CountingTrees.counter = 46;
        Host.Run(1);
        Assert.False(Raycasting.emitThem);
        Assert.Equal(0, player.transform.position.z);
    }

    [Fact]
    public void TheFlightsSoundsParticlesAndMagnetsFollowTheFlight()
    {
        Flight();
        ParticleEmitter trail = Add<ParticleEmitter>("Trail");
        EmitWhenLerping emitter = trail.gameObject.AddComponent<EmitWhenLerping>();
        // The trail's lerp runs between markers at z 0 and z 10. After one second of flight the
        // trail must sit past z 5.
        emitter.start = Object("Trail start", 0).transform;
        emitter.end = Object("Trail end", 10).transform;
        emitter.speedA = emitter.speedB = 1;
        // All four sounds start stopped and silent, so the asserts can only pass if the Laag
        // scripts start them and raise their volume.
        AudioSource wind = Sound("Wind", play: false), hum = Sound("Hum", play: false), hum3 = Sound("Hum 3", play: false), hum4 = Sound("Hum 4", play: false);
        wind.volume = hum.volume = hum3.volume = hum4.volume = 0;
        wind.gameObject.AddComponent<LerpAudioLaag1>().lurpwind = new[] { new AudioClip("wind", 60) };
        hum.gameObject.AddComponent<LerpAudioLaag2>();
        hum3.gameObject.AddComponent<LerpAudioLaag3>();
        hum4.gameObject.AddComponent<LerpAudioLaag4>();
        // The magnet at z 20 has a field radius of 10. The stone at (3,0,15) and the walker at
        // (-3,0,25) are each about 5.8 away, so both are inside the field.
        MagnetScript magnet = Add<MagnetScript>("Magnet", 20);
        magnet.player = player.transform;
        magnet.FieldRadius = 10;
        magnet.FieldPull = 1;
        magnet.FieldForce = 5;
        magnet.MagnetLayer = new LayerMask { value = 1 };
        CharacterController walker = Add<CharacterController>("Walker", 25);
        Rigidbody stone = Add<Rigidbody>("Stone", 15);
        stone.gameObject.AddComponent<Collider>();
        stone.transform.position = new Vector3(3, 0, 15);
        walker.transform.position = new Vector3(-3, 0, 25);
        CountingTrees.counter = 46;

        Host.Press("Fire1");
        Host.Run(1);
        Assert.True(trail.emit);
        Assert.True(trail.transform.position.z > 5);
        Assert.Equal("wind", wind.clip.name);
        Assert.True(wind.isPlaying && hum.isPlaying);
        Assert.Equal(1, wind.volume);
        // The walker moves toward the magnet, to z below 25. The stone gains positive z velocity,
        // toward z 20 from z 15.
        Assert.True(walker.transform.position.z < 25);
        Assert.True(stone.velocity.z > 0);

        // After release the trail stops and the hum starts fading while the wind holds at 1. Only
        // isClose brings the wind down, and two seconds later every hum layer has stopped.
        Host.Release("Fire1");
        Host.Run(0.5f);
        Assert.False(trail.emit);
        Assert.True(hum.volume < 1);
        Assert.Equal(1, wind.volume);
        PlaySoundOnLerp.isClose = true;
        Host.Run(2);
        Assert.Equal(0, wind.volume);
        Assert.Equal(0, hum.volume);
        Assert.False(hum.isPlaying || hum3.isPlaying || hum4.isPlaying);

        // Clearing isClose and pressing Fire1 again restarts all three hum layers, so the fade-out
        // is not permanent.
        PlaySoundOnLerp.isClose = false;
        Host.Press("Fire1");
        Host.Run(1);
        Assert.True(hum.isPlaying && hum3.isPlaying && hum4.isPlaying);
    }

    [Fact]
    public void Fire2NearALerpzObjectSetsIsCloseAndGravity()
    {
        Flight();
        PlaySoundOnLerp listener = player.AddComponent<PlaySoundOnLerp>();
        // At the origin the player is 50 from the target: it is found as the closest, but nothing
        // is set. At z 48 the distance is 2, which sets isClose and myGravity together.
        Host.Press("Fire2");
        Host.Frame();
        Assert.Same(lerpz, listener.closest);
        Assert.False(PlaySoundOnLerp.isClose || CharacterMotor.myGravity);
        player.transform.position = new Vector3(0, 0, 48);
        Host.Frame();
        Assert.True(PlaySoundOnLerp.isClose && CharacterMotor.myGravity);
        // After release and a move back to the origin, isClose still reads true, so leaving does
        // not clear it.
        Host.Release("Fire2");
        player.transform.position = Vector3.zero;
        Host.Frame();
        Assert.True(PlaySoundOnLerp.isClose);
    }

    [Fact]
    public void TheLerpObjectsFaceThePlayerAndFadeOutOnceHeIsNear()
    {
        Flight();
        LerpObjectInteract turner = Add<LerpObjectInteract>("Turner", 20);
        // The turner sits at x 20 with the player at the origin. A yaw near 270 degrees points it
        // along negative x, toward the player.
        turner.transform.position = new Vector3(20, 0, 0);
        turner.gameObject.AddComponent<Rigidbody>();
        LerpTransparant glass = Part<LerpTransparant>("Glass", 10);
        Host.Run(2);
        Assert.True(turner.rigidbody.freezeRotation);
        Assert.Equal(0.5f, turner.transform.localScale.x);
        Assert.InRange(turner.transform.eulerAngles.y, 269, 271);
        Assert.Equal(0.5f, Alpha(glass), 2);
        // At z 6 the player is 4 from the glass at z 10, so it fades fully out. Walking back
        // afterwards does not restore it.
        player.transform.position = new Vector3(0, 0, 6);
        Host.Run(1);
        Assert.True(glass.heIsHere && Alpha(glass) <= 0);
        player.transform.position = Vector3.zero;
        Host.Run(1);
        Assert.True(Alpha(glass) <= 0);
    }

    [Fact]
    public void AtMarker64TheCubeAnimatesTheCameraFollowsAndTheParticlesStop()
    {
        // This test builds no player through Flight. The cube, follower and effects react only to
        // the count and to marker 64.
        GameObject cube = Object("Cube", 10);
        AnimationCubeStart animated = Add<Animation>("Animated cube").gameObject.AddComponent<AnimationCubeStart>();
        PlayerFollowCube follower = Add<PlayerFollowCube>("Follower", 4);
        follower.master = cube.transform;
        ParticleSystem dust = Add<ParticleSystem>("Dust");
        dust.gameObject.AddComponent<ParticleQuit>();
        SpawnAudioInDeLucht spawner = Add<SpawnAudioInDeLucht>("Sky audio spot");
        spawner.lurpAudio = Host.Prefab("Sky audio");
        Host.Run(1);
        Assert.True(dust.isPlaying);
        CountingTrees.counter = 46;
        LerpRoute64.nearMe64 = true;
        Host.Frame();
        Assert.False(dust.isPlaying);
        // Once the cube moves to z 20, the follower must trail it and end between z 13 and z 14.1
        // after two seconds.
        cube.transform.position = new Vector3(0, 0, 20);
        Host.Run(2);
        Assert.InRange(follower.transform.position.z, 13, 14.1f);
        // Idle is not yet playing 2 seconds after marker 64. It is playing after about 3.1 seconds
        // in total.
        Assert.False(animated.animation.IsPlaying("idle"));
        Host.Run(1.1f);
        Assert.True(animated.animation.IsPlaying("idle"));
        // The spawner must create exactly one clone of the sky audio prefab, however many frames
        // pass.
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Sky audio(Clone)");
    }
}

public class RouteMusicTests : Scene
{
    [Fact]
    public void TheRouteMusicFadesInAndOutAtItsMarkersInStepWithClimax3()
    {
        // Every clip lasts 600 seconds, far longer than any run, so no clip ends on its own during
        // a test.
        AudioSource base3 = Sound("Climax 3", 600, play: false);
        base3.gameObject.AddComponent<Climax3>();
        AudioSource one = Layer<Climax1>("Climax 1", out Climax1 climax1);
        climax1.track1 = new AudioClip("track1", 600);
        climax1.track3 = new AudioClip("track3", 600);
        AudioSource two = Sound("Climax 2", 600, play: false);
        Climax2 climax2 = two.gameObject.AddComponent<Climax2>();
        climax2.myMusic2 = two.gameObject;
        climax2.track2 = new AudioClip("track2", 600);
        climax2.track10 = new AudioClip("track10", 600);
        Host.Run(1);
        Assert.False(base3.isPlaying || one.isPlaying);

        LerpRoute14.nearMe14 = true;
        Host.Run(10);
        Assert.True(base3.isPlaying);
        // Climax3.myAudioTime follows the base track's play time, about 10 after ten seconds of
        // playing.
        Assert.InRange(Climax3.myAudioTime, 9.9f, 10.1f);
        LerpRoute16.nearMe16 = true;
        Host.Frame();
        // When marker 16 starts layer one, its time already matches the base track's, so the layer
        // joins in step rather than from zero.
        Assert.InRange(one.time, 9.9f, 10.2f);
        Host.Run(2);
        Assert.Equal(("track1", 1f), (one.clip.name, one.volume));
        // Marker 24 hands the music from source one to source two. Two's time of about 14 equals
        // the base's 10 plus the two 2-second runs.
        LerpRoute24.nearMe24 = true;
        Host.Run(2);
        Assert.Equal(0, one.volume);
        Assert.Equal(("track2", 1f), (two.clip.name, two.volume));
        Assert.InRange(two.time, 13.9f, 14.2f);
        LerpRoute30.nearMe30 = true;
        Host.Run(2);
        Assert.Equal(("track3", 1f, 0f), (one.clip.name, one.volume, two.volume));

        // A height of 15001 ends the route music. Layer one fades out, and layer two switches to
        // track10 with looping turned off.
        Raycasting.myHight = 15001;
        Host.Run(2);
        Assert.Equal(0, one.volume);
        Assert.Equal(("track10", 1f, false), (two.clip.name, two.volume, two.loop));
    }

    [Fact]
    public void TheIndustryLayerFadesInAtMarker55AndOutAt75OnlyOnce()
    {
        AudioSource base3 = Sound("Climax 3", 600);
        base3.gameObject.AddComponent<Climax3>();
        AudioSource indus = Layer<ClimaxIndus>("Indus", out ClimaxIndus layer);
        layer.track7 = new AudioClip("track7", 600);
        // The base track has played 5 seconds before marker 55. Two seconds later the industry
        // layer's time of about 7 shows it started in step with the base.
        Host.Run(5);
        LerpRoute55.nearMe55 = true;
        Host.Run(2);
        Assert.Equal(("track7", 1f), (indus.clip.name, indus.volume));
        Assert.InRange(indus.time, 6.9f, 7.2f);
        LerpRoute75.nearMe75 = true;
        Host.Run(2);
        Assert.Equal(0, indus.volume);
        // The extra run and the false seven and eight flags show that the layer does not restart
        // after fading out at marker 75.
        Host.Run(2);
        Assert.Equal(0, indus.volume);
        Assert.False(layer.seven || layer.eight);
    }

    [Fact]
    public void Marker75ReachedWhileTheIndustryLayerFadesInStopsTheFadeIn()
    {
        Sound("Climax 3", 600).gameObject.AddComponent<Climax3>();
        AudioSource indus = Layer<ClimaxIndus>("Indus", out ClimaxIndus layer);
        layer.track7 = new AudioClip("track7", 600);
        LerpRoute55.nearMe55 = true;
        Host.Run(0.5f);
        // Marker 75 arrives half a second into the fade-in. The layer must go down to 0 from there
        // instead of finishing the fade-in.
        LerpRoute75.nearMe75 = true;
        Host.Frame();
        Falls(indus, 2);
        Assert.Equal(0, indus.volume);
    }
}
