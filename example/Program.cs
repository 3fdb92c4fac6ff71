// The start: plays the engine's part for the scripts. It builds a scene from the commands on standard
// input, one a line, runs it on the stand-in in stubs/UnityEngine and prints what the engine logs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program {
	const float frame = 1 / 32f;
	static readonly Type[] inspected = { typeof(AudioClip), typeof(GUIStyle), typeof(GUISkin), typeof(Texture2D) };
	static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	static GameObject last;

	public static int Main() {
		int number = 0;
		for (string line; (line = Console.ReadLine()) != null; ) {
			number++;
			try {
				foreach (var logged in Run(line))
					Console.WriteLine(logged);
			}
			catch (Exception e) {
				Console.Error.WriteLine($"line {number} \"{line}\": {e.Message}");
				return 1;
			}
		}
		return 0;
	}

	// Carries out one command and returns what the engine logged during it, each line once, with xN.
	public static List<string> Run(string line) {
		Engine.log.Clear();
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		switch (w.FirstOrDefault()) {
			case null:
				break;
			case "level":
				Application.LoadLevel(int.Parse(w[1]));
				Engine.Frame(0);
				objects.Clear();
				break;
			case "object":
				last = objects[w[1]] = new GameObject(w[1]);
				foreach (var name in w.Skip(2))
					Inspect(last.AddComponent(ComponentType(name)));
				break;
			case "tag":
				last.tag = w[1];
				break;
			case "layer":
				last.layer = int.Parse(w[1]);
				break;
			case "at":
				last.transform.position = new Vector3(Number(w[1]), Number(w[2]), Number(w[3]));
				break;
			case "set":
				var names = w[1].Split('.');
				var component = last.GetComponent(ComponentType(names[0]))
					?? throw new Exception(last.name + " has no " + names[0]);
				var field = component.GetType().GetField(names[1]) ?? throw new Exception(names[0] + " has no field " + names[1]);
				field.SetValue(component, field.FieldType == typeof(GameObject)
					? objects.GetValueOrDefault(w[2]) ?? throw new Exception("no object " + w[2])
					: Convert.ChangeType(w[2], field.FieldType, CultureInfo.InvariantCulture));
				break;
			case "wait":
				for (float t = 0; t < Number(w[1]); t += frame)
					Engine.Frame(frame);
				break;
			case "click":
				Engine.Frame(frame, click: new Vector2(Number(w[1]), Number(w[2])));
				break;
			case "touch":
				Engine.Frame(frame, touch: new Vector2(Number(w[1]), Number(w[2])));
				break;
			case "key":
				Engine.Frame(frame, key: w[1]);
				break;
			default:
				throw new Exception("unknown command " + w[0]);
		}
		return Engine.log.GroupBy(l => l).Select(g => g.Count() > 1 ? $"{g.Key} x{g.Count()}" : g.Key).ToList();
	}

	// What a scene's inspector gives: a clip, style, skin, texture or object named after each such field.
	static void Inspect(Component component) {
		foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			if (field.FieldType == typeof(GameObject))
				field.SetValue(component, new GameObject(field.Name));
			else if (inspected.Contains(field.FieldType)) {
				var value = Activator.CreateInstance(field.FieldType);
				field.FieldType.GetField("name").SetValue(value, field.Name);
				field.SetValue(component, value);
			}
		}
	}

	// One of the game's scripts, or a component of the stand-in.
	static Type ComponentType(string name) => typeof(portada).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name)
		?? throw new Exception("no component " + name);

	static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);
}
