// The start program: it does the engine's part, with blank art.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Program
{
	/// <summary>
	/// A present key stops Start from running twice; the value is null once the coroutine ends or
	/// Start returned none.
	/// </summary>
	static Dictionary<MonoBehaviour, IEnumerator> routines = new();

	public static void Main()
	{
		Application.levels = Level;
		Application.LoadLevel(0);
		// Each input line makes one frame with that input and two with none; the loop stops at end
		// of input or after Quit.
		for (string line; !Application.hasQuit && (line = Console.ReadLine()) != null;)
		{
			Frame(line);
			Frame("");
			Frame("");
		}
	}

	public static GameObject[] Level(int index)
	{
		if (index == 0) return new[] { new GameObject("title", new scriptLoadGame()) };
		var faces = new texture();
		// Names each Texture2D field's texture after the field, so a shown face prints that field
		// name.
		foreach (var f in typeof(texture).GetFields()) if (f.FieldType == typeof(Texture2D)) f.SetValue(faces, new Texture2D { name = f.Name });
		var deal = new dealer { flipSound = new AudioClip { name = "flip" }, prefab = new GameObject("card", new Renderer(), faces, new destroy()) };
		return new[] { new GameObject("dealer", deal, new AudioSource()) { transform = { position = new Vector3 { y = 1 } } } };
	}

	public static void Frame(string input)
	{
		Input.now = input;
		// Copies the list first, since Instantiate, Destroy and LoadLevel change it mid-frame.
		foreach (var o in GameObject.live.ToArray())
			foreach (var m in o.parts.OfType<MonoBehaviour>())
			{
				if (!routines.TryGetValue(m, out var r)) r = m.GetType().GetMethod("Start")?.Invoke(m, null) as IEnumerator;
				// Current is never read, so every yield lasts exactly one frame.
				routines[m] = r != null && r.MoveNext() ? r : null;
				m.GetType().GetMethod("Update")?.Invoke(m, null);
			}
	}
}
