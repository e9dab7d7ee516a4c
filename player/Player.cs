// The start: plays Unity's part, the editor's and the player's, for the scripts of src/. It reads
// commands from standard input, one a line (# starts a comment), builds objects, sets their
// fields, calls buttons, feeds input and runs frames; the stand-ins print what a user would notice.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Vuforia;

public static class Player
{
    /// <summary>
    /// The assemblies FindType searches in order for a component type by simple name; the first
    /// match wins.
    /// </summary>
    private static readonly Assembly[] sAssemblies = { typeof(registro).Assembly, typeof(GameObject).Assembly, typeof(TrackableBehaviour).Assembly };
    /// <summary>
    /// Prefabs by name, kept here since they are outside the scene; a later prefab of the same name
    /// replaces the earlier.
    /// </summary>
    private static readonly Dictionary<string, GameObject> sPrefabs = new Dictionary<string, GameObject>();
    /// <summary>
    /// add and use set both of these, but new and prefab change only sObject, so sComponent can
    /// belong to an earlier object.
    /// </summary>
    private static GameObject sObject;
    private static Component sComponent;

    public static void Main()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Drops all from the first # and splits into at most three words, the last keeping its
            // spaces: "set title A Book" gives set, title, "A Book".
            string[] words = line.Split('#')[0].Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (words.Length > 0)
                {
                    Run(words[0], words.ElementAtOrDefault(1), words.ElementAtOrDefault(2));
                }
            }
            catch (Exception e)
            {
                // Reflection wraps a script's exception, so the inner message is printed; reading
                // goes on with the next line.
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
        }
    }

    private static void Run(string command, string arg, string rest)
    {
        switch (command)
        {
            case "new":
                sObject = new GameObject(arg);
                sObject.transform.parent = rest == null ? null : FindObject(rest).transform;
                break;
            case "prefab":
                sObject = sPrefabs[arg] = Engine.CreatePrefab(arg, rest);
                break;
            case "add":
                sComponent = sObject.AddComponent(FindType(arg));
                break;
            case "use":
                sObject = FindObject(arg);
                sComponent = sObject.GetComponent(FindType(rest));
                break;
            case "set":
                // "set a.b 5" reads member a of the current component, then writes its member b
                // with "5" converted to b's type.
                string[] path = arg.Split('.');
                object target = Walk(path.SkipLast(1));
                var member = Member(target, path.Last());
                member.SetValue(target, Parse(rest, member.Type));
                break;
            case "get":
                object value = Walk(arg.Split('.'));
                Console.WriteLine(arg + " = " + (value is UnityEngine.Object named ? named.name : value ?? "null"));
                break;
            case "call":
                // Only public methods count: the first of that name taking no parameter when no
                // value follows, or one when it does.
                MethodInfo method = sComponent.GetType().GetMethods()
                    .First(m => m.Name == arg && m.GetParameters().Length == (rest == null ? 0 : 1));
                method.Invoke(sComponent, method.GetParameters().Select(p => Parse(rest, p.ParameterType)).ToArray());
                break;
            case "status":
                ((TrackableBehaviour)sComponent).ReportStatus(Enum.Parse<TrackableBehaviour.Status>(arg));
                break;
            case "key":
                // The key stays down until the next key command; key None releases it.
                Engine.Key(Enum.Parse<KeyCode>(arg));
                break;
            case "touch":
                Engine.Touch(Point(arg, rest), TouchPhase.Began);
                break;
            case "click":
                Engine.Click(Point(arg, rest));
                break;
            case "platform":
                Application.platform = Enum.Parse<RuntimePlatform>(arg);
                break;
            case "frames":
                Engine.Frames(int.Parse(arg));
                break;
            case "show":
                Console.WriteLine("active scene: " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
                foreach (GameObject go in Engine.SceneObjects)
                {
                    Console.WriteLine("  {0}  {1}  {2}  {3}", go.name, go.activeSelf ? "active" : "inactive", go.tag, go.transform.position);
                }
                break;
            default:
                throw new ArgumentException("unknown command " + command);
        }
    }

    private static Vector2 Point(string x, string y)
    {
        // Invariant culture keeps the point as decimal mark on any machine: "12.5 40" gives (12.5,
        // 40).
        return new Vector2(float.Parse(x, CultureInfo.InvariantCulture), float.Parse(y, CultureInfo.InvariantCulture));
    }

    private static Type FindType(string name)
    {
        return sAssemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t))
            ?? throw new ArgumentException("no component type " + name);
    }

    private static GameObject FindObject(string name)
    {
        // Prefabs win over scene objects of the same name; inactive scene objects match too, and
        // no match gives null.
        return sPrefabs.GetValueOrDefault(name) ?? Engine.SceneObjects.FirstOrDefault(go => go.name == name);
    }

    // What the inspector's drag and typing do: an object or component is named, a texture is an
    // image file, anything else is typed.
    private static object Parse(string text, Type type)
    {
        // A component type takes the named object's first component of that type, adding one if
        // needed; an unknown name makes a new scene object.
        if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
        {
            GameObject go = FindObject(text) ?? new GameObject(text);
            return type == typeof(GameObject) ? go : go.GetComponent(type) ?? go.AddComponent(type);
        }
        // A member that can hold a Texture2D, such as Texture or object, takes an image file's
        // path, whose bytes LoadImage decodes.
        if (type.IsAssignableFrom(typeof(Texture2D)))
        {
            Texture2D texture = new Texture2D(2, 2) { name = Path.GetFileName(text) };
            texture.LoadImage(File.ReadAllBytes(text));
            return texture;
        }
        // Enums go by name, the rest through Convert.ChangeType in invariant culture: "0.5" gives
        // 0.5f for a float.
        return type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    // The value that a dotted path reaches from the current component.
    private static object Walk(IEnumerable<string> path)
    {
        // An empty path gives the current component; each name is looked up on the value before
        // it, so a null on the way raises an error.
        return path.Aggregate((object)sComponent, (o, name) => Member(o, name).GetValue(o));
    }

    private static (Type Type, Func<object, object> GetValue, Action<object, object> SetValue) Member(object target, string name)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        // Fields come before properties, public or not; a private field declared on a base class
        // is not found.
        FieldInfo field = target.GetType().GetField(name, flags);
        if (field != null)
        {
            return (field.FieldType, field.GetValue, field.SetValue);
        }
        PropertyInfo property = target.GetType().GetProperty(name, flags) ?? throw new ArgumentException("no member " + name);
        return (property.PropertyType, property.GetValue, property.SetValue);
    }
}
