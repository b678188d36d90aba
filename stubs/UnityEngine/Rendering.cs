// Stand-in for the Unity engine (not rebuilt): renderers, materials, shaders, textures and meshes keep
// their values; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		/// <summary>
		/// Unity returns null when no shader has that name. This stub always returns a new Shader
		/// carrying the given name.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}
	public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public class Texture2D : Texture
	{
		byte[] m_data;
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
		/// Keeps the bytes; no image decoding.
		public bool LoadImage(byte[] data) { m_data = data; return data != null; }
		public void Apply() { }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; m_props = new Dictionary<string, object>(source.m_props); }
		public Shader shader { get; set; }
		public Color color { get; set; } = Color.white;
		public Texture mainTexture { get; set; }
		public void SetColor(string propertyName, Color c) { m_props[propertyName] = c; if (propertyName == "_Color") color = c; }
		public Color GetColor(string propertyName) { object v; return m_props.TryGetValue(propertyName, out v) ? (Color)v : propertyName == "_Color" ? color : Color.clear; }
		public void SetFloat(string propertyName, float value) { m_props[propertyName] = value; }
		/// True once the property was set on this material (no shader knowledge here).
		public bool HasProperty(string propertyName) { return m_props.ContainsKey(propertyName); }
		public float GetFloat(string propertyName) { object v; return m_props.TryGetValue(propertyName, out v) ? (float)v : 0f; }
		internal override Object CloneAsset() { return new Material(this) { name = name }; }
	}

	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Bounds bounds { get; set; }
		public void RecalculateBounds()
		{
			Bounds b = new Bounds(vertices.Length > 0 ? vertices[0] : Vector3.zero, Vector3.zero);
			foreach (Vector3 v in vertices) b.Encapsulate(v);
			bounds = b;
		}
	}

	public class Renderer : Component
	{
		Material m_material;
		public bool enabled { get; set; } = true;
		/// <summary>
		/// Unity reports whether any camera can see the renderer. Here the value is true whenever
		/// the renderer is enabled and its object is active.
		/// </summary>
		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
		public Transform lightProbeAnchor { get; set; }
		public Material sharedMaterial { get { return m_material; } set { m_material = value; } }
		/// As Unity: reading it gives this renderer its own copy of the shared material.
		public Material material
		{
			get
			{
				if (m_material == null) m_material = new Material((Shader)null) { name = "Default-Material" };
				if (!m_ownMaterial) { m_material = new Material(m_material) { name = m_material.name + " (Instance)" }; m_ownMaterial = true; }
				return m_material;
			}
			set { m_material = value; m_ownMaterial = true; }
		}
		bool m_ownMaterial;
		/// <summary>
		/// Unity keeps one material per slot. Here there is only one slot, so the array always has
		/// one element, and only the first element of an assigned array is kept.
		/// </summary>
		public Material[] materials { get { return new[] { material }; } set { if (value != null && value.Length > 0) material = value[0]; } }
		public Material[] sharedMaterials { get { return m_material == null ? new Material[0] : new[] { m_material }; } set { if (value != null && value.Length > 0) m_material = value[0]; } }
		/// <summary>
		/// Unity gives the world-space box around the rendered mesh. Here the box always has zero
		/// size and sits at the transform's position.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class MeshRenderer : Renderer { }
	public class MeshFilter : Component
	{
		public Mesh mesh { get; set; }
		public Mesh sharedMesh { get; set; }
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];
		public Mesh sharedMesh { get; set; }
		public bool updateWhenOffscreen { get; set; }
	}
}
