// The host: does Unity's part for the game's scripts. It builds the scenes (Scenes.cs), runs the
// frames and passes on what a player types and clicks, one stdin line at a time, then prints what
// changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

public class Host
{
    /// <summary>
    /// Extra frames that Line runs after each typed line or command before it prints the changes;
    /// /frames and /labels return before this.
    /// </summary>
    public const int FramesPerLine = 3;
    readonly TextWriter output;
    /// <summary>
    /// The field chosen by /select; Field falls back to the first active input field while this is
    /// null or inactive.
    /// </summary>
    InputField selected;
    /// <summary>
    /// The last Snapshot, which Run compares against: GameObject keys map to "on" or "off", and
    /// Text keys map to their text, or null while off.
    /// </summary>
    Dictionary<object, string> before = new Dictionary<object, string>();
    /// <summary>
    /// Set by Print when Engine announces a load; the next Run then prints every label instead of a
    /// diff, because the old objects are gone.
    /// </summary>
    bool sceneLoaded;

    /// <summary>
    /// Reset clears Engine.Output, so Print is subscribed only after it; the scenes are registered
    /// before Start loads one.
    /// </summary>
    public Host(TextWriter output)
    {
        this.output = output;
        Engine.Reset();
        Scenes.Register();
        Engine.Output += Print;
    }

    void Print(string line)
    {
        output.WriteLine(line);
        // This prefix is the one Engine.Load prints for each scene it builds.
        if (line.StartsWith("== scene ")) sceneLoaded = true;
    }

    /// <summary>
    /// The first frame runs each script's Start before the labels are printed. The snapshot becomes
    /// the baseline, and the flag is cleared because Labels has already shown this scene.
    /// </summary>
    public void Start(string scene)
    {
        Engine.Load(scene);
        Engine.Frame();
        Labels();
        before = Snapshot();
        sceneLoaded = false;
    }

    /// <summary>Plays one stdin line; false once the host should quit.</summary>
    public bool Line(string line)
    {
        if (line.StartsWith("/"))
        {
            // Splitting at the first space only: "/click soundicin 1 Foo" gives "click" and the
            // rest "soundicin 1 Foo".
            string[] words = line.Substring(1).Split(' ', 2);
            string rest = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "quit": return false;
                case "click": Click(rest); break;
                case "select": Select(rest); break;
                case "set": Set(rest); break;
                case "enable": Enable(rest); break;
                // A count that is not a number makes int.Parse throw out of Line. Both this case
                // and /labels skip the trailing Run.
                case "frames": Run(int.Parse(rest)); return true;
                case "labels": Labels(); return true;
                case "other": Other(rest.Split(' ')); break;
                default: output.WriteLine("commands: /click OBJECT METHOD [ARG...], /select FIELD, /set LABEL TEXT, /enable OBJECT SCRIPT on|off, /frames N, /labels, /other create|join|leave NICK [ROOM], /quit"); return true;
            }
        }
        else
        {
            // Each character gets its own frame, with Input.inputString holding just that
            // character, so a script reading it sees each key once; without an active field the
            // frame still runs.
            foreach (char c in line)
            {
                Input.inputString = c.ToString();
                Field()?.Type(c);
                Engine.Frame();
                Input.inputString = "";
            }
        }
        Run(FramesPerLine);
        return true;
    }

    /// <summary>Runs frames and prints the labels and objects that changed.</summary>
    public void Run(int frames)
    {
        for (int i = 0; i < frames; i++) Engine.Frame();
        // After a scene load, the diff would list every old and new object, so all labels are
        // printed instead and the baseline is rebuilt.
        if (sceneLoaded)
        {
            Labels();
            sceneLoaded = false;
            before = Snapshot();
            return;
        }
        var now = Snapshot();
        // True when the parent object is new, gone or switched state; a root (null parent) never
        // counts. Hiding "username" prints only "hidden username", not its child
        // "usernameplaceholder".
        bool Changed(Transform p) => p != null && (!before.TryGetValue(p.gameObject, out string o) || !now.TryGetValue(p.gameObject, out string n) || o != n);
        foreach (var pair in now)
        {
            // old is null for new keys, so a new label that starts off (value null) prints
            // nothing.
            before.TryGetValue(pair.Key, out string old);
            if (old == pair.Value) continue;
            if (pair.Key is Text t) output.WriteLine($"  {Name(t.gameObject)}: {Quote(pair.Value)}");
            else if (pair.Key is GameObject g && g.GetComponent<Text>() == null && !Changed(g.transform.parent))
                output.WriteLine($"  {(pair.Value == "on" ? "shown" : "hidden")} {g.name}");
        }
        // Only shown root objects are reported as gone; their children, and objects that were
        // already hidden, are not.
        foreach (var pair in before)
            if (!now.ContainsKey(pair.Key) && pair.Key is GameObject g && pair.Value == "on" && g.transform.parent == null) output.WriteLine($"  gone {g.name}");
        before = now;
    }

    /// <summary>A label's name, after its parent's where it has one.</summary>
    static string Name(GameObject g) => g.transform.parent == null ? g.name : g.transform.parent.gameObject.name + "/" + g.name;

    static string Quote(string text) => text == null ? "(off)" : "\"" + text + "\"";

    /// <summary>Each object's shown state and each shown label's text (null while it is off).</summary>
    static Dictionary<object, string> Snapshot()
    {
        var d = new Dictionary<object, string>();
        foreach (GameObject g in Engine.Objects)
        {
            d[g] = g.activeInHierarchy ? "on" : "off";
            Text t = g.GetComponent<Text>();
            // A disabled label or one on a hidden object maps to null, which Quote prints as
            // "(off)".
            if (t != null) d[t] = t.isActiveAndEnabled ? t.text : null;
        }
        return d;
    }

    public void Labels()
    {
        foreach (GameObject g in Engine.Objects)
        {
            Text t = g.GetComponent<Text>();
            if (t != null && t.isActiveAndEnabled) output.WriteLine($"  {Name(g)}: {Quote(t.text)}");
        }
    }

    /// <summary>
    /// On duplicate names an active object wins; among equals, the order of Engine.Objects is kept.
    /// </summary>
    static GameObject Named(string name) =>
        Engine.Objects.Where(g => g.name == name).OrderBy(g => g.activeInHierarchy ? 0 : 1).FirstOrDefault();

    /// <summary>The object whose name (spaces allowed) starts the text, and the words after it.</summary>
    static GameObject Target(string text, out string rest)
    {
        string[] words = text.Split(' ');
        // The longest prefix is tried first: with "soundicin 1 Foo", "soundicin 1 Foo" finds
        // nothing, then "soundicin 1" matches with rest "Foo".
        for (int i = words.Length; i > 0; i--)
        {
            GameObject go = Named(string.Join(" ", words.Take(i)));
            rest = string.Join(" ", words.Skip(i));
            if (go != null) return go;
        }
        rest = null;
        return null;
    }

    /// <summary>A button's click: a public method of a script on the named object, with its arguments.</summary>
    void Click(string text)
    {
        GameObject go = Target(text, out string rest);
        // rest is null when no object matched; empty entries are dropped, so repeated spaces are
        // harmless.
        string[] args = (rest ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (go == null || args.Length == 0)
        {
            output.WriteLine($"/click OBJECT METHOD [ARG...]: no object or method in '{text}'");
            return;
        }
        int count = args.Length - 1;
        foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
        {
            MethodInfo m = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .FirstOrDefault(x => x.Name == args[0] && x.GetParameters().Length == count);
            if (m == null) continue;
            // Arguments are converted from text to each parameter's type; text that will not
            // convert throws here, outside the try.
            object[] values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i + 1], p.ParameterType)).ToArray();
            try
            {
                object result = m.Invoke(script, values);
                if (m.ReturnType != typeof(void)) output.WriteLine($"-> {result}");
            }
            catch (TargetInvocationException e)
            {
                // Exceptions from the called method are logged the way Engine logs a failing
                // script message, not thrown.
                Debug.LogException(e.InnerException);
            }
            return;
        }
        output.WriteLine($"'{go.name}' has no public {args[0]} taking {count} argument(s)");
    }

    /// <summary>
    /// With nothing selected, typing goes to the first active InputField in object order, which is
    /// why Scenes creates the match input before the username input.
    /// </summary>
    InputField Field() =>
        selected != null && selected.isActiveAndEnabled ? selected
        : Engine.Objects.Select(g => g.GetComponent<InputField>()).FirstOrDefault(f => f != null && f.isActiveAndEnabled);

    void Select(string name)
    {
        // A name that is not found clears the selection, so typing falls back to the default
        // field.
        selected = Named(name)?.GetComponent<InputField>();
        if (selected == null) output.WriteLine($"no input field '{name}'");
    }

    /// <summary>Sets a label's text, as a scene file would.</summary>
    void Set(string text)
    {
        // "/set roomname room2" sets the label "roomname" to "room2"; a bare name sets it to "".
        Text t = Target(text, out string rest)?.GetComponent<Text>();
        if (t == null) output.WriteLine($"no label in '{text}'");
        else t.text = rest;
    }

    /// <summary>The inspector's tick box: switches a script of the named object on or off.</summary>
    void Enable(string text)
    {
        GameObject go = Target(text, out string rest);
        // Without removing empty entries, exactly one space must separate the script name and the
        // state.
        string[] args = (rest ?? "").Split(' ');
        MonoBehaviour script = go?.GetComponents<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == args[0]);
        if (script == null || args.Length != 2 || (args[1] != "on" && args[1] != "off")) output.WriteLine($"/enable OBJECT SCRIPT on|off: no script or state in '{text}'");
        else script.enabled = args[1] == "on";
    }

    /// <summary>Plays the other player on the stand-in server.</summary>
    void Other(string[] args)
    {
        if (args.Length < 2)
        {
            output.WriteLine("/other create|join|leave NICK [ROOM]");
            return;
        }
        // The room word is optional and is passed on as null when missing.
        string room = args.Length > 2 ? args[2] : null;
        string error = null;
        switch (args[0])
        {
            case "create": error = PhotonNetwork.OtherCreates(args[1], room, 2); break;
            case "join": error = PhotonNetwork.OtherJoins(args[1], room); break;
            case "leave": PhotonNetwork.OtherLeaves(args[1]); break;
            default: error = "create, join or leave"; break;
        }
        // A null error counts as success; leave never reports one.
        output.WriteLine(error == null ? $"{args[1]} did {args[0]}" : $"{args[1]} could not {args[0]}: {error}");
    }
}
