/*
 * Shows a confirmation panel for breaking one inventory item. Show fills the icon, grade frame and
 * a colored name line, then activates the object. Its OnEnable and OnDisable call the Dlg_Base
 * DlgEnter and DlgExit. Confirming sends BreakItem_Req with the stored instance id, but only when
 * GM.core.Start_NetTimeOutCheck(20) returns true, and then hides. Close and cancel only hide.
 */
using UnityEngine;
/// <summary>
/// 분해 다이얼로그
/// </summary>
public class DH_Break_Item : Dlg_Base 
{
	private Item _breakItem;
	private int _itemID;
	private bool _isInvenItem;
	
	#region public Property
	public UISprite sp_Icon;
	public UISprite sp_Grade;
	public UILabel lb_Name;
	
	#endregion
	
	#region private Method
	void Awake()
	{
	}
	void OnEnable()
	{
		this.DlgEnter();
	}
	void OnDisable()
	{
		this.DlgExit();
	}
	#endregion
	
	#region public Method
	/// <summary>
	/// 분해창 보여준다
	/// </summary>
	public void Show(NetCommon.InvenItem _item, bool _isInven)
	{
		if (_item == null)
		{
			return;
		}
		// The table item supplies the icon and name index; _item.m_id, not the ref id, is what the
		// server request later uses.
		this._breakItem = ItemMgr.GetItem(_item.m_itemRefID);
		this._itemID = _item.m_id;
		_isInvenItem = _isInven;
		
		this.sp_Icon.spriteName = IconMgr.GetResourceName(_breakItem.iconIndex);
		this.sp_Grade.spriteName = UIDefines.GetGradeSpriteName(_item.m_grade);
		if (_item.m_buildupCount > 0)
		{
			// msg2 and msg are shared static builders, so each is cleared before reuse to keep
			// earlier text out.
			UIDefines.msg2.Remove(0,UIDefines.msg2.Length);
			// E.g. a buildup count of 3 is formatted through format_PN; a count of 0 leaves msg2
			// empty.
			UIDefines.msg2.AppendFormat(UIDefines.format_PN, _item.m_buildupCount);
		}
		else
		{
			UIDefines.msg2.Remove(0,UIDefines.msg2.Length);
			UIDefines.msg2.Append(string.Empty);
		}
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		// Arguments: grade color, a prefix from the first sub-option when there is one, the item
		// name, then the buildup text built above.
		UIDefines.msg.AppendFormat(UIDefines.format_CMNO, UIDefines.GetGradeColor(_item.m_grade),( (_item.m_subOption.Count >0 )? TextMgr.GetItemPrefix(_item.m_subOption[0].m_refid) : string.Empty), TextMgr.GetText(_breakItem.nameIndex),UIDefines.msg2.ToString());
		this.lb_Name.text = UIDefines.msg.ToString();
		
		this.gameObject.SetActive(true);
	}
	public void Hide()
	{
		this._breakItem = null;
		this.gameObject.SetActive(false);
	}
	/// <summary>
	/// 닫기 버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
		this.Hide();
	}
	/// <summary>
	/// 분해 버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Break()
	{
		//딜레이 체크후 sm에 메세지 보냄 & 창닫기
		if (GM.core.Start_NetTimeOutCheck( (ushort)20 ) == true)
		{
			// Sent with the id saved by Show, so Show must have run first.
			NetworkMgr.proxyC2GS.BreakItem_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, _itemID);
			this.Hide();
		}
	}
	/// <summary>
	/// 취소 버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Cancel()
	{
		this.Hide();
	}
	#endregion
}
