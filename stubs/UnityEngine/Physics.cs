// Stand-in for the Unity engine (not rebuilt): colliders as boxes and spheres, Physics.Raycast against
// their bounds, and trigger messages (OnTriggerEnter/Stay/Exit) when a moving object (one with a
// Rigidbody or NavMeshAgent) overlaps a trigger. No forces, no gravity.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct LayerMask
	{
		static readonly List<string> s_names = new List<string>(new[] { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" });
		int m_Mask;
		public int value { get { return m_Mask; } set { m_Mask = value; } }
		public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
		public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
		/// Unity's built-in layers keep their numbers; the project's own get the next free number (8..31) when first named.
		public static int NameToLayer(string layerName)
		{
			// An unknown name becomes a new layer here, unlike Unity, which returns -1 for a layer
			// the project does not define. An empty name also takes a new slot, because the empty
			// placeholders are skipped.
			int i = s_names.IndexOf(layerName);
			if (i >= 0 && layerName.Length > 0) return i;
			if (s_names.Count >= 32) return -1;
			s_names.Add(layerName);
			return s_names.Count - 1;
		}
		/// <summary>
		/// Because NameToLayer registers unknown names, each name sets a bit until 32 layers exist,
		/// whereas Unity leaves unknown names out of the mask.
		/// </summary>
		public static int GetMask(params string[] layerNames)
		{
			int m = 0;
			foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
			return m;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get { return collider == null ? null : collider.transform; } }
		public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float d;
			if (!bounds.IntersectRay(ray, out d) || d > maxDistance) return false;
			// The normal points back along the ray, not out of the face that was hit as in Unity.
			hitInfo = new RaycastHit { collider = this, distance = d, point = ray.GetPoint(d), normal = -ray.direction };
			return true;
		}

		/// The box (local centre, size) placed by the transform: the world box around its eight corners.
		protected Bounds WorldBox(Vector3 center, Vector3 size)
		{
			Transform t = transform;
			Vector3 h = size * 0.5f;
			Bounds b = new Bounds(t.TransformPoint(center), Vector3.zero);
			for (int i = 0; i < 8; i++)
				b.Encapsulate(t.TransformPoint(center + new Vector3((i & 1) != 0 ? h.x : -h.x, (i & 2) != 0 ? h.y : -h.y, (i & 4) != 0 ? h.z : -h.z)));
			return b;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public override Bounds bounds { get { return WorldBox(center, size); } }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public override Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))) * 2f;
				return new Bounds(transform.TransformPoint(center), new Vector3(r, r, r));
			}
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public int direction { get; set; } = 1;
		public override Bounds bounds
		{
			get
			{
				Vector3 size = new Vector3(radius * 2f, radius * 2f, radius * 2f);
				size[direction] = Math.Max(height, radius * 2f);
				return WorldBox(center, size);
			}
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~(1 << 2);

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool any = false;
			foreach (Collider c in LiveColliders())
			{
				if ((layerMask & (1 << c.gameObject.layer)) == 0) continue;
				RaycastHit h;
				if (c.Raycast(ray, out h, maxDistance) && (!any || h.distance < hitInfo.distance)) { hitInfo = h; any = true; }
			}
			return any;
		}
		public static bool Raycast(Ray ray) { RaycastHit h; return Raycast(ray, out h); }
		public static bool Raycast(Ray ray, float maxDistance) { RaycastHit h; return Raycast(ray, out h, maxDistance); }
		public static bool Raycast(Vector3 origin, Vector3 direction) { RaycastHit h; return Raycast(new Ray(origin, direction), out h); }
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { RaycastHit h; return Raycast(new Ray(origin, direction), out h, maxDistance); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance); }
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }

		static List<Collider> LiveColliders()
		{
			List<Collider> list = new List<Collider>();
			foreach (Object o in EngineLoop.FindAll(typeof(Collider))) if (((Collider)o).enabled) list.Add((Collider)o);
			return list;
		}

		// ---- triggers, stepped by EngineLoop each frame before Update ----
		internal static readonly HashSet<(Collider, Collider)> s_touching = new HashSet<(Collider, Collider)>();

		static bool Moves(Collider c) { return c.GetComponentInParent<Rigidbody>() != null || c.GetComponentInParent<NavMeshAgent>() != null; }

		internal static void StepTriggers()
		{
			List<Collider> all = LiveColliders();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !(Moves(a) || Moves(b))) continue;
					if (a.bounds.Intersects(b.bounds)) now.Add(a.GetInstanceID() < b.GetInstanceID() ? (a, b) : (b, a));
				}
			foreach ((Collider, Collider) p in now)
			{
				string msg = s_touching.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter";
				Send(p, msg);
			}
			foreach ((Collider, Collider) p in s_touching)
				if (!now.Contains(p) && p.Item1 != null && p.Item2 != null && p.Item1.gameObject.activeInHierarchy && p.Item2.gameObject.activeInHierarchy)
					Send(p, "OnTriggerExit");
			s_touching.Clear();
			s_touching.UnionWith(now);
		}
		static void Send((Collider, Collider) p, string msg)
		{
			if (p.Item1 != null && p.Item2 != null) EngineLoop.SendMessageTo(p.Item1.gameObject, msg, p.Item2);
			if (p.Item1 != null && p.Item2 != null) EngineLoop.SendMessageTo(p.Item2.gameObject, msg, p.Item1);
		}
	}
}
