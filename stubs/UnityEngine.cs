// Stands in for the Unity engine: the members that src/ and Program.cs call, each logging what it did.
namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion { public static Quaternion identity; }

public static class Time { public static float time; }

public static class Debug { public static void Log(object message) => Console.WriteLine($"{Time.time:F2} {message}"); }

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Transform { public Vector3 position, up = new(0, 1, 0); }

public class GameObject
{
    public static List<GameObject> Instantiated = new();
    public Transform transform = new();
    public Component[] components;

    public GameObject(params Component[] components)
    {
        this.components = components;
        Array.ForEach(components, component => component.gameObject = this);
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var clone = new GameObject(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
        clone.transform.position = position;
        GameObject.Instantiated.Add(clone);
        Debug.Log($"Instantiate at {position}");
        return clone;
    }

    /// <summary>
    /// Only logs; the object is never removed, unlike Unity, which destroys it after t seconds.
    /// </summary>
    public static void Destroy(GameObject obj, float t) => Debug.Log($"Destroy in {t} s");
}

public class MonoBehaviour : Component { }

public class Animator : Component { public void SetTrigger(string name) => Debug.Log($"SetTrigger {name}"); }

public class AudioSource : Component { public void Play() => Debug.Log("Play"); }

/// <summary>
/// Only logs the force; no physics moves the body, unlike Unity's Rigidbody2D.
/// </summary>
public class Rigidbody2D : Component { public void AddForce(Vector3 force) => Debug.Log($"AddForce {force}"); }
