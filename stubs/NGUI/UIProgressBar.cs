// Stand-in for NGUI (not rebuilt): UIProgressBar keeps a value from 0 to 1, snapped to numberOfSteps
// steps when that is above 1; UISlider is one the user can move;
// UIScrollBar is only looked for by SH_Tutorial_Battle.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
	public int numberOfSteps;

	[SerializeField] float m_value = 1f;

	public float value
	{
		get
		{
			if (numberOfSteps > 1) return Mathf.Round(m_value * (numberOfSteps - 1)) / (numberOfSteps - 1);
			return m_value;
		}
		set { m_value = Mathf.Clamp01(value); }
	}
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UIProgressBar
{
}
