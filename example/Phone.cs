// The host: plays the engine's part for the game's scripts. It holds the scene table, builds a
// scene's objects when it is loaded, runs frames of 0.25 s and takes the player's commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds one scene's objects at a time and wires each placed script's public GameObject and
/// AudioClip fields by name when the scene loads. The constructor and Command drive frames through
/// Run, and LoadRequested picks up any LoadScene call after a click or at the end of a frame.
/// </summary>
public class Phone
{
    /// <summary>
    /// Time.deltaTime is set to this once, so every frame counts as a quarter second: "wait 6" runs
    /// Math.Round(6 / 0.25) = 24 frames.
    /// </summary>
    private const float FrameSeconds = 0.25f;

    // scripts on the object of that name, or on an unnamed one ("")
    private record Placement(string Holder, params Type[] Scripts);

    /// <summary>
    /// A scene's position in Scenes is the index that LoadScene(int) asks for, and the constructor
    /// loads index 0. Hidden names are switched off only after every placement is wired.
    /// </summary>
    private record SceneDefinition(string Name, Placement[] Placements, params string[] Hidden);

    private static Placement On(string holder, params Type[] scripts)
    {
        return new Placement(holder, scripts);
    }

    // an app's scene also has the back button
    private static Placement[] App(params Placement[] placements)
    {
        // Every app scene gets an object named 返回 carrying GameClock, so the clock keeps running
        // while an app is open.
        return placements.Append(On("返回", typeof(GameClock))).ToArray();
    }

    /// <summary>
    /// Scripts on holder "" sit on an unnamed object, which Render leaves out; bgfjm has nothing
    /// but the back button.
    /// </summary>
    private static readonly SceneDefinition[] Scenes =
    {
        new("splash", new[] { On("", typeof(SplashScreen), typeof(SaveDataInitializer)) }, "FirstHint", "SecondHint", "play"),
        new("SampleScene", new[] { On("", typeof(AudioSource), typeof(SoundBank)), On("ScreenRoot", typeof(HomeScreen)), On("b爆炸", typeof(MainMenu)) }),
        new("bzjm", App(On("", typeof(Bzzong)))),
        new("xxjm", App(On("", typeof(Xxzong)), On("内容", typeof(MailContent)))),
        new("llqjm", App(On("", typeof(Llqzong)))),
        new("wjhfjm", App(On("", typeof(Wjzong)))),
        new("bqjm", App(On("", typeof(bqzong)))),
        new("pljm", App(On("", typeof(Plzong), typeof(DialogueLines)), On("聊天", typeof(ChatLineDisplay))), "文件内容"),
        new("szjm", App(On("", typeof(Szzong))), "PopupBackground", "CloseButton", "PopupText", "WallpaperMoreButton", "WallpaperFollowButton", "HiddenButton", "ModifierPanel"),
        new("xgqjm", App(On("", typeof(PasswordHintPanel))), "OptionButton6", "OptionButton7", "OptionButton8", "OptionButton9", "PanelFrame", "PanelText", "PanelCloseButton"),
        new("bgfjm", App()),
        new("wjgljm", App(On("", typeof(Glzong))), "PanelBackground", "PanelCloseButton", "OptionButton1", "OptionButton2", "LockedButton1", "LockedButton2", "LockedButton3", "ActionButton", "UploadButton", "DetailPanel"),
        new("end", new[] { On("结局", typeof(End)) }),
    };

    // fields whose object (or clip) has another name in the scene
    private static readonly Dictionary<string, string> OtherNames = new Dictionary<string, string>
    {
        ["信息"] = "x信息", ["设置"] = "s设置", ["浏览器"] = "l浏览器", ["文件恢复"] = "w文件恢复",
        ["PasswordText"] = "yy输入", ["ToggleText"] = "ViewFileButton", ["WallpaperFollowText"] = "WallpaperFollowButton",
        ["StateSource"] = "", ["xxClip"] = "xx", ["plClip"] = "pl",
    };

    /// <summary>
    /// The loaded scene's objects in creation order; Render lists them in this order and Command
    /// takes the first shown match.
    /// </summary>
    private readonly List<GameObject> objects = new List<GameObject>();
    /// <summary>
    /// Scripts whose Start has run in this scene; Load clears it so the next scene's scripts start
    /// afresh.
    /// </summary>
    private readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
    private string sceneName;

    /// <summary>
    /// Sets the frame length before any script reads Time.deltaTime, then loads the first scene and
    /// runs one frame so its scripts' Start has run before the first Render.
    /// </summary>
    public Phone()
    {
        Time.deltaTime = FrameSeconds;
        Load(0);
        Run(1);
    }

    public string Command(string line)
    {
        // At most three words keeps the rest of a type command whole, so "type 密码 a b" sets the
        // text "a b"; a line of fewer than two words falls to the help text.
        string[] words = line.Trim().Split(' ', 3);
        switch (words.Length < 2 ? "" : words[0])
        {
            case "click":
            case "type":
                // Only an active object can be clicked or typed into; with two of the same name
                // the earlier created one wins.
                GameObject shown = objects.FirstOrDefault(o => o.activeSelf && o.name == words[1]);
                if (shown == null)
                {
                    return words[1] + " is not shown";
                }
                if (words[0] == "click")
                {
                    shown.GetComponent<Button>().onClick.Invoke();
                    // A scene asked for by the listener is loaded before the frame below, so that
                    // frame already runs in the new scene and starts its scripts.
                    LoadRequested();
                }
                else
                {
                    // "type NAME" with no text empties the field.
                    shown.GetComponent<Text>().text = words.Length > 2 ? words[2] : "";
                }
                Run(1);
                break;
            case "wait":
                if (!double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                {
                    // A number that doesn't parse, such as "six", also gets the help text.
                    goto default;
                }
                // Rounded to whole frames: 1 second is 4 frames, while 0.1 second rounds to 0 and
                // only renders.
                Run((int)Math.Round(seconds / FrameSeconds));
                break;
            case "swipe":
                // "left" presses at three quarters of the width and releases at a quarter; any
                // other word goes the opposite way. Press, move and release each get one frame,
                // and keyDown and keyUp are cleared after their frame so each lasts exactly one.
                float from = Screen.width * (words[1] == "left" ? 0.75f : 0.25f);
                Input.mousePosition = new Vector3(from, 0, 0);
                Input.keyDown = KeyCode.Mouse0;
                Run(1);
                Input.keyDown = null;
                Input.mousePosition = new Vector3(Screen.width - from, 0, 0);
                Run(1);
                Input.keyUp = KeyCode.Mouse0;
                Run(1);
                Input.keyUp = null;
                break;
            default:
                return "commands: click NAME, type NAME TEXT, wait SECONDS, swipe left, swipe right";
        }
        return Render();
    }

    public string Render()
    {
        // The first line names the scene, then one line per active named object: "name" when its
        // Text is empty, "name: text" otherwise, the forms the tests match.
        StringBuilder screen = new StringBuilder("[" + sceneName + "]");
        foreach (GameObject shown in objects.Where(o => o.activeSelf && o.name != ""))
        {
            string text = shown.GetComponent<Text>().text;
            screen.Append('\n').Append(text == "" ? shown.name : shown.name + ": " + text);
        }
        return screen.ToString();
    }

    // runs frames; a scene loaded at the end of the last one gets a frame of its own before it shows
    private void Run(int frames)
    {
        bool loaded = false;
        // Keeps going past the count while the last frame loaded a scene: Run(1) whose frame loads
        // a scene runs a second frame in it, and Run(0) runs none.
        for (int i = 0; i < frames || loaded; i++)
        {
            loaded = Frame();
        }
    }

    private bool Frame()
    {
        // The query is lazy, so each pass below reads the components of the objects as they are at
        // that moment.
        IEnumerable<MonoBehaviour> scripts = objects.SelectMany(o => o.GetComponents<MonoBehaviour>());
        // started.Add is true only the first time, so each script gets Start once per scene, and a
        // script on an inactive object waits until its object is shown.
        foreach (MonoBehaviour script in scripts.Where(s => s.gameObject.activeSelf && started.Add(s)))
        {
            Call(script, "Start");
        }
        // A script started just above also gets Update in this frame; one whose object is shown
        // during this pass waits for the next frame's Start.
        foreach (MonoBehaviour script in scripts.Where(s => s.gameObject.activeSelf && started.Contains(s)))
        {
            Call(script, "Update");
        }
        // Tells Run whether a scene was loaded, so it can give the new scene a frame.
        return LoadRequested();
    }

    private static void Call(MonoBehaviour script, string method)
    {
        // Looks the method up by name, public or not; a script without it is skipped.
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
    }

    private bool LoadRequested()
    {
        object requested = SceneManager.requested;
        if (requested == null)
        {
            return false;
        }
        // Cleared first so the same request is not loaded again after the next frame.
        SceneManager.requested = null;
        // An int is the scene's index in Scenes; a string is looked up by Name.
        Load(requested as int? ?? Array.FindIndex(Scenes, s => s.Name == (string)requested));
        return true;
    }

    private void Load(int index)
    {
        SceneDefinition scene = Scenes[index];
        sceneName = scene.Name;
        // Only objects and started scripts are dropped; statics and PlayerPrefs are left alone, so
        // they carry across scenes.
        objects.Clear();
        started.Clear();
        foreach (Placement placement in scene.Placements)
        {
            GameObject holder = Find(placement.Holder);
            foreach (Type type in placement.Scripts)
            {
                Component script = holder.AddComponent(type);
                // Only public instance fields are wired; static fields and fields of other types
                // keep what the script gives them.
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    // The field's own name is the object's name unless OtherNames maps it: 信息
                    // finds x信息, and StateSource finds the unnamed holder.
                    string name = OtherNames.GetValueOrDefault(field.Name, field.Name);
                    if (field.FieldType == typeof(GameObject))
                    {
                        // Find makes the object if the scene has none yet, so two scripts naming
                        // the same object share it.
                        field.SetValue(script, Find(name));
                    }
                    else if (field.FieldType == typeof(AudioClip))
                    {
                        // A clip is only a name: xxClip gets a clip named "xx".
                        field.SetValue(script, new AudioClip { name = name });
                    }
                }
            }
        }
        // Switched off after wiring, so these are the same objects the fields hold; Find creates
        // any that no field named.
        foreach (string name in scene.Hidden)
        {
            Find(name).SetActive(false);
        }
    }

    // the scene's object of that name, made with a Button and a Text the first time
    private GameObject Find(string name)
    {
        // The first object of that name, in creation order.
        GameObject found = objects.FirstOrDefault(o => o.name == name);
        if (found == null)
        {
            found = new GameObject(name);
            // Every object gets a Button and a Text, so any shown name can be clicked or typed
            // into and Render can read its text.
            found.AddComponent(typeof(Button));
            found.AddComponent(typeof(Text));
            objects.Add(found);
        }
        return found;
    }
}
