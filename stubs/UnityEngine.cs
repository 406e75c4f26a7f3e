// Stand-in for the Unity engine: only the members the scripts call.
namespace UnityEngine
{
	/// <summary>
	/// Input returns static fields that callers set, not device state, and GUILayout.Label prints
	/// to the console instead of drawing.
	/// </summary>
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public string tag;
		public Transform transform = new Transform();
	}

	public class Transform
	{
		public Quaternion rotation;
	}

	public struct Quaternion
	{
		public float x, y, z, w;
	}

	public struct Vector3
	{
		public float x;
	}

	public class Gyroscope
	{
		public Quaternion attitude;
	}

	public static class Input
	{
		public static Gyroscope gyro = new Gyroscope();
		public static Vector3 acceleration;
		public static string buttonDown;

		public static bool GetButtonDown(string buttonName)
		{
			return buttonName == buttonDown;
		}
	}

	public class GUILayoutOption
	{
	}

	public static class GUILayout
	{
		public static void Label(string text, GUILayoutOption[] options)
		{
			System.Console.WriteLine(text);
		}
	}

	public class Collision
	{
		public GameObject gameObject;
	}
}
