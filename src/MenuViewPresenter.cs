/*
 * Routes the main menu's events: Next, Set, Exit and MoreGame open other screens found with
 * FindObjectOfType, and the rest go to GameMgr.HandEvent.
 */
using UnityEngine;

/// <summary>
/// Opens the screens that the main menu leads to.
/// </summary>
public class MenuViewPresenter : MonoBehaviour
{
    void Start()
    {
        GetComponent<MenuView>().OnSendMessage = OnViewEvent;
    }

    void OnViewEvent(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.Next:
                FindObjectOfType<MapView>().ShowPanel();
                break;
            case ViewEvent.Set:
                FindObjectOfType<SetView>().ShowSetWindow();
                break;
            case ViewEvent.Exit:
                FindObjectOfType<ShareView>().ShowPanel();
                break;
            case ViewEvent.MoreGame:
                ShareView shareView = FindObjectOfType<ShareView>();
                shareView.ShowPanel();
                // MoreGame reuses the quit prompt and hides its yes and no buttons after
                // ShowPanel, so the prompt shows without them.
                shareView.HideYesNo();
                break;
            default:
                GameMgr.Instance.HandEvent(ve, o);
                break;
        }
    }
}
