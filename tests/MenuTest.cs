/*
 * Tests the intro, title screen, level select and music scripts by loading scenes, stepping frames
 * and sending button messages to Canvas. It then reads image colours, texts, animations, scales
 * and the loaded level name. Some tests set PlayerPrefs, Application.isEditor or
 * Engine.sceneLoader first.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTest : Game
{
    [Fact]
    public void TheIntroFadesOutHoldsFadesBackAndLoadsTheTitle()
    {
        // Engine.Load is used without Play, so the image is checked before the first frame, when
        // it is fully black.
        Engine.Load("Intro");
        var image = Get<Image>("Screen Fade");
        var text = Get<Text>("Text");
        Assert.True(image.enabled);
        Assert.Equal(Color.black, image.color);
        Engine.Step();
        Assert.True(Get<AudioSource>("Logo").isPlaying);
        // The fade clears within 110 frames and stays clear through 140 more. It passes half
        // opacity in the next 40 while the intro is still loaded, and 15 frames later the title
        // has loaded with its text shown.
        Engine.Step(110);
        Assert.True(image.color.a <= 0);
        Engine.Step(140);
        Assert.True(image.color.a <= 0);
        Engine.Step(40);
        Assert.True(image.color.a > 0.5f);
        Assert.Equal("Intro", Application.loadedLevelName);
        Engine.Step(15);
        Assert.True(image.color.a <= 1.02f);
        Assert.True(text.enabled);
        Assert.Equal("Title Screen", Application.loadedLevelName);
    }

    [Fact]
    public void TheLogosAnimationEventEndsTheIntroAtOnce()
    {
        Engine.Load("Intro");
        Engine.Step();
        // EndIntro skips the timing: Fade Away goes black and the text shows at once, and the
        // title loads on the next step.
        Find("Logo").SendMessage("EndIntro");
        Assert.Equal(Color.black, Get<Image>("Fade Away").color);
        Assert.True(Get<Text>("Text").enabled);
        Engine.Step();
        Assert.Equal("Title Screen", Application.loadedLevelName);
    }

    [Fact]
    public void TheTitleScreenStartsTheMusicOnceAndItsButtonsWork()
    {
        Play("Title Screen");
        Engine.Step();
        var music = Find("Music(Clone)");
        Assert.True(Get<AudioSource>("Music(Clone)").isPlaying);
        Find("Canvas").SendMessage("StartButton");
        Engine.Step();
        Assert.Equal("Level Select", Application.loadedLevelName);
        // The music is stopped before returning to the title. The title must reuse the same Music
        // clone and start it again.
        Get<AudioSource>("Music(Clone)").Stop();
        Play("Title Screen");
        Assert.Same(music, Find("Music(Clone)"));
        Assert.True(Get<AudioSource>("Music(Clone)").isPlaying);

        Find("Canvas").SendMessage("SettingsMenuButton");
        // Settings plays SettingsOpen on its button, and Exit sets the quit flag.
        Assert.Equal("SettingsOpen", Get<Animation>("Settings Menu Button").playing);
        Find("Canvas").SendMessage("ExitButton");
        Assert.True(Application.quitRequested);
    }

    [Theory]
    [InlineData("Credits")]
    [InlineData("EULA")]
    public void PanelButtonsShrinkTheTitleAndGrowTheirPanelAndBack(string panel)
    {
        Play("Title Screen");
        // After 100 frames the title has scaled to 0 on x and the panel to 1 on y, and the back
        // message reverses both.
        Find("Canvas").SendMessage(panel + "ButtonFunctionActivationFunction");
        Engine.Step(100);
        Assert.Equal(0, Find("Title Screen").transform.localScale.x, 3);
        Assert.Equal(1, Find(panel).transform.localScale.y, 3);
        Find("Canvas").SendMessage(panel + "BackButtonFunctionActivationFunction");
        Engine.Step(100);
        Assert.Equal(0, Find(panel).transform.localScale.z, 3);
        Assert.Equal(1, Find("Title Screen").transform.localScale.x, 3);
    }

    [Fact]
    public void TheLevelSelectShowsAWorldAndLoadsOnlyUnlockedRooms()
    {
        // Room n opens when the unlock is at least n - 1. With 22, world 3 room 3 (n = 23) is open
        // and room 4 (n = 24) is locked.
        PlayerPrefs.SetInt("LevelUnlock", 22);
        Play("Level Select");
        Assert.Equal("World 1", Get<Text>("World Name").text);
        Find("Canvas").SendMessage("ChangeWorld", "3");
        Assert.Equal("World 3", Get<Text>("World Name").text);
        Assert.Equal(LevelSelectMenu.world3Description, Get<Text>("World Description").text);
        Assert.Equal("world3Image", Get<Image>("World Image").sprite.name);
        Assert.Equal("Room 3", Get<Text>("Level 3 Text").text);
        Assert.Equal("Locked", Get<Text>("Level 4 Text").text);
        Find("Canvas").SendMessage("LoadLevel", "4");
        Engine.Step();
        Assert.Equal("Locked", Get<Text>("Loading Text").text);
        Assert.True(Get<Text>("Loading Text").enabled);
        Assert.Equal("Level Select", Application.loadedLevelName);
        Find("Canvas").SendMessage("LoadLevel", "3");
        Engine.Step();
        Assert.Equal("W3L3", Application.loadedLevelName);
    }

    [Fact]
    public void ARoomOpensExactlyAtTheUnlockBeforeItAndItsLabelAgreesWithTheLoad()
    {
        // The loader only records the request and reloads Level Select, so all 90 rooms can be
        // tried in one scene.
        string requested = null;
        Engine.sceneLoader = scene =>
        {
            requested = scene;
            Scenes.Load("Level Select");
        };
        Play("Level Select");
        for (int world = 1; world <= 9; world++)
            for (int room = 1; room <= 10; room++)
            {
                int n = (world - 1) * 10 + room;
                // Each room is tried just below and at its opening unlock. For world 2 room 5, n =
                // 15, so unlock 13 shows Locked and requests nothing, while 14 shows Room 5 and
                // requests W2L5. Only n = 1 yields a negative unlock, which is skipped.
                foreach (var unlock in new[] { n - 2, n - 1 })
                {
                    if (unlock < 0) continue;
                    PlayerPrefs.SetInt("LevelUnlock", unlock);
                    var menu = Get<LevelSelectMenu>("Canvas");
                    menu.ChangeWorld(world);
                    bool open = unlock >= n - 1;
                    Assert.Equal(open ? "Room " + room : "Locked", Get<Text>("Level " + room + " Text").text);
                    // requested is cleared before each load so a name left from the previous room
                    // cannot pass.
                    requested = null;
                    menu.LoadLevel(room);
                    Engine.Step(2);
                    Assert.Equal(open ? "W" + world + "L" + room : null, requested);
                }
            }
    }

    [Fact]
    public void TheUnlockShortcutsActOnlyInTheEditorAndEscapeGoesBack()
    {
        Play("Level Select");
        // P does nothing outside the editor. In the editor it sets 89, which by the n - 1 rule
        // opens up to W9L10, and N resets the unlock to 0.
        Tap(KeyCode.P);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelUnlock"));
        Application.isEditor = true;
        Tap(KeyCode.P);
        Assert.Equal(89, PlayerPrefs.GetInt("LevelUnlock"));
        Assert.Equal("Room 10", Get<Text>("Level 10 Text").text);
        Tap(KeyCode.N);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelUnlock"));
        Assert.Equal("Locked", Get<Text>("Level 10 Text").text);
        Tap(KeyCode.Escape);
        Assert.Equal("Title Screen", Application.loadedLevelName);
    }

    [Fact]
    public void UiColorsFadeTowardTheShownWorldAndTheListStaysBelow1000()
    {
        Play("Level Select");
        Find("Canvas").SendMessage("ChangeWorld", "6");
        // After 400 frames the level, button and background colours match world 6's colours to two
        // decimals.
        Engine.Step(400);
        Assert.Equal(UIColors.levelColor6.r, Get<Image>("Level 7").color.r, 2);
        Assert.Equal(UIColors.levelColor6.g, Get<Image>("World 2 Button").color.g, 2);
        Assert.Equal(UIColors.levelColor6Secondary.b, Get<Image>("World Select Background").color.b, 2);
        // The camera stays one step from level 1's colour toward the secondary colour.
        Assert.Equal(Mathf.Lerp(UIColors.levelColor6.r, UIColors.levelColor6Secondary.r, UIColors.fadeSpeed), Get<Camera>("Main Camera").backgroundColor.r, 2);

        // The level list's y is capped at 1000 each frame: 1043 is pulled back to 1000, while 999
        // is left alone.
        Find("Level List").transform.position = new Vector3(5, 1043, 2);
        Engine.Step();
        Assert.Equal(new Vector3(5, 1000, 2), Find("Level List").transform.position);
        Find("Level List").transform.position = new Vector3(5, 999, 2);
        Engine.Step();
        Assert.Equal(999, Find("Level List").transform.position.y);
    }

    [Fact]
    public void MusicFollowsTheSceneRestartingOnlyForANewClipAndStopsInUnlistedScenes()
    {
        Play("Title Screen");
        var music = Get<AudioSource>("Music(Clone)");
        var control = Get<MusicControl>("Music(Clone)");
        Engine.Step();
        Assert.Equal("titleScreen", music.clip.name);
        Play("Level Select");
        Assert.Equal("levelSelect", music.clip.name);
        Assert.True(music.isPlaying);
        // W1L2 is given W1L1's clip, so loading it leaves the paused music paused, while W1L3's
        // new clip starts it again.
        control.w1L2 = control.w1L1;
        Play("W1L1");
        Assert.Equal("w1L1", music.clip.name);
        music.Pause();
        Play("W1L2");
        Assert.False(music.isPlaying);
        Play("W1L3");
        Assert.True(music.isPlaying);
        Assert.Equal("w1L3", music.clip.name);
        // Credits stops the music, but the same source remains and plays again in W1L3.
        Play("Credits");
        Assert.False(music.isPlaying);
        Assert.Same(music, Get<AudioSource>("Music(Clone)"));
        Play("W1L3");
        Assert.True(music.isPlaying);
    }
}
