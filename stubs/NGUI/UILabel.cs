// Stand-in for NGUI (not rebuilt): UILabel keeps its text, colour, effect and gradient settings. Nothing is
// drawn; printedSize is measured from the text without NGUI's colour codes, half a font size per narrow
// character and a full one per wide (CJK) character.
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
	}

	[SerializeField] string m_text = "";
	[SerializeField] int m_fontSize = 16;

	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public bool applyGradient;
	public Color gradientTop = Color.white;
	public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f, 1f);

	public string text
	{
		get { return m_text; }
		set { m_text = value ?? ""; }
	}

	public int fontSize { get { return m_fontSize; } set { m_fontSize = Mathf.Max(1, value); } }

	public Vector2 printedSize
	{
		get
		{
			string[] lines = NGUIText.StripSymbols(m_text).Split('\n');
			float widest = 0f;
			foreach (string line in lines)
			{
				float w = 0f;
				foreach (char c in line) w += (c >= '\u2E80') ? m_fontSize : m_fontSize * 0.5f;
				if (w > widest) widest = w;
			}
			return new Vector2(widest, lines.Length * m_fontSize);
		}
	}
}
