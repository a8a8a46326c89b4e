// Stand-in for the Unity engine (not Unity itself): positions, the camera and ray hits on box colliders.
using System;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	// The camera stands at z 0 and looks straight along z; a screen pixel is one unit.
	public class Camera
	{
		public static Camera main { get; } = new Camera();
		public Ray ScreenPointToRay(Vector3 position) { return new Ray { origin = new Vector3(position.x, position.y, 0) }; }
	}

	public class Collider : Component { }

	public class BoxCollider : Collider
	{
		public Vector3 center, size;
	}

	public static class Physics
	{
		// The nearest box collider of an active GameObject that the ray crosses within the distance.
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = Player.Components().OfType<BoxCollider>()
				.Where(b => Math.Abs(ray.origin.x - b.center.x) <= b.size.x / 2 && Math.Abs(ray.origin.y - b.center.y) <= b.size.y / 2)
				.Select(b => new RaycastHit { collider = b, distance = b.center.z - b.size.z / 2 - ray.origin.z })
				.Where(h => h.distance >= 0 && h.distance <= maxDistance)
				.OrderBy(h => h.distance).FirstOrDefault();
			return hit.collider != null;
		}
	}
}
