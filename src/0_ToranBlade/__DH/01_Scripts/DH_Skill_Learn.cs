/*
 * Shows a skill's current level next to the level it would reach if learned, and sends the
 * level-up request. Show stores exactly one list item, active or passive, and calls Refresh_UI.
 * Refresh_UI fills the current column from that item's clientData and its own labels, builds the
 * next-level Skill through SkillMgr and fills the next column, marking improved values green.
 * refresh_control decides whether the learn button is enabled and passes the same answer to
 * UH_Skill. Every text step shares the static UIDefines.msg and msg2 builders, so each one empties
 * them first; the single dialog instance is created lazily and forgotten on destroy.
 */
using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using ED;

public class DH_Skill_Learn : Dlg_Base
{
	/// <summary>
	/// At most one of these two fields is non-null. Show sets one and clears the other, Hide clears
	/// both, and Refresh_UI checks the active one first.
	/// </summary>
	LIH_SK_Active _currentActive = null;
	LIH_SK_Passive _currentPassive = null;
	//===================================================
	public UILabel lb_SP;
	public UILabel lb_TP;
	//----------------------------
	public UISprite sp_c_Icon;
	public UISprite sp_c_Back;
	public UILabel lb_c_Level;
	public UILabel lb_c_Name;
	public UILabel lb_c_Type;
	public UILabel lb_c_LvLimit;
	//---------------------------
	public UISprite sp_n_Icon;
	public UISprite sp_n_Back;
	public UILabel lb_n_Level;
	public UILabel lb_n_Name;
	public UILabel lb_n_Type;
	public UILabel lb_n_LvLimit;
	//--------------------------
	public List<UILabel> currentOptionList = new List<UILabel>();
	public List<UILabel> nextOptionList = new List<UILabel>();
	//==============================================================
	public UIButton btn_Learn;
	public GameObject go_Cannot;
	//===================================================
	private static DH_Skill_Learn _instance = null;
	/// <summary>
	/// Clones the prefab held by SH_Lobby on first use and reuses it afterwards. Setting
	/// transform.parent keeps the world pose, so the prefab's local position, rotation and scale
	/// are copied back to lay it out under the UI root.
	/// </summary>
	public static DH_Skill_Learn GetInstance()
	{
		if(_instance == null)
		{
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Skill_Learn)).GetComponent<DH_Skill_Learn>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Skill_Learn.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Skill_Learn.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Skill_Learn.transform.localScale;
		}
		return _instance;
	}
	//=======================================================================================================
	void Awake()
	{
	}
	//-------------------------
	void OnDestroy()
	{
		// Clears the static reference so the next GetInstance builds a new dialog instead of
		// returning a destroyed one.
		_instance = null;
	}
	//----------------------------------
	void OnEnable()
	{
        // Tied to activation, so the SetActive calls in Show and Hide are what run DlgEnter and
        // DlgExit.
        DlgEnter();
	}
	//-----------------------------
	void OnDisable()
	{
        DlgExit();
	}
	//========================================================
	public void Show(LIH_SK_Active _item)
	{
		// The item is stored and the UI refreshed before activation, so the labels are already
		// filled when OnEnable runs.
		_currentActive = _item;
		_currentPassive = null;
		Refresh_UI();
		GetInstance().gameObject.SetActive(true);
	}
	//--------------------------------
	public void Show(LIH_SK_Passive _item)
	{
		_currentActive = null;
		_currentPassive = _item;
		Refresh_UI();
		GetInstance().gameObject.SetActive(true);
	}
	//------------------------------
	public void Hide()
	{
		// Clearing both items leaves Handler_OnClick_Learn with nothing to read until Show is
		// called again.
		_currentActive = null;
		_currentPassive = null;
		GetInstance().gameObject.SetActive(false);
	}
	//============================================
	public void Refresh_UI()
	{
		// Every row is blanked and hidden first, so rows left over from an earlier skill with more
		// effects do not stay on screen.
		currentOptionList.ForEach(delegate(UILabel x){x.text = string.Empty; x.gameObject.SetActive(false);});
		nextOptionList.ForEach(delegate(UILabel x){x.text = string.Empty; x.gameObject.SetActive(false);});
		//--------------------------------
		lb_SP.text = NetworkMgr.stubGS2C.myCharacterInfo.m_sp.ToString();
		lb_TP.text = NetworkMgr.stubGS2C.myCharacterInfo.m_tp.ToString();
		//--------------------------------
		if(_currentActive != null)
		{
			// The second argument tells whether the item has netData. It is forwarded unchanged to
			// UH_Skill.Refresh_Buttons.
			refresh_control(_currentActive.clientData, _currentActive.netData != null);
			//-----------------------------
			sp_c_Icon.spriteName = IconMgr.GetResourceName(_currentActive.clientData.iconIndex) + "_1";
			sp_c_Back.color = _currentActive.sp_Back.color;
			lb_c_Level.text = _currentActive.lb_Level.text;
			lb_c_Name.text = _currentActive.lb_Name.text;
			lb_c_Type.text = UIDefines.GetSkillCategoryName(_currentActive.clientData.skillType);
			// A limitLevel of zero or less is shown as MaxLevelReached in the Cannot color.
			// Otherwise the color follows the character level: with limit 12, level 15 gets yellow
			// and level 10 gets Cannot.
			if(_currentActive.clientData.limitLevel <= 0)
			{
				lb_c_LvLimit.color = UIDefines.unityColor_Cannot;
				lb_c_LvLimit.text = TextMgr.GetText(UIDefines.TextID.MaxLevelReached);
			}
			else
			{
				if(GM.core.currentActor.status.level >= _currentActive.clientData.limitLevel)
					lb_c_LvLimit.color = UIDefines.unityColor_CanYellow;
				else
					lb_c_LvLimit.color = UIDefines.unityColor_Cannot;
				// msg is a shared builder, so Remove(0, Length) empties it before each
				// AppendFormat.
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SkillLevelLimit), _currentActive.clientData.limitLevel);
				lb_c_LvLimit.text = UIDefines.msg.ToString();
			}
			//-----------------------------
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// Two-step format: msg holds the white name plus "Lv." and clientData.skillIndex, and
			// that string fills the localized ItemSkillName template in msg2.
			UIDefines.msg.AppendFormat("{0}{1} Lv.{2}", UIDefines.color_White, _currentActive.lb_Name.text, _currentActive.clientData.skillIndex);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), UIDefines.msg.ToString());
			currentOptionList[0].text = UIDefines.msg2.ToString();
			currentOptionList[0].gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat("{0}{1}", UIDefines.color_White, UIDefines.GetSkillCategoryName(_currentActive.clientData.skillType));
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.msg.ToString());
			currentOptionList[1].text = UIDefines.msg2.ToString();
			currentOptionList[1].gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// Row 2 shows either a red MaxLevelReached text or the white limit level, through the
			// same NextLearnLevel template.
			if(_currentActive.clientData.limitLevel <= 0)
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_Red, TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
			}
			else
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_White, _currentActive.clientData.limitLevel);
			}
			currentOptionList[2].text = UIDefines.msg.ToString();
			currentOptionList[2].gameObject.SetActive(true);
			// Only Active and Buff types fill rows from 3 onward. Any other type leaves those rows
			// hidden from the reset above.
			switch(_currentActive.clientData.skillType)
			{
			case ED.SkillType.Active:
				refresh_c_attackInfo(_currentActive.clientData);
				break;
			case ED.SkillType.Buff:
				refresh_c_bufInfo(_currentActive.clientData);
				break;
			}
			//========================================
			Skill _nextSkill = SkillMgr.GetPlayerSkill(((Status_Player)GM.core.currentActor.status).playerClass, _currentActive.clientData.skillType,  _currentActive.clientData.skillSlot, Mathf.Min(10, _currentActive.clientData.skillIndex + 1)).Clone();
			// Init and talents are applied to the Clone() result, not to the object the lookup
			// returns.
			_nextSkill.Init();
			// Talents from the server data are added so the preview includes them. The passive
			// branch adds none.
			if(_currentActive.netData != null)
			{
				for(int i = 0; i < _currentActive.netData.m_skillOptions.Count; i++)
				{
					_nextSkill.AddTalent(_currentActive.netData.m_skillOptions[i]);
				}
			}
			//-----------------------------
			sp_n_Icon.spriteName = IconMgr.GetResourceName(_currentActive.clientData.iconIndex) + "_1";
			sp_n_Back.color = _currentActive.sp_Back.color;
			// The next level number comes from the built skill, while the current one is copied
			// from the list item's label.
			lb_n_Level.text = _nextSkill.skillIndex + "";
			lb_n_Name.text = _currentActive.lb_Name.text;
			lb_n_Type.text = UIDefines.GetSkillCategoryName(_currentActive.clientData.skillType);
			if(_nextSkill.limitLevel <= 0)
			{
				lb_n_LvLimit.color = UIDefines.unityColor_Cannot;
				lb_n_LvLimit.text = TextMgr.GetText(UIDefines.TextID.MaxLevelReached);
			}
			else
			{
				if(GM.core.currentActor.status.level >= _nextSkill.limitLevel)
					lb_n_LvLimit.color = UIDefines.unityColor_CanYellow;
				else
					lb_n_LvLimit.color = UIDefines.unityColor_Cannot;
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SkillLevelLimit), _nextSkill.limitLevel);
				lb_n_LvLimit.text = UIDefines.msg.ToString();
			}
			//-----------------------------
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat("{0}{1} Lv.{2}", UIDefines.color_YellowGreen, _currentActive.lb_Name.text, _nextSkill.skillIndex);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), UIDefines.msg.ToString());
			nextOptionList[0].text = UIDefines.msg2.ToString();
			nextOptionList[0].gameObject.SetActive(true);
			// The category row is copied as it is from the current column.
			nextOptionList[1].text = currentOptionList[1].text;
			nextOptionList[1].gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			if(_nextSkill.limitLevel <= 0)
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_Red, TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
			}
			else
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_Green, _nextSkill.limitLevel);
			}
			// color_Green is put in front of the whole line, on top of the color passed into the
			// template.
			nextOptionList[2].text = UIDefines.color_Green + UIDefines.msg.ToString();
			nextOptionList[2].gameObject.SetActive(true);
			// Selected by the next skill's type, which the lookup receives from the current
			// skill's type.
			switch(_nextSkill.skillType)
			{
			case ED.SkillType.Active:
				refresh_n_attackInfo(_nextSkill);
				break;
			case ED.SkillType.Buff:
				refresh_n_bufInfo(_nextSkill);
				break;
			}
		}
		else if(_currentPassive != null)
		{
			// Same steps as the active branch, but the category is sky blue, the effects are
			// listed as plain rows and no talents are added.
			refresh_control(_currentPassive.clientData, _currentPassive.netData != null);
			//--------------------------------------------------
			sp_c_Icon.spriteName = IconMgr.GetResourceName(_currentPassive.clientData.iconIndex) + "_1";
			sp_c_Back.color = _currentPassive.sp_Back.color;
			lb_c_Level.text = _currentPassive.lb_Level.text;
			lb_c_Name.text = _currentPassive.lb_Name.text;
			lb_c_Type.text = UIDefines.GetSkillCategoryName(_currentPassive.clientData.skillType);
			if(_currentPassive.clientData.limitLevel <= 0)
			{
				lb_c_LvLimit.color = UIDefines.unityColor_Cannot;
				lb_c_LvLimit.text = TextMgr.GetText(UIDefines.TextID.MaxLevelReached);
			}
			else
			{
				if(GM.core.currentActor.status.level >= _currentPassive.clientData.limitLevel)
					lb_c_LvLimit.color = UIDefines.unityColor_CanYellow;
				else
					lb_c_LvLimit.color = UIDefines.unityColor_Cannot;
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SkillLevelLimit), _currentPassive.clientData.limitLevel);
				lb_c_LvLimit.text = UIDefines.msg.ToString();
			}
			//-----------------------------
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat("{0}{1} Lv.{2}", UIDefines.color_White, _currentPassive.lb_Name.text, _currentPassive.clientData.skillIndex);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), UIDefines.msg.ToString());
			currentOptionList[0].text = UIDefines.msg2.ToString();
			currentOptionList[0].gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat("{0}{1}", UIDefines.color_SkyBlue, UIDefines.GetSkillCategoryName(_currentPassive.clientData.skillType));
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.msg.ToString());
			currentOptionList[1].text = UIDefines.msg2.ToString();
			currentOptionList[1].gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			if(_currentPassive.clientData.limitLevel <= 0)
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_Red, TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
			}
			else
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_White, _currentPassive.clientData.limitLevel);
			}
			currentOptionList[2].text = UIDefines.msg.ToString();
			currentOptionList[2].gameObject.SetActive(true);
			// Passive skills get effect rows only, with no damage, mana or cooldown rows.
			refresh_c_passiveInfo(_currentPassive.clientData);
			//========================================
			Skill _nextSkill = SkillMgr.GetPlayerSkill(((Status_Player)GM.core.currentActor.status).playerClass, _currentPassive.clientData.skillType,  _currentPassive.clientData.skillSlot, Mathf.Min(10, _currentPassive.clientData.skillIndex + 1)).Clone();
			_nextSkill.Init();
			//-----------------------------
			sp_n_Icon.spriteName = IconMgr.GetResourceName(_currentPassive.clientData.iconIndex) + "_1";
			sp_n_Back.color = _currentPassive.sp_Back.color;
			lb_n_Level.text = _nextSkill.skillIndex + "";
			lb_n_Name.text = _currentPassive.lb_Name.text;
			lb_n_Type.text = UIDefines.GetSkillCategoryName(_currentPassive.clientData.skillType);
			if(_nextSkill.limitLevel <= 0)
			{
				lb_n_LvLimit.color = UIDefines.unityColor_Cannot;
				lb_n_LvLimit.text = TextMgr.GetText(UIDefines.TextID.MaxLevelReached);
			}
			else
			{
				if(GM.core.currentActor.status.level >= _nextSkill.limitLevel)
					lb_n_LvLimit.color = UIDefines.unityColor_CanYellow;
				else
					lb_n_LvLimit.color = UIDefines.unityColor_Cannot;
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SkillLevelLimit), _nextSkill.limitLevel);
				lb_n_LvLimit.text = UIDefines.msg.ToString();
			}
			//-----------------------------
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat("{0}{1} Lv.{2}", UIDefines.color_YellowGreen, _currentPassive.lb_Name.text, _nextSkill.skillIndex);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), UIDefines.msg.ToString());
			nextOptionList[0].text = UIDefines.msg2.ToString();
			nextOptionList[0].gameObject.SetActive(true);
			nextOptionList[1].text = currentOptionList[1].text;
			nextOptionList[1].gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			if(_nextSkill.limitLevel <= 0)
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_Red, TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
			}
			else
			{
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NextLearnLevel), UIDefines.color_Green, _nextSkill.limitLevel);
			}
			nextOptionList[2].text = UIDefines.color_Green + UIDefines.msg.ToString();
			nextOptionList[2].gameObject.SetActive(true);
			// Compares against _currentPassive, so it is only valid while a passive item is shown.
			refresh_n_passiveInfo(_nextSkill);
		}
	}
	//=================================================================================
	void refresh_control(Skill _skill, bool _shotCut)
	{
		// The checks run in order: index at or above 10, then SP of zero or less, then character
		// level against limitLevel. Only index 3, SP 2 and level 20 against limit 18 passes all of
		// them. go_Cannot is visible exactly when the button is disabled.
		if(_skill.skillIndex >= 10)//리밋 걸엇을 경우
		{
			btn_Learn.isEnabled = false;
			go_Cannot.SetActive(true);
			UH_Skill.GetInstance().Refresh_Buttons(false, _shotCut);
		}
		else
		{
			// SP is read from the network character info, the same source as lb_SP.
			if(NetworkMgr.stubGS2C.myCharacterInfo.m_sp <= 0)
			{
				btn_Learn.isEnabled = false;
				go_Cannot.SetActive(true);
				UH_Skill.GetInstance().Refresh_Buttons(false, _shotCut);
			}
			else
			{
				// A limitLevel of zero or less passes this test at any character level.
				if(GM.core.currentActor.status.level >= _skill.limitLevel)
				{
					btn_Learn.isEnabled = true;
					go_Cannot.SetActive(false);
					UH_Skill.GetInstance().Refresh_Buttons(true, _shotCut);
				}
				else
				{
					btn_Learn.isEnabled = false;
					go_Cannot.SetActive(true);
					UH_Skill.GetInstance().Refresh_Buttons(false, _shotCut);
				}
			}
		}
	}
	//================================
	void refresh_c_attackInfo(Skill _skill)
	{
		// Each effect takes one row from index 3. An Htl entry's value is looked up as a talent,
		// and an unknown talent leaves its row shown but empty because msg was just cleared. Three
		// fixed rows follow: damage type, mana and cooldown.
		int currentOptionCount = 0;
		foreach(KeyValuePair<EffectType, int> item in _skill.effects)
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			if(item.Key == EffectType.Htl)
			{
				Talent _talent = SkillMgr.GetTalent(item.Value);
				if(_talent != null)
				{
					UIDefines.msg.AppendFormat(_talent.GetExplain());
				}
			}
			else
			{
				UIDefines.msg.AppendFormat(TextMgr.GetOptionText((byte)item.Key, item.Value));
			}
			currentOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			currentOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
			++currentOptionCount;
		}
		currentOptionList[3 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.DamageType), UIDefines.color_White, UIDefines.GetElementTypeName(_skill.damageType));
		currentOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
		currentOptionList[4 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// Mana is shown negated, so a realCastMana of 30 shows as -30.
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), - _skill.realCastMana);
		currentOptionList[4 + currentOptionCount].text = UIDefines.msg.ToString();
		currentOptionList[5 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The cooldown is cast to float and shown with one decimal, so 3 shows as "3.0".
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), UIDefines.color_White, ((float)_skill.realCoolDown).ToString("F1"));
		currentOptionList[5 + currentOptionCount].text = UIDefines.msg.ToString();
	}
	//--------------------------------
	void refresh_c_bufInfo(Skill _skill)
	{
		// Each effect value is an InstantBuf id, and each of that buff's own effects becomes one
		// row.
		int currentOptionCount = 0;
		foreach(KeyValuePair<EffectType, int> item in _skill.effects)
		{
			InstantBuf _buf = BufMgr.GetInstantBuf(item.Value).Clone();
			foreach(KeyValuePair<EffectType, int> opt in _buf.effects)
			{
				currentOptionList[3 + currentOptionCount].gameObject.SetActive(true);
				currentOptionList[3 + currentOptionCount].text = TextMgr.GetOptionText((byte)opt.Key, opt.Value);
				++currentOptionCount;
			}
		}
		// A target row is written only for One (self) or All (party). With any other value row
		// 3+count stays hidden, yet the rows after it still use 4+count onward.
		switch(_skill.targetType)
		{
		case HitTargetCount.One:
			currentOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Self));
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
			currentOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
			break;
		case HitTargetCount.All:
			currentOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Party));
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
			currentOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
			break;
		}
		currentOptionList[4 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The duration comes from the buff stored under EffectType.Iba, so the skill's effects
		// must contain that key or the dictionary indexer throws.
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectTime), BufMgr.GetInstantBuf(_skill.effects[EffectType.Iba]).duration);
		currentOptionList[4 + currentOptionCount].text = UIDefines.msg.ToString();
		currentOptionList[5 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), -_skill.realCastMana);
		currentOptionList[5 + currentOptionCount].text = UIDefines.msg.ToString();
		currentOptionList[6 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), UIDefines.color_White, ((float)_skill.realCoolDown).ToString("F1"));
		currentOptionList[6 + currentOptionCount].text = UIDefines.msg.ToString();
	}
	//------------------------------------
	void refresh_n_attackInfo(Skill _skill)
	{
		// Compares against _currentActive.clientData: an effect turns green only if the current
		// skill has the same key with a smaller value. Keys new at the next level stay white.
		int currentOptionCount = 0;
		string _changeColor = UIDefines.color_White;
		foreach(KeyValuePair<EffectType, int> item in _skill.effects)
		{
			_changeColor = UIDefines.color_White;
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			if(item.Key == EffectType.Htl)
			{
				Talent _talent = SkillMgr.GetTalent(item.Value);
				if(_talent != null)
				{
					UIDefines.msg.AppendFormat(_talent.GetExplain());
				}
			}
			else
			{
				UIDefines.msg.AppendFormat(TextMgr.GetOptionText((byte)item.Key, item.Value));
			}
			if(_currentActive.clientData.effects.ContainsKey(item.Key))
			{
				if(_currentActive.clientData.effects[item.Key] < item.Value)
				{
					_changeColor = UIDefines.color_Green;
				}
			}
			nextOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			nextOptionList[3 + currentOptionCount].text = _changeColor + UIDefines.msg.ToString();
			++currentOptionCount;
		}
		nextOptionList[3 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The damage-type row is colored by element here, while the current column always uses
		// white.
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.DamageType), UIDefines.GetElementTypeColor(_skill.damageType), UIDefines.GetElementTypeName(_skill.damageType));
		nextOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
		_changeColor = UIDefines.color_White;
		// Mana and cooldown turn green on any difference, up or down.
		if(_currentActive.clientData.realCastMana != _skill.realCastMana)
		{
			_changeColor = UIDefines.color_Green;
		}
		nextOptionList[4 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), - _skill.realCastMana);
		nextOptionList[4 + currentOptionCount].text = _changeColor + UIDefines.msg.ToString();
		_changeColor = UIDefines.color_White;
		if(_currentActive.clientData.realCoolDown != _skill.realCoolDown)
		{
			_changeColor = UIDefines.color_Green;
		}
		nextOptionList[5 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), _changeColor, ((float)_skill.realCoolDown).ToString("F1"));
		nextOptionList[5 + currentOptionCount].text = _changeColor + UIDefines.msg.ToString();
	}
	//------------------------------------
	void refresh_n_bufInfo(Skill _skill)
	{
		// For each buff option, the current skill's buff under the same effect key is checked for
		// the same option with a smaller value. It reads _currentActive, so it is only valid from
		// the active branch.
		int currentOptionCount = 0;
		string _changeColor = UIDefines.color_White;
		foreach(KeyValuePair<EffectType, int> item in _skill.effects)
		{
			_changeColor = UIDefines.color_White;
			InstantBuf _buf = BufMgr.GetInstantBuf(item.Value).Clone();
			foreach(KeyValuePair<EffectType, int> opt in _buf.effects)
			{
				nextOptionList[3 + currentOptionCount].gameObject.SetActive(true);
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				if(_currentActive.clientData.effects.ContainsKey(item.Key))
				{
					InstantBuf _buf_cur = BufMgr.GetInstantBuf(_currentActive.clientData.effects[item.Key]);
					if(_buf_cur.effects.ContainsKey(opt.Key))
					{
						if(_buf_cur.effects[opt.Key] < opt.Value)
						{
							_changeColor = UIDefines.color_Green;
						}
					}
				}
				nextOptionList[3 + currentOptionCount].text = _changeColor + TextMgr.GetOptionText((byte)opt.Key, opt.Value);
				++currentOptionCount;
			}
		}
		switch(_skill.targetType)
		{
		case HitTargetCount.One:
			nextOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Self));
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
			nextOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
			break;
		case HitTargetCount.All:
			nextOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Party));
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
			nextOptionList[3 + currentOptionCount].text = UIDefines.msg.ToString();
			break;
		}
		
		_changeColor = UIDefines.color_White;
		// The duration turns green only when the next buff under Iba lasts longer than the current
		// one. Both skills need an Iba entry.
		if(BufMgr.GetInstantBuf(_skill.effects[EffectType.Iba]).duration > BufMgr.GetInstantBuf(_currentActive.clientData.effects[EffectType.Iba]).duration)
		{
			_changeColor = UIDefines.color_Green;
		}
		nextOptionList[4 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectTime), BufMgr.GetInstantBuf(_skill.effects[EffectType.Iba]).duration);
		nextOptionList[4 + currentOptionCount].text = _changeColor + UIDefines.msg.ToString();
		_changeColor = UIDefines.color_White;
		if(_skill.realCastMana != _currentActive.clientData.realCastMana)
		{
			_changeColor = UIDefines.color_Green;
		}
		nextOptionList[5 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), -_skill.realCastMana);
		nextOptionList[5 + currentOptionCount].text = _changeColor + UIDefines.msg.ToString();
		_changeColor = UIDefines.color_White;
		if(_skill.realCoolDown != _currentActive.clientData.realCoolDown)
		{
			_changeColor = UIDefines.color_Green;
		}
		nextOptionList[6 + currentOptionCount].gameObject.SetActive(true);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), UIDefines.color_CoolTime, ((float)_skill.realCoolDown).ToString("F1"));
		nextOptionList[6 + currentOptionCount].text = _changeColor + UIDefines.msg.ToString();
	}
	//================================
	void refresh_c_passiveInfo(Skill _skill)
	{
		// One row per effect from index 3, with no fixed rows after them.
		int currentOptionCount = 0;
		foreach(KeyValuePair<EffectType, int> item in _skill.effects)
		{
			currentOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			currentOptionList[3 + currentOptionCount].text = TextMgr.GetOptionText((byte)item.Key, item.Value);
			++currentOptionCount;
		}
	}
	//------------------------------------
	void refresh_n_passiveInfo(Skill _skill)
	{
		// An effect turns green when the current passive has the same key with a smaller value.
		// Keys missing from the current passive stay white.
		int currentOptionCount = 0;
		string _changeColor = UIDefines.color_White;
		foreach(KeyValuePair<EffectType, int> item in _skill.effects)
		{
			_changeColor = UIDefines.color_White;
			if(_currentPassive.clientData.effects.ContainsKey(item.Key))
			{
				if(_currentPassive.clientData.effects[item.Key] < item.Value)
				{
					_changeColor = UIDefines.color_Green;
				}
			}
			nextOptionList[3 + currentOptionCount].gameObject.SetActive(true);
			nextOptionList[3 + currentOptionCount].text = _changeColor + TextMgr.GetOptionText((byte)item.Key, item.Value);
			++currentOptionCount;
		}
	}
	//=================================================================================
	public void Handler_OnClick_Close()
	{
		// Close and Cancel both just hide the dialog.
		Hide();
	}
	//---------------------------------
	public void Handler_OnClick_Learn()
	{
		// The request is sent only if Start_NetTimeOutCheck(20) returns true. Slot and type come
		// from whichever item is set, cast through int to byte. If neither item is set,
		// _currentPassive is dereferenced while null.
		if(GM.core.Start_NetTimeOutCheck(20))
			NetworkMgr.proxyC2GS.SkillUp_Req(HostID.HostID_Server, RmiContext.ReliableSend, (byte)(int)(_currentActive != null ? _currentActive.clientData.skillSlot : _currentPassive.clientData.skillSlot), (byte)(int)(_currentActive != null ? _currentActive.clientData.skillType : _currentPassive.clientData.skillType));
	}
	//------------------------------
	public void Handler_OnClick_Cancel()
	{
		Hide();
	}
}
