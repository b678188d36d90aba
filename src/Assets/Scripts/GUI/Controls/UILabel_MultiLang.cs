/*
 * Sets the sibling UILabel's text to the text-table entry for textID when the component wakes;
 * ResetText repeats that lookup on demand.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class UILabel_MultiLang : MonoBehaviour 
{
	public int textID;
	#region public Property
	public UILabel targetLabel
	{
		get;
		set;
	}
	#endregion
	#region private Method

	void Awake()
	{
		targetLabel = GetComponent<UILabel>();
		ResetText();
	}
	#endregion

	#region public Method
	/// <summary>
	/// 원하는 언어로 텍스트를 재조합함
	/// </summary>
	public void ResetText()
	{
		targetLabel.text = TextMgr.GetText(textID);
	}
	#endregion
}
