// Stands in for the engine's player (not on these machines): it builds the scenes and passes taps,
// UI events, keys, waits and pauses to the scripts, from commands read one a line from the files on
// the command line, then from standard input. "#" starts a comment; "double quotes" keep spaces.
// Objects added in a row of add, set and prefab lines wake (Awake) at the next other command, once
// their inspector values are set, and a frame starts them, as a scene's objects do when it loads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace UnityPlayer
{
    public class PlayerConsole
    {
        private static readonly Dictionary<string, Type> types = typeof(PlayerConsole).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Component)) && !t.IsAbstract && !t.ContainsGenericParameters)
            .GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.First());

        private readonly List<(GameObject go, bool active)> entering = new List<(GameObject, bool)>();

        /// <summary>A new start of the player: an empty scene and the PlayerPrefs saved before.</summary>
        public PlayerConsole()
        {
            Engine.Restart();
        }

        public static void Main(string[] args)
        {
            PlayerConsole console = new PlayerConsole();
            foreach (string path in args)
            {
                foreach (string line in File.ReadLines(path))
                {
                    console.Run(line, true);
                }
            }
            for (string line; (line = Console.ReadLine()) != null;)
            {
                console.Run(line, Console.IsInputRedirected);
            }
        }

        /// <summary>Runs one command; a line in error prints one line and nothing more.</summary>
        public void Run(string line, bool echo = false)
        {
            List<string> words = Words(line);
            if (words.Count == 0)
            {
                return;
            }
            if (echo)
            {
                Console.WriteLine("> " + line.Trim());
            }
            try
            {
                Do(words[0], words.Skip(1).ToList());
            }
            catch (ArgumentOutOfRangeException)
            {
                Console.WriteLine("error: too few words in: " + line.Trim());
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
        }

        private void Do(string command, List<string> args)
        {
            if (command != "add" && command != "set" && command != "prefab")
            {
                Enter();
            }
            switch (command)
            {
                case "add":
                case "prefab":
                    Add(args, command == "add");
                    break;
                case "set":
                    (Component component, string field) = Member(Find(args[0]), args[1]);
                    FieldInfo info = Field(component.GetType(), field) ?? throw new ArgumentException("no field " + args[1]);
                    info.SetValue(component, Value(info.FieldType, args[2]));
                    break;
                case "tap":
                    GameObject tapped = Active(args[0]);
                    // Unlike Unity, the tapped object needs no collider and OnMouseUpAsButton is
                    // never sent.
                    tapped.components.ToList().ForEach(c => Engine.Send(c, "OnMouseDown"));
                    tapped.components.ToList().ForEach(c => Engine.Send(c, "OnMouseUp"));
                    Engine.Frame();
                    break;
                case "call":
                    (Component target, string method) = Member(Active(args[0]), args[1]);
                    _ = Engine.FindMethod(target.GetType(), method) ?? throw new ArgumentException("no method " + args[1]);
                    Engine.Send(target, method);
                    Engine.Frame();
                    break;
                case "key":
                case "button":
                    Input.pressed.Add(command == "key" ? Enum.Parse<KeyCode>(args[0]).ToString() : args[0]);
                    Engine.Frame();
                    Input.pressed.Clear();
                    break;
                case "wait":
                    for (int i = (int)Math.Round(float.Parse(args[0], CultureInfo.InvariantCulture) / Engine.FrameTime); i > 0; i--)
                    {
                        Engine.Frame();
                    }
                    break;
                case "pause":
                case "resume":
                    Engine.SendToAll("OnApplicationPause", command == "pause");
                    break;
                case "ls":
                    List();
                    break;
                case "prefs":
                    foreach (KeyValuePair<string, int> pair in PlayerPrefs.values)
                    {
                        Console.WriteLine(pair.Key + "=" + pair.Value);
                    }
                    break;
                default:
                    throw new ArgumentException("no such command: " + command);
            }
        }

        /// <summary>add/prefab NAME [tag=TAG] [parent=NAME] [inactive] TYPE...</summary>
        private void Add(List<string> args, bool inScene)
        {
            string tag = "Untagged";
            GameObject parent = null;
            bool active = true;
            List<Type> components = new List<Type>();
            foreach (string word in args.Skip(1))
            {
                if (word.StartsWith("tag="))
                {
                    tag = word.Substring(4);
                }
                else if (word.StartsWith("parent="))
                {
                    parent = Find(word.Substring(7));
                }
                else if (word == "inactive")
                {
                    active = false;
                }
                else
                {
                    components.Add(TypeOf(word));
                }
            }
            GameObject go = new GameObject(args[0], inScene) { tag = tag, activeSelf = active && !inScene };
            go.transform.parent = parent?.transform;
            components.ForEach(type => go.AddComponent(type));
            if (inScene)
            {
                entering.Add((go, active));
            }
            else
            {
                Resources.assets["Prefabs/" + go.name] = go;
            }
        }

        /// <summary>
        /// The objects added since the last other command come into the scene and wake, and a first
        /// frame starts them before anything can be tapped, as when a scene loads.
        /// </summary>
        private void Enter()
        {
            List<(GameObject go, bool active)> added = entering.ToList();
            entering.Clear();
            added.ForEach(entry => entry.go.activeSelf = entry.active);
            foreach ((GameObject go, bool active) in added.Where(entry => entry.go.activeInHierarchy))
            {
                go.components.ToList().ForEach(Engine.Awake);
            }
            if (added.Count > 0)
            {
                Engine.Frame();
            }
        }

        private void List()
        {
            Console.WriteLine("scene " + SceneManager.sceneName);
            foreach (GameObject go in Engine.Live())
            {
                StringBuilder line = new StringBuilder("  " + go.name);
                line.Append(go.tag == "Untagged" ? "" : " tag=" + go.tag);
                line.Append(go.activeSelf ? "" : " inactive");
                line.Append(go.transform.parent == null ? "" : " parent=" + go.transform.parent.name);
                Append(line, "position", go.transform.position, new Vector3(0, 0, 0));
                Append(line, "rotation", go.transform.eulerAngles, new Vector3(0, 0, 0));
                Append(line, "scale", go.transform.localScale, new Vector3(1, 1, 1));
                Renderer renderer = go.GetComponent<Renderer>();
                if (renderer != null)
                {
                    line.Append(renderer.enabled ? " renderer=on" : " renderer=off");
                    Sprite sprite = (renderer as SpriteRenderer)?.sprite;
                    line.Append(sprite == null ? "" : " sprite=" + sprite.name);
                    line.Append(string.IsNullOrEmpty(renderer.material?.name) ? "" : " material=" + renderer.material.name);
                }
                UnityEngine.UI.Image image = go.GetComponent<UnityEngine.UI.Image>();
                line.Append(image == null ? "" : " color=" + image.color);
                UnityEngine.UI.Toggle toggle = go.GetComponent<UnityEngine.UI.Toggle>();
                line.Append(toggle == null ? "" : toggle.isOn ? " toggle=on" : " toggle=off");
                Console.WriteLine(line);
            }
            Console.WriteLine("gui color " + (GUI.lastDrawn?.ToString() ?? "none"));
        }

        private static void Append(StringBuilder line, string label, Vector3 value, Vector3 plain)
        {
            if (value.x != plain.x || value.y != plain.y || value.z != plain.z)
            {
                line.Append(" " + label + "=" + value);
            }
        }

        /// <summary>A field's value from its text: a number, true/false, text, an object or prefab by name,
        /// a new blank asset of that name, or comma-separated values for an array.</summary>
        private static object Value(Type type, string text)
        {
            if (type.IsArray)
            {
                string[] parts = text.Split(',');
                Array array = Array.CreateInstance(type.GetElementType(), parts.Length);
                for (int i = 0; i < parts.Length; i++)
                {
                    array.SetValue(Value(type.GetElementType(), parts[i]), i);
                }
                return array;
            }
            if (type == typeof(GameObject))
            {
                return Find(text);
            }
            if (typeof(Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type))
            {
                Object asset = (Object)RuntimeHelpers.GetUninitializedObject(type);
                asset.name = text;
                return asset;
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static (Component, string) Member(GameObject go, string typeAndMember)
        {
            int dot = typeAndMember.LastIndexOf('.');
            if (dot < 0)
            {
                throw new ArgumentException("write TYPE.MEMBER, not " + typeAndMember);
            }
            Type type = TypeOf(typeAndMember.Substring(0, dot));
            Component component = go.GetComponent(type) ?? throw new ArgumentException(go.name + " has no " + type.Name);
            return (component, typeAndMember.Substring(dot + 1));
        }

        private static FieldInfo Field(Type type, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            return type == null ? null : type.GetField(name, all) ?? Field(type.BaseType, name);
        }

        private static Type TypeOf(string name)
        {
            return types.TryGetValue(name, out Type type) ? type : throw new ArgumentException("no such type " + name);
        }

        /// <summary>A live scene object, active or not, else a prefab, by name.</summary>
        private static GameObject Find(string name)
        {
            return Engine.Live().FirstOrDefault(go => go.name == name)
                ?? (Resources.assets.TryGetValue("Prefabs/" + name, out Object prefab) ? prefab as GameObject : null)
                ?? throw new ArgumentException("no object " + name);
        }

        private static GameObject Active(string name)
        {
            return GameObject.Find(name) ?? throw new ArgumentException("no active object " + name);
        }

        /// <summary>The words of a line: "#" starts a comment, "double quotes" keep spaces.</summary>
        private static List<string> Words(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    word = word ?? new StringBuilder();
                }
                else if (!quoted && c == '#')
                {
                    break;
                }
                else if (!quoted && char.IsWhiteSpace(c))
                {
                    if (word != null)
                    {
                        words.Add(word.ToString());
                    }
                    word = null;
                }
                else
                {
                    word = (word ?? new StringBuilder()).Append(c);
                }
            }
            if (word != null)
            {
                words.Add(word.ToString());
            }
            return words;
        }
    }
}
