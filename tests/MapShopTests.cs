/*
 * Each test clicks controls by name through scene.Answer, then checks GameMgr's fields alongside
 * what the screens show.
 */
using Xunit;

/// <summary>
/// Map and mode selection, unlocking, the race's start and the shop.
/// </summary>
public class MapShopTests : SceneTest
{
    [Fact]
    public void ChoiceIsKeptAndHighlighted()
    {
        scene.Answer("MapView btnMap2");
        scene.Answer("MapView btnType3");
        Assert.Equal(2, mgr.map);
        Assert.Equal(3, mgr.mode);
        // Scene gives each object a different x (its place in the screen's list), so equal
        // positions can only mean the highlight was moved onto that button.
        Assert.Equal(scene.Find("MapView", "btnMap2").position, scene.Find("MapView", "imgMapbg").position);
        Assert.Equal(scene.Find("MapView", "btnType3").position, scene.Find("MapView", "imgMapbg2").position);
    }

    [Fact]
    public void UnlockTakesPriceOnlyWhenCoinsSuffice()
    {
        // Coins equal to the price (500) are enough: the unlock leaves exactly 0, so the later
        // unlock of map 1 (1000) must fail.
        mgr.coins = mgr.mapPrices[0];
        scene.Answer("MapView btnLocked0");
        Assert.False(mgr.locked[0]);
        Assert.False(Shown("MapView", "btnLocked0"));
        Assert.Equal("0", Text("MapView", "txtPlayerCoins"));

        // GameMgr.Instance is static, so map 1's lock is set here rather than assumed.
        mgr.locked[1] = true;
        scene.Answer("MapView btnLocked1");
        Assert.True(mgr.locked[1]);
        Assert.Equal(0, mgr.coins);
        Assert.True(Shown("TipView", "ViewObject"));
        Assert.Equal("Not enough coins", Text("TipView", "txtMessage"));

        // The free-coins button goes through HandEvent, so the shown text is 0 plus
        // freeCoinsReward.
        scene.Answer("MapView btnGetFreeCoins");
        Assert.Equal(mgr.freeCoinsReward.ToString(), Text("MapView", "txtPlayerCoins"));
    }

    [Fact]
    public void PlayShowsLoadAndLoadsGame()
    {
        scene.Answer("MapView btnPlay");
        Assert.True(Shown("MapView", "load"));
        Assert.Contains("SceneManager.LoadScene(1)", output.ToString());
    }

    [Fact]
    public void ShopAddsCoinsOnlyWhenPaid()
    {
        mgr.coins = 0;
        scene.Answer("MapView btnGetCoins");
        scene.Answer("ShopView btnShopItem1");
        Assert.Equal(0, mgr.coins);
        Assert.Equal("Purchase failed", Text("TipView", "txtMessage"));

        Billing.paid = true;
        scene.Answer("ShopView btnShopItem1");
        // paid is static, so it is cleared at once to keep later purchases unpaid.
        Billing.paid = false;
        Assert.Equal(mgr.shopCoins[1].ToString(), Text("ShopView", "txtPlayerCoins"));

        scene.Answer("ShopView btnBack");
        Assert.False(Shown("ShopView", "ViewObject"));
        // Back copies the new total onto the map screen.
        Assert.Equal(mgr.shopCoins[1].ToString(), Text("MapView", "txtPlayerCoins"));
    }
}
