// Stands in for the Unity engine: what src/ calls, and state for example/Play.cs.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}

public enum KeyCode { Escape }

public static class Time
{
    public static float timeScale = 1, time, fixedDeltaTime = 0.02f;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static string released;
    public static float GetAxis(string axis) => axes.GetValueOrDefault(axis);
    public static bool GetButtonUp(string button) => button == released;
}

public static class Application
{
    public static bool quitting;
    public static void Quit() => quitting = true;
}

public class Object
{
    public static List<Component> all = new();
    /// <summary>
    /// Includes components on inactive objects, unlike Unity, which skips them.
    /// </summary>
    public static T FindObjectOfType<T>() => all.OfType<T>().FirstOrDefault();
    public static void Send(string method) { foreach (var component in all.ToArray()) component.SendMessage(method); }
}

public class GameObject : Object
{
    public Transform transform;
    public bool activeSelf = true;
    public GameObject() => transform = new() { gameObject = this };
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; all.Add(component); return component; }
    /// <summary>
    /// Only sets the flag; unlike Unity, the components keep receiving messages.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Only this component; Unity messages every script on the object and errors when none
    /// receives.
    /// </summary>
    public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform : Component
{
    public Vector3 position, forward;
    /// <summary>
    /// Unity rotates instead, keeping forward unit length.
    /// </summary>
    public void LookAt(Vector3 point) => forward = point - position;
}

public class Rigidbody : Component
{
    public Vector3 velocity;
    public Vector3 position { get => transform.position; set => transform.position = value; }
    public void AddForce(Vector3 force) => velocity += force * Time.fixedDeltaTime;
    void FixedUpdate() => position += velocity * Time.fixedDeltaTime;
}

public class MonoBehaviour : Component
{
    public static List<(float time, MonoBehaviour script, string method)> invokes = new();
    public void Invoke(string method, float delay) => invokes.Add((Time.time + delay, this, method));
}
