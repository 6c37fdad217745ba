// Plays the engine's part: builds the scene, sends Start and runs a frame, then turns each typed
// line into a press, a release, a key or passing seconds, runs a frame and prints what the screen shows.
using System;
using System.Linq;
using UnityEngine;

Scene scene = new Scene();
Buttons menu = scene.menu;
scene.Start();
Print();
string line;
while ((line = Console.ReadLine()) != null) {
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    GameObject target = words.Length == 2 ? scene.Find(words[1]) : null;
    KeyCode key;
    int seconds;
    if (words.Length == 2 && words[0] == "down" && target != null) {
        target.SendMessage("OnMouseDown");
    } else if (words.Length == 2 && words[0] == "up" && target != null) {
        scene.Release(target);
    } else if (words.Length == 2 && words[0] == "key" && Enum.TryParse(words[1], out key)) {
        Input.Press(key);
    } else if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out seconds)) {
        scene.Wait(seconds);
    } else {
        Console.WriteLine("unknown line; type down NAME, up NAME, key W|E|Q or wait N");
        continue;
    }
    scene.Frame(0);
    Print();
}

void Print() {
    BitClick game = scene.game;
    Console.WriteLine(string.Join(" | ", game.balance.text, game.balance1.text,
        game.balancedol.text, game.balancedol1.text, game.balancedol2.text));
    Console.WriteLine("scale: " + string.Join(", ", new[] { "bitcoin", "Shop2", "Exchange2", "Settings" }
        .Select(name => name + " " + scene.Find(name).transform.localScale)));
    Console.WriteLine("on screen: " + string.Join(", ", GameObject.scene.Where(obj => obj.activeSelf)
        .Select(obj => obj.name + " " + obj.transform.position)));
    AudioSource[] sounds = { menu.click, menu.shop, menu.buy, menu.music };
    Console.WriteLine("playing: " + string.Join(", ", sounds.Where(s => s.isPlaying).Select(s => s.gameObject.name)));
    // A sound with no clip is over once its frame has been shown; the music goes on.
    menu.click.Stop();
    menu.shop.Stop();
    menu.buy.Stop();
}
