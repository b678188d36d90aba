// Stand-in for NGUI (not rebuilt): UIInput, a text field. It keeps the typed value and whether it has the keyboard focus.
using UnityEngine;

public class UIInput : MonoBehaviour
{
	string m_value = "";
	bool m_selected;

	public string value
	{
		get { return m_value; }
		set { m_value = value ?? ""; }
	}

	public bool isSelected
	{
		get { return m_selected; }
		set { m_selected = value; }
	}
}
