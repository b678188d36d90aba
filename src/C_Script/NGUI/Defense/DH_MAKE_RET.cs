/*
 * Shows the result popup for a crafted item from the server: icon, grade colour, stack count, a
 * stat-comparison or cannot-equip marker, a column of detail lines and socket markers. GetInstance
 * creates one copy of the lobby's prefab under the UI root on first use and reuses it afterwards.
 * ShowMakeResult fills the detail labels in order through nodeIndex, formatting each line in the
 * shared UIDefines.msg builder, then lays out the table and scroll view. Showing and hiding go
 * through SetActive, so OnEnable and OnDisable run DlgEnter and DlgExit each time.
 */
using UnityEngine;
using System.Collections.Generic;
using ED;
//--------------------------------
// 제작 createItemAck 패킷 결과 처리
//--------------------------------
public class DH_MAKE_RET : Dlg_Base
{
    // ItemIcon
    public UISprite sp_ItemIcon;			//!< 아이템 아이콘
    public UISprite sp_ItemGrade;			//!< 아이템 등급
    public UISprite sp_ItemState;			//!< 아이템 교체 아이콘
    public UISprite sp_ItemClassSymbol;		//!< 직업 심볼
    // ItemDtail
    public UITable tb_ItemDetail;
    public UIScrollView sc_ItemDetail;

#region 컨테이너
	/// <summary>
	/// Pool of detail lines, filled from the front. It must hold every line one call can use: for
	/// example, equipment with three sub options uses 3 + 2 + 1 + 3 + 1 = 10 labels.
	/// </summary>
	public List<UILabel> li_ItemDtailInfo = new List<UILabel>();
#endregion
    public UILabel lb_Count;				//!< 갯수

	public GameObject	go_root_Item;		// 아이템 정보 루트엔
	public GameObject	go_SocketEmpty;		//!< 빈 소켓 표시
	public GameObject go_root_Socket;		// 소켓 정보 루트
	/// <summary>
	/// Socket markers. The first m_socketCount entries are turned on, so the list must be at least
	/// that long.
	/// </summary>
	public List<GameObject> li_Socket = new List<GameObject>();

    /// <summary>
    /// Result of the equip check in ShowMakeResult. It is reset to None on each call.
    /// </summary>
    private ED.ItemStateType _itemState;

    /// <summary>
    /// Next free index in li_ItemDtailInfo. It is reset to zero on each call.
    /// </summary>
    private int nodeIndex = 0;

    /// <summary>
    /// Lazily created single popup that GetInstance returns.
    /// </summary>
    private static DH_MAKE_RET _instance = null;

    void OnEnable()
    {
        DlgEnter();
    }

    void OnDisable()
    {
       DlgExit();
    }

    public static DH_MAKE_RET GetInstance()
    {
        if (_instance == null)
        {
            // Setting transform.parent keeps the world transform, so the next lines copy the
            // prefab's local position, rotation and scale to place the popup as authored.
            _instance = ((GameObject)Instantiate(SH_Lobby.GetInstance().dlg_Make_Ret)).GetComponent<DH_MAKE_RET>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Make_Ret.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Make_Ret.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Make_Ret.transform.localScale;
        }
        return _instance;
    }
    
	/// <summary>
	/// The reference ID must resolve to an item, because targetItem's fields are read without a
	/// check.
	/// </summary>
	public void ShowMakeResult(NetCommon.InvenItem _NetItem)
	{
        Item targetItem = null;
        Item_Equip equip = null;

        targetItem = ItemMgr.GetItem(_NetItem.m_itemRefID);

        nodeIndex = 0;
        _itemState = ItemStateType.None;
        
		// Activating the popup fires OnEnable and DlgEnter if it was hidden.
		GetInstance().gameObject.SetActive(true);

        sp_ItemIcon.spriteName = IconMgr.GetResourceName(targetItem.iconIndex);
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(_NetItem.m_grade);
        sp_ItemClassSymbol.spriteName = UIDefines.GetJobSpriteName(PlayerClass.All);


        // Counts of 0 or 1 show nothing; a count of 5 shows "5".
        lb_Count.text = (_NetItem.m_count <= 1) ? string.Empty : _NetItem.m_count.ToString();


        // 착용 장비류일 경우만
		if (   targetItem.itemType >= ED.ItemType.Equip_Weapon 
			&& targetItem.itemType <= ED.ItemType.Equip_Ornament)
        {
            // The cast gives null for anything that is not Item_Equip. Such an item then skips the
            // job line, the level line and the socket area below.
            equip = ItemMgr.GetItem(_NetItem.m_itemRefID).Clone() as Item_Equip;
            
            // Checks run in order. A job mismatch gives CannotEquip first. Otherwise, a level
            // below m_equipLevel gives CannotEquip (level 10 against 12, for example). Only then
            // is the stat comparison done.
            if (equip != null && equip.equipClass != ED.PlayerClass.All && equip.equipClass != (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID)
            {
                // 입을 수 없는 직업의 장비일 경우
                if (equip.equipClass != ED.PlayerClass.All)
                {
                    _itemState = ItemStateType.CannotEquip;
                }
            } 
			else if (GM.core.currentActor.status.level < _NetItem.m_equipLevel)
            {
                // 착용 레벨이 맞지 않을 경우
                _itemState = ItemStateType.CannotEquip;
            }
            else
            {
				if(equip != null)
				{
					// Rune equipment outside this range check is never compared, so its state
					// stays None.
					if(	equip.itemType < ED.ItemType.Equip_RuneFist
						||	equip.itemType > ED.ItemType.Equip_RunePsyblade)
					{
						int targetStat;

						// 룬이 아닌경우 스탯 객체 생성하여 다음 장비랑 비교
						ItemCalculator.Calc_ItemFinalStat(out targetStat, _NetItem, equip);
						
						// Only a positive difference counts as Up; 0 or a negative value shows
						// Down.
						if (targetStat > 0)
						{
							_itemState = ItemStateType.Up;
						}
						else
						{
							_itemState = ItemStateType.Down;
						}
					}
				}
            }
			
			// The icon is looked up even for None, for example on runes.
			sp_ItemState.spriteName = IconMgr.GetItemStateIcon(_itemState);
			Debug.Log(sp_ItemState.spriteName);
            sp_ItemState.gameObject.SetActive(true);
        }
        else
        {
            // Non-equipment items hide the state marker.
            sp_ItemState.gameObject.SetActive(false);
        }


		// Hides lines left over from the previous result before refilling them.
		foreach(UILabel li in li_ItemDtailInfo)
		{
			li.gameObject.SetActive(false);
		}

		// The builder is shared, so it is cleared before each line; otherwise the text would pile
		// onto the previous line.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), TextMgr.GetText(targetItem.nameIndex));
		li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
		li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
		
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemGrade), UIDefines.GetGradeName(_NetItem.m_grade));
		li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
		li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
		
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.GetItemCategoryName(targetItem.itemType));
		li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
		li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
		
		
		if (equip != null)
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// The job name is red when the item is locked to a class other than the player's, and
			// green otherwise.
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), (equip.equipClass != PlayerClass.All && equip.equipClass != (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID) ? UIDefines.color_CannotRed : UIDefines.color_CanGreen, UIDefines.GetJobName(equip.equipClass));
			li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
			li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// The required level is red when the current level is below it.
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), GM.core.currentActor.status.level < _NetItem.m_equipLevel ? UIDefines.color_Red : UIDefines.color_Green, _NetItem.m_equipLevel);
			li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
			li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
			
			
			// Replaces the all-class symbol set earlier with the item's own class.
			sp_ItemClassSymbol.spriteName = UIDefines.GetJobSpriteName(equip.equipClass);
			
			
		}
        else if (targetItem.itemType == ED.ItemType.Potion_HP 
			|| targetItem.itemType == ED.ItemType.Potion_MP 
			|| targetItem.itemType == ED.ItemType.Potion_EX)
        {
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), UIDefines.color_CanGreen, UIDefines.GetJobName(PlayerClass.All));
			li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
			li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
			
			
			// HP potions get an HP line and MP potions get an MP line. EX potions pass both
			// checks, so they get both lines.
			Item_Potion potion = (ItemMgr.GetItem(targetItem.tableIndex).Clone() as Item_Potion);

            if (potion.itemType == ED.ItemType.Potion_HP || potion.itemType == ED.ItemType.Potion_EX)
            {
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), UIDefines.color_YellowGreen, potion.healHP);
                li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
                li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
            }

            if(potion.itemType == ED.ItemType.Potion_MP || potion.itemType == ED.ItemType.Potion_EX)
            {
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), UIDefines.color_YellowGreen, potion.healMP);
                li_ItemDtailInfo[nodeIndex].text = UIDefines.msg.ToString();
                li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
            }
        }

		// A blank line separates the basic info from the sub options.
		li_ItemDtailInfo[nodeIndex].text = string.Empty;
		li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
		
		
		if (_NetItem.m_subOption.Count > 0)
		{
			foreach (NetCommon.ItemOption option in _NetItem.m_subOption)
			{
				// Each sub option takes one label, formatted from its ID and value.
				li_ItemDtailInfo[nodeIndex].text = TextMgr.GetOptionText(option.m_refid, (float)option.m_refvalue);
				li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
			}
		}
		
		// A trailing blank line after the options.
		li_ItemDtailInfo[nodeIndex].text = string.Empty;
		li_ItemDtailInfo[nodeIndex++].gameObject.SetActive(true);
		
		
        if (equip != null)
        {
			// Comparing two bools with != is true when exactly one bound is crossed, meaning the
			// type is outside Weapon to Ornament. Types inside that range show the socket area.
			if (equip.itemType < ItemType.Equip_Weapon != equip.itemType > ItemType.Equip_Ornament)
			{
				go_root_Socket.SetActive(false);
			}
			else
			{
				go_root_Socket.SetActive(true);
				
				foreach (GameObject obj_Socket in li_Socket)
				{
					obj_Socket.SetActive(false);
				}     
				
				go_SocketEmpty.gameObject.SetActive(false);
				
				
				// Zero sockets shows the empty marker instead of any socket markers.
				if (_NetItem.m_socketCount == 0)
				{
					go_SocketEmpty.gameObject.SetActive(true);
				}
				else
				{
					for (int i = 0; i < _NetItem.m_socketCount; ++i)
					{
						li_Socket[i].gameObject.SetActive(true);
					}
				}
			}
        }
        else
        {
            // Non-equipment items hide the socket area entirely.
            go_root_Socket.SetActive(false);
        }
        
        // Runs after all lines are turned on, so the table stacks only the visible lines and the
        // scroll view goes back to its start.
        tb_ItemDetail.Reposition();
        sc_ItemDetail.ResetPosition();


	}


    

	//!< 닫기 버튼 이벤트
	public void Close()
	{
		// Hiding fires OnDisable and DlgExit. The instance is kept for the next result.
		GetInstance().gameObject.SetActive(false);
	}
}
