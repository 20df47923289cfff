/*
 * Connects the map screen to GameMgr. On Start it takes the view's OnSendMessage, fills in coins,
 * tickets, lock states, prices and mode scores from GameMgr.Instance, and places both highlight
 * images on the stored map and mode. After that, each view event updates GameMgr first and then
 * the view. Events it does not handle go to GameMgr.HandEvent.
 */
using UnityEngine;

/// <summary>
/// Keeps the chosen map and mode, unlocks maps for coins and starts the race.
/// </summary>
public class MapViewPresenter : MonoBehaviour
{
    private MapView view;

    void Start()
    {
        view = GetComponent<MapView>();
        view.OnSendMessage = OnViewEvent;
        GameMgr mgr = GameMgr.Instance;
        view.UpdatePlayCoins(mgr.coins);
        view.UpdatePlayerTickets(mgr.tickets);
        // The lock id indexes both locked and mapPrices, so the loop relies on the two arrays
        // having the same length (two each).
        for (int id = 0; id < mgr.locked.Length; id++)
        {
            view.UpdateImgLocked(id, mgr.locked[id]);
            view.UpdateTextPrice(id, mgr.mapPrices[id]);
        }
        for (int i = 0; i < mgr.scores.Length; i++)
        {
            view.UpdateTextScore(i, mgr.scores[i]);
        }
        view.SetMapBgPos(mgr.map);
        view.SetMapBg2Pos(mgr.mode);
    }

    void OnViewEvent(ViewEvent ve, object o)
    {
        GameMgr mgr = GameMgr.Instance;
        switch (ve)
        {
            case ViewEvent.SelectedMap:
                mgr.map = (int)o;
                view.SetMapBgPos(mgr.map);
                break;
            case ViewEvent.SelectedType:
                mgr.mode = (int)o;
                view.SetMapBg2Pos(mgr.mode);
                break;
            case ViewEvent.Next:
                view.ShowImgType();
                break;
            case ViewEvent.Back:
                view.HidePanel();
                FindObjectOfType<MenuView>().ShowPanel();
                break;
            case ViewEvent.Locked:
                int id = (int)o;
                // With 500 coins, map 0 (price 500) unlocks and leaves 0 coins; map 1 (price 1000)
                // only shows the tip and changes nothing.
                if (mgr.coins < mgr.mapPrices[id])
                {
                    FindObjectOfType<TipViewPresenter>().ShowTip("Not enough coins");
                    break;
                }
                mgr.coins -= mgr.mapPrices[id];
                mgr.locked[id] = false;
                view.UpdateImgLocked(id, false);
                view.UpdatePlayCoins(mgr.coins);
                break;
            case ViewEvent.LoadScene:
                mgr.LoadScene(view.load, 1);
                break;
            case ViewEvent.OpenShop:
                FindObjectOfType<ShopView>().ShowPanel();
                break;
            default:
                mgr.HandEvent(ve, o);
                // Coins are shown again after any shared event, because FreeCoins adds
                // freeCoinsReward (100) to GameMgr.coins.
                view.UpdatePlayCoins(mgr.coins);
                break;
        }
    }
}
