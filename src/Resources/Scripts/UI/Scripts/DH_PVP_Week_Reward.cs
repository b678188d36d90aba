/*
 * Fills a weekly PVP reward table: each row in li_Weekly_Reward_List is paired in order with a
 * reward record from ItemMgr.GetPVPReward, starting at table index 1001 and counting up. Every
 * enable clears the rows and rebuilds them, writing a rank or percent range and setting an icon
 * and label style for each reward type.
 */
using System;
using ED;
using UI;
using UILib;
using UnityEngine;
using System.Collections.Generic;

public class DH_PVP_Week_Reward : Dlg_Base
{
	private Reward _tmpReward;

	/// <summary>
	/// Next table index to read; Clear resets it, so every opening reads 1001, 1002 and onwards,
	/// one per row.
	/// </summary>
	private int default_tableindex = 1001;

	private string _tmpstirng1 = string.Empty;

	public List<Weekly_Rank_Reward> li_Weekly_Reward_List = new List<Weekly_Rank_Reward>();

	private void OnEnable()
	{
		Init();
		DlgEnter();
	}

	private void OnDisable()
	{
		DlgExit();
	}

	private void Clear()
	{
		foreach (Weekly_Rank_Reward item in li_Weekly_Reward_List)
		{
			item.lb_Reward_value.text = string.Empty;
			item.lb_Grade.text = string.Empty;
			item.sp_K_Point.gameObject.SetActive(false);
			item.sp_Star.gameObject.SetActive(false);
			item.sp_Gold.gameObject.SetActive(false);
			item.sp_Talent.gameObject.SetActive(false);
		}
		default_tableindex = 1001;
	}

	private void Init()
	{
		Clear();
		foreach (Weekly_Rank_Reward item in li_Weekly_Reward_List)
		{
			_tmpReward = ItemMgr.GetPVPReward(default_tableindex++);
			// Grade type 1 uses the rank text and any other type uses the percent text. A rank of
			// exactly 10 is shown as a range beginning one past the previous record's value.
			// Example: a previous value of 5 gives 6 to 10, joined by format_BNWNB. Other ranks
			// show a single number.
			if (_tmpReward.gradeType == 1)
			{
				if (_tmpReward.gradeValue == 10)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Rank), _tmpReward.gradeValue.ToString());
					_tmpstirng1 = UIDefines.msg.ToString();
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Rank), (ItemMgr.GetPVPReward(_tmpReward.tableIndex - 1).gradeValue + 1).ToString());
					UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
					UIDefines.msg2.AppendFormat(UIDefines.format_BNWNB, UIDefines.msg.ToString(), _tmpstirng1);
					item.lb_Grade.text = UIDefines.msg2.ToString();
				}
				else
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Rank), _tmpReward.gradeValue.ToString());
					item.lb_Grade.text = UIDefines.msg.ToString();
				}
			}
			else
			{
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Percent), _tmpReward.gradeValue.ToString());
				_tmpstirng1 = UIDefines.msg.ToString();
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				// A percent range starts one past the previous record's value, or at 1 when the
				// previous record is rank type. Example: a previous percent of 10 and a current
				// value of 30 give 11 to 30.
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Percent), (ItemMgr.GetPVPReward(_tmpReward.tableIndex - 1).gradeType == 1) ? 1.ToString() : (ItemMgr.GetPVPReward(_tmpReward.tableIndex - 1).gradeValue + 1).ToString());
				UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
				UIDefines.msg2.AppendFormat(UIDefines.format_BNWNB, UIDefines.msg.ToString(), _tmpstirng1);
				item.lb_Grade.text = UIDefines.msg2.ToString();
			}
			// Types 1, 2 and 3 show the gold, talent or K point icon with matching label colours.
			// Any other type leaves every icon hidden and the label style unchanged.
			switch (_tmpReward.rewardType)
			{
			case 1:
				item.sp_Gold.gameObject.SetActive(true);
				item.lb_Reward_value.applyGradient = true;
				item.lb_Reward_value.color = Color.white;
				item.lb_Reward_value.gradientTop = UIDefines.UnityColor_Gold_Top;
				item.lb_Reward_value.gradientBottom = UIDefines.UnityColor_Gold_Bot;
				item.lb_Reward_value.effectStyle = UILabel.Effect.Outline;
				item.lb_Reward_value.effectColor = UIDefines.UnityColor_Gold_Out;
				break;
			case 2:
				item.sp_Talent.gameObject.SetActive(true);
				item.lb_Reward_value.applyGradient = false;
				item.lb_Reward_value.color = UIDefines.UnityColor_TP;
				item.lb_Reward_value.effectStyle = UILabel.Effect.Outline;
				item.lb_Reward_value.effectColor = UIDefines.UnityColor_TP_Out;
				break;
			case 3:
				item.sp_K_Point.gameObject.SetActive(true);
				item.lb_Reward_value.applyGradient = true;
				item.lb_Reward_value.gradientTop = UIDefines.UnityColor_Cash_Top;
				item.lb_Reward_value.gradientBottom = UIDefines.UnityColor_Cash_Bot;
				item.lb_Reward_value.effectStyle = UILabel.Effect.Outline;
				item.lb_Reward_value.effectColor = UIDefines.UnityColor_Cash_Out;
				break;
			}
			// The amount is written whatever the reward type.
			item.lb_Reward_value.text = _tmpReward.rewardValue.ToString();
		}
	}

	/// <summary>
	/// Serializable lets Unity show and save the rows of li_Weekly_Reward_List in the Inspector.
	/// </summary>
	[Serializable]
	public class Weekly_Rank_Reward
	{
		public UILabel lb_Reward_value;

		public UILabel lb_Grade;

		public UISprite sp_Star;

		public UISprite sp_K_Point;

		public UISprite sp_Gold;

		public UISprite sp_Talent;
	}
}
