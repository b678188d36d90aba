/*
 * Chooses a language-specific sprite for the sibling UISprite in Awake by adding a suffix to
 * spriteName taken from GM.core.languageCode. ResetSprite is virtual, so subclasses can substitute
 * their own naming rule.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite ))]
public class UISprite_MultiLang : MonoBehaviour 
{
	/// <summary>
	/// Base atlas name; e.g. "title" becomes "title_ch_b" under CH_B and stays "title" for other
	/// codes.
	/// </summary>
	public string  spriteName = string.Empty;
	#region public Property
	public UISprite  targetSprite
	{
		get;
		set;
	}
	#endregion
	#region private Method
	
	void Awake()
	{
		targetSprite = GetComponent<UISprite>();
		ResetSprite();
	}
	#endregion
	
	#region public Method
	/// <summary>
	/// 원하는 언어로 텍스트를 재조합함
	/// </summary>
	public virtual void ResetSprite()
	{
		switch(GM.core.languageCode)
		{
            case ED.LanguageCode.CH_G:
                this.targetSprite.spriteName = spriteName + "_ch_g";
                break;
            case ED.LanguageCode.CH_B:
                this.targetSprite.spriteName = spriteName + "_ch_b";
                break;
			default:
				this.targetSprite.spriteName = spriteName;
				break;
		}
	}
	#endregion
}
