/*
 * Handles the shop screen. A Shop event buys item o through Billing and adds that item's shopCoins
 * only on success. Back hides the shop and refreshes the map screen's coins and tickets. Every
 * event ends by redrawing the shop's wallet from GameMgr.
 */
using UnityEngine;

/// <summary>
/// Sells coins through the app store's billing and shows the player's wallet.
/// </summary>
public class ShopViewPresenter : MonoBehaviour
{
    private ShopView view;

    void Start()
    {
        view = GetComponent<ShopView>();
        view.OnSendMessage = OnViewEvent;
        ShowWallet();
    }

    void ShowWallet()
    {
        GameMgr mgr = GameMgr.Instance;
        view.txtPlayerTickets.text = mgr.tickets.ToString();
        view.txtPlayerCoins.text = mgr.coins.ToString();
        view.txtPlayerStars.text = mgr.stars.ToString();
    }

    void OnViewEvent(ViewEvent ve, object o)
    {
        GameMgr mgr = GameMgr.Instance;
        switch (ve)
        {
            case ViewEvent.Shop:
                int item = (int)o;
                // A failed purchase shows a tip and leaves coins unchanged; a paid item 1 adds
                // 2000.
                if (!Billing.Purchase(item))
                {
                    FindObjectOfType<TipViewPresenter>().ShowTip("Purchase failed");
                    break;
                }
                mgr.coins += mgr.shopCoins[item];
                break;
            case ViewEvent.Back:
                view.HidePanel();
                MapView mapView = FindObjectOfType<MapView>();
                mapView.UpdatePlayCoins(mgr.coins);
                mapView.UpdatePlayerTickets(mgr.tickets);
                break;
            default:
                mgr.HandEvent(ve, o);
                break;
        }
        // This runs after every branch, failures included.
        ShowWallet();
    }
}
