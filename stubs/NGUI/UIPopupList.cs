// Stand-in for NGUI (not rebuilt): UIPopupList keeps its choices and the chosen one. No list pops up.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();

	string m_value;

	public string value
	{
		get { return m_value; }
		set { m_value = value; }
	}
}
