// A plain stand-in for the Unity engine: vectors, logged sound, and rays that hit the unit cube around
// each object with a Collider.
namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal float this[int i] => i == 0 ? x : i == 1 ? y : z;
	}

	public struct Quaternion {
		public static Quaternion identity => new Quaternion();
	}

	public struct Ray {
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {
		public Vector3 point;
		public Transform transform;
	}

	public class Camera {
		public static Camera main = new Camera();

		/// <summary>
		/// There is no camera projection here: the ray starts at the screen point's x and y at z 0
		/// and runs along +z, unlike Unity's ray through the camera.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(position.x, position.y, 0), new Vector3(0, 0, 1));
	}

	public static class Mathf {
		public const float Infinity = float.PositiveInfinity;
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) {
			hitInfo = new RaycastHit();
			float nearest = float.PositiveInfinity;
			foreach (var o in Engine.scene) {
				if (o.GetComponent(typeof(Collider)) == null || (layerMask & 1 << o.layer) == 0)
					continue;
				float enter = 0, exit = maxDistance;
				for (int i = 0; i < 3; i++) {
					float d = ray.direction[i], low = o.transform.position[i] - 0.5f - ray.origin[i], high = low + 1;
					if (d != 0) {
						enter = System.Math.Max(enter, System.Math.Min(low / d, high / d));
						exit = System.Math.Min(exit, System.Math.Max(low / d, high / d));
					}
					else if (low > 0 || high < 0)
						exit = -1;
				}
				// A ray that starts inside a cube gives enter 0 and counts as a hit, where Unity
				// ignores colliders that contain the ray's origin.
				if (enter <= exit && enter < nearest) {
					nearest = enter;
					hitInfo.point = new Vector3(ray.origin.x + ray.direction.x * enter, ray.origin.y + ray.direction.y * enter, ray.origin.z + ray.direction.z * enter);
					hitInfo.transform = o.transform;
				}
			}
			return hitInfo.transform != null;
		}
	}

	public class AudioSource {
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Engine.log.Add("play " + clip.name);
	}

	public class AddComponentMenu : System.Attribute {
		public AddComponentMenu(string menuName) {
		}
	}
}
