/*
 * Game-over panel. It shows a crashed image one second after opening and pauses the game; the
 * cancel button then swaps to the summary image. Clicks map to ViewEvent messages, except btnMenu,
 * which loads build scene 0 directly, and btnCancel, which is handled locally.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OverView : ViewMono
{
    public GameObject load;

    protected override void Awake()
    {
        base.Awake();

        gameObject.AddComponent<OverViewPresenter>();
    }

    protected override bool HandButton(GameObject btn)
    {
        if (base.HandButton(btn))
        {
            return true;
        }

        switch (btn.name)
        {
            case "btnCancel":
                btnCancelActive();
                break;
            case "btnFree":
                // FreeLife is stored in GameMgr before FreeCoins is sent. The same event serves
                // both free types, told apart by freeType.
                GameMgr.Instance.freeType = Free.FreeLife;
                OnSendMessage(ViewEvent.FreeCoins);
                break;
            case "btnGetFreeCoins":
                GameMgr.Instance.freeType = Free.FreeCoins;
                OnSendMessage(ViewEvent.FreeCoins);
                break;
            case "btnRank":
                OnSendMessage(ViewEvent.Rank);
                break;
            case "btnMenu":
                SceneManager.LoadScene(0);
                break;
            case "btnRestart":
                OnSendMessage(ViewEvent.Restart);
                break;
            case "btnLevel":
                OnSendMessage(ViewEvent.Achievement);
                break;
            case "btnTG":
                OnSendMessage(ViewEvent.Game1);
                break;
            case "btnRate":
                OnSendMessage(ViewEvent.Rate);
                break;
            case "btnShare":
                OnSendMessage(ViewEvent.Share);
                break;
        }

        return true;

    }

    public void btnCancelActive()
    {

        ImgDict["imgCrashed"].gameObject.SetActive(false);
        ImgDict["imgOver"].gameObject.SetActive(true);

    }

    public override void ShowPanel()
    {
        base.ShowPanel();
        // Invoke counts scaled time, so the one-second delay only elapses while timeScale is above
        // 0; Show then sets timeScale to 0 itself.
        Invoke("Show", 1f);
    }
    void Show()
    {

        ImgDict["imgCrashed"].gameObject.SetActive(true);
        Time.timeScale = 0;
    }


    /// <summary>
    /// Opens the panel straight on the summary image, skipping both the delay and the crashed
    /// image, and pauses the game.
    /// </summary>
    public void Show2()
    {
        ViewObject.SetActive(true);

        ImgDict["imgBroken"].gameObject.SetActive(false);
        ImgDict["imgOver"].gameObject.SetActive(true);
        Time.timeScale = 0f;
    }

    public void UpdateOverInfo(int score, int coins, int hightScore, float dis, float miss, float highSpeed)
    {
        TextDict["txtScore"].text = score + string.Empty;
        TextDict["txtCoins"].text = coins + string.Empty;
        TextDict["txtHightScore"].text = hightScore + string.Empty;
        // Distance and top speed are rounded to one decimal, e.g. 12.36 shows as 12.4; the miss
        // value is written unrounded.
        TextDict["txtDistance"].text = Math.Round(dis, 1).ToString();
        TextDict["txtMiss"].text = miss.ToString();
        TextDict["txtHighSpeed"].text = Math.Round(highSpeed, 1).ToString();

    }

}
