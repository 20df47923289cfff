/*
 * Shop panel. btnShopItem0 to btnShopItem9 send ViewEvent.Shop with their digit as the payload,
 * and the car at CarPos is hidden while the shop is open. Three currency labels are also cached
 * into public fields that are hidden from the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopView : ViewMono
{
    public Transform CarPos;

    [HideInInspector]
    public Text txtPlayerTickets;
    [HideInInspector]
    public Text txtPlayerCoins;
    [HideInInspector]
    public Text txtPlayerStars;

    protected override void Awake()
    {
        base.Awake();

        // Must follow base.Awake, which fills TextDict; a missing txtPlayerTickets, txtPlayerCoins
        // or txtPlayerStars throws KeyNotFoundException here.
        txtPlayerTickets = TextDict["txtPlayerTickets"];
        txtPlayerCoins = TextDict["txtPlayerCoins"];
        txtPlayerStars = TextDict["txtPlayerStars"];

        gameObject.AddComponent<ShopViewPresenter>();
    }

    public override void ShowPanel()
    {
        base.ShowPanel();
        CarPos.gameObject.SetActive(false);
    }

    public override void HidePanel()
    {
        base.HidePanel();
        CarPos.gameObject.SetActive(true);
    }

    protected override bool HandButton(GameObject btn)
    {
        // Item buttons map by name to indices 0 to 9, e.g. btnShopItem7 sends Shop with 7;
        // unmatched names are ignored.
        switch (btn.name)
        {
            case "btnBack":
                OnSendMessage(ViewEvent.Back);
                break;
            case "btnShopItem0":
                OnSendMessage(ViewEvent.Shop, 0);
                break;
            case "btnShopItem1":
                OnSendMessage(ViewEvent.Shop, 1);
                break;
            case "btnShopItem2":
                OnSendMessage(ViewEvent.Shop, 2);
                break;
            case "btnShopItem3":
                OnSendMessage(ViewEvent.Shop, 3);
                break;
            case "btnShopItem4":
                OnSendMessage(ViewEvent.Shop, 4);
                break;
            case "btnShopItem5":
                OnSendMessage(ViewEvent.Shop, 5);
                break;
            case "btnShopItem6":
                OnSendMessage(ViewEvent.Shop, 6);
                break;
            case "btnShopItem7":
                OnSendMessage(ViewEvent.Shop, 7);
                break;
            case "btnShopItem8":
                OnSendMessage(ViewEvent.Shop, 8);
                break;
            case "btnShopItem9":
                OnSendMessage(ViewEvent.Shop, 9);
                break;
            case "btnGetFreeCoins":
                // freeType is set first, so the value is in place when FreeCoins is handled.
                GameMgr.Instance.freeType = Free.FreeCoins;
                OnSendMessage(ViewEvent.FreeCoins);
                break;
        }
        return true;
    }

}
