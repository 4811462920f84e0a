// Stand-in for the parts of Unity that the scripts use.
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator /(Vector3 a, float d) => new(a.x / d, a.y / d, a.z / d);
    public override string ToString() => $"({x}, {y}, {z})";
}

public record struct Quaternion(Vector3 eulerAngles);

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = new(value); }
    /// <summary>
    /// Moves along world axes, unlike Unity, whose Translate defaults to local axes set by the
    /// rotation.
    /// </summary>
    public void Translate(Vector3 v) => position += v;
    public void Rotate(Vector3 angles) => eulerAngles += angles;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }
public class Rigidbody : Component { }

public class GameObject
{
    public Transform transform = new();
    internal List<Component> components = [];

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }

    // Calls it on each component, private ones too.
    public void SendMessage(string name, object value = null)
    {
        // Finds only non-public methods, unlike Unity, which also calls public ones.
        foreach (var c in components)
            c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value == null ? null : [value]);
    }
}
