using UnityEngine;

/// <summary>
/// Gives another life after a crash, or restarts the race.
/// </summary>
public class OverViewPresenter : MonoBehaviour
{
    private OverView view;

    void Start()
    {
        view = GetComponent<OverView>();
        view.OnSendMessage = OnViewEvent;
    }

    void OnViewEvent(ViewEvent ve, object o)
    {
        GameMgr mgr = GameMgr.Instance;
        if (ve == ViewEvent.FreeCoins && mgr.freeType == Free.FreeLife)
        {
            view.HidePanel();
            Time.timeScale = 1f;
            // The menu's free button sends FreeCoins without setting freeType.
            mgr.freeType = Free.FreeCoins;
        }
        else if (ve == ViewEvent.Restart)
        {
            mgr.LoadScene(view.load, 1);
        }
        else
        {
            mgr.HandEvent(ve, o);
        }
    }
}
