// Stand-in for the Unity engine: only what these scripts call; no parent transforms, renderer or frame loop.
namespace UnityEngine;

using System;
using System.Collections.Generic;
using System.Reflection;

public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 forward => new(0, 0, 1);
}

public class Transform
{
    Vector3 angles;
    public Vector3 position;
    public ref Vector3 localPosition => ref position;
    public Vector3 eulerAngles { get => angles; set => angles = new(value.x, value.y, Wrap(value.z)); }
    public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }
    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        // Only axis.z is used, so this turns about z through point, where Unity turns about any
        // axis.
        position = Move(point, position.x - point.x, position.y - point.y, position.z - point.z, angle * axis.z);
        eulerAngles = new(angles.x, angles.y, angles.z + angle * axis.z);
    }
    public void Translate(float x, float y, float z) => position = Move(position, x, y, z, angles.z);
    static float Wrap(float degrees) => (degrees % 360 + 360) % 360;
    static Vector3 Move(Vector3 from, float x, float y, float z, float degrees)
    {
        float r = degrees * MathF.PI / 180, cos = MathF.Cos(r), sin = MathF.Sin(r);
        return new(from.x + x * cos - y * sin, from.y + x * sin + y * cos, from.z + z);
    }
}

public class GameObject
{
    MonoBehaviour script;
    public Transform transform { get; } = new();
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value)
    {
        bool enabling = value && !activeSelf;
        activeSelf = value;
        if (enabling) SendMessage("OnEnable");
    }
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        script = new T { gameObject = this };
        if (activeSelf) SendMessage("OnEnable");
        return (T)script;
    }
    /// <summary>
    /// Only the last-added script gets the call, and a missing method is silently skipped; Unity
    /// calls every component and by default logs an error.
    /// </summary>
    public void SendMessage(string name) =>
        script?.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
}

public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
}

public static class Time { public static float deltaTime; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public class HideInInspector : Attribute;
public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
