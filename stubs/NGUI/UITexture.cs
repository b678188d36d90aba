// Stand-in for NGUI (not rebuilt): UITexture keeps the texture it shows. Nothing is drawn.
using UnityEngine;

public class UITexture : UIWidget
{
	public Texture mainTexture;
}
