// A plain stand-in for the Unity engine, not the engine: only the members that src/ and example/
// call. It draws, plays and simulates nothing; it keeps what the scripts set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class GameObject : Object
{
    public string tag = "Untagged";
    private readonly List<Component> components = new();

    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        foreach (var type in components.Prepend(typeof(Transform)))
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            this.components.Add(component);
        }
        SceneManager.objects.Add(this);
    }

    public Transform transform => GetComponent<Transform>();

    public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();

    public T[] GetComponents<T>() => components.OfType<T>().ToArray();

    public static GameObject Find(string name) => SceneManager.objects.Find(o => o.name == name);

    /// <summary>
    /// Every component with a method of this name has it run, with value if it takes a parameter; a
    /// missing receiver is skipped silently, whereas Unity logs an error by default.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
}

public class Transform : Component
{
    public Vector3 position;
}

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public override string ToString() => $"({x}, {y})";
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component { }

public class Collision2D
{
    public GameObject gameObject;
}

public class Sprite : Object { }

public class SpriteRenderer : Component
{
    public Sprite sprite;
}

public class Animator : Component
{
    private readonly Dictionary<string, float> floats = new();
    public void SetFloat(string name, float value) => floats[name] = value;
    public float GetFloat(string name) => floats.GetValueOrDefault(name);
}

public class AudioClip : Object { }

public class AudioSource : Component
{
    /// <summary>
    /// Only stored: nothing plays on awake here, unlike Unity.
    /// </summary>
    public bool playOnAwake = true;
    public AudioClip clip;
    public bool isPlaying { get; private set; }
    public void Play() => isPlaying = true;
}

public static class Random
{
    private static readonly System.Random random = new();
    public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
}

public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }

public static class Input
{
    // The keys held in this frame; the keyboard's side, filled by the start.
    public static readonly HashSet<KeyCode> held = new();
    public static bool GetKey(KeyCode key) => held.Contains(key);
}

public static class Application
{
    public static event Action quitting;
    /// <summary>
    /// Raises quitting and returns, whereas Unity ends the player.
    /// </summary>
    public static void Quit() => quitting?.Invoke();
    public static void LoadLevel(string name) => SceneManager.LoadScene(name);
}
