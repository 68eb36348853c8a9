// A stand-in for the Unity engine: only what src/Assets calls.
namespace UnityEngine;
public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { public bool enabled = true; }
public class GameObject
{
	static Dictionary<string, GameObject> named = [];
	List<Component> components = [];
	public Transform transform = new();
	public GameObject(string name) => named[name] = this;
	public static GameObject Find(string name) => named.GetValueOrDefault(name);
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public T AddComponent<T>() where T : Component, new() { components.Add(new T { gameObject = this }); return (T)components[^1]; }
}
public class Transform
{
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 eulerAngles => rotation.eulerAngles;
}
public class CharacterController : Component
{
	public bool isGrounded;
	public void Move(Vector3 motion)
	{
		transform.position.x += motion.x;
		transform.position.z += motion.z;
		// Ground is the plane y = 0, where height is clamped; Unity's controller collides with
		// scene colliders instead.
		isGrounded = (transform.position.y = MathF.Max(transform.position.y + motion.y, 0)) == 0;
	}
}
public class Animator : Component
{
	public SortedSet<string> trueBools = [];
	public void SetBool(string name, bool value) => _ = value ? trueBools.Add(name) : trueBools.Remove(name);
}
public static class Input
{
	public static string[] keys;
	public static bool GetKey(string name) => keys.Contains(name);
	public static float GetAxisRaw(string axis) => axis == "Horizontal" ? GetKey("d").CompareTo(GetKey("a")) : GetKey("w").CompareTo(GetKey("s"));
}
/// <summary>
/// A fixed 0.1 s per frame, unlike Unity's measured frame time.
/// </summary>
public static class Time { public const float deltaTime = .1f; }
public static class Mathf
{
	public const float Rad2Deg = 180 / MathF.PI;
	public static float Sqrt(float f) => MathF.Sqrt(f);
	public static float Atan2(float y, float x) => MathF.Atan2(y, x);
	/// <summary>
	/// Turns a fixed share (deltaTime over smoothTime) of the shortest angle gap per call, unlike
	/// Unity's spring damping.
	/// </summary>
	public static float SmoothDampAngle(float current, float target, ref float velocity, float smoothTime)
		=> current + (velocity = (((target - current) % 360 + 540) % 360 - 180) / MathF.Max(smoothTime, Time.deltaTime)) * Time.deltaTime;
}
public record struct Vector3(float x, float y, float z)
{
	public static Vector3 forward => new(0, 0, 1);
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public Vector3 normalized => magnitude > 0 ? this * (1 / magnitude) : this;
	public static Vector3 operator *(Vector3 vector, float factor) => new(vector.x * factor, vector.y * factor, vector.z * factor);
}
// Turns about the y axis only: x and z are kept, not applied.
public record struct Quaternion(Vector3 eulerAngles)
{
	public static Quaternion Euler(float x, float y, float z) => new(new(x, (y + 360) % 360, z));
	public static Vector3 operator *(Quaternion rotation, Vector3 vector)
	{
		var (sin, cos) = MathF.SinCos(rotation.eulerAngles.y / Mathf.Rad2Deg);
		return new(vector.x * cos + vector.z * sin, vector.y, vector.z * cos - vector.x * sin);
	}
}
