// Stand-in for NGUI (not rebuilt): UIButton keeps whether it can be pressed and what a click calls.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
	[SerializeField] bool m_isEnabled = true;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	public bool isEnabled
	{
		get { return m_isEnabled && enabled; }
		set { m_isEnabled = value; }
	}
}
