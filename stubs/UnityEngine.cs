// A plain stand-in for the Unity engine: only what the script calls.
global using Mathf = System.MathF;
using N = System.Numerics;
namespace UnityEngine;
public class Object
{
    public static implicit operator bool(Object o) => o != null;
}
public class Component : Object
{
    public Transform transform = new Transform();
    public Rigidbody rigidbody;
}
public class MonoBehaviour : Component {}
public class Transform : Object
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.identity;
}
public class Rigidbody : Object { public bool freezeRotation; }
/// <summary>
/// Callers set deltaTime by hand each frame here, unlike Unity, where it is read-only and the
/// engine sets it.
/// </summary>
public static class Time { public static float deltaTime; }
public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
}
public struct Quaternion
{
    public N.Quaternion q;
    public static Quaternion identity => new Quaternion { q = N.Quaternion.Identity };
    public static Quaternion LookRotation(Vector3 f) => new Quaternion { q = N.Quaternion.CreateFromRotationMatrix(
        N.Matrix4x4.CreateWorld(N.Vector3.Zero, new N.Vector3(-f.x, -f.y, -f.z), N.Vector3.UnitY)) };
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) =>
        new Quaternion { q = N.Quaternion.Slerp(a.q, b.q, System.Math.Clamp(t, 0, 1)) };
}
