// The host's scene layouts: for the intro and each scene that the scripts load by name, just the
// objects, components and tags that its scripts look up, with blank placeholder clips and sprites. The
// engine stand-in holds no scenes itself; the example and the tests both lay scenes out from here.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public static class Scenes
{
    /// <summary>
    /// Names are matched exactly and in order. Any other name that begins with "W" is taken as a
    /// level, so "W4L1" goes to Level. A name that matches none of these lays out nothing, and that
    /// scene stays empty.
    /// </summary>
    public static void Load(string scene)
    {
        if (scene == "Intro") Intro();
        else if (scene == "Title Screen") TitleScreen();
        else if (scene == "Level Select") LevelSelect();
        else if (scene == "Credits") Credits();
        else if (scene.StartsWith("W")) Level(scene);
    }

    // A UI object, with a RectTransform.
    public static GameObject Panel(string name, GameObject parent = null)
    {
        var panel = new GameObject(name);
        // Adding a RectTransform swaps out the object's plain Transform and carries over its local
        // values, parent and children, so transform refers to the RectTransform afterwards.
        panel.AddComponent<RectTransform>();
        // The parent setter keeps the world position, so a new panel stays at the origin whatever
        // its parent is.
        if (parent) panel.transform.parent = parent.transform;
        return panel;
    }

    public static GameObject Body(string name, string tag, Vector3 position)
    {
        // This is a scene object, not a prefab, so GameObject.Find and the engine's frames see it.
        // The position is in world space and is set before any parenting.
        var body = new GameObject(name) { tag = tag };
        body.transform.position = position;
        return body;
    }

    // Every empty AudioClip or Sprite field gets a placeholder named after it.
    public static T Placeholders<T>(T script)
    {
        // Only public instance fields whose type is exactly AudioClip or Sprite are filled, each
        // with a new placeholder named after the field. Arrays of these types and non-public
        // fields are left alone. A field that already held a clip or sprite gets a new placeholder
        // too.
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
            else if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite { name = field.Name });
        // Returns the same script, so a call can wrap AddComponent, as Level does before it sets
        // the blob colours.
        return script;
    }

    // The game's first scene.
    static void Intro()
    {
        var fade = Panel("Screen Fade");
        // Screen Fade's Image and the Text start disabled, and Fade Away's image is black at alpha
        // 0.
        fade.AddComponent<Image>().enabled = false;
        fade.AddComponent<ScreenFade>();
        Panel("Fade Away").AddComponent<Image>().color = new Color(0, 0, 0, 0);
        Panel("Text").AddComponent<Text>().enabled = false;
        var logo = Panel("Logo");
        logo.AddComponent<AudioSource>();
        logo.AddComponent<IntroAudio>();
        logo.AddComponent<LogoScript>();
    }

    static void TitleScreen()
    {
        // Music is a prefab, not a scene object. Find never returns it, and its MusicControl gets
        // no Awake unless the object is copied with Instantiate, which awakens the copy.
        var music = GameObject.Prefab("Music");
        music.AddComponent<AudioSource>();
        Placeholders(music.AddComponent<MusicControl>());
        Panel("Canvas").AddComponent<TitleScreen>().musicObject = music;
        Panel("Title Screen");
        // Credits and EULA are laid out at scale zero, collapsed until a script scales them up.
        Panel("Credits").transform.localScale = Vector3.zero;
        Panel("EULA").transform.localScale = Vector3.zero;
        Panel("Settings Menu Button").AddComponent<Animation>();
    }

    static void LevelSelect()
    {
        var canvas = Panel("Canvas");
        Placeholders(canvas.AddComponent<LevelSelectMenu>());
        canvas.AddComponent<UIColors>();
        // This camera is a plain GameObject, so it keeps a plain Transform and the default
        // "Untagged" tag, unlike the level camera.
        new GameObject("Main Camera").AddComponent<Camera>();
        // There are ten level entries, "Level 1" to "Level 10", each under the canvas with a
        // "Level N Text" child that holds its Text. Nine world buttons follow.
        for (int i = 1; i <= 10; i++)
        {
            var level = Panel("Level " + i, canvas);
            level.AddComponent<Image>();
            Panel("Level " + i + " Text", level).AddComponent<Text>();
        }
        for (int i = 1; i <= 9; i++) Panel("World " + i + " Button", canvas).AddComponent<Image>();
        Panel("World Select Background", canvas).AddComponent<Image>();
        Panel("World Name", canvas).AddComponent<Text>();
        Panel("World Description", canvas).AddComponent<Text>();
        Panel("World Image", canvas).AddComponent<Image>();
        Panel("Loading Text", canvas).AddComponent<Text>().enabled = false;
        var list = Panel("Level List", canvas);
        list.AddComponent<ScrollRect>();
        list.AddComponent<LevelList>();
    }

    static void Level(string scene)
    {
        var canvas = Panel("Canvas");
        canvas.AddComponent<UniversalControls>();
        Panel("Pause Screen", canvas);
        var loading = Panel("Loading Image", canvas);
        loading.AddComponent<Image>();
        loading.AddComponent<LoadingImage>();
        var health = Panel("Health", canvas);
        for (int i = 1; i <= 3; i++)
        {
            Panel("Health " + i, health).AddComponent<Image>();
            Panel("Health " + i + " Face", health).AddComponent<Image>();
        }
        var title = Panel("Level Title", canvas);
        title.AddComponent<Text>();
        title.AddComponent<LevelIntroText>();
        Panel("Companion Time", canvas).AddComponent<Text>();

        // Both bomb objects are prefabs. The bomb's explosion field points at the explosion
        // prefab. Instantiate remaps only references among the parts it copies, so a copied bomb
        // still points at this prefab and not at a copy.
        var explosion = GameObject.Prefab("Player Bomb Explosion");
        explosion.tag = "Player Bomb Explosion";
        explosion.AddComponent<SpriteRenderer>();
        explosion.AddComponent<CircleCollider2D>();
        explosion.AddComponent<ParticleSystem>();
        explosion.AddComponent<PlayerBombExplosion>();
        var bomb = GameObject.Prefab("Player Bomb");
        bomb.AddComponent<SpriteRenderer>();
        bomb.AddComponent<AudioSource>();
        bomb.AddComponent<Rigidbody2D>();
        bomb.AddComponent<PlayerBomb>().explosion = explosion;

        // The player root carries health and sound but is Untagged; the nine blobs under it carry
        // the "Player" tag.
        var player = Body("Player", "Untagged", new Vector3(0, 1, 0));
        player.AddComponent<AudioSource>();
        Placeholders(player.AddComponent<PlayerHealth>());
        for (int i = 0; i < 9; i++)
        {
            // The blobs form a 3 by 3 grid from the player's position, spaced 0.3 apart, with
            // column i % 3 and row i / 3. So Liquid 5 sits at (0.6, 1.3, 0) and Liquid 0 at the
            // player's (0, 1, 0). Parenting next keeps these world positions, which leaves Liquid
            // 5 at a local (0.6, 0.3, 0).
            var blob = Body("Liquid " + i, "Player", new Vector3(0.3f * (i % 3), 1 + 0.3f * (i / 3), 0));
            blob.transform.parent = player.transform;
            blob.AddComponent<SpriteRenderer>();
            blob.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation;
            blob.AddComponent<CircleCollider2D>();
            blob.AddComponent<DistanceJoint2D>();
            blob.AddComponent<AudioSource>();
            var control = Placeholders(blob.AddComponent<PlayerLiquidControl>());
            control.liquidColor = new Color(0.1f, 0.65f, 0.87f);
            control.steamColor = new Color(0.9f, 0.9f, 0.9f, 0.5f);
            blob.AddComponent<PlayerJump>();
            blob.AddComponent<PlayerCollisionControl>();
            if (i == 0) blob.AddComponent<PlayerBombSummon>().playerBomb = bomb;
        }
        // Liquid 0 is looked up after the loop, and Find returns it because it is a scene object.
        // The parts below are placed at its position and parented to it, so they follow it as it
        // moves.
        var head = GameObject.Find("Liquid 0");
        foreach (var name in new[] { "Tail", "Ear Left", "Ear Right", "Face" })
        {
            var part = Body(name, "Player", head.transform.position);
            part.transform.parent = head.transform;
            part.AddComponent<SpriteRenderer>();
        }
        Body("2D-Radial Normal", "Untagged", head.transform.position).transform.parent = head.transform;
        // The red one is set 1000 units off the head on every axis and then parented, so it keeps
        // that offset as its local position.
        Body("2D-Radial Red", "Untagged", head.transform.position + new Vector3(1000, 1000, 1000)).transform.parent = head.transform;

        // The camera is tagged "MainCamera" and set back at z -10 from the level's 2D plane.
        var camera = Body("Main Camera", "MainCamera", new Vector3(0, 0, -10));
        camera.AddComponent<Camera>();
        camera.AddComponent<FollowPlayer>();
        camera.AddComponent<MainCamera>();
        camera.AddComponent<Grayscale>().enabled = false;

        // The level objects are strung along the x axis from the floor at the origin: the spike at
        // 5, the checkpoint at 10, the Steam Ring in W4L1 at 15 and the exit door at 20.
        var floor = Body("Floor", "Floor", new Vector3(0, 0, 0));
        floor.isStatic = true;
        floor.AddComponent<BoxCollider2D>();
        floor.AddComponent<SpriteRenderer>();
        floor.AddComponent<ColorChanger>();
        Body("Spike", "Spike", new Vector3(5, 0.5f, 0)).AddComponent<BoxCollider2D>();
        var checkpoint = Body("Checkpoint", "Untagged", new Vector3(10, 1, 0));
        // The checkpoint and door colliders are triggers. The host reaches them with its enter
        // command, which sends OnTriggerEnter2D with Liquid 0's collider.
        checkpoint.AddComponent<BoxCollider2D>().isTrigger = true;
        checkpoint.AddComponent<AudioSource>();
        checkpoint.AddComponent<CheckPoint>();
        var door = Body("Exit Door", "Untagged", new Vector3(20, 1, 0));
        door.AddComponent<BoxCollider2D>().isTrigger = true;
        door.AddComponent<ExitLevelDoor>().adsAndStuff = GameObject.Prefab("Ads");

        // Worlds 4 to 7 and W8L1 (until its cinematic) open switching to the companion; W4L1 holds it
        // back until the "Steam Ring" loses its collider.
        if (scene[1] >= '4' && scene[1] <= '7' || scene == "W8L1")
        {
            // scene[1] is the world digit, and && binds before ||. So "W5L3" and "W8L1" get a
            // companion at x 4, but "W8L2" and "W3L1" do not.
            var companion = Body("Companion", "Companion", new Vector3(4, 1, 0));
            companion.AddComponent<Rigidbody2D>();
            companion.AddComponent<BoxCollider2D>();
            companion.AddComponent<AudioSource>();
            companion.AddComponent<Companion>();
        }
        if (scene == "W4L1") Body("Steam Ring", "Untagged", new Vector3(15, 1, 0)).AddComponent<BoxCollider2D>();
        // Every level gets the screenshot and debug scripts on one Tools object.
        var tools = new GameObject("Tools");
        tools.AddComponent<TakeScreenshot>();
        tools.AddComponent<DebugControls>();
    }

    static void Credits()
    {
        var canvas = Panel("Canvas");
        // The canvas's sound is started while the scene is laid out, so isPlaying is already true
        // before the credits script wakes.
        canvas.AddComponent<AudioSource>().Play();
        canvas.AddComponent<CreditsScript>();
        Panel("Thank You", canvas).AddComponent<Text>();
    }
}
