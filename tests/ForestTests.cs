/*
 * Tests the forest phase: trees fall when a walker approaches and each fall raises
 * CountingTrees.counter. The scenery, dead-tree sounds, alternating forest music and end-of-forest
 * effects then react to that count and to static flags such as NewSpinnerB1.imReady1,
 * NewSpinnerB2.imReady2, Spinner1.indusReady and the LerpRoute markers. Each test builds objects
 * through the Scene helpers, sets the count or flags, advances Host time and checks the resulting
 * state. A count of 46 stands for the finished forest, as in the flight tests. The Tree helper
 * lets one setup serve the different tree scripts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ForestTests : Scene
{
    /// <summary>
    /// Tree builds a tree at the given z with an Animation and an AudioSource, plus ReceiveTreeDown
    /// unless receiver is false. It assigns otherDist and pianoSounds through dynamic, so a T
    /// lacking either member fails with a runtime binder exception instead of a compile error.
    /// </summary>
    static T Tree<T>(string name, float z, Transform walker, bool receiver = true) where T : Component
    {
        GameObject tree = Object(name, z);
        if (receiver) tree.AddComponent<ReceiveTreeDown>();
        tree.AddComponent<Animation>();
        tree.AddComponent<AudioSource>();
        dynamic script = tree.AddComponent<T>();
        script.otherDist = walker;
        script.pianoSounds = new[] { new AudioClip(name + " note", 5) };
        return (T)script;
    }

    [Fact]
    public void ATreeFallsWhenItsWalkerComesNearCountsOnePlaysANoteAndIsGoneTwoSecondsLater()
    {
        GameObject walker = Object("Walker", 0);
        Boom3om first = Tree<Boom3om>("Tree 1", 20, walker.transform);
        LerpMe second = Tree<LerpMe>("Tree 2", 40, walker.transform);
        // Tree 1 is at z 20. The walker at z 7 is 13 away and nothing happens; at z 9, 11 away,
        // the tree falls, plays its note and raises the count to 1.
        Step(walker, 7);
        Host.Run(1);
        Assert.Equal(0, CountingTrees.counter);
        Assert.False(first.audio.isPlaying);

        Step(walker, 9);
        Assert.Equal(1, CountingTrees.counter);
        Assert.True(first.animation.IsPlaying("Down"));
        Assert.Equal("Tree 1 note", first.audio.clip.name);
        Assert.True(first.audio.isPlaying);
        Host.Run(1);
        Assert.Equal(1, CountingTrees.counter);
        // Tree 2 at z 40 uses a different script and only falls once the walker reaches z 36, 4
        // away. The count never rises twice for one tree.
        Step(walker, 34);
        Assert.Equal(1, CountingTrees.counter);
        Step(walker, 36);
        Assert.Equal(2, CountingTrees.counter);
        Assert.True(second.animation.IsPlaying("Down"));
        // Tree 1 fell 2.1 seconds before this check and is gone. Tree 2 fell 1.1 seconds before
        // and remains until the next second passes.
        Host.Run(1.1f);
        Assert.False(first);
        Assert.True(second);
        Host.Run(1);
        Assert.False(second);
        Assert.Equal(2, CountingTrees.counter);
    }

    [Fact]
    public void ATreeWithoutAReceiverStillFallsButCountsNothing()
    {
        GameObject walker = Object("Walker", 0);
        // Without ReceiveTreeDown the tree still falls on the first frame, since the walker is
        // only 5 away. The count stays 0, and exactly one logged error mentions TreeDown.
        Boom3om tree = Tree<Boom3om>("Tree", 5, walker.transform, receiver: false);
        Host.Frame();
        Assert.True(tree.animation.IsPlaying("Down"));
        Assert.Equal(0, CountingTrees.counter);
        Assert.Contains("TreeDown", Assert.Single(Host.Errors));
        Host.Errors.Clear();
        Host.Run(2.1f);
        Assert.False(tree);
    }

    [Fact]
    public void TheSceneryFollowsTheTreeCount()
    {
        GameObject target = Object("Target", 50);
        CreateMe follower = Add<CreateMe>("Follower");
        follower.target = target.transform;
        // The target is at z 50, with distance 3 and distanceZ 10. From count 1 on, the follower
        // moves from the origin to (-3, 0, 40), that is x minus 3 and 50 minus 10.
        follower.distance = 3;
        follower.distanceZ = 10;
        RandomSize snow = Part<RandomSize>("Snow");
        RandomSizeFase2 snow2 = Part<RandomSizeFase2>("Snow 2");
        foreach (Component c in new Component[] { snow, snow2 }) c.transform.position = new Vector3(0, 5, 0);
        RandomSizeFase3 snow3 = Part<RandomSizeFase3>("Snow 3");
        ImIsideTheEndingTree inside = Part<ImIsideTheEndingTree>("Inside");
        NewSpinnerB1.imReady1 = true;
        Host.Run(1);
        Assert.Equal(new Vector3(0, 0, 0), follower.transform.position);
        // Before any tree falls, the first snow layer is already visible above 0.4 and the second
        // is fully transparent.
        Assert.True(Alpha(snow) > 0.4f);
        Assert.Equal(0, Alpha(snow2));

        CountingTrees.counter = 1;
        Host.Run(3);
        Assert.Equal(new Vector3(-3, 0, 40), follower.transform.position);
        Assert.True(Alpha(snow2) > 0.5f);
        Assert.Equal(0, Alpha(snow3));
        CountingTrees.counter = 45;
        Host.Run(3);
        // At count 45 the third snow layer reaches between 0.6 and 0.66 within three seconds, and
        // the inside view is fully opaque. Count 46 drives both below zero.
        Assert.InRange(Alpha(snow3), 0.6f, 0.66f);
        Assert.Equal(1, Alpha(inside), 3);
        CountingTrees.counter = 46;
        Host.Run(1);
        Assert.True(Alpha(snow3) < 0 && Alpha(inside) < 0);
        // Moving the first snow to the origin lowers its alpha below 1 within one frame.
        snow.transform.position = Vector3.zero;
        Host.Frame();
        Assert.True(Alpha(snow) < 1);
    }

    [Fact]
    public void TheDeadTreeSoundsFadeInOnceTheCountPassesTheirNumberAndGoAtIndusReady()
    {
        AudioSource one = Sound("Dead 1", play: false), forty = Sound("Dead 40", play: false), last = Sound("Dead 45", play: false);
        one.gameObject.AddComponent<DeadTrees1>();
        forty.gameObject.AddComponent<DeadTrees40>();
        last.gameObject.AddComponent<DeadTrees45>();
        AudioSource aftermath = Sound("Aftermath");
        Add<AudioSource>("Dead 47").gameObject.AddComponent<DeadTrees47>().aftermath = aftermath.gameObject;
        aftermath.volume = 0;
        // A count of 1 does not start Dead 1. Its sound starts only once the count passes 1, and
        // after 1.1 seconds it has risen to between 0.05 and 0.1.
        CountingTrees.counter = 1;
        Host.Run(1);
        Assert.False(one.isPlaying);
        Assert.Equal(0, one.volume);

        CountingTrees.counter = 2;
        Host.Run(1.1f);
        Assert.True(one.isPlaying);
        Assert.InRange(one.volume, 0.05f, 0.1f);
        Host.Run(5);
        Assert.Equal(1, one.volume);
        Assert.False(forty.isPlaying);
        // Dead 40 likewise waits for count 41 and is at full volume within twelve seconds.
        CountingTrees.counter = 41;
        Host.Run(12);
        Assert.Equal(1, forty.volume);
        Assert.False(last.isPlaying);

        // Count 46 starts Dead 45 and raises the aftermath to 1. Marker 20 then silences the
        // aftermath.
        CountingTrees.counter = 46;
        Host.Run(2);
        Assert.True(last.isPlaying);
        Assert.Equal(1, aftermath.volume);
        LerpRoute20.nearMe20 = true;
        Host.Run(2);
        Assert.Equal(0, aftermath.volume);
        // indusReady destroys Dead 1 at once, while Dead 40 survives. Dead 45 is gone within 29
        // seconds.
        Spinner1.indusReady = true;
        Host.Frame();
        Assert.False(one);
        Assert.True(forty);
        Host.Run(29);
        Assert.False(last);
    }

    [Fact]
    public void TheForestMusicTakesTurnsAtTenTwentyTwoThirtyFiveFortyFourAndFortyFiveTrees()
    {
        AudioSource first = Sound("Climax 1", play: false), second = Sound("Climax 2", play: false), third = Sound("Climax 3", play: false);
        BoxClimax box = first.gameObject.AddComponent<BoxClimax>();
        box.myMusic1 = first.gameObject;
        box.track1 = new AudioClip("track1", 600); box.track3 = new AudioClip("track3", 600); box.track5 = new AudioClip("track5", 600);
        BosClimax2 bos = second.gameObject.AddComponent<BosClimax2>();
        bos.myMusic2 = second.gameObject;
        bos.track2 = new AudioClip("track2", 600); bos.track4 = new AudioClip("track4", 600);
        third.gameObject.AddComponent<BosClimax3>();

        NewSpinnerB1.imReady1 = true;
        // Once imReady1 is set, track1 is at full volume after seven seconds, and
        // BosClimax3.myAudioTime follows the base track to about 7.
        Host.Run(7);
        Assert.Equal(("track1", 1f), (first.clip.name, first.volume));
        Assert.InRange(BosClimax3.myAudioTime, 6.9f, 7.1f);
        Assert.False(second.isPlaying);
        // Each count is one past a threshold in the test's name. Seven seconds later the named
        // track must be in one of the two sources, with the volumes shown. The tracks alternate
        // sources, and at 46 both are silent.
        foreach (var (count, track, volume1, volume2) in new[] { (11, "track2", 0f, 1f), (23, "track3", 1f, 0f), (36, "track4", 0f, 1f), (45, "track5", 1f, 0f), (46, "track5", 0f, 0f) })
        {
            CountingTrees.counter = count;
            Host.Run(7);
            Assert.Contains(track, new[] { first.clip.name, second.clip.name });
            Assert.Equal((volume1, volume2), (first.volume, second.volume));
        }
    }

    [Fact]
    public void ACountThatPassesAThresholdWhileTheForestMusicFadesInStopsTheFadeIn()
    {
        AudioSource first = Layer<BoxClimax>("Climax 1", out BoxClimax box);
        box.track1 = new AudioClip("track1", 600);
        NewSpinnerB1.imReady1 = true;
        Host.Run(2);
        // Count 11 arrives two seconds into track1's fade-in. The volume must go down to 0 from
        // there instead of finishing the fade-in.
        CountingTrees.counter = 11;
        Host.Frame();
        Falls(first, 7);
        Assert.Equal(0, first.volume);
    }

    [Fact]
    public void TheOtherForestSoundsStartFadeAndEndAtTheirCountsAndFlags()
    {
        AudioSource forest = Sound("In the forest", play: false), atmosphere = Sound("Atmosphere"), sea = Sound("Sea", play: false), bos = Sound("Forest");
        forest.gameObject.AddComponent<PlayMeInForrest>().playMyAudio = forest.gameObject;
        atmosphere.gameObject.AddComponent<BasisAtmoScript>();
        sea.gameObject.AddComponent<StopMeWhenForrest1>();
        bos.gameObject.AddComponent<KillTheBosAudio>();
        DestroyMeAfterLastBird early = Add<DestroyMeAfterLastBird>("Early bird");
        // imReady2 starts the sea sound, and count 1 destroys it on the next frame. The early bird
        // survives until count 16.
        NewSpinnerB2.imReady2 = true;
        Host.Frame();
        Assert.True(sea.isPlaying);
        CountingTrees.counter = 1;
        Host.Frame();
        Assert.False(sea);
        Assert.True(early);
        CountingTrees.counter = 16;
        Host.Run(2);
        Assert.False(early);
        Assert.False(atmosphere);
        Assert.False(forest.isPlaying);
        // Count 33 starts the forest sound at full volume, and count 45 destroys it. The other
        // forest sound stays until marker 1.
        CountingTrees.counter = 33;
        Host.Run(2);
        Assert.True(forest.isPlaying);
        Assert.Equal(1, forest.volume);
        CountingTrees.counter = 45;
        Host.Run(2);
        Assert.False(forest);
        Assert.True(bos);
        LerpRoute1.nearMe = true;
        Host.Frame();
        Assert.False(bos);
    }

    [Fact]
    public void PastFortyFiveTreesTheLastNestIsSpawnedOnceTheBirdsFlyAndNearItThePlayerStops()
    {
        GameObject player = Object("Player", 0);
        InstatiateLaatsteNest nest = Add<InstatiateLaatsteNest>("Nest spot", 100);
        nest.player = player.transform;
        nest.laatsteNest = Host.Prefab("Last nest");
        ParticleSystem birds = Add<ParticleSystem>("Birds");
        birds.gameObject.AddComponent<BezeWoldVogels>();
        ParticleSystem blur = Add<ParticleSystem>("Blur");
        blur.gameObject.AddComponent<StartParticleBlur>();
        GameObject bird = Object("Bird", 60);
        bird.tag = "Bird";
        Object("Far bird", 200).tag = "Bird";
        MoveToNewLocation seeker = Add<MoveToNewLocation>("Seeker", 30);
        seeker.otherDist = player.transform;
        ShowMeAfterForrest shown = Part<ShowMeAfterForrest>("Shown in the forest");
        ShowMeAfterLastBird sign = Part<ShowMeAfterLastBird>("Sign");
        ShowMeWhenSpinnerIndusReady end = Part<ShowMeWhenSpinnerIndusReady>("End");
        ShowMeAfterLastBirdThenHide hint = Part<ShowMeAfterLastBirdThenHide>("Hint");
        AudioSource intro = Sound("Intro");
        intro.volume = 0;
        intro.gameObject.AddComponent<ZeeIntroAudio>();
        AudioSource near = Sound("Near", play: false);
        near.gameObject.AddComponent<PlayAudioIfPlayerNear>();
        MoveMeAtContact gone = Add<MoveMeAtContact>("Gone at contact");
        DestroyMeAfterLastBird1 gone1 = Add<DestroyMeAfterLastBird1>("Gone after the last bird");
        LerpenInDeLucht glider = Add<LerpenInDeLucht>("Glider");
        glider.lerpEind = Object("Sky", 1000).transform;
        Light lamp = Add<Light>("Lamp");
        lamp.gameObject.AddComponent<LightOn>();
        ParticleEmitter snow = Add<ParticleEmitter>("Snow");
        snow.gameObject.AddComponent<EmitAfterTheTrees>();
        DontForgetToKillMe late = Add<DontForgetToKillMe>("Late");

        // At count 1 only the blur particles play. Count 46 spawns exactly one nest clone and
        // starts the birds, the shown object, the snow and the lamp near intensity 1.
        CountingTrees.counter = 1;
        Host.Run(1);
        Assert.True(blur.isPlaying);
        Assert.False(birds.isPlaying || shown.renderer.enabled || lamp.enabled || snow.emit);
        Assert.Null(GameObject.Find("Last nest(Clone)"));
        CountingTrees.counter = 46;
        Host.Run(2);
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Last nest(Clone)");
        Assert.True(birds.isPlaying && shown.renderer.enabled && snow.emit);
        Assert.Equal(1, lamp.intensity, 1);
        Assert.False(sign.renderer.enabled || end.renderer.enabled || hint.renderer.enabled);

        // With the player at z 16, the seeker at z 30 picks the bird at z 60 over the one at z 200
        // and moves past z 30.
        Step(player, 16);
        Assert.True(seeker.done);
        Assert.Same(bird, seeker.closest);
        Assert.True(seeker.transform.position.z > 30);
        // At z 96 the player is 4 from the nest spot at z 100. This sets heIsNear and stops his
        // speed, and two seconds later the birds slow and shrink, the signs show and the near
        // sounds play.
        Step(player, 96);
        Assert.True(InstatiateLaatsteNest.heIsNear && CharacterMotor.noSpeed);
        Host.Run(2);
        Assert.True(birds.startSpeed < 2 && birds.startSize < 1);
        Assert.False(blur.isPlaying || shown.renderer.enabled);
        Assert.True(sign.renderer.enabled && end.renderer.enabled && hint.renderer.enabled);
        Assert.True(intro.volume > 0.9f && near.isPlaying);
        Assert.False(gone || gone1);
        Assert.True(glider.transform.position.z > 0);
        // indusReady hides the hint on the next frame. The late object is gone within 27 seconds,
        // and marker 1 stops the birds.
        Spinner1.indusReady = true;
        Host.Frame();
        Assert.False(hint.renderer.enabled);
        Host.Run(27);
        Assert.False(late);
        LerpRoute1.nearMe = true;
        Host.Frame();
        Assert.False(birds.isPlaying);
    }
}
