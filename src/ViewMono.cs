/*
 * Base for the UI panels. Awake scans the children of ViewObject, inactive ones included, and
 * indexes each Button, Text and Image by GameObject name when that name starts with btn, txt or
 * img. Each indexed button's click is routed to the virtual HandButton, where subclasses match the
 * name and emit ViewEvent messages through the OnSendMessage delegate. InitPanel runs after all
 * three dictionaries are filled, so overrides can rely on them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ViewMono : MonoBehaviour
{
    public const string BTN = "btn";
    public const string IMG = "img";
    public const string TXT = "txt";

    /// <summary>
    /// o is an optional payload, such as an index, and defaults to null.
    /// </summary>
    public delegate void ViewDelegate(ViewEvent ve, object o = null);
    [SerializeField]
    protected GameObject ViewObject;
    public ViewDelegate OnSendMessage;

    protected Dictionary<string, Button> ButtonDict = new Dictionary<string, Button>();
    protected Dictionary<string, Text> TextDict = new Dictionary<string, Text>();
    protected Dictionary<string, Image> ImgDict = new Dictionary<string, Image>();

    protected virtual void Awake()
    {
        InitButton();
        InitText();
        InitImg();
        InitPanel();
    }

    protected virtual void InitPanel()
    {
    }

    protected virtual void InitButton()
    {
        // Passing true includes inactive children, so buttons on hidden pages are wired up too.
        var _btns = ViewObject.transform.GetComponentsInChildren<Button>(true);
        foreach (var btn in _btns)
        {
            if (btn.name.StartsWith(BTN))
            {
                if (ButtonDict.ContainsKey(btn.name))
                {
                    // A duplicate name is logged, and then Dictionary.Add throws
                    // ArgumentException, which stops Awake before InitText and the later steps.
                    Debug.LogError(" Button has key");
                }
                btn.onClick.AddListener(() =>
                {
                    // The foreach variable is captured per iteration, so each listener passes its
                    // own button.
                    HandButton(btn.gameObject);
                });
                ButtonDict.Add(btn.name, btn);
            }
        }
    }

    protected virtual Button GetButton(string key)
    {
        if (ButtonDict.ContainsKey(key))
        {
            // Returns null for an unknown key, whereas the direct dictionary indexing used
            // elsewhere throws.
            return ButtonDict[key];
        }
        return null;
    }

    protected virtual void InitText()
    {
        var _txts = ViewObject.transform.GetComponentsInChildren<Text>(true);
        foreach (var txt in _txts)
        {
            if (txt.name.StartsWith(TXT))
            {
                if (TextDict.ContainsKey(txt.name))
                {
                    Debug.LogError(" TextDict has key:" + txt.name);
                }
                TextDict.Add(txt.name, txt);
            }
        }
    }

    protected virtual void InitImg()
    {
        var _imgs = ViewObject.transform.GetComponentsInChildren<Image>(true);
       foreach (var img in _imgs)
		{
            if (img.name.StartsWith(IMG))
            {
                if (ImgDict.ContainsKey(img.name))
                {
                    Debug.LogError(" ImgDict has key");
                }
                ImgDict.Add(img.name, img);
            }
        }
    }

    protected virtual bool HandButton(GameObject btn)
    {
        if (OnSendMessage == null)
        {
            // Returning true tells the overriding HandButton to stop, so no message is sent while
            // no listener is assigned.
            return true;
        }
        return false;
    }

    protected virtual void SetButtonInteractable(string key, bool flag)
    {
        if (ButtonDict.ContainsKey(key))
        {
            ButtonDict[key].interactable = flag;
        }
    }

    protected virtual void SetButtonActive(string key, bool flag)
    {

        if (ButtonDict.ContainsKey(key))
        {
            ButtonDict[key].gameObject.SetActive(flag);
        }
    }

    protected virtual void SetImageState(string key, bool flag)
    {
        if (ImgDict.ContainsKey(key))
        {
            ImgDict[key].gameObject.SetActive(flag);
        }
    }

    public virtual void ShowPanel()
    {
        // The activeSelf check skips redundant SetActive calls; HidePanel mirrors it.
        if (!ViewObject.activeSelf)
        {
            ViewObject.SetActive(true);
        }
    }

    public virtual void HidePanel()
    {
        if (ViewObject.activeSelf)
        {
            ViewObject.SetActive(false);
        }

    }

}
