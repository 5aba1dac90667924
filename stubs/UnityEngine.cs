// A plain stand-in for the Unity engine: only the members that src/ and the example call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 zero => default;

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) =>
            Vector3.Distance(current, target) <= maxDistanceDelta ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

public static class Time
{
    /// <summary>
    /// This value is fixed here, while Unity measures it each frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only non-public methods are found, and a missing one is skipped silently; Unity also calls
    /// public ones and logs an error.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform
{
    public Vector3 position;
    public Vector3 forward;
    public Transform transform => this;

    public void LookAt(Transform target)
    {
        if (target.position != position)
        {
            forward = Vector3.Normalize(target.position - position);
        }
    }
}

public class Rigidbody : MonoBehaviour
{
    public Vector3 velocity;
    public bool useGravity = true;
}

public class GameObject
{
    internal List<MonoBehaviour> components = new();
    public Transform transform = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}
