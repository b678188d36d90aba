/*
 * Holds an inspector-editable list of base and edge colour pairs, each with a strength or
 * thickness that defaults to 1.
 */
using System.Collections.Generic;
using UnityEngine;

public class LOM_ColorPalette : MonoBehaviour
{
	[System.Serializable]
	public class ColorPair
	{
		public Color baseColor;
		public float baseColor_Strength = 1f;
		public Color edgeColor;
		public float edgeColor_Thick = 1f;
	}
	public List<ColorPair> colorList = new List<ColorPair>();
}
