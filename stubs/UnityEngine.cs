// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape }
	public struct Vector3 { public float y; }
	public struct Quaternion { public static Quaternion identity; }
	public class Transform { public Vector3 position; }
	/// <summary>
	/// Ignores the seconds, while Unity's WaitForSeconds holds a coroutine for that long.
	/// </summary>
	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
	public class AudioClip : Object { }
	public class Texture2D : Object { }

	public class Object
	{
		public string name;
		/// <summary>
		/// Returns nothing here, unlike Unity's Instantiate, which returns the clone.
		/// </summary>
		public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject.live.Add(new GameObject(original.name, original.parts.ConvertAll(p => (Object)p.MemberwiseClone()).ToArray()) { transform = { position = position } });
			Console.WriteLine("instantiated " + original.name);
		}
		/// <summary>
		/// Removes the object at once, while Unity's Destroy waits until after the current Update
		/// loop.
		/// </summary>
		public static void Destroy(GameObject obj) { GameObject.live.Remove(obj); Console.WriteLine("destroyed " + obj.name); }
	}

	public class GameObject : Object
	{
		public static List<GameObject> live;
		public List<Object> parts;
		public Transform transform = new Transform();

		public GameObject(string name, params Object[] parts)
		{
			this.name = name;
			this.parts = new List<Object>(parts);
			foreach (var p in parts) if (p is MonoBehaviour m) m.gameObject = this;
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.parts.Find(p => p is AudioSource) as AudioSource;
		public Renderer renderer => gameObject.parts.Find(p => p is Renderer) as Renderer;
		public static void print(object message) => Console.WriteLine(message);
	}

	public class AudioSource : Object { public void PlayOneShot(AudioClip clip) => Console.WriteLine("plays " + clip.name); }
	public class Renderer : Object { public Material material = new Material(); }
	public class Material { public Texture2D mainTexture { set => Console.WriteLine("shows " + value.name); } }

	public static class Application
	{
		public static Func<int, GameObject[]> levels;
		public static bool hasQuit;
		public static void Quit() { hasQuit = true; Console.WriteLine("quit"); }
		public static void LoadLevel(int index)
		{
			GameObject.live = new List<GameObject>(levels(index));
			Console.WriteLine("level " + index + " loaded");
		}
	}

	public static class Input
	{
		public static string now;
		public static bool GetMouseButtonDown(int button) => now == "click";
		public static bool GetKeyDown(KeyCode key) => now == "escape";
		public static int touchCount => now == "touch" ? 1 : 0;
	}

	public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
}
