// A plain stand-in for the Unity engine: the frame loop, time, levels and input, and the log of what
// would be seen and heard.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public static readonly List<string> log = new List<string>();
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static int? level;
		internal static Vector2? click;
		internal static string key;

		class Coroutine {
			public Component owner;
			public IEnumerator routine;
			public double until;
			public int frame;
		}

		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static double clock;
		static int frame;

		// One frame of the given real seconds, with this frame's click (a GUI point), touch (a screen
		// point) and key.
		public static void Frame(float seconds, Vector2? click = null, Vector2? touch = null, string key = null) {
			frame++;
			Engine.click = click;
			Engine.key = key;
			Input.touches = touch is Vector2 t ? new[] { new Touch { phase = TouchPhase.Began, position = t } } : new Touch[0];

			var live = scene.SelectMany(o => o.components).ToList();
			foreach (var c in live.Where(c => !c.awake)) {
				c.awake = true;
				Send(c, "Main");
			}
			foreach (var c in live.Where(c => !c.started && Enabled(c))) {
				c.started = true;
				Send(c, "Start");
			}
			// A scene starts at the beginning of its first frame; the frame's scaled time passes after Start.
			clock += seconds * Time.timeScale;
			foreach (var c in live.Where(c => c.started && Enabled(c)))
				Send(c, "Update");
			foreach (var co in coroutines.ToList())
				if (co.frame < frame && co.until <= clock)
					Step(co);
			foreach (var c in live.Where(c => c.started && Enabled(c))) {
				GUI.matrix = Matrix4x4.identity;
				Send(c, "OnGUI");
			}

			foreach (var o in doomed) {
				o.dead = true;
				if (o is GameObject g)
					scene.Remove(g);
				else if (o is Component c)
					c.gameObject.components.Remove(c);
			}
			doomed.Clear();
			if (level is int n) {
				foreach (var g in scene)
					g.dead = true;
				scene.Clear();
				level = null;
				Application.loadedLevel = n;
				log.Add("level " + n);
			}
			coroutines.RemoveAll(co => co.owner.dead || co.owner.gameObject.dead);
		}

		static bool Enabled(Component c) => c is not Behaviour b || b.enabled;

		// Messages are called by name, as Unity does; an IEnumerator that one returns runs as a coroutine.
		static void Send(Component c, string message) {
			var method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes);
			if (method?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null) is IEnumerator routine)
				Step(new Coroutine { owner = c, routine = routine });
		}

		static void Step(Coroutine co) {
			coroutines.Remove(co);
			if (co.routine.MoveNext()) {
				co.until = clock + ((co.routine.Current as WaitForSeconds)?.seconds ?? 0);
				co.frame = frame;
				coroutines.Add(co);
			}
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Application {
		public static int loadedLevel;

		public static void LoadLevel(int index) => Engine.level = index;

		public static void Quit() => Engine.log.Add("quit");
	}

	public static class Screen {
		public static int width = 800;
		public static int height = 600;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];

		public static bool GetKeyDown(string name) => name == Engine.key;
	}

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase {
		Began
	}
}
