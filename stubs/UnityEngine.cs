// Stand-in for the part of Unity that src/ uses.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

/// <summary>
/// Only null gives false here; Unity also gives false for a destroyed object.
/// </summary>
public class Object { public string name; public static implicit operator bool(Object o) => o is not null; }
public class GameObject : Object
{
    public static List<GameObject> scene = new();
    List<Component> components = new();
    public Transform transform = new();
    public GameObject(string name, params Type[] types) { this.name = name; scene.Add(this); foreach (var t in types) { var c = (Component)Activator.CreateInstance(t); c.gameObject = this; components.Add(c); } }
    public static GameObject Find(string name) => scene.Find(g => g.name == name);
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// A message no component handles is skipped silently here, where Unity's default reports an
    /// error.
    /// </summary>
    public void SendMessage(string method) { foreach (var c in components) c.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(c, null); }
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
/// <summary>
/// forward is a plain field, not derived from rotation as in Unity.
/// </summary>
public class Transform { public Vector3 position, eulerAngles, forward = new(0, 0, 1); }
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public static float Dot(Vector3 a, Vector3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
}
public record struct Vector2(float x, float y) { public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.x - b.x, a.y - b.y); }
public record struct Rect(float x, float y, float width, float height) { public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
public struct Touch { }
public static class Input
{
    public static Vector2 mousePosition; public static bool mouseDown;
    public static Dictionary<string, float> axes = new();
    public static bool GetMouseButton(int button) => button == 0 && mouseDown;
}
public static class Screen { public static int width = 1920, height = 1080; }
public static class Application { public static int targetFrameRate; }
public static class Time { public static float deltaTime = 0.02f; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public class Collider : Component { } // a sphere of radius 0.5
public struct RaycastHit { public Vector3 point; public Collider collider; }
public static class Physics
{
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
    {
        hit = default;
        var d = direction * (1 / MathF.Sqrt(Vector3.Dot(direction, direction)));
        // Returns the first collider in scene order, not the nearest as Unity does.
        foreach (var c in GameObject.scene.Select(g => g.GetComponent<Collider>()).OfType<Collider>())
        {
            var t = Vector3.Dot(c.transform.position - origin, d);
            var off = c.transform.position - origin - d * t;
            if (t > 0 && Vector3.Dot(off, off) <= 0.25f) { hit = new() { point = origin + d * t, collider = c }; return true; }
        }
        return false;
    }
}
public class AudioClip : Object { }
// No sound device: a played clip is written to the console.
public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"{clip.name} at {position}"); }
