/*
 * Dual-purpose dialog. Each ShowPanel resets it to a quit prompt with Yes and No buttons and a
 * QUIT title, and HideYesNo turns it into a MORE page without those buttons. Yes quits the
 * application, No and Close hide the panel, and Left and Right send Game1 and Game2.
 */
using UnityEngine;

public class ShareView : ViewMono
{
    public const string btnLeft = "btnLeft";
    public const string btnRight = "btnRight";
    public const string btnClose = "btnClose";
    public const string btnYes = "btnYes";
    public const string btnNo = "btnNo";

    public const string txtTitle = "txtTitle";

    public const string QUIT = "QUIT";
    public const string MORE = "MORE";


    protected override void Awake()
    {
        base.Awake();
        gameObject.AddComponent<ShareViewPresenter>();
    }

    public override void ShowPanel()
    {
        base.ShowPanel();

        ShowYesNo();
    }

    protected override bool HandButton(GameObject btn)
    {
        if (base.HandButton(btn))
        {
            return true;
        }

        switch (btn.name)
        {
            case btnLeft:
                OnSendMessage(ViewEvent.Game1);
                break;
            case btnRight:
                OnSendMessage(ViewEvent.Game2);
                break;
            case btnClose:
                HidePanel();
                break;
            case btnYes:
                // Application.Quit has no effect when run inside the Unity editor.
                Application.Quit();
                break;
            case btnNo:
                HidePanel();
                break;
        }

        return true;
    }

    public void ShowYesNo()
    {
        SetButtonActive(btnYes, true);
        SetButtonActive(btnNo, true);

        TextDict[txtTitle].text = QUIT;
    }

    public void HideYesNo()
    {
        SetButtonActive(btnYes, false);
        SetButtonActive(btnNo, false);

        // Only the title and the two buttons change; the Left and Right buttons stay as they were.
        TextDict[txtTitle].text = MORE;
    }


}
