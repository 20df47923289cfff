/*
 * Main menu panel. Named button clicks become ViewEvent messages through OnSendMessage, and
 * creating the panel resets the game clock to normal speed.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuView : ViewMono
{
    public const string btnMore = "btnMore";
    public const string btnPlay = "btnPlay";
    public const string btnExit = "btnExit";
    public const string btnRate = "btnRate";
    public const string btnShare = "btnShare";
    public const string btnRank = "btnRank";
    public const string btnLevel = "btnLevel";
    public const string btnSet = "btnSet";
    public const string btnGetFree = "btnGetFree";
    public const string btnGame1 = "btnGame1";
    public const string txtTickets = "txtTickets";

    protected override void Awake()
    {
        base.Awake();
    }

    void Start()
    {
        // The presenter is added in Start, after Awake has run. Until OnSendMessage is assigned,
        // the base HandButton makes clicks do nothing.
        gameObject.AddComponent<MenuViewPresenter>();
    }

    protected override void InitPanel()
    {
        base.InitPanel();

        // InitPanel runs at the end of Awake, so a timeScale of 0 left behind by a pause or
        // game-over screen is undone when the menu is created.
        Time.timeScale = 1f;
    }

    protected override bool HandButton(GameObject btn)
    {
        if (base.HandButton(btn))
        {
            return true;
        }
        switch (btn.name)
        {
            case btnMore:
                OnSendMessage(ViewEvent.MoreGame);
                break;
            case btnPlay:
                OnSendMessage(ViewEvent.Next);
                // Besides sending Next, the menu hides its own ViewObject directly rather than
                // through HidePanel.
                ViewObject.SetActive(false);
                break;
            case btnExit:
                OnSendMessage(ViewEvent.Exit);
                break;
            case btnRate:
                OnSendMessage(ViewEvent.Rate);
                break;
            case btnShare:
                OnSendMessage(ViewEvent.Share);
                break;
            case btnRank:
                OnSendMessage(ViewEvent.Rank);
                break;
            case btnLevel:
                OnSendMessage(ViewEvent.Level);
                break;
            case btnSet:
                OnSendMessage(ViewEvent.Set);
                break;
            case btnGetFree:
                OnSendMessage(ViewEvent.FreeCoins);
                break;
            case btnGame1:
                OnSendMessage(ViewEvent.Game1);
                break;
        }

        return true;

    }
}
