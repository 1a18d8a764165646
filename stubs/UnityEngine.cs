// A stand-in for the Unity engine: only what src/ calls, no physics or rendering.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Keeps all live objects in one static scene list, which Frame walks to send Start once and then
/// Update to each.
/// </summary>
public class Object
{
	/// <summary>
	/// Ignores rotation, unlike Unity, which applies it.
	/// </summary>
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
	{
		var copy = new GameObject { tag = original.tag };
		copy.transform.position = position;
		foreach (var c in original.components) {
			var d = (Component)c.MemberwiseClone ();
			d.gameObject = copy;
			copy.components.Add (d);
		}
		return copy;
	}

	/// <summary>
	/// Removes at once, unlike Unity, which destroys only after the current frame's updates.
	/// </summary>
	public static void Destroy (GameObject obj) => GameObject.scene.Remove (obj);
}

public class GameObject
{
	public static List<GameObject> scene = new ();
	public string tag = "Untagged";
	public Transform transform;
	public List<Component> components = new ();
	bool started;

	public GameObject ()
	{
		transform = new Transform { gameObject = this };
		scene.Add (this);
	}

	public T AddComponent<T> () where T : Component, new ()
	{
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}

	public void SendMessage (string name, params object[] args)
	{
		foreach (var c in components)
			c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, args);
	}

	public static void Frame (float deltaTime)
	{
		Time.time += Time.deltaTime = deltaTime;
		foreach (var g in scene.ToArray ()) {
			if (!g.started)
				g.SendMessage ("Start");
			g.started = true;
			g.SendMessage ("Update");
		}
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;

	public T GetComponent<T> () where T : Component => (T)gameObject.components.Find (c => c is T);
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
	public Vector3 position;
}

public class Rigidbody : Component
{
	public RigidbodyConstraints constraints;
}

public enum RigidbodyConstraints { None, FreezeAll }

public record Collision (Transform transform);

public record struct Vector3 (float x, float y, float z);

public struct Quaternion { }

public static class Random
{
	public static float Range (float min, float max) => min + System.Random.Shared.NextSingle () * (max - min);
	public static Quaternion rotation => new ();
}

public static class Time
{
	public static float time, deltaTime;
}

public static class Debug
{
	public static void Log (object message) => System.Console.WriteLine (message);
}
