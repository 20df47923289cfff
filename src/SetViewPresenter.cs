using UnityEngine;

/// <summary>
/// Keeps the settings window's sound, mirrors, camera and control choices.
/// </summary>
public class SetViewPresenter : MonoBehaviour
{
    private SetView view;

    void Start()
    {
        view = GetComponent<SetView>();
        view.OnSendMessage = OnViewEvent;
        GameMgr.Instance.ShowSettings(view.UpdateSound, view.UpdateMirrors);
    }

    void OnViewEvent(ViewEvent ve, object o)
    {
        GameMgr.Instance.HandEvent(ve, o);
        GameMgr.Instance.ShowSettings(view.UpdateSound, view.UpdateMirrors);
    }
}
