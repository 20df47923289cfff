/*
 * Map and mode selection panel. Clicks on named buttons become ViewEvent messages through the
 * inherited OnSendMessage delegate, with the map, mode or lock index as the payload. The public
 * Update, Set and Show methods write into the name-indexed dictionaries that ViewMono fills, so
 * each one needs a child whose name matches the composed key exactly. The car container is hidden
 * while the panel is open.
 */
using UnityEngine;
using UnityEngine.UI;

public class MapView : ViewMono
{
    public const string btnMap0 = "btnMap0";
    public const string btnMap1 = "btnMap1";
    public const string btnMap2 = "btnMap2";
    public const string btnMap3 = "btnMap3";
    public const string btnType0 = "btnType0";
    public const string btnType1 = "btnType1";
    public const string btnType2 = "btnType2";
    public const string btnType3 = "btnType3";
    public const string btnPlay = "btnPlay";
    public const string btnNext = "btnNext";
    public const string btnBack = "btnBack";
    public const string btnBack1 = "btnBack1";
    public const string btnLocked0 = "btnLocked0";
    public const string btnLocked1 = "btnLocked1";
    public const string btnGetFreeCoins = "btnGetFreeCoins";
    public GameObject load;
    public GameObject carContatiner;

    protected override void Awake()
    {
        base.Awake();
        // Added after base.Awake, so the button, text and image dictionaries are already filled
        // when the presenter is attached.
        gameObject.AddComponent<MapViewPresenter>();
    }

    public override void ShowPanel()
    {
        base.ShowPanel();
        // ShowPanel hides the car container and HidePanel shows it again, so the two overrides
        // must stay paired.
        carContatiner.SetActive(false);
    }

    public override void HidePanel()
    {
        base.HidePanel();
        carContatiner.SetActive(true);
    }


    protected override bool HandButton(GameObject btn)
    {
        // The base returns true when no OnSendMessage listener is assigned, and the click is then
        // dropped here.
        if (base.HandButton(btn))
        {
            return true;
        }
        switch (btn.name)
        {
            case btnMap0:
                // The payload is the index in the button name, e.g. btnMap2 sends SelectedMap with
                // 2; the btnType cases do the same with SelectedType.
                OnSendMessage(ViewEvent.SelectedMap, 0);
                break;
            case btnMap1:
                OnSendMessage(ViewEvent.SelectedMap, 1);
                break;
            case btnMap2:
                OnSendMessage(ViewEvent.SelectedMap, 2);
                break;
            case btnMap3:
                OnSendMessage(ViewEvent.SelectedMap, 3);
                break;

            case btnType0:
                OnSendMessage(ViewEvent.SelectedType, 0);
                break;
            case btnType1:
                OnSendMessage(ViewEvent.SelectedType, 1);
                break;
            case btnType2:
                OnSendMessage(ViewEvent.SelectedType, 2);
                break;
            case btnType3:
                OnSendMessage(ViewEvent.SelectedType, 3);
                break;

            case btnPlay:
                OnSendMessage(ViewEvent.LoadScene);
                break;

            case btnNext:
                OnSendMessage(ViewEvent.Next);
                break;

            case btnBack:
                OnSendMessage(ViewEvent.Back);
                break;
            case btnBack1:
                // Handled locally without any message: switches back to the scene image.
                ShowImgScene();
                break;

            case btnLocked0:
                OnSendMessage(ViewEvent.Locked, 0);
                break;
            case btnLocked1:
                OnSendMessage(ViewEvent.Locked, 1);
                break;

            case btnGetFreeCoins:
                // freeType is set before sending, so the shared GameMgr value is already in place
                // when FreeCoins is handled.
                GameMgr.Instance.freeType = Free.FreeCoins;
                OnSendMessage(ViewEvent.FreeCoins);
                break;
            case "btnGetCoins":
                OnSendMessage(ViewEvent.OpenShop);
                break;
        }
        return true;
    }

    public void SetMapBgPos(int i)
    {
        // Copies the world position of button i onto the highlight image, e.g. i = 1 reads
        // "btnMap1"; an index with no such button throws KeyNotFoundException.
        ImgDict["imgMapbg"].rectTransform.position = ButtonDict["btnMap" + i].GetComponent<RectTransform>().position;
    }

    /// <summary>
    /// Same as SetMapBgPos but for the mode buttons. For example, i = 2 reads "btnType2".
    /// </summary>
    public void SetMapBg2Pos(int i)
    {
        ImgDict["imgMapbg2"].rectTransform.position = ButtonDict["btnType" + i].GetComponent<RectTransform>().position;
    }

    public void UpdatePlayCoins(int coins)
    {
        TextDict["txtPlayerCoins"].text = coins.ToString();
    }

    public void UpdatePlayerTickets(int tickets)
    {
        TextDict["txtPlayerTickets"].text = tickets.ToString();
    }

    public void UpdateImgLocked(int id, bool b)
    {
        // b = true shows the lock button for that id, and false hides it.
        ButtonDict["btnLocked" + id].gameObject.SetActive(b);
    }

    public void UpdateTextPrice(int id, int price)
    {
        // id picks the text by name, e.g. 3 writes txtMapPrice3; UpdateTextScore does the same
        // with txtTypeScore.
        TextDict["txtMapPrice" + id].text = price.ToString();
    }

    public void UpdateTextScore(int id, int score)
    {
        TextDict["txtTypeScore" + id].text = score.ToString();
    }

    public void ShowImgType()
    {
        // ShowImgType and ShowImgScene flip the same two images in opposite directions, leaving
        // exactly one of them active.
        ImgDict["imgType"].gameObject.SetActive(true);
        ImgDict["imgScene"].gameObject.SetActive(false);
    }
    public void ShowImgScene()
    {
        ImgDict["imgScene"].gameObject.SetActive(true);
        ImgDict["imgType"].gameObject.SetActive(false);
    }

}
