/*
 * Checks edge cases the jobs depend on, each from a fresh start through Play: slot values that
 * match no card kind, the exact isMuted value that silences the shop sound, and several background
 * flags set at once.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules and branches that the jobs rest on.</summary>
public class RuleTests : Play {
    [Fact]
    public void SlotOfNoKindEarnsNothingAndGetsNoCard() {
        // The values 1, 1.5 and 2.2 are none of 1.1 to 1.4, so after a second nothing is earned
        // and no card stands at z 19.
        Start("zan1=1", "zan2=1.5", "zan8=2.2");
        scene.Wait(1);
        Assert.Equal(0, PlayerPrefs.GetFloat("balbit"));
        Assert.Empty(Cards());
    }

    [Fact]
    public void ShopSoundSkippedOnlyWhenMutedIsExactlyOne() {
        // isMuted=2 is expected to behave like unmuted, and buy plays either way.
        foreach (var (muted, shopPlays) in new[] { ("1", false), ("2", true) }) {
            Start("isMuted=" + muted);
            scene.Release(scene.Find("Exchange2"));
            Assert.Equal(shopPlays, scene.menu.shop.isPlaying);
            Assert.True(scene.menu.buy.isPlaying);
        }
    }

    [Fact]
    public void LastBackgroundFlagWins() {
        // With is1, is2 and is4 all set, only bigcity and conf4 are expected to show.
        Start("is1=1", "is2=1", "is4=1");
        Assert.Equal(new[] { "bigcity" }, new[] { scene.game.forest, scene.game.city, scene.game.blue, scene.game.bigcity }
            .Where(obj => obj.activeSelf).Select(obj => obj.name));
        Assert.True(scene.game.conf4.activeSelf && !scene.game.conf1.activeSelf && !scene.game.conf2.activeSelf);
    }
}
