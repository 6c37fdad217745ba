using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's objects, prefs and time are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as example/ does, in a folder of its own holding the given prefs lines.</summary>
public abstract class Play {
    protected Scene scene;
    protected StringWriter log = new StringWriter();

    protected void Start(params string[] prefs) {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        File.WriteAllLines("PlayerPrefs.txt", prefs);
        Console.SetOut(log);
        scene = new Scene();
        scene.Start();
    }

    protected void Tap(string name) {
        scene.Find(name).SendMessage("OnMouseDown");
        scene.Release(scene.Find(name));
    }

    protected void Key(KeyCode key) {
        Input.Press(key);
        scene.Frame(0);
    }

    /// <summary>The objects on screen, each as "name (x, y, z)".</summary>
    protected string[] Shown() {
        return GameObject.scene.Where(obj => obj.activeSelf).Select(obj => obj.name + " " + obj.transform.position).ToArray();
    }

    /// <summary>The cards on screen: they alone stand at z = 19.</summary>
    protected string[] Cards() {
        return Shown().Where(shown => shown.EndsWith(" 19)")).ToArray();
    }

    protected static string[] Slots(string value) {
        return Enumerable.Range(1, 8).Select(n => "zan" + n + "=" + value).ToArray();
    }
}
