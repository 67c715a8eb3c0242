// Stand-in for the Unity engine, not the engine: only the members that the scripts and the example use.
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public class Transform
	{
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + localPosition;
			// Setting parent here only replaces the field and keeps localPosition, while Unity
			// keeps the world position.
			set => localPosition = parent == null ? value : value - parent.position;
		}
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class Collision { }

	public class MonoBehaviour
	{
		public void SendMessage(string methodName, object value = null)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Invoke(this, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new[] { value }, null);
		}
	}
}
