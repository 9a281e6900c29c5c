// The start: it plays Unity's part for the game. It fills the scene table with one builder per scene
// the game loads, creates the objects that persist from the first scene, loads the named scene through
// SceneManager, then runs frames, applying one line of player input from standard input per frame:
//   key <KeyCode>   press a key            mouse <button>   press a mouse button
//   click <name>    click an active object (a path like Parent/Child works too; name[n] is the n-th of that name)
//   drag <name> <x,y> <x,y>...   press on the object at the first point, move through the others a frame
//                   each, release (world units of the main camera)
//   type <name> = <text>   type the text into the input field and press Enter (no text: an empty field)
//   wait <frames>   run that many frames   look             print what can be clicked and the texts on
//                   show, input fields' texts among them
//   quit            stop
// At the end of input it quits the application, so OnApplicationQuit saves as the game does.
// Saves go to the data folder: the PERSISTENT_DATA_PATH variable, else ./PersistentData.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using GameStart;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

public static class Program
{
    static void Main(string[] args)
    {
        Run(args.Length > 0 ? args[0] : Scenes.First, Console.In);
    }

    /// <summary>Boots the game on the named scene and plays the input; returns when it has quit.</summary>
    public static void Run(string scene, TextReader input)
    {
        Boot(scene);
        string line;
        while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            if (line == "quit") break;
            Apply(line);
        }

        Engine.Quit();
    }

    /// <summary>Fills the scene table, creates the persistent objects and loads the scene.</summary>
    public static void Boot(string scene)
    {
        Scenes.Fill();
        Engine.Build(Persistent.Build);
        SceneManager.LoadScene(scene);
        Engine.Frames(2);
    }

    /// <summary>Applies one line of player input.</summary>
    internal static void Apply(string line)
    {
        string[] parts = line.Split(new[] { ' ' }, 2);
        string arg = parts.Length > 1 ? parts[1].Trim() : "";
        switch (parts[0])
        {
            case "key":
                Engine.Key((KeyCode)Enum.Parse(typeof(KeyCode), arg, true));
                Engine.Frame();
                break;
            case "mouse":
                Engine.Mouse(int.Parse(arg));
                Engine.Frame();
                break;
            case "click":
                GameObject target = Find(arg);
                if (target != null) Engine.Click(target);
                Engine.Frame();
                break;
            case "drag":
                string[] words = arg.Split(' ');
                int first = words.Length;
                while (first > 1 && Regex.IsMatch(words[first - 1], @"^-?[\d.]+,-?[\d.]+$")) first--;
                Vector3[] points = words.Skip(first).Select(w => w.Split(',')).Select(xy => new Vector3(
                    float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture), 0)).ToArray();
                if (points.Length == 0) Console.WriteLine("(a drag needs at least one point)");
                else if ((target = Find(string.Join(" ", words.Take(first)))) != null)
                {
                    Engine.PointerDown(target, points[0]);
                    foreach (Vector3 point in points.Skip(1))
                    {
                        Engine.Frame();
                        Engine.PointerMove(point);
                    }
                    Engine.Frame();
                    Engine.PointerUp();
                }
                Engine.Frame();
                break;
            case "type":
                Match field = Regex.Match(arg, @"^(.+?) =(?: (.*))?$");
                if (!field.Success) Console.WriteLine("(type <name> = <text>)");
                else if ((target = Find(field.Groups[1].Value.Trim())) != null) Engine.TypeInto(target, field.Groups[2].Value);
                Engine.Frame();
                break;
            case "wait":
                Engine.Frames(int.Parse(arg));
                break;
            case "look":
                Look();
                break;
            default:
                Console.WriteLine($"(unknown input '{line}')");
                break;
        }
    }

    /// <summary>The active object of a name or path from the root; with [n] after it the n-th of
    /// several, in the order that look lists them.</summary>
    static GameObject Find(string arg)
    {
        Match numbered = Regex.Match(arg, @"^(.*)\[(\d+)\]$");
        string name = numbered.Success ? numbered.Groups[1].Value : arg;
        int n = numbered.Success ? int.Parse(numbered.Groups[2].Value) : 1;
        GameObject found = Active().Where(g => name.Contains("/") ? Path(g) == name.TrimStart('/') : g.name == name)
            .Skip(n - 1).FirstOrDefault();
        if (found == null) Console.WriteLine($"(no active object named '{arg}')");
        return found;
    }

    static List<GameObject> Active() => Resources.FindObjectsOfTypeAll<GameObject>().Where(g => g.activeInHierarchy).ToList();

    /// <summary>The stand-in for a glance at the screen: the active objects that take a click (with
    /// [n] where several share a path), and the texts on show, what the input fields hold among them.</summary>
    static void Look()
    {
        var active = Active();
        var paths = active.Select(Path).ToList();
        var clickable = active.Where(TakesClick).Select(g =>
        {
            string path = Path(g);
            int index = active.Where(o => Path(o) == path).ToList().IndexOf(g);
            return paths.Count(p => p == path) > 1 ? $"{path}[{index + 1}]" : path;
        }).ToList();
        var texts = active.SelectMany(g => g.GetComponents<TMP_Text>().Where(t => t.enabled).Select(t => t.text)
                .Concat(g.GetComponents<Text>().Where(t => t.enabled).Select(t => t.text))
                .Concat(g.GetComponents<InputField>().Where(f => f.enabled).Select(f => f.text))
                .Concat(g.GetComponents<TMP_InputField>().Where(f => f.enabled).Select(f => f.text)))
            .Where(t => !string.IsNullOrWhiteSpace(t)).ToList();
        Console.WriteLine($"scene: {SceneManager.GetActiveScene().name}");
        Console.WriteLine("clickable: " + (clickable.Count == 0 ? "(none)" : string.Join(", ", clickable)));
        Console.WriteLine("texts: " + (texts.Count == 0 ? "(none)" : string.Join(" | ", texts.Select(t => t.Replace("\n", " ")))));
    }

    static bool TakesClick(GameObject go)
    {
        if (!Engine.Hit(go)) return false;
        foreach (var component in go.GetComponents<MonoBehaviour>())
        {
            if (!component.enabled) continue;
            if (component is Selectable selectable && !selectable.interactable) continue;
            if (component is InputField || component is TMP_InputField) return true;
            if (component is IPointerClickHandler || component is IPointerDownHandler) return true;
            MethodInfo m = component.GetType().GetMethod("OnMouseUpAsButton",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ??
                component.GetType().GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m != null) return true;
        }
        return false;
    }

    static string Path(GameObject go) =>
        go.transform.parent == null ? go.name : Path(go.transform.parent.gameObject) + "/" + go.name;
}
