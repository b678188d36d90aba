// Stand-in for the Unity engine (not rebuilt): Camera with its World/Screen/Viewport conversions as
// plain projection maths over the Screen size; it draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{

	public sealed class Camera : Behaviour
	{
		public float fieldOfView { get; set; } = 60f;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float depth { get; set; }
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public Rect pixelRect { get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); } }
		public float pixelWidth { get { return pixelRect.width; } }
		public float pixelHeight { get { return pixelRect.height; } }
		/// <summary>
		/// Derived from the pixel size and read-only here, while Unity's Camera.aspect can also be
		/// set.
		/// </summary>
		public float aspect { get { return pixelHeight == 0f ? 1f : pixelWidth / pixelHeight; } }

		/// The first enabled camera tagged MainCamera.
		public static Camera main
		{
			get
			{
				foreach (Camera c in allCameras) if (c.tag == "MainCamera") return c;
				return null;
			}
		}
		public static Camera[] allCameras
		{
			get
			{
				List<Camera> list = new List<Camera>();
				foreach (Object o in EngineLoop.FindAll(typeof(Camera))) if (((Camera)o).enabled) list.Add((Camera)o);
				return list.ToArray();
			}
		}

		float TanHalf { get { return (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float hx, hy;
			if (orthographic) { hy = orthographicSize; hx = hy * aspect; }
			else { hy = l.z * TanHalf; hx = hy * aspect; }
			float nx = hx == 0f ? 0f : l.x / hx, ny = hy == 0f ? 0f : l.y / hy;
			return new Vector3(nx * 0.5f + 0.5f, ny * 0.5f + 0.5f, l.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			float hx, hy;
			if (orthographic) { hy = orthographicSize; hx = hy * aspect; }
			else { hy = v.z * TanHalf; hx = hy * aspect; }
			Vector3 l = new Vector3((v.x * 2f - 1f) * hx, (v.y * 2f - 1f) * hy, v.z);
			return transform.position + transform.rotation * l;
		}
		public Vector3 ViewportToScreenPoint(Vector3 v) { Rect r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
		public Vector3 ScreenToViewportPoint(Vector3 p)
		{
			Rect r = pixelRect;
			return new Vector3(r.width == 0f ? 0f : (p.x - r.x) / r.width, r.height == 0f ? 0f : (p.y - r.y) / r.height, p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
		public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }
		public Ray ViewportPointToRay(Vector3 v)
		{
			Vector3 near = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
			Vector3 far = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane + 1f));
			return new Ray(orthographic ? near : transform.position, far - near);
		}
		public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
	}

	public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

	/// A landscape phone screen, 1280 x 720 unless the Player sets another size.
	public static class Screen
	{
		/// <summary>
		/// Settable here, unlike Unity, where Screen.width and Screen.height are read-only and come
		/// from the display.
		/// </summary>
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
		public static bool autorotateToLandscapeLeft { get; set; } = true;
		public static bool autorotateToLandscapeRight { get; set; } = true;
	}

	public sealed class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
}
