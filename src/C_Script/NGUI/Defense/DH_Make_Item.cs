/*
 * Shows one recipe in the crafting slot and sends the create request. Show copies the recipe,
 * fills in the icon, the grade sprite and a coloured name with an optional enchant suffix, then
 * activates the slot. The make button starts a network timeout check for the create
 * acknowledgement. Only when that check returns true does it send the request with the recipe's
 * table index and hide the slot. Close and cancel just hide it.
 */
using UnityEngine;
//--------------------------------
// 옵션 선택 제작 칸
//--------------------------------
public class DH_Make_Item : Dlg_Base
{
	public UISprite sp_Icon;
	public UISprite sp_Grade;
	public UILabel lb_Name;
	
	Recipe _targetRecipe = null;

    private int _recipeID = 0;

	void OnEnable()
	{
		DlgEnter();
	}

	void OnDisable()
	{
        DlgExit();
	}

	//-------------------------
	// 데이터 쓰기
	//-------------------------
	public void Show(Recipe _recipe)
	{
        // A null recipe returns before anything is drawn or activated.
        if (_recipe == null)
        {
            return;
        }

        // Init runs on the clone, not on the recipe passed in.
        _targetRecipe = _recipe.Clone();
        _targetRecipe.Init();

        _recipeID = _recipe.tableIndex;


        sp_Icon.spriteName			= IconMgr.GetResourceName(_targetRecipe.targetItem.iconIndex);
        sp_Grade.spriteName		= UIDefines.GetGradeSpriteName((byte)_targetRecipe.grade);

		// msg2 holds the enchant suffix: format_PN with the fixed enchant level when that level is
		// above 0, and empty otherwise. It is then passed as the last argument of the name format.
		if(_targetRecipe.fixedEnchantLevel > 0)
		{
			UIDefines.msg2.Remove ( 0, UIDefines.msg2.Length );
			UIDefines.msg2.AppendFormat(UIDefines.format_PN, _targetRecipe.fixedEnchantLevel);
		}
		else
		{
			UIDefines.msg2.Remove ( 0, UIDefines.msg2.Length );
			UIDefines.msg2.Append(string.Empty);
		}
		
		
		UIDefines.msg.Remove ( 0, UIDefines.msg.Length );
		UIDefines.msg.AppendFormat(UIDefines.format_CMNO, 
		                           UIDefines.GetGradeColor((byte)_targetRecipe.grade), 
		                           string.Empty, 
		                           TextMgr.GetText(_targetRecipe.targetItem.nameIndex), 
		                           UIDefines.msg2.ToString());
		
		lb_Name.text		= UIDefines.msg.ToString();

        gameObject.SetActive(true);
	}

	//-------------------------
	// 제작 창 닫기
	//-------------------------
	public void Hide()
	{
		// With the recipe cleared, Handler_OnClick_Make needs a new Show before it can send again.
		_targetRecipe	= null;
        gameObject.SetActive(false);
	}

	//-------------------------
	// 닫기 버튼 누를 경우
	//-------------------------
	public void Handler_OnClick_Close()
	{
		Hide();
	}

	//-------------------------
	// 제작하기 버튼 누를 경우
	//-------------------------
	public void Handler_OnClick_Make()
	{
        // The request is sent and the slot hidden only when the timeout check for S_Ack_CreateItem
        // returns true; otherwise nothing happens.
        if (GM.core.Start_NetTimeOutCheck((ushort)ED.PacketFireTime.S_Ack_CreateItem))
        {
            NetworkMgr.proxyC2GS.MakeItem_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, _targetRecipe.tableIndex, false);
            Hide();
        }
	}

	//-------------------------
	// 취소 버튼 누를 경우
	//-------------------------
	public void Handler_OnClick_Cancel()
	{   
		Hide();
	}

}
