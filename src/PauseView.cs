/*
 * Pause panel with an inner settings page. ShowSet and BtnCloseSet swap imgPause and imgSet, and
 * two dropdowns report camera and control choices as ViewEvent messages carrying the selected
 * index. The other buttons send ViewEvent messages; LoadScene carries 0 for the menu button and 1
 * for restart.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseView : ViewMono
{
    public GameObject load;

    public Dropdown dropCamera;
    public Dropdown dropControl;

    protected override void Awake()
    {
        base.Awake();

        Dropdown.DropdownEvent dropCameraEvent = new Dropdown.DropdownEvent();
        // Assigning a fresh DropdownEvent replaces the existing one, so any listeners set up in
        // the Inspector are dropped and only DropCameraChange fires.
        dropCamera.onValueChanged = dropCameraEvent;
        dropCameraEvent.AddListener(DropCameraChange);

        Dropdown.DropdownEvent dropControlEvent = new Dropdown.DropdownEvent();
        dropControl.onValueChanged = dropControlEvent;
        dropControlEvent.AddListener(DropControlChange);

        // Added last, after the dropdown listeners are wired and the dictionaries are filled.
        gameObject.AddComponent<PauseViewPresenter>();
    }

    protected override bool HandButton(GameObject btn)
    {
        if (base.HandButton(btn))
        {
            return true;
        }
        switch (btn.name)
        {
            case "btnResume":
                OnSendMessage(ViewEvent.Resume);
                break;
            case "btnMenu":

                OnSendMessage(ViewEvent.LoadScene, 0);
                break;
            case "btnRestart":
                OnSendMessage(ViewEvent.LoadScene, 1);
                break;
            case "btnShowSet":
                ShowSet();
                break;
            case "btnMirrors":
                OnSendMessage(ViewEvent.Mirrors);
                break;
            case "btnSound":
                OnSendMessage(ViewEvent.Sound);
                break;

            case "btnCloseSet":
                BtnCloseSet();
                break;

            case "btnTG":
                OnSendMessage(ViewEvent.Game1);
                break;
            case "btnLevel":
                OnSendMessage(ViewEvent.Level);
                break;
            case "btnRank":
                OnSendMessage(ViewEvent.Rank);
                break;
            case "btnGetFreeCoins":
                GameMgr.Instance.freeType = Free.FreeCoins;
                OnSendMessage(ViewEvent.FreeCoins);
                break;
        }

        return true;
    }

    public void DropControlChange(int i)
    {
        // i is the zero-based option index that the Dropdown passes on a change, forwarded
        // unchanged as the payload.
        OnSendMessage(ViewEvent.ControlChange, i);
    }

    public void DropCameraChange(int i)
    {
        OnSendMessage(ViewEvent.CameraChange, i);
    }

    public void UpdateMirrors(string str)
    {
        TextDict["txtMirrors"].text = str;
    }

    public void UpdateSound(string str)
    {
        TextDict["txtSound"].text = str;
    }

    public void ShowSet()
    {
        ImgDict["imgPause"].gameObject.SetActive(false);
        ImgDict["imgSet"].gameObject.SetActive(true);
    }

    public void BtnCloseSet()
    {
        ImgDict["imgPause"].gameObject.SetActive(true);
        ImgDict["imgSet"].gameObject.SetActive(false);
    }


    public void UpdatePauseInfo(int score, float dis, int miss, float high)
    {
        TextDict["txtScore"].text = score.ToString();
        // Formats to one decimal with a unit suffix, e.g. dis = 3.27 gives "3.3KM"; the decimal
        // separator follows the current culture.
        TextDict["txtDistance"].text = dis.ToString("0.0") + "KM";
        TextDict["txtMiss"].text = miss.ToString();
        // The high value gets the same one-decimal format with a SEC suffix, e.g. 41.06 becomes
        // "41.1SEC".
        TextDict["txtHightSpeed"].text = high.ToString("0.0") + "SEC";
    }

}
