using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job of ../shared/JOBS.md, numbered as there.</summary>
public class JobTests : Play {
    [Fact]
    public void Job1_TapMinesAndShowsAtOnce() {
        Start();
        // Tap sends OnMouseDown and both release messages with no frame between them, so the
        // labels must already be set when it returns.
        Tap("bitcoin");
        Tap("bitcoin");
        Assert.Equal("0.0002 BTC", scene.game.balance.text);
        Assert.Equal("0.0002 BTC", scene.game.balance1.text);
        Assert.True(scene.game.click.isPlaying);
    }

    [Fact]
    public void Job2_PressShrinksAndReleaseRestores() {
        Start();
        // The coin is expected to shrink by 0.3 and each menu button by 0.5, on x and y only; z
        // stays 1.
        foreach (var (name, shrink) in new[] { ("bitcoin", 0.3f), ("Shop2", 0.5f), ("Exchange2", 0.5f), ("Settings", 0.5f) }) {
            Transform transform = scene.Find(name).transform;
            scene.Find(name).SendMessage("OnMouseDown");
            Assert.Equal(new Vector3(1 - shrink, 1 - shrink, 1), transform.localScale);
            scene.Release(scene.Find(name));
            Assert.Equal(new Vector3(1, 1, 1), transform.localScale);
        }
    }

    [Fact]
    public void Job3_EightCardsOfAKindEarnAtStartAndEverySecond() {
        // Dividing by the eight slots, kind 1 earns 0.0001 a slot, kind 2 0.0003, and kinds 3 and
        // 4 0.0005. One second later the balance is doubled.
        float[] atStart = { 0.0008f, 0.0024f, 0.004f, 0.004f };
        float[] afterASecond = { 0.0016f, 0.0048f, 0.008f, 0.008f };
        for (int kind = 0; kind < 4; kind++) {
            // Slots puts "1.1" to "1.4" in zan1 to zan8, one card kind per value.
            Start(Slots("1." + (kind + 1)));
            Assert.Equal(atStart[kind] + " BTC", scene.game.balance.text);
            // Wait(1) runs four frames of 0.25 seconds, so every repeating call due within that
            // second runs.
            scene.Wait(1);
            Assert.Equal(afterASecond[kind] + " BTC", scene.game.balance.text);
        }
    }

    [Fact]
    public void Job4_BalancesRoundedAndShown() {
        // The prefs are expected to hold the rounded values afterwards: 0.00016 becomes 0.0002 and
        // 12.3456 becomes 12.35.
        Start("balbit=0.00016", "baldol=12.3456");
        Assert.Equal(0.0002f, PlayerPrefs.GetFloat("balbit"));
        Assert.Equal(12.35f, PlayerPrefs.GetFloat("baldol"));
        Assert.Equal(new[] { "0.0002 BTC", "0.0002 BTC", "12.35 USD", "12.35 USD", "12.35 USD" },
            new[] { scene.game.balance, scene.game.balance1, scene.game.balancedol, scene.game.balancedol1, scene.game.balancedol2 }.Select(text => text.text));
    }

    [Fact]
    public void Job5_NextStartShowsTheSavedGame() {
        // zan1=1.2 gives slot 1 a gtx1080 and is2=1 picks the city. The expected 0.0007 BTC is
        // 0.0003 at the first start, plus 0.0001 for the tap, plus 0.0003 again at the second
        // start.
        Start("zan1=1.2", "is2=1", "baldol=3");
        Tap("bitcoin");
        // The saved file is copied into a new folder, so only what was written to prefs carries
        // over.
        Start(File.ReadAllLines("PlayerPrefs.txt"));
        Assert.Equal("0.0007 BTC", scene.game.balance.text);
        Assert.Equal("3 USD", scene.game.balancedol.text);
        Assert.Contains("gtx1080 (-1.1, -1.05, 19)", Shown());
        Assert.True(scene.game.city.activeSelf);
    }

    [Fact]
    public void Job6_CardsInTheirSlots() {
        // Two rows of four, 1.1 apart across and down, all at z 19.
        string[] places = { "(-1.1, -1.05, 19)", "(0, -1.05, 19)", "(1.1, -1.05, 19)", "(2.2, -1.05, 19)",
            "(-1.1, -2.15, 19)", "(0, -2.15, 19)", "(1.1, -2.15, 19)", "(2.2, -2.15, 19)" };
        string[] kinds = { "gtx1060", "gtx1080", "asic", "new_card" };
        for (int kind = 0; kind < 4; kind++) {
            Start(Slots("1." + (kind + 1)));
            Assert.Equal(places.Select(place => kinds[kind] + " " + place), Cards());
        }
        // The last Start left every slot at 1.4. After zan1 and call are set and a second passes,
        // only slot 1 is expected to change kind.
        PlayerPrefs.SetFloat("zan1", 1.1f);
        PlayerPrefs.SetFloat("call", 1);
        scene.Wait(1);
        Assert.Equal(places.Select((place, slot) => (slot == 0 ? "gtx1060 " : "new_card ") + place), Cards());
        // Once every slot is emptied, all cards are expected gone after a single frame, without
        // call being set.
        for (int n = 1; n <= 8; n++) {
            PlayerPrefs.SetFloat("zan" + n, 0);
        }
        scene.Frame(0);
        Assert.Empty(Cards());
        PlayerPrefs.SetFloat("zan1", 1.1f);
        PlayerPrefs.SetFloat("call", 1);
        // With call set, two seconds later only slot 1 holds a card again, and call is expected to
        // be back at 0.
        scene.Wait(2);
        Assert.Equal(new[] { "gtx1060 (-1.1, -1.05, 19)" }, Cards());
        Assert.Equal(0, PlayerPrefs.GetFloat("call"));
    }

    [Fact]
    public void Job7_ChosenBackgroundShows() {
        string[] backgrounds = { "forest", "city", "blue", "bigcity" };
        for (int n = 1; n <= 4; n++) {
            Start("is" + n + "=1");
            for (int i = 1; i <= 4; i++) {
                // The set buttons show for every background except the chosen one, while the conf
                // marker and the background show only for the chosen one.
                Assert.Equal(i != n, scene.Find("set" + i).activeSelf);
                Assert.Equal(i == n, scene.Find("conf" + i).activeSelf);
                Assert.Equal(i == n, scene.Find(backgrounds[i - 1]).activeSelf);
            }
        }
    }

    [Fact]
    public void Job8_TestKeys() {
        Start(Slots("1.1").Concat(new[] { "balbit=1", "ib2=1", "ib3=1", "ib4=1" }).ToArray());
        // Key runs one frame, so each key press acts exactly once.
        Key(KeyCode.E);
        Assert.Equal(100000, PlayerPrefs.GetFloat("baldol"));
        Key(KeyCode.W);
        Assert.Equal(0, PlayerPrefs.GetFloat("balbit"));
        Assert.Equal(0, PlayerPrefs.GetFloat("baldol"));
        Key(KeyCode.Q);
        Assert.All(new[] { "ib2", "ib3", "ib4" }.Concat(Enumerable.Range(1, 8).Select(n => "zan" + n)),
            key => Assert.Equal(0, PlayerPrefs.GetFloat(key)));
        // Debug.Log writes to Console, and Start redirected Console to log, so this is everything
        // logged since Start.
        Assert.Equal(new[] { "Ready", "boosted:)", "rebooted:)", "rest", "rest" }, log.ToString().Split('\n', System.StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void Job9_TapCounter() {
        Start();
        for (int round = 0; round < 2; round++) {
            // Clearing the log each round checks that the count starts over: 100 taps log only
            // Ready, and 81 more end with See.
            log.GetStringBuilder().Clear();
            for (int i = 0; i < 100; i++) {
                Tap("bitcoin");
            }
            scene.Frame(0);
            Assert.Equal("Ready", log.ToString().Trim());
            for (int i = 0; i < 81; i++) {
                Tap("bitcoin");
            }
            scene.Frame(0);
            Assert.EndsWith("See", log.ToString().Trim());
        }
    }

    [Fact]
    public void Job10_ShopOpens() {
        Start();
        // Release alone counts as a tap for the buttons: OnMouseUp and OnMouseUpAsButton, with no
        // press.
        scene.Release(scene.Find("Shop2"));
        Assert.True(scene.menu.click.isPlaying);
        // Every button holds the same cards array, so scene.menu, the Settings script, sees the
        // cards the shop shows.
        Assert.All(scene.menu.cards, card => Assert.True(card.activeSelf));
        Assert.True(scene.menu.canvasShop.gameObject.activeSelf);
        Assert.False(scene.menu.canvasEx.gameObject.activeSelf);
    }

    [Fact]
    public void Job11_ExchangeOpens() {
        Start();
        scene.Release(scene.Find("Exchange2"));
        Assert.False(scene.menu.music.isPlaying);
        Assert.True(scene.menu.click.isPlaying && scene.menu.shop.isPlaying && scene.menu.buy.isPlaying);
        Assert.True(scene.menu.canvasEx.gameObject.activeSelf);
        Assert.False(scene.menu.canvasShop.gameObject.activeSelf);
    }

    [Fact]
    public void Job12_SettingsOpens() {
        Start();
        scene.Release(scene.Find("Settings"));
        Assert.True(scene.menu.click.isPlaying);
        Assert.True(scene.menu.canvasSet.gameObject.activeSelf);
        Assert.False(scene.menu.canvasShop.gameObject.activeSelf);
    }
}
