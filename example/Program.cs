// Plays the Unity engine's part for this game: it builds the scenes in code, wakes and starts their
// objects, and sends them what the engine would, one line of standard input a frame.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Every object gets Awake before any object gets Start, so a Start can rely on what others set
    /// in Awake; LoadScene comes first because in the stub it empties the list that Find searches
    /// and that new objects join.
    /// </summary>
    public static GameObject[] Load(string scene)
    {
        SceneManager.LoadScene(scene);
        // Any name other than "MainMenu" builds the same level, so "Level2" gets Level1's objects.
        var objects = scene == "MainMenu" ? new[] { new GameObject("menu", typeof(ButtonManager)) } : Level();
        foreach (var o in objects) o.SendMessage("Awake");
        foreach (var o in objects) o.SendMessage("Start");
        return objects;
    }

    private static GameObject[] Level()
    {
        var master = new GameObject("master", typeof(Text), typeof(GameMaster));
        // The count goes to the Text on the master itself, which Print shows right after "master".
        master.GetComponent<GameMaster>().countText = master.GetComponent<Text>();
        var player = new GameObject("player", typeof(Collider2D), typeof(Animator), typeof(PlayerManager),
            typeof(KillPlayer)) { tag = "Player" };
        var enemy = new GameObject("enemy", typeof(Collider2D), typeof(Rigidbody2D), typeof(EnemyMovement))
            { tag = "Enemy" };
        // This order is the order of the printout; the walls carry only a name and a position for
        // collision lines to name.
        return new[] { master, player, enemy, Wall("wall", -8, 0), Wall("wall2", 8, 0), Wall("wall3", 0, 5),
            Wall("wall4", 0, -5), Mark("mark1"), Mark("mark2") };
    }

    private static GameObject Wall(string name, float x, float y)
    {
        var wall = new GameObject(name);
        wall.transform.position = new Vector3(x, y, 0);
        return wall;
    }

    private static GameObject Mark(string name)
    {
        var mark = new GameObject(name, typeof(SpriteRenderer), typeof(MarkController), typeof(AudioSource),
            typeof(AudioScore));
        // Show prints these sprite names, so a mark reads WhiteBall or BlueBall in the output.
        mark.GetComponent<SpriteRenderer>().sprite = new Sprite { name = "WhiteBall" };
        mark.GetComponent<MarkController>().BlueBall = new Sprite { name = "BlueBall" };
        mark.GetComponent<AudioScore>().Points = new AudioClip { name = "Points" };
        return mark;
    }

    public static void Main()
    {
        var quit = false;
        // Quitting ends the loop after the current line is printed, and no further input is read.
        Application.quitting += () => quit = true;
        var objects = Load("MainMenu");
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            // Each printout is labelled with the scene the line ran in; a scene switch adds a
            // second printout for the new scene.
            var scene = SceneManager.GetActiveScene().name;
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words[0] == "keys")
            {
                // A bare "keys" line releases every key; each keys line is one frame of Update to
                // all objects.
                Input.held.Clear();
                Input.held.UnionWith(words.Skip(1).Select(Enum.Parse<KeyCode>));
                foreach (var o in objects) o.SendMessage("Update");
            }
            else
            {
                // This is null when a line has only two words, e.g. "menu QuitButton", which is
                // then sent null.
                var arg = words.ElementAtOrDefault(2);
                var other = GameObject.Find(arg);
                // Collision messages get the named object wrapped in a Collision2D, trigger
                // messages get its Collider2D, and any other message gets the word itself, such as
                // the scene name for StartButton.
                object value = words[1].StartsWith("OnCollision") ? new Collision2D { gameObject = other }
                    : words[1].StartsWith("OnTrigger") ? other.GetComponent<Collider2D>() : arg;
                GameObject.Find(words[0]).SendMessage(words[1], value);
            }
            Print(scene, objects);
            var next = SceneManager.GetActiveScene().name;
            // objects is replaced so that later lines and printouts use the new scene's objects.
            if (next != scene) Print(next, objects = Load(next));
        }
    }

    /// <summary>
    /// Each object prints as its name and then what Show gives for its components; components with
    /// no case, Transform among them, are left out, so a wall prints only its name.
    /// </summary>
    private static void Print(string scene, GameObject[] objects) =>
        Console.WriteLine(scene + ": " + string.Join("; ", objects.Select(o =>
            string.Join(" ", o.GetComponents<Component>().Select(Show).Where(s => s != null).Prepend(o.name)))));

    /// <summary>
    /// An Animator gives 0 for a State that was never set.
    /// </summary>
    private static string Show(Component component) => component switch
    {
        Text text => text.text,
        Animator anim => "State " + anim.GetFloat("State"),
        Rigidbody2D body => body.velocity.ToString(),
        SpriteRenderer renderer => renderer.sprite.name,
        AudioSource audio when audio.isPlaying => "playing " + audio.clip.name,
        _ => null,
    };
}
