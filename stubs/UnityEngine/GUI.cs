// A plain stand-in for the Unity engine: immediate-mode GUI, whose buttons take this frame's click and
// whose boxes are logged.
namespace UnityEngine {

	public static class GUI {
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		// The first button whose rect, mapped through matrix, holds the click takes it.
		public static bool Button(Rect position, string text, GUIStyle style) {
			if (Engine.click is not Vector2 p)
				return false;
			float x = (p.x - matrix.offset.x) / matrix.scale.x, y = (p.y - matrix.offset.y) / matrix.scale.y;
			if (x < position.x || y < position.y || x >= position.x + position.width || y >= position.y + position.height)
				return false;
			Engine.click = null;
			return true;
		}

		public static void Box(Rect position, string text, GUIStyle style) => Engine.log.Add("box " + style?.name);
	}

	public class GUIStyle {
		public string name;

		public static implicit operator GUIStyle(string name) => new GUIStyle { name = name };
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	// Keeps translation and scale only: the scripts rotate nothing.
	public struct Matrix4x4 {
		internal Vector3 offset, scale;

		public static Matrix4x4 identity => TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { offset = pos, scale = s };
	}
}
