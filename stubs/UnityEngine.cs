// Stand-in for the Unity engine: what it would show, push or play is a line on the console.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject
{
    public string name;

    List<Component> components = new();

    public GameObject(string name) => this.name = name;

    /// <summary>
    /// This stub only logs, unlike Unity, where SetActive also changes whether the object is
    /// active.
    /// </summary>
    public void SetActive(bool value) => Time.Log(name + (value ? " shown" : " hidden"));

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => Time.invokes.Add((Time.time + time, () => GetType().GetMethod(methodName).Invoke(this, null)));
}

public static class Time
{
    public static float time;

    internal static List<(float due, Action call)> invokes = new();

    internal static void Log(string text) => Console.WriteLine($"{time}s: {text}");

    public static void Advance(float seconds)
    {
        var end = time + seconds;
        while (invokes.Any(i => i.due <= end))
        {
            var next = invokes.MinBy(i => i.due);
            invokes.Remove(next);
            time = next.due;
            next.call();
        }
        time = end;
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 down => new(0, -1, 0);

    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class Rigidbody : Component
{
    /// <summary>
    /// This stub only logs the force, while Unity's AddForce changes the body's motion.
    /// </summary>
    public void AddForce(Vector3 force) => Time.Log($"{gameObject.name} pushed by {force}");
}

public class AudioClip
{
    public string name;
}

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip, float volumeScale) => Time.Log($"{gameObject.name} plays {clip.name} at volume {volumeScale}");
}
