using UnityEngine;

/// <summary>
/// Shows a message in the tip popup for the other presenters.
/// </summary>
public class TipViewPresenter : MonoBehaviour
{
    public void ShowTip(string message)
    {
        TipView view = GetComponent<TipView>();
        view.ShowPanel();
        view.UpdateTipMess(message);
    }
}
