/*
 * Handles the pause screen: Resume hides its panel and sets timeScale back to 1, LoadScene loads
 * the scene index carried in the payload, and other events go to GameMgr.HandEvent.
 */
using UnityEngine;

/// <summary>
/// Resumes or leaves the paused race, and keeps the pause screen's settings.
/// </summary>
public class PauseViewPresenter : MonoBehaviour
{
    private PauseView view;

    void Start()
    {
        view = GetComponent<PauseView>();
        view.OnSendMessage = OnViewEvent;
        GameMgr.Instance.ShowSettings(view.UpdateSound, view.UpdateMirrors);
    }

    void OnViewEvent(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.Resume:
                view.HidePanel();
                Time.timeScale = 1f;
                break;
            case ViewEvent.LoadScene:
                GameMgr.Instance.LoadScene(view.load, (int)o);
                break;
            default:
                GameMgr.Instance.HandEvent(ve, o);
                // Sound and mirrors are redrawn after every shared event, since Sound and Mirrors
                // toggle them in GameMgr.
                GameMgr.Instance.ShowSettings(view.UpdateSound, view.UpdateMirrors);
                break;
        }
    }
}
