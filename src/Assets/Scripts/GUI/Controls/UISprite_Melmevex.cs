/*
 * Replaces the base naming rule: Korean keeps spriteName, every other language appends "_gb", so
 * the Chinese suffixes never apply.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite ))]
public class UISprite_Melmevex : UISprite_MultiLang 
{
	public override void ResetSprite()
	{
		switch (GM.core.languageCode) {
			case ED.LanguageCode.KR :
				this.targetSprite.spriteName = spriteName;
				break;
			default :
				this.targetSprite.spriteName = spriteName + "_gb";
				break;
		}
	}
}
