// Stand-in for the Unity engine (not rebuilt): the navigation mesh as one open plane (y = 0) without
// edges. Agents walk straight to their destination at their speed, one step per frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public int mask { get; set; }
		public bool hit { get; set; }
	}

	public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }

	public sealed class NavMeshPath
	{
		internal Vector3[] m_corners = new Vector3[0];
		public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
		public Vector3[] corners { get { return (Vector3[])m_corners.Clone(); } }
	}

	public static class NavMesh
	{
		public const int AllAreas = -1;
		/// The plane's layer: "Default"/"Walkable" (bit 0).
		const int PlaneMask = 1;
		static readonly List<string> s_layers = new List<string>(new[] { "Default", "Not Walkable", "Jump" });

		internal static Vector3 OnPlane(Vector3 p) { return new Vector3(p.x, 0f, p.z); }

		/// Built-in layers keep their numbers; others get the next free number when first named.
		public static int GetNavMeshLayerFromName(string layerName)
		{
			if (layerName == "Walkable") return 0;
			int i = s_layers.IndexOf(layerName);
			if (i >= 0) return i;
			if (s_layers.Count >= 32) return -1;
			s_layers.Add(layerName);
			return s_layers.Count - 1;
		}

		/// The nearest plane point, if within maxDistance.
		public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
		{
			float d = Math.Abs(sourcePosition.y);
			if (d > maxDistance || (allowedMask & PlaneMask) == 0)
			{
				hit = new NavMeshHit { position = new Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity), distance = float.PositiveInfinity };
				return false;
			}
			hit = new NavMeshHit { position = OnPlane(sourcePosition), normal = Vector3.up, distance = d, mask = PlaneMask, hit = true };
			return true;
		}

		/// The plane has no edges: nothing is hit; the hit point is the target on the plane.
		public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask)
		{
			Vector3 end = OnPlane(targetPosition);
			hit = new NavMeshHit { position = end, normal = Vector3.up, distance = Vector3.Distance(OnPlane(sourcePosition), end), mask = PlaneMask, hit = false };
			return false;
		}

		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
		{
			path.m_corners = new[] { OnPlane(sourcePosition), OnPlane(targetPosition) };
			path.status = NavMeshPathStatus.PathComplete;
			return true;
		}
	}


	public sealed class NavMeshAgent : Behaviour
	{
		bool m_hasPath, m_stopped;
		Vector3 m_destination;

		public float speed { get; set; } = 3.5f;
		public float stoppingDistance { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public float baseOffset { get; set; }
		public int walkableMask { get; set; } = -1;
		public bool updatePosition { get; set; } = true;
		public bool updateRotation { get; set; } = true;
		public Vector3 velocity { get; private set; }
		public bool hasPath { get { return m_hasPath; } }
		public Vector3 destination { get { return m_destination; } set { SetDestination(value); } }
		public float remainingDistance { get { return m_hasPath ? Vector3.Distance(NavMesh.OnPlane(transform.position), m_destination) : 0f; } }

		public bool SetDestination(Vector3 target)
		{
			m_destination = NavMesh.OnPlane(target);
			m_hasPath = true;
			m_stopped = false;	// a new path moves a stopped agent again (the scripts stop it often and resume it only at revive)
			return true;
		}
		public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(transform.position, targetPosition, walkableMask, path); }
		public void ResetPath() { m_hasPath = false; velocity = Vector3.zero; }
		public void Stop() { m_stopped = true; velocity = Vector3.zero; }
		public void Stop(bool stopUpdates) { Stop(); }
		public void Resume() { m_stopped = false; }
		public bool Warp(Vector3 newPosition)
		{
			transform.position = NavMesh.OnPlane(newPosition) + new Vector3(0f, baseOffset, 0f);
			m_hasPath = false;
			velocity = Vector3.zero;
			return true;
		}
		public void Move(Vector3 offset)
		{
			Vector3 p = transform.position + new Vector3(offset.x, 0f, offset.z);
			transform.position = new Vector3(p.x, baseOffset, p.z);
		}

		/// One frame of walking: straight at the destination, turning to face it.
		internal void Step(float dt)
		{
			if (!m_hasPath || m_stopped || !updatePosition) { velocity = Vector3.zero; return; }
			Vector3 here = NavMesh.OnPlane(transform.position);
			Vector3 to = m_destination - here;
			float dist = to.magnitude;
			if (dist <= Math.Max(stoppingDistance, 0.0001f)) { velocity = Vector3.zero; if (dist < 0.0001f) m_hasPath = false; return; }
			float step = Math.Min(speed * dt, dist - stoppingDistance);
			Vector3 dir = to / dist;
			Vector3 next = here + dir * step;
			transform.position = new Vector3(next.x, baseOffset, next.z);
			velocity = dt > 0f ? dir * (step / dt) : Vector3.zero;
			if (updateRotation) transform.rotation = Quaternion.LookRotation(dir);
			if (dist - step <= 0.0001f) m_hasPath = false;
		}

		internal static void StepAll(float dt)
		{
			foreach (Object o in EngineLoop.FindAll(typeof(NavMeshAgent)))
			{
				NavMeshAgent a = (NavMeshAgent)o;
				if (a.enabled) a.Step(dt);
			}
		}
	}
}
