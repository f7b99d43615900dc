// Stands in for the Unity engine, for src/ and example/Game.cs.
global using Vector2 = UnityEngine.Vector3;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static List<GameObject> scene = [];
    public static List<(float due, Action call)> invokes = [];

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new([new Transform { position = position, rotation = rotation }, .. original.components[1..].Select(c => (Component)c.MemberwiseClone())]);

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);

    internal static void Call(object target, string method, params object[] args) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(target, args);
}

public class GameObject : Object
{
    public Component[] components;
    public Transform transform => (Transform)components[0];

    public GameObject(params Component[] components)
    {
        this.components = components;
        foreach (var c in components) c.gameObject = this;
        scene.Add(this);
        // Start runs at construction, unlike Unity, which calls it just before the first Update.
        foreach (var c in components) Call(c, "Start");
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static void Frame()
    {
        Time.time += Time.deltaTime;
        foreach (var method in new[] { "FixedUpdate", "Update" })
            foreach (var c in scene.SelectMany(o => o.components).ToList()) Call(c, method);
        foreach (var i in invokes.ToList())
            if (i.due <= Time.time && invokes.Remove(i)) i.call();
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    public void Invoke(string method, float time) => invokes.Add((Time.time + time, () => Call(this, method)));
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 up => new(-MathF.Sin(rotation.z / Mathf.Rad2Deg), MathF.Cos(rotation.z / Mathf.Rad2Deg));
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public ref Vector2 position => ref transform.position;
    public void MovePosition(Vector2 position) => this.position = position;
    void FixedUpdate() => position += velocity * Time.deltaTime;
}

// Triggers every object within 1 of it.
public class Collider2D : Component
{
    void FixedUpdate()
    {
        foreach (var obj in scene.ToList())
        {
            var d = obj.transform.position + transform.position * -1;
            // Fires every FixedUpdate while within range, its own object included, unlike Unity,
            // which fires once on entering.
            if (d.x * d.x + d.y * d.y < 1) foreach (var c in obj.components) Call(c, "OnTriggerEnter2D", this);
        }
    }
}

public record struct Vector3(float x, float y)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f);
    public override string ToString() => $"({x:F2}, {y:F2})";
}

// Only the turn about z, in degrees.
public record struct Quaternion(float z)
{
    /// <summary>
    /// x and y are ignored, unlike Unity.
    /// </summary>
    public static Quaternion Euler(float x, float y, float z) => new(z);
}

public static class Mathf
{
    public const float Rad2Deg = 180 / MathF.PI;
    public static float Atan2(float y, float x) => MathF.Atan2(y, x);
}

public enum KeyCode { O }

// The host sets what is held.
public static class Input
{
    public static string held = "";
    public static Vector3 mousePosition;
    public static bool GetKey(KeyCode key) => held.Contains($"{key}");
    public static bool GetMouseButton(int button) => held.Contains($"{button}");
    public static float GetAxisRaw(string axis) => axis == "Horizontal" ? Held('D') - Held('A') : Held('W') - Held('S');
    static float Held(char key) => held.Contains(key) ? 1 : 0;
}

public static class Time
{
    public static float time;
    public const float deltaTime = 0.02f;
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

// Pixels are world units.
public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Returns the point unchanged, unlike Unity, which projects it through the camera.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}
