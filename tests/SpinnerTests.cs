/*
 * Tests the three spinner stages, whose scripts share progress through static fields: sphere and
 * spinner flags, speed, scale and ready flags, and hint and piece objects that appear and go. Near
 * adds a part at a z position and points its playerDist at the player, and ClickUntil repeats
 * clicks until a stage flag holds. Each stage opens only once the previous stage's ready flag is
 * set, so a test either drives the earlier stage or sets that flag first. SpinnerRuleTests
 * isolates the speed, scale, fade and removal rules by assigning those static values directly.
 */
using System;
using UnityEngine;
using Xunit;

public class SpinnerTests : Scene
{
    /// <summary>
    /// Each test must set this before calling Near, which reads its transform and would throw on
    /// null.
    /// </summary>
    GameObject player;

    T Near<T>(string name, float z) where T : Component
    {
        T c = Part<T>(name, z);
        ((dynamic)c).playerDist = player.transform;
        return c;
    }

    /// <summary>Clicks until the flag holds, at most 40 times; returns the clicks it took.</summary>
    static int ClickUntil(Func<bool> ready)
    {
        int clicks = 0;
        // The cap of 40 keeps a stage that never becomes ready from looping forever; the
        // assertions that follow then fail instead.
        while (!ready() && clicks < 40) { Click(); clicks++; }
        return clicks;
    }

    [Fact]
    public void TheFirstStageStartsOnTheSecondClickAndIsReadyOnceTheSphereHasGrownPastTwoAndAHalf()
    {
        player = Object("Player");
        Spinner sphere = Near<Spinner>("Sphere", 2);
        Near<NewSpinnerB>("Spinner", 3);
        ShowMe00 hint = Part<ShowMe00>("Hint");
        ShowMe2 lastHint = Part<ShowMe2>("Last hint");
        NewSpinner piece = Part<NewSpinner>("Turning piece");
        AudioSource sound = Sound("Spinner sound", play: false);
        sound.gameObject.AddComponent<SpinnerAudio>();
        Host.Frame();

        // The first click brings the sphere and shows the hint but does not start the spinner. The
        // second click sets imOn at speed 20, starts the sound and turns the piece.
        Click();
        Assert.True(Spinner.letsGo && Spinner.theSphereIsHere && ShowMe00.youCanSpinMe);
        Assert.True(Alpha(hint) > 0);
        Assert.False(NewSpinnerB.imOn);
        Click();
        Assert.True(NewSpinnerB.imOn);
        Assert.Equal(20, NewSpinnerB.speed);
        Assert.True(sound.isPlaying);
        Assert.True(piece.transform.eulerAngles.y > 1);
        // Each later click adds two less than the one before, starting at 40, so two more clicks
        // give 20 + 40 + 38 = 98. The sphere scale then lies between 1.2 and 1.3 and is copied to
        // the sphere's x scale.
        Click();
        Click();
        Assert.Equal(20 + 40 + 38, NewSpinnerB.speed);
        Assert.InRange(Spinner.myScale, 1.2f, 1.3f);
        Assert.Equal(Spinner.myScale, sphere.transform.localScale.x);

        // More clicks keep growing the sphere. showLast shows the last hint first, and imReady
        // follows with the scale past 2.5 and the speed past 300.
        ClickUntil(() => Spinner.showLast);
        Assert.True(Alpha(lastHint) > 0);
        ClickUntil(() => NewSpinnerB.imReady);
        Assert.True(Spinner.imReady && Spinner.myScale > 2.5f);
        Assert.True(NewSpinnerB.speed > 300);
        // Within 0.9 s of readiness noMore is set and the last hint is gone, and the turning piece
        // is removed within 8 s more.
        Host.Run(0.9f);
        Assert.True(NewSpinner.noMore);
        Assert.True(Alpha(lastHint) <= 0);
        Host.Run(8);
        Assert.False(piece);
    }

    [Fact]
    public void TheSeaStagePlaysOnlyOnceTheFirstIsReadyAndEndsInImReady2()
    {
        player = Object("Player");
        Spinner2 sphere = Near<Spinner2>("Sea sphere", 2);
        Near<NewSpinnerB2>("Sea spinner", 3);
        ShowMe02 hint = Part<ShowMe02>("Sea hint");
        ShowMe22 lastHint = Part<ShowMe22>("Sea last hint");
        NewSpinner2 piece = Part<NewSpinner2>("Sea piece");
        AudioSource sea = Sound("Sea", play: false);
        sea.gameObject.AddComponent<ZeeZone>();
        // Clicks before imReady leave the sea stage closed.
        Click();
        Click();
        Assert.False(Spinner2.theSphereIsHere2 || NewSpinnerB2.imOn2);

        // imReady starts the sea sound in the next frame. The sea stage then follows the first
        // stage's click pattern, and reaching imReady2 stops the sea sound.
        NewSpinnerB.imReady = true;
        Host.Frame();
        Assert.True(sea.isPlaying);
        Click();
        Assert.True(Spinner2.theSphereIsHere2 && ShowMe02.youCanSpinMe2 && Alpha(hint) > 0);
        Click();
        Assert.True(NewSpinnerB2.imOn2);
        Assert.Equal(20, NewSpinnerB2.speed2);
        ClickUntil(() => Spinner2.showLast2);
        Assert.True(Alpha(lastHint) > 0);
        ClickUntil(() => NewSpinnerB2.imReady2);
        Assert.True(Spinner2.zeeReady && sphere.transform.localScale.x > 2.5f);
        Assert.False(sea.isPlaying);
        // Nine seconds later noMore2 is set and the sea piece is removed.
        Host.Run(9);
        Assert.True(NewSpinner2.noMore2);
        Assert.False(piece);
    }

    [Fact]
    public void TheIndustryStagePlaysOnlyOnceTheSeaIsReadyAndEndsInIndusReadyAndImReady1()
    {
        player = Object("Player");
        Near<Spinner1>("Industry sphere", 2);
        Near<NewSpinnerB1>("Industry spinner", 3);
        ShowMe01 hint = Part<ShowMe01>("Industry hint");
        ShowMe21 lastHint = Part<ShowMe21>("Industry last hint");
        NewSpinner1 piece = Part<NewSpinner1>("Industry piece");
        AudioSource layer = Sound("Layer 1", play: false);
        // Layer 1 starts silent, so a volume above 0.1 after the third click shows the industry
        // speed raising it.
        layer.volume = 0;
        layer.gameObject.AddComponent<Spinner1Audio1>();
        // imReady alone does not open the industry stage; it waits for imReady2.
        NewSpinnerB.imReady = true;
        Click();
        Assert.False(Spinner1.theSphereIsHere1 || NewSpinnerB1.imOn1);

        NewSpinnerB2.imReady2 = true;
        Click();
        Assert.True(Spinner1.theSphereIsHere1 && ShowMe01.youCanSpinMe1 && Alpha(hint) > 0);
        Click();
        Assert.True(NewSpinnerB1.imOn1);
        Assert.Equal(20, NewSpinnerB1.speed);
        Click();
        Assert.True(layer.volume > 0.1f);
        ClickUntil(() => Spinner1.showLast1);
        Assert.True(Alpha(lastHint) > 0);
        ClickUntil(() => NewSpinnerB1.imReady1);
        // Industry readiness sets indusReady on both scripts and CharacterMotor.itsDone.
        Assert.True(Spinner1.indusReady && NewSpinnerB1.indusReady && CharacterMotor.itsDone);
        Host.Run(9);
        Assert.True(NewSpinner1.noMore1);
        // Nine seconds later noMore1 is set, the layer is back at 0 and the piece is removed.
        Assert.Equal(0, layer.volume);
        Assert.False(piece);
    }

    [Fact]
    public void Fire2SkipsTheThreeStagesThreeSecondsApartThenCountsFortySixTrees()
    {
        Add<SkipToLerp>("Skip");
        // One Fire2 click marks the first stage on and ready at once, the sea stage about 3 s
        // later, and the industry stage 3 s after that. The tree counter goes from 0 to 46 3 s
        // later still.
        Click("Fire2", 0);
        Assert.True(NewSpinnerB.imOn && NewSpinnerB.imReady);
        Assert.False(NewSpinnerB2.imReady2);
        Host.Run(3.05f);
        Assert.True(NewSpinnerB2.imOn2 && NewSpinnerB2.imReady2);
        Assert.False(NewSpinnerB1.imReady1);
        Host.Run(3);
        Assert.True(NewSpinnerB1.imOn1 && NewSpinnerB1.imReady1);
        Assert.Equal(0, CountingTrees.counter);
        Host.Run(3);
        Assert.Equal(46, CountingTrees.counter);
    }
}

public class SpinnerRuleTests : Scene
{
    /// <summary>
    /// Only the first call creates the Player object. Later parts in a test find it by name.
    /// </summary>
    NewSpinnerB Spinner(float playerZ)
    {
        NewSpinnerB spinner = Part<NewSpinnerB>("Spinner");
        // The player's z sets how far it is from the spinner part, which decides whether clicks
        // count.
        spinner.playerDist = Object("Player", playerZ).transform;
        return spinner;
    }

    [Fact]
    public void AfterFourSecondsWithoutAClickTheSpeedDropsAWholeUnitAFrameDownTo200()
    {
        Spinner(3);
        // At speed 205 nothing changes for 3.9 s. By 4.1 s the speed has fallen to its floor of
        // 200 and the scale has shrunk, and the floor holds a second later.
        NewSpinnerB.speed = 205;
        NewSpinnerB.scale = 0.5f;
        Host.Run(3.9f);
        Assert.Equal(205, NewSpinnerB.speed);
        Host.Run(0.2f);
        Assert.Equal(200, NewSpinnerB.speed);
        Assert.True(NewSpinnerB.scale < 0.5f);
        Host.Run(1);
        Assert.Equal(200, NewSpinnerB.speed);
    }

    [Fact]
    public void EachClickAddsTwoLessThanTheLastDownToFourSoInAllThreeStagesManyClicksReachTheTopLayer()
    {
        Spinner(3);
        NewSpinnerB2 sea = Part<NewSpinnerB2>("Sea spinner");
        NewSpinnerB1 industry = Part<NewSpinnerB1>("Industry spinner");
        sea.playerDist = industry.playerDist = GameObject.Find("Player").transform;
        AudioSource seaTop = Sound("Sea top layer"), industryTop = Sound("Industry top layer");
        seaTop.volume = industryTop.volume = 0;
        seaTop.gameObject.AddComponent<Spinner2Script16>();
        industryTop.gameObject.AddComponent<Spinner1Audio16>();
        // All three stages are on at once, so each click raises every speed.
        NewSpinnerB.imOn = NewSpinnerB2.imOn2 = NewSpinnerB1.imOn1 = true;
        NewSpinnerB.imReady = NewSpinnerB2.imReady2 = true;
        // The increments run 40, 38, … 6 over the first 18 clicks (sum 414), then 4 over the
        // remaining 17 (68), giving 482.
        for (int click = 0; click < 35; click++) Click();
        int speed = 40 + 38 + 36 + 34 + 32 + 30 + 28 + 26 + 24 + 22 + 20 + 18 + 16 + 14 + 12 + 10 + 8 + 6 + 17 * 4;
        Assert.Equal((speed, speed, speed), (NewSpinnerB.speed, NewSpinnerB2.speed2, NewSpinnerB1.speed1));
        // The sea spinner's speedAmount ends at its floor of 4.
        Assert.Equal(4, sea.speedAmount);
        Assert.True(seaTop.volume > 0.1f && industryTop.volume > 0.1f);
    }

    [Fact]
    public void OnceReadyClicksGrowTheDiscOnlyBelowSpeed900()
    {
        Spinner(3);
        // global:: is needed because the Spinner method in this class hides the Spinner type.
        global::Spinner.imReady = true;
        NewSpinnerB.speed = 890;
        // Below 900 a ready click still adds 40 (890 becomes 930) and grows the scale past 0.2. At
        // 930 a further click changes neither value.
        Click();
        Assert.Equal(930, NewSpinnerB.speed);
        Assert.True(NewSpinnerB.scale > 0.2f);
        float scale = NewSpinnerB.scale;
        Click();
        Assert.Equal(930, NewSpinnerB.speed);
        Assert.Equal(scale, NewSpinnerB.scale);
    }

    [Fact]
    public void AClickFarFromTheSphereOnlyBouncesItAndAClickFarFromTheSpinnerIsNotCounted()
    {
        // The player at z 12 is far from both parts. The sphere only bounces, the stage flags stay
        // off, and speed stays 0 over two clicks.
        NewSpinnerB spinner = Spinner(12);
        Spinner sphere = Part<Spinner>("Sphere");
        sphere.playerDist = spinner.playerDist;
        ShowMe00.youCanSpinMe = true;
        Click();
        Assert.True(sphere.bounce);
        Assert.False(global::Spinner.theSphereIsHere || NewSpinnerB.imOn);
        Assert.Equal(0, NewSpinnerB.speed);
        Click();
        Assert.Equal(0, NewSpinnerB.speed);
    }

    [Fact]
    public void TheFirstStagePartsFadeScaleAndSoundWithIt()
    {
        myScaleIsTheSame ring = Part<myScaleIsTheSame>("Ring");
        GroundScript ground = Part<GroundScript>("Ground");
        ScaleAndFade letter = Part<ScaleAndFade>("Letter");
        NewSpinnerC disc = Part<NewSpinnerC>("Disc");
        AudioSource squeak = Sound("Squeak");
        squeak.volume = 0;
        squeak.gameObject.AddComponent<KnijpKat16>();
        ParticleEmitter sparks = Add<ParticleEmitter>("Sparks");
        sparks.gameObject.AddComponent<EmitUntillFirstSpinner>();
        AudioSource hum = Sound("Hum");
        hum.gameObject.AddComponent<DestorySpinner0Audio>();

        // The mid-stage state is set directly. The ring copies myScale on y, the disc copies scale
        // on x and z, the squeak sits between 0.2 and 0.8 at speed 460, the sparks stop emitting
        // and the ground stays invisible.
        global::Spinner.letsGo = true;
        global::Spinner.myScale = 1.7f;
        NewSpinnerB.scale = 0.6f;
        NewSpinnerB.speed = 460;
        NewSpinnerB.imOn = true;
        Host.Run(0.5f);
        Assert.Equal(1.7f, ring.transform.localScale.y);
        Assert.Equal(new Vector3(0.6f, 0, 0.6f), disc.transform.localScale);
        Assert.InRange(squeak.volume, 0.2f, 0.8f);
        Assert.Equal(0, sparks.maxEmission);
        Assert.Equal(0, Alpha(ground));

        // After imReady the ground fades in, the ring fades out and the letter grows. The hum goes
        // 3.1 s after noMore, the letter and sparks within 6 s more, and the squeak lasts until
        // Spinner1.indusReady.
        NewSpinnerB.imReady = true;
        Host.Run(1);
        Assert.True(Alpha(ground) > 0 && Alpha(ring) < 1);
        Assert.True(letter.transform.localScale.y > 1);
        Assert.True(NewSpinner.noMore || !GameObject.Find("Turning piece"));
        NewSpinner.noMore = true;
        Host.Run(3.1f);
        Assert.False(hum);
        Host.Run(6);
        Assert.False(letter);
        Assert.False(sparks);
        Assert.True(squeak);
        Spinner1.indusReady = true;
        Host.Frame();
        Assert.False(squeak);
    }

    [Fact]
    public void TheSeaPartsRiseByTheirSpeedBandAndFallAwayWhenTheSeaIsReady()
    {
        AudioSource low = Sound("Layer 1"), second = Sound("Layer 2"), high = Sound("Layer 16"), top = Sound("Layer 14");
        foreach (AudioSource s in new[] { low, second, high, top }) s.volume = 0;
        low.gameObject.AddComponent<Spinner2Script1>().myObject = low.gameObject;
        second.gameObject.AddComponent<Spinner2Script2>();
        high.gameObject.AddComponent<Spinner2Script16>();
        top.gameObject.AddComponent<Spinner2Script14>();
        MoveThePlane plane = Add<MoveThePlane>("Plane");
        GameObject heat = Host.Prefab("Heat zone");
        Add<SpawnMeAfterLastSpinner>("Heat spawner").hitteZone = heat;
        AudioSource tools = Sound("Tools", 1, play: false);
        tools.gameObject.AddComponent<RandomToolsInterval>().hitteSounds = new[] { new AudioClip("hammer", 1) };
        myScaleIsTheSame2 ring = Part<myScaleIsTheSame2>("Sea ring");

        // At speed2 60 the two low layers rise, Layer 16 stays silent, and the ring copies
        // myBolScale2 on x.
        NewSpinner.noMore = true;
        global::Spinner2.myBolScale2 = 0.4f;
        NewSpinnerB2.speed2 = 60;
        Host.Run(0.5f);
        Assert.True(low.volume > 0.2f && second.volume > 0.2f);
        Assert.Equal(0, high.volume);
        Assert.Equal(0.4f, ring.transform.localScale.x);
        Assert.False(tools.isPlaying);

        // Sea readiness removes the plane at once and starts the tools source with its one hammer
        // clip, while layer 1 reaches 0 within 2 s.
        NewSpinnerB2.imReady2 = NewSpinner2.noMore2 = true;
        Host.Frame();
        Assert.False(plane);
        Assert.Equal("hammer", tools.clip.name);
        Assert.True(tools.isPlaying);
        Host.Run(2);
        Assert.Equal(0, low.volume);
        Assert.False(tools.isPlaying);
        // played is the start of the first tools clip. The next start must come 10 to 14.1 s
        // later, and the wait that follows is bounded at time 20 so it cannot run forever.
        float played = Time.time - 2;
        while (!tools.isPlaying && Time.time < 20) Host.Frame();
        Assert.InRange(Time.time - played, 10, 14.1f);
        Assert.Single(GameObject.FindGameObjectsWithTag("Untagged"), go => go.name == "Heat zone(Clone)");
        // Layer 14 survives sea readiness and goes only when indusReady is set.
        Assert.True(top);
        Spinner1.indusReady = true;
        Host.Frame();
        Assert.False(top);
    }

    [Fact]
    public void TheIndustryPartsRiseByTheirSpeedBandAndAnswerTheStageFlags()
    {
        AudioSource band10 = Sound("Spinner11"), band400 = Sound("Spinner19"), servies = Sound("Servies", 1);
        foreach (AudioSource s in new[] { band10, band400, servies }) s.volume = 0;
        band10.gameObject.AddComponent<Spinner11>();
        band400.gameObject.AddComponent<Spinner19>();
        servies.gameObject.AddComponent<RandomServies>().serviesSounds = new[] { new AudioClip("cup", 1) };
        AudioSource layer2 = Sound("Layer 2");
        layer2.gameObject.AddComponent<Spinner1Audio2>();
        AudioSource buildings = Sound("Buildings", play: false);
        buildings.gameObject.AddComponent<Gebouwtjes>();
        AudioSource after = Sound("After", play: false);
        after.gameObject.AddComponent<PlayThisAfterSpinners>();
        AudioSource heat = Sound("Heat", play: false);
        heat.gameObject.AddComponent<hitteZonde123>();
        ShotThemTowers towers = Part<ShotThemTowers>("Towers");
        Add<SpawnTheAudioObjects>("Forest spawner").bosAudio = Host.Prefab("Forest audio");
        AudioSource hum1 = Sound("Hum 1"), hum2 = Sound("Hum 2");
        hum1.gameObject.AddComponent<DestorySpinner1Audio>();
        hum2.gameObject.AddComponent<DestorySpinner2Audio>();

        NewSpinnerB2.imReady2 = true;
        // At speed1 250, band 10 and Servies rise above 0.2 and band 400 stays silent. imReady2
        // starts the buildings and after sources, and the towers fade in within 15 s.
        NewSpinnerB1.speed1 = 250;
        Host.Run(0.5f);
        Assert.True(band10.volume > 0.2f && servies.volume > 0.2f);
        Assert.Equal(0, band400.volume);
        Assert.True(buildings.isPlaying && after.isPlaying);
        Assert.False(heat.isPlaying);
        Host.Run(15);
        Assert.True(Alpha(towers) > 0);

        // imOn1 removes the after source, and hum 2 is gone 8.1 s later.
        NewSpinnerB1.imOn1 = true;
        Host.Frame();
        Assert.False(after);
        Host.Run(8.1f);
        Assert.False(hum2);
        // indusReady removes layer 2 and sets Servies playing its cup clip.
        Spinner1.indusReady = true;
        Host.Frame();
        Assert.False(layer2);
        Assert.Equal("cup", servies.clip.name);
        Assert.True(servies.isPlaying);
        // imReady1 with noMore1 removes the buildings, starts the heat source and spawns the
        // forest audio. Hum 1 is removed within 3.1 s.
        NewSpinnerB1.imReady1 = true;
        NewSpinner1.noMore1 = true;
        Host.Frame();
        Assert.False(buildings);
        Assert.True(heat.isPlaying);
        Assert.NotNull(GameObject.Find("Forest audio(Clone)"));
        Host.Run(3.1f);
        Assert.False(hum1);
    }
}
