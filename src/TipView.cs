/*
 * Tip popup whose UpdateTipMess writes the given message into the txtMessage text.
 */
using UnityEngine;

public class TipView : ViewMono
{

    public const string txtMessage = "txtMessage";

    protected override void Awake()
    {
        base.Awake();
        gameObject.AddComponent<TipViewPresenter>();
    }

    public void UpdateTipMess(string message)
    {
        TextDict[txtMessage].text = message;
    }
}
