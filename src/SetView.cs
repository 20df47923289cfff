/*
 * Settings panel. The sound and mirror buttons and the camera and control dropdowns become
 * ViewEvent messages, while the close button hides the panel locally. UpdateSound and
 * UpdateMirrors write whatever label they are given, such as the on and off constants.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetView : ViewMono
{

    public const string btnSound = "btnSound";
    public const string btnMirrors = "btnMirrors";
    public const string btnClose = "btnClose";
    public const string txtSound = "txtSound";
    public const string txtMirrors = "txtMirrors";
    public const string imgSet = "imgSet";


    public const string off = "off";
    public const string on = "on";

    public Dropdown dropCamera;
    public Dropdown dropControl;

    protected override void Awake()
    {
        base.Awake();

        Dropdown.DropdownEvent dropCameraEvent = new Dropdown.DropdownEvent();
        // Replacing onValueChanged discards listeners configured on the old event, leaving
        // DropCameraChange as the only one.
        dropCamera.onValueChanged = dropCameraEvent;
        dropCameraEvent.AddListener(DropCameraChange);

        Dropdown.DropdownEvent dropControlEvent = new Dropdown.DropdownEvent();
        dropControl.onValueChanged = dropControlEvent;
        dropControlEvent.AddListener(DropControlChange);

        gameObject.AddComponent<SetViewPresenter>();
    }


    protected override bool HandButton(GameObject btn)
    {
        if (base.HandButton(btn))
        {
            return true;
        }
        switch (btn.name)
        {
            case btnSound:
                OnSendMessage(ViewEvent.Sound);
                break;
            case btnMirrors:
                OnSendMessage(ViewEvent.Mirrors);
                break;
            case btnClose:
                // Closing deactivates ViewObject directly, not through HidePanel.
                ViewObject.SetActive(false);
                break;

            default:
                break;
        }

        return true;
    }

    public void DropControlChange(int i)
    {
        OnSendMessage(ViewEvent.ControlChange, i);
    }

    public void DropCameraChange(int i)
    {
        OnSendMessage(ViewEvent.CameraChange, i);
    }

    public void UpdateSound(string str)
    {
        TextDict[txtSound].text = str;
    }

    public void UpdateMirrors(string str)
    {
        TextDict[txtMirrors].text = str;
    }

    public void ShowSetWindow()
    {
        // Activates the root and imgSet separately, because activating a parent does not activate
        // a child that is itself inactive.
        ViewObject.SetActive(true);
        ImgDict[imgSet].gameObject.SetActive(true);
    }
}
