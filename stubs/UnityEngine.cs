// Stands in for the Unity engine with only what src/ and example/ use.
global using Random = UnityEngine.Random;
global using Vector2 = System.Numerics.Vector3;
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public static class VectorExtensions
{
    extension(Vector3 vector)
    {
        public float y => vector.Y;
        public static Vector3 zero => Vector3.Zero;
        public static Vector3 right => Vector3.UnitX;
    }
}

public record struct Quaternion(Vector3 eulerAngles);

public static class Mathf
{
    public static float Sign(float f) => f < 0f ? -1f : 1f;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public class Component
{
    public GameObject gameObject = new();
    public string tag;
    public GameObject transform => gameObject;
    public T GetComponent<T>() where T : Component, new() => gameObject.GetComponent<T>();
    public void SendMessage(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, args);
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class ParticleSystem : Component { }

public class Renderer : Component
{
    public string sortingLayerName;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    /// <summary>
    /// Adds the force straight to velocity, ignoring mass, rotation and physics steps, unlike
    /// Unity.
    /// </summary>
    public void AddRelativeForce(Vector2 force) => velocity += force;
}

public class GameObject : Dictionary<System.Type, Component>
{
    public bool activeSelf = true;
    public Vector3 position, forward;
    public Quaternion rotation;
    /// <summary>
    /// Unlike Unity, which returns null for a missing component, this creates and stores one.
    /// </summary>
    public T GetComponent<T>() where T : Component, new() =>
        (T)(TryGetValue(typeof(T), out var component) ? component : this[typeof(T)] = new T { gameObject = this });
    public void SetActive(bool value) => activeSelf = value;
}
