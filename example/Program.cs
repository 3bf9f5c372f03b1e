// The host: plays the engine's part for the game's scripts on the stand-in in stubs/, and no more. It
// lays out the scenes (Scenes.cs), loads "Title Screen" or the scene named on the command line, runs
// frames, and takes the player's input from standard input, a line at a time:
//   KEY [FRAMES]               a key held for a number of frames (1 if none given): "RightArrow 50"
//   click OBJECT METHOD [ARG]  a UI button: the method is sent to the object
//   touch OBJECT / leave OBJECT  the blobs' contact with a level object begins / ends
//   enter OBJECT               the player enters the object's trigger
//   wait FRAMES                frames pass
// It prints what the scripts log, every scene load, and after each line the scene, Liquid 0's and the
// camera's positions, health and LevelUnlock. It ends at the end of the input or on Application.Quit.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

var touching = new List<GameObject>();
var loaded = false;
Engine.sceneLoader = scene =>
{
    Console.WriteLine("Scene loaded: " + scene);
    touching.Clear();
    loaded = true;
    Scenes.Load(scene);
};
Engine.Load(args.Length > 0 ? string.Join(" ", args) : "Title Screen");
Frames(1);

string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    int frames = words.Length > 1 && int.TryParse(words[^1], out var n) ? n : 1;
    if (Enum.TryParse<KeyCode>(words[0], out var key))
    {
        Input.Press(key);
        Frames(frames);
        Input.Release(key);
        Frames(1);
    }
    else if (words[0] == "wait") Frames(frames);
    else if (Named(words, out var target, out var rest))
    {
        if (words[0] == "click") target.SendMessage(rest[0], rest.Length > 1 ? rest[1] : null);
        else if (words[0] == "touch") { Contact(target, "OnCollisionEnter2D"); touching.Add(target); }
        else if (words[0] == "leave") { touching.Remove(target); Contact(target, "OnCollisionExit2D"); }
        else if (words[0] == "enter") target.SendMessage("OnTriggerEnter2D", GameObject.Find("Liquid 0").GetComponent<Collider2D>());
        Frames(1);
    }
    else Console.WriteLine("Not understood: " + line);
    // A scene that was just loaded gets its first frame, and so its Start, before the next input.
    if (loaded) Frames(1);
    var liquid = GameObject.Find("Liquid 0");
    var camera = GameObject.Find("Main Camera");
    var player = GameObject.Find("Player");
    Console.WriteLine($"[{Application.loadedLevelName}] Liquid 0 {(liquid ? liquid.transform.position + " moving " + liquid.GetComponent<Rigidbody2D>().velocity : "-")}"
        + $", camera {(camera ? camera.transform.position.ToString() : "-")}, health {(player ? player.GetComponent<PlayerHealth>().health.ToString() : "-")}"
        + $", LevelUnlock {PlayerPrefs.GetInt("LevelUnlock")}");
}
// As the engine does when the player quits.
PlayerPrefs.Save();

void Frames(int count)
{
    for (int i = 0; i < count; i++)
    {
        loaded = false;
        foreach (var o in touching.Where(o => o).ToArray()) Contact(o, "OnCollisionStay2D");
        Engine.Step();
    }
}

// Each blob and the object get the contact, as both sides of a collision do.
void Contact(GameObject other, string message)
{
    for (int i = 0; i < 9; i++)
    {
        var blob = GameObject.Find("Liquid " + i);
        if (!blob) continue;
        var point = new Vector2(blob.transform.position.x, blob.transform.position.y);
        blob.SendMessage(message, new Collision2D(other, point));
        other.SendMessage(message, new Collision2D(blob, point));
    }
}

// The object named by the longest run of words after the command; the words after it are the rest.
bool Named(string[] words, out GameObject target, out string[] rest)
{
    for (int end = words.Length; end > 1; end--)
        if ((target = GameObject.Find(string.Join(" ", words[1..end]))) != null)
        {
            rest = words[end..];
            return true;
        }
    (target, rest) = (null, null);
    return false;
}
