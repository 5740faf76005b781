/*
 * Tests the click-driven key scripts: response keys, piano keys, harp keys and barking dogs. Each
 * key is an AudioSource whose game object carries a script that is looked up by its type name in
 * the game assembly. Keys builds twelve such sources and lets each test fill in their clip fields.
 * Playing reports which clip names are sounding, and Answers and Press click and then sample that
 * set at fixed times. Stage flags are static fields on the spinner and counter types, and the
 * tests set them directly to move the scripts from one stage to the next, so the order of those
 * assignments matters.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class KeyTests : Scene
{
    /// <summary>Twelve keys, each an AudioSource with the script; the setter gives its clips.</summary>
    static AudioSource[] Keys(Func<int, string> typeName, Action<dynamic, string> clips)
    {
        // The range runs from 1 to 12, so the name builder gets 1-based numbers and element 0 of
        // the result is key 1.
        return Enumerable.Range(1, 12).Select(i =>
        {
            string name = typeName(i);
            AudioSource key = Sound(name, 0.5f, play: false);
            // The script type comes from the assembly that holds LerpRoute1, and the added
            // component is passed as dynamic so each caller can set fields such as pianoSounds or
            // zomerAudio without knowing the type at compile time.
            clips(key.gameObject.AddComponent(typeof(LerpRoute1).Assembly.GetType(name)), name);
            return key;
        }).ToArray();
    }

    /// <summary>
    /// The Respons1 family pads numbers to two digits (Respons101 to Respons112), while the other
    /// families use plain numbers (ResponsHitte1 to ResponsHitte12). Each key gets one clip named
    /// after its script, so a sounding clip name identifies its key.
    /// </summary>
    static AudioSource[] ResponseKeys(string family)
    {
        return Keys(i => family == "Respons1" ? family + i.ToString("00") : family + i,
            (key, name) => key.pianoSounds = new[] { new AudioClip(name, 0.5f) });
    }

    /// <summary>
    /// Returns the sounding sources in key order, so assertions compare ordered arrays of clip
    /// names.
    /// </summary>
    static string[] Playing(AudioSource[] keys) { return keys.Where(k => k.isPlaying).Select(k => k.clip.name).ToArray(); }

    /// <summary>Clicks, and checks that one second later just the expected key answers.</summary>
    static void Answers(AudioSource[] keys, params int[] expected)
    {
        // Nothing may sound 0.9 s after the click, and the expected key must sound by 1.1 s, which
        // pins the answer delay near one second. The extra half second at the end separates this
        // answer from the next click.
        Click(after: 0.9f);
        Assert.Empty(Playing(keys));
        Host.Run(0.2f);
        Assert.Equal(expected.Select(i => keys[i].clip.name), Playing(keys));
        Host.Run(0.5f);
    }

    [Theory]
    [InlineData("Respons1")]
    [InlineData("ResponsHitte")]
    [InlineData("ResponsIndus")]
    [InlineData("ResponsBos")]
    [InlineData("ResponsInBos")]
    public void EachClickInItsStageIsAnsweredASecondLaterByTheNextOfTwelveResponseKeys(string family)
    {
        AudioSource[] keys = ResponseKeys(family);
        // Every family except Respons1 waits for a flag from the previous stage. The switch maps
        // each family to the assignment that opens its stage.
        Action stage = family switch
        {
            "ResponsHitte" => () => NewSpinnerB.imReady = true,
            "ResponsIndus" => () => NewSpinnerB2.imReady2 = true,
            "ResponsBos" => () => NewSpinnerB1.imReady1 = true,
            "ResponsInBos" => () => CountingTrees.counter = 1,
            _ => () => { }
        };
        if (family != "Respons1")
        {
            // Before its stage opens, a click must get no answer. Checking over 1.5 s means a
            // delayed answer would also be seen.
            Click(after: 1.5f);
            Assert.Empty(Playing(keys));
        }
        stage();
        // Thirteen clicks cover all twelve keys and one more. Click 12 maps to index 0 (12 % 12),
        // which shows that the turn wraps back to the first key.
        for (int click = 0; click < 13; click++) Answers(keys, click % 12);
    }

    [Fact]
    public void ResponseKeysStopAnsweringOnceTheirStageIsOver()
    {
        // Three families live side by side, so each set of keys is checked both while it answers
        // and after the next stage starts.
        AudioSource[] first = ResponseKeys("Respons1"), heat = ResponseKeys("ResponsHitte"), indus = ResponseKeys("ResponsIndus");
        Answers(first, 0);
        NewSpinnerB.imReady = true;
        Answers(heat, 0);
        Assert.Empty(Playing(first));
        // imOn2 alone, before imReady2 is set, already silences the heat keys.
        NewSpinnerB2.imOn2 = true;
        Click(after: 1.5f);
        Assert.Empty(Playing(heat));
        NewSpinnerB2.imReady2 = true;
        Answers(indus, 0);
        // Spinner1.letsGo1 is the flag that silences the indus keys.
        Spinner1.letsGo1 = true;
        Click(after: 1.5f);
        Assert.Empty(Playing(indus));
    }

    [Fact]
    public void TheResponseKeysOfAStageAreRemovedWhenTheNextBegins()
    {
        // Each remover sits on its own object. The asserts use Unity's bool conversion, which is
        // false once an object has been destroyed.
        DestroyRespons first = Add<DestroyRespons>("First keys");
        DestroyRespons1 forest = Add<DestroyRespons1>("Forest keys");
        DestroyRespons2 heat = Add<DestroyRespons2>("Heat keys");
        // A full second with no stage flag set shows that the removers leave their objects alone
        // until their flag arrives.
        Host.Run(1);
        NewSpinnerB2.imOn2 = true;
        Host.Frame();
        // Within one frame each, imOn2 removes only the first set, imOn1 then removes the heat
        // set, and a CountingTrees counter of 1 removes the forest set.
        Assert.False(first);
        Assert.True(forest && heat);
        NewSpinnerB1.imOn1 = true;
        Host.Frame();
        Assert.False(heat);
        CountingTrees.counter = 1;
        Host.Frame();
        Assert.False(forest);
    }

    static AudioSource[] PianoKeys()
    {
        return Keys(i => "PlayPiano" + i.ToString("00"), (key, name) =>
        {
            key.zomerAudio = new AudioClip(name + " zomer", 0.5f);
            key.zeeAudio = new AudioClip(name + " zee", 0.5f);
            key.indusAudio = new AudioClip(name + " indus", 0.5f);
        });
    }

    /// <summary>Clicks and returns the clips that sound at once.</summary>
    static string[] Press(AudioSource[] keys)
    {
        Click(after: 0);
        string[] playing = Playing(keys);
        Host.Run(0.6f);
        return playing;
    }

    [Fact]
    public void EachClickPlaysThePianoKeysInTurnWithTheClipOfTheStage()
    {
        // A large Raycasting.myHight keeps keys one to eight on their zomer clip. Compare the next
        // test, which leaves the height unset and gets indus clips.
        Raycasting.myHight = 50000;
        AudioSource[] keys = PianoKeys();
        // Keys 1 to 8 cycle with one key per press. Keys 9 to 12 sound once each on presses 9 to
        // 12, alongside the cycling key, so press 9 gives keys 01 and 09 and press 13 gives key 05
        // alone.
        for (int i = 1; i <= 8; i++) Assert.Equal(new[] { "PlayPiano0" + i + " zomer" }, Press(keys));
        Assert.Equal(new[] { "PlayPiano01 zomer", "PlayPiano09 zomer" }, Press(keys));
        // From the next press, imReady switches every key to its zee clip and imReady2 switches
        // every key to indus.
        NewSpinnerB.imReady = true;
        Assert.Equal(new[] { "PlayPiano02 zee", "PlayPiano10 zee" }, Press(keys));
        NewSpinnerB2.imReady2 = true;
        Assert.Equal(new[] { "PlayPiano03 indus", "PlayPiano11 indus" }, Press(keys));
        Assert.Equal(new[] { "PlayPiano04 indus", "PlayPiano12 indus" }, Press(keys));
        Assert.Equal(new[] { "PlayPiano05 indus" }, Press(keys));
        // A CountingTrees counter of 45 silences every piano key.
        CountingTrees.counter = 45;
        Assert.Empty(Press(keys));
    }

    [Fact]
    public void BelowTheirHeightThePianoKeysOneToEightSoundTheirIndusClipOnceInTheirTurn()
    {
        AudioSource[] keys = PianoKeys();
        Assert.Equal(new[] { "PlayPiano01 zomer" }, Press(keys));
        // Each of keys 1 to 8 sounds indus on only one of its turns. Key 1 does so on its second
        // turn and keys 2 to 8 on their first, so key 2 is back on zomer by press 10.
        for (int i = 2; i <= 8; i++) Assert.Equal(new[] { "PlayPiano0" + i + " indus" }, Press(keys));
        Assert.Equal(new[] { "PlayPiano01 indus", "PlayPiano09 zomer" }, Press(keys));
        Assert.Equal(new[] { "PlayPiano02 zomer", "PlayPiano10 zomer" }, Press(keys));
    }

    [Fact]
    public void TheHarpKeysTakeTurnsOnceStartedAndTheClickCountChoosesPianoOrExtraSounds()
    {
        // Counting keeps the click count in Counting.counter, and the harp keys read it to choose
        // between their pianoSounds and extraSounds.
        Add<Counting>("Counter");
        AudioSource[] keys = Keys(i => "PlayHarp" + i.ToString("00"), (key, name) =>
        {
            key.pianoSounds = new[] { new AudioClip(name, 0.5f) };
            key.extraSounds = new[] { new AudioClip(name + " extra", 0.5f) };
        });
        AudioSource button = Sound("Button", 0.1f, play: false);
        button.gameObject.AddComponent<ClickOnButton>();
        // ClickOnButton sounds its own source at once, while no harp key answers before the first
        // harp script is started.
        Click(after: 0);
        Assert.True(button.isPlaying);
        Host.Run(1.5f);
        Assert.Empty(Playing(keys));
        Assert.Equal(1, Counting.counter);

        // Setting play on the first harp script starts the turns. Twelve clicks then walk keys 1
        // to 12 in order and raise the counter from 1 to 13.
        keys[0].GetComponent<PlayHarp01>().play = true;
        for (int click = 0; click < 12; click++) Answers(keys, click);
        Assert.Equal(13, Counting.counter);
        // The counter is set directly here, and each click still advances the turn. At 30 key 1
        // plays its extra clip, at 48 key 2 plays its piano clip, and at 69 the counter moves to
        // 70 but no key sounds.
        Counting.counter = 30;
        Click(after: 1.1f);
        Assert.Equal(new[] { "PlayHarp01 extra" }, Playing(keys));
        Host.Run(0.5f);
        Counting.counter = 48;
        Click(after: 1.1f);
        Assert.Equal(new[] { "PlayHarp02" }, Playing(keys));
        Host.Run(0.5f);
        Counting.counter = 69;
        Click(after: 1.1f);
        Assert.Equal(70, Counting.counter);
        Assert.Empty(Playing(keys));
    }

    [Fact]
    public void AClickInTheFirstStageSetsEveryDogBarkingAfterItsOwnDelayThenLocksFor14Seconds()
    {
        AudioSource[] dogs = Enumerable.Range(1, 7).Select(i =>
        {
            AudioSource dog = Sound("Blaffen" + i, 0.5f, play: false);
            // The dogs get their scripts by name but no clips, so only their playing state and
            // time are checked.
            dog.gameObject.AddComponent(typeof(LerpRoute1).Assembly.GetType("Blaffen" + i));
            return dog;
        }).ToArray();
        // Before imReady is set, a click leaves every dog's time at zero for 14 s.
        Click(after: 14);
        Assert.All(dogs, dog => Assert.Equal(0, dog.time));

        NewSpinnerB.imReady = true;
        Click(after: 0.9f);
        // Dog i starts between 0.9 + 2i and 1.1 + 2i seconds after the click, alone, so dog 0
        // starts near 1 s and dog 6 near 13 s.
        for (int i = 0; i < 7; i++)
        {
            Assert.DoesNotContain(dogs, dog => dog.isPlaying);
            Host.Run(0.2f);
            Assert.Equal(new[] { dogs[i] }, dogs.Where(dog => dog.isPlaying));
            // A click in the middle of the run must neither restart nor shift the sequence.
            if (i == 2) Click(after: 0);
            Host.Run(1.8f);
        }
        Host.Run(0.2f);
        Assert.DoesNotContain(dogs, dog => dog.isPlaying);
        // Once the lock has passed, a new click starts dog 0 again near one second later.
        Click(after: 1.1f);
        Assert.True(dogs[0].isPlaying);
    }
}
