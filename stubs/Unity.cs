// Stand-in for the Unity engine and TextMesh Pro: only the members src/ calls, plus the state the example's host needs.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }
    public class Transform { public Vector3 position, aim; public void LookAt(Vector3 at) => aim = at; }
    public class MonoBehaviour { public bool enabled = true; public Transform transform = new(); }
    public enum ForceMode { VelocityChange, Force }
    // Force adds the vector times the step, at mass 1.
    public class Rigidbody { public Vector3 velocity; public void AddForce(float x, float y, float z, ForceMode mode) { float k = mode == ForceMode.Force ? Time.fixedDeltaTime : 1; velocity = velocity + new Vector3(x * k, y * k, z * k); } }
    public class Collider { public string tag; }
    public class Collision { public Collider collider; }
    public static class Time { public static float fixedDeltaTime = 0.02f; }
    public static class Input { public static string keys = ""; public static bool GetKey(string key) => keys.Contains(key); }
    public static class Debug { public static void LogError(object message) => System.Console.Error.WriteLine(message); }
}
namespace TMPro { public class TextMeshProUGUI { public string text; } }
