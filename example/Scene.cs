using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part: builds the eight screens as their scenes would, then clicks their controls and
/// calls their public methods as the player and the driving code would.
/// </summary>
public class Scene
{
    // Each screen's name, then the objects it holds. btn, txt, img and drop name a Button, Text,
    // Image or Dropdown under the screen's ViewObject; other names are plain objects beside it. A
    // leading '-' starts the object hidden.
    public static readonly string[] screens =
    {
        "MenuView btnMore btnPlay btnExit btnRate btnShare btnRank btnLevel btnSet btnGetFree btnGame1 txtTickets",
        "MapView btnMap0 btnMap1 btnMap2 btnMap3 btnType0 btnType1 btnType2 btnType3 btnPlay btnNext btnBack btnBack1 btnLocked0 btnLocked1 btnGetFreeCoins btnGetCoins imgMapbg imgMapbg2 imgScene -imgType txtPlayerCoins txtPlayerTickets txtMapPrice0 txtMapPrice1 txtTypeScore0 txtTypeScore1 txtTypeScore2 txtTypeScore3 -load carContatiner",
        "ShopView btnBack btnShopItem0 btnShopItem1 btnShopItem2 btnShopItem3 btnShopItem4 btnShopItem5 btnShopItem6 btnShopItem7 btnShopItem8 btnShopItem9 btnGetFreeCoins txtPlayerTickets txtPlayerCoins txtPlayerStars CarPos",
        "SetView imgSet btnSound btnMirrors btnClose txtSound txtMirrors dropCamera dropControl",
        "ShareView txtTitle btnLeft btnRight btnClose btnYes btnNo",
        "TipView txtMessage",
        "PauseView imgPause btnResume btnMenu btnRestart btnShowSet btnTG btnLevel btnRank btnGetFreeCoins txtScore txtDistance txtMiss txtHightSpeed -imgSet btnSound btnMirrors btnCloseSet txtSound txtMirrors dropCamera dropControl -load",
        "OverView -imgCrashed -imgBroken -imgOver btnCancel btnFree btnGetFreeCoins btnRank btnMenu btnRestart btnLevel btnTG btnRate btnShare txtScore txtCoins txtHightScore txtDistance txtMiss txtHighSpeed -load",
    };

    public readonly Dictionary<string, ViewMono> views = new Dictionary<string, ViewMono>();

    /// <summary>
    /// Sets each view's fields before its root is activated, so that Awake and Start find them set.
    /// Only the menu's panel starts shown.
    /// </summary>
    public Scene()
    {
        foreach (string screen in screens)
        {
            string[] names = screen.Split(' ');
            GameObject root = new GameObject(names[0]);
            root.SetActive(false);
            ViewMono view = (ViewMono)root.AddComponent(typeof(ViewMono).Assembly.GetType(names[0]));
            GameObject panel = Add(view, root, "ViewObject", null);
            panel.SetActive(view is MenuView);
            for (int i = 1; i < names.Length; i++)
            {
                string name = names[i].TrimStart('-');
                Type type = name.StartsWith(ViewMono.BTN) ? typeof(Button) : name.StartsWith(ViewMono.TXT) ? typeof(Text)
                    : name.StartsWith(ViewMono.IMG) ? typeof(Image) : name.StartsWith("drop") ? typeof(Dropdown) : null;
                GameObject control = Add(view, type == null ? root : panel, name, type);
                control.SetActive(name == names[i]);
                control.transform.position = new Vector3(i, 0, 0);
            }
            views[names[0]] = view;
            root.SetActive(true);
        }
    }

    private static GameObject Add(ViewMono view, GameObject parent, string name, Type type)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        if (type != null)
        {
            child.AddComponent(type);
        }
        FieldInfo field = view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        field?.SetValue(view, field.FieldType == typeof(GameObject) ? child : child.GetComponent(field.FieldType));
        return child;
    }

    /// <summary>
    /// The object of that name on the screen, hidden or not; null if there is none.
    /// </summary>
    public Transform Find(string view, string name)
    {
        return Array.Find(views[view].transform.GetComponentsInChildren<Transform>(true), t => t.name == name);
    }

    /// <summary>
    /// Answers "View control [value]": clicks that button or picks that option of that dropdown;
    /// or "View method [args]": calls that public method of the view.
    /// </summary>
    public void Answer(string line)
    {
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length < 2 || !views.ContainsKey(words[0]))
        {
            Console.WriteLine("No such screen. Type: View control [value], or View method [args]");
            return;
        }
        Transform control = Find(words[0], words[1]);
        if (control?.GetComponent<Button>() != null)
        {
            control.GetComponent<Button>().onClick.Invoke();
            return;
        }
        if (control?.GetComponent<Dropdown>() != null && words.Length == 3)
        {
            control.GetComponent<Dropdown>().onValueChanged.Invoke(int.Parse(words[2]));
            return;
        }
        MethodInfo method = views[words[0]].GetType().GetMethod(words[1]);
        ParameterInfo[] parameters = method?.GetParameters();
        if (method == null || parameters.Length != words.Length - 2)
        {
            Console.WriteLine("No such control or method, or not that many values: " + line);
            return;
        }
        object[] args = new object[parameters.Length];
        for (int i = 0; i < args.Length; i++)
        {
            args[i] = Convert.ChangeType(words[i + 2], parameters[i].ParameterType, CultureInfo.InvariantCulture);
        }
        method.Invoke(views[words[0]], args);
    }

    /// <summary>
    /// What the screens show: each object shown or hidden, its position and its text, and the
    /// game's time scale.
    /// </summary>
    public Dictionary<string, string> Snapshot()
    {
        Dictionary<string, string> state = new Dictionary<string, string>();
        state["Time.timeScale"] = Time.timeScale.ToString(CultureInfo.InvariantCulture);
        foreach (ViewMono view in views.Values)
        {
            foreach (Transform t in view.transform.GetComponentsInChildren<Transform>(true))
            {
                string key = view.name + " " + t.name;
                state[key] = t.gameObject.activeSelf ? "shown" : "hidden";
                state[key + " position"] = t.position.ToString();
                Text text = t.GetComponent<Text>();
                if (text != null)
                {
                    state[key + " text"] = text.text;
                }
            }
        }
        return state;
    }
}
