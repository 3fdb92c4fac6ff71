// A plain stand-in for the Unity engine: the objects of the scene and their components.
using System.Collections.Generic;
using static System.FormattableString;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool dead;

		public static void Destroy(Object obj) {
			if (obj is GameObject)
				Engine.log.Add("destroy " + obj.name);
			Engine.doomed.Add(obj);
		}

		public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			Engine.log.Add(Invariant($"instantiate {original.name} at {position.x} {position.y} {position.z}"));
			// The clone gets only its own new Transform plus the original's tag and layer, with
			// none of its other components, where Unity copies every component of the original.
			var clone = new GameObject(original.name + "(Clone)") { tag = original.tag, layer = original.layer };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public int layer;
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Engine.scene.Add(this);
		}

		public Component AddComponent(System.Type type) {
			var component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool awake, started;

		public Transform transform => gameObject.transform;
		/// <summary>
		/// Read-only in this stub, while Unity's Component.tag can also be set.
		/// </summary>
		public string tag => gameObject.tag;
		public GUITexture guiTexture => (GUITexture)GetComponent(typeof(GUITexture));

		public Component GetComponent(System.Type type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print(object message) => Engine.log.Add(message.ToString());
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Collider : Component {
	}

	// Logs the texture it would show, whenever that changes.
	public class GUITexture : Behaviour {
		Texture shown;

		public Texture texture {
			get => shown;
			set {
				if (value != shown)
					Engine.log.Add(gameObject.name + ": texture " + value?.name);
				shown = value;
			}
		}
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class AudioClip : Object {
	}

	public class GUISkin : Object {
	}
}
