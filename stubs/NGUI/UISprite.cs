// Stand-in for NGUI (not rebuilt): UISprite keeps the name of its sprite and its fill amount. Nothing is drawn.
using UnityEngine;

public class UISprite : UIWidget
{
	[SerializeField] string m_spriteName = "";
	[SerializeField] float m_fillAmount = 1f;

	public string spriteName { get { return m_spriteName; } set { m_spriteName = value ?? ""; } }

	// Part of the sprite shown by a filled sprite, 0..1.
	public float fillAmount { get { return m_fillAmount; } set { m_fillAmount = Mathf.Clamp01(value); } }
}
