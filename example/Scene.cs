// The engine's part, played here: builds the scene that the scripts in src/ expect from blank
// objects with no art, named after the scripts' fields, and runs its frames. The tests build it too.
using UnityEngine;
using UnityEngine.UI;

public class Scene {
    /// <summary>Frames run four times a game second.</summary>
    const float frameTime = 0.25f;

    public readonly BitClick game;
    /// <summary>The Settings button's script; all three menu buttons share its canvases, sounds and cards.</summary>
    public readonly Buttons menu;

    public Scene() {
        GameObject.scene.Clear();
        GameObject bitcoin = Place("bitcoin", true);
        game = bitcoin.AddComponent<BitClick>();
        game.bitcoin = bitcoin;
        game.click = Sound("click");

        // The card prefabs are not on screen themselves.
        game.gtx1060 = new GameObject("gtx1060");
        game.gtx1080 = new GameObject("gtx1080");
        game.asic = new GameObject("asic");
        game.new_card = new GameObject("new_card");

        game.set1 = Place("set1", true);
        game.set2 = Place("set2", true);
        game.set3 = Place("set3", true);
        game.set4 = Place("set4", true);
        game.conf1 = Place("conf1", true);
        game.conf2 = Place("conf2", true);
        game.conf3 = Place("conf3", true);
        game.conf4 = Place("conf4", true);
        game.forest = Place("forest", true);
        game.city = Place("city", true);
        game.blue = Place("blue", true);
        game.bigcity = Place("bigcity", true);

        game.balance = Label("balance");
        game.balance1 = Label("balance1");
        game.balancedol = Label("balancedol");
        game.balancedol1 = Label("balancedol1");
        game.balancedol2 = Label("balancedol2");

        Canvas canvasEx = Place("canvasEx", false).AddComponent<Canvas>();
        Canvas canvasShop = Place("canvasShop", false).AddComponent<Canvas>();
        Canvas canvasSet = Place("canvasSet", false).AddComponent<Canvas>();
        AudioSource shop = Sound("shop");
        AudioSource buy = Sound("buy");
        AudioSource music = Sound("music");
        music.Play();
        GameObject[] cards = { Place("card1", false), Place("card2", false), Place("card3", false), Place("card4", false) };
        foreach (string name in new[] { "Shop2", "Exchange2", "Settings" }) {
            menu = Place(name, true).AddComponent<Buttons>();
            menu.canvasEx = canvasEx;
            menu.canvasShop = canvasShop;
            menu.canvasSet = canvasSet;
            menu.click = game.click;
            menu.shop = shop;
            menu.buy = buy;
            menu.music = music;
            menu.cards = cards;
        }
    }

    static GameObject Place(string name, bool active) {
        GameObject obj = new GameObject(name);
        obj.SetActive(active);
        GameObject.scene.Add(obj);
        return obj;
    }

    static AudioSource Sound(string name) {
        return new GameObject(name).AddComponent<AudioSource>();
    }

    static Text Label(string name) {
        return new GameObject(name).AddComponent<Text>();
    }

    public GameObject Find(string name) {
        return GameObject.scene.Find(obj => obj.name == name);
    }

    /// <summary>Sends Start to every object, then runs the first frame.</summary>
    public void Start() {
        foreach (GameObject obj in GameObject.scene.ToArray()) {
            obj.SendMessage("Start");
        }
        Frame(0);
    }

    /// <summary>The mouse is released over the object that was pressed.</summary>
    public void Release(GameObject target) {
        target.SendMessage("OnMouseUp");
        target.SendMessage("OnMouseUpAsButton");
    }

    /// <summary>
    /// One frame: game time passes, due InvokeRepeating calls run, every object on screen gets
    /// Update, and the keys that went down are let go.
    /// </summary>
    public void Frame(float seconds) {
        Time.Pass(seconds);
        foreach (GameObject obj in GameObject.scene.ToArray()) {
            if (obj.activeSelf) {
                obj.SendMessage("Update");
            }
        }
        Input.EndFrame();
    }

    public void Wait(int seconds) {
        for (int i = 0; i < seconds / frameTime; i++) {
            Frame(frameTime);
        }
    }
}
