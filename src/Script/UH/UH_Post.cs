/*
 * Mailbox dialog for the lobby, kept as a single lazily created clone of the lobby's post
 * template. Init clears the detail panel, disables the take button and asks the game server for
 * the mail list, guarded by a network timeout check. Show_MailList builds one grid row for each
 * entry in the network stub's mail list and selects the first row. Selecting a row fills the
 * detail panel and reward slots and stores the selection, which the take and delete handlers then
 * act on. Enabling the dialog clears the new-mail flag, and disabling it recomputes the lobby's
 * new-post badge.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class UH_Post : Dlg_Base
{
    private static UH_Post _instance = null;
    public static UH_Post GetInstance()
    {
		if( _instance == null )
		{
			_instance = (Instantiate(SH_Lobby.GetInstance().dlg_Post) as GameObject).GetComponent<UH_Post>();
			_instance.gameObject.transform.parent 		= SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition= SH_Lobby.GetInstance().dlg_Post.transform.localPosition;
			_instance.gameObject.transform.localRotation= SH_Lobby.GetInstance().dlg_Post.transform.localRotation;
			_instance.gameObject.transform.localScale 	= SH_Lobby.GetInstance().dlg_Post.transform.localScale;
		}

        return _instance;
    }
    void Awake()
    {
        // Registers whichever instance awakes, so a copy placed directly in the scene is also
        // returned by GetInstance.
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }
    void OnEnable()
    {
		// The new-mail flag is cleared whenever the dialog becomes active; OnDisable sets it again
		// from the mail list.
		NetworkMgr.stubGS2C.hasNewMail = false;
		DlgEnter();
    }
    public void Toggle()
    {
		// Toggle does not change visibility; it only re-runs Init.
		Init();
    }
    public void Init()
    {
        ClearPostInfo();
        btn_GetPresent.isEnabled = false;
		
		// The list request is sent only when Start_NetTimeOutCheck returns true for a limit of 20;
		// otherwise nothing is requested.
		if( GM.core.Start_NetTimeOutCheck((ushort)20) )
			NetworkMgr.proxyC2GS.MyPostList_Req(HostID.HostID_Server, RmiContext.ReliableSend);
    }
    public void Hide()
    {
        GetInstance().gameObject.SetActive(false);
    }
    void OnDisable()
    {
        // The lobby badge follows HasNewPost, and the stub's hasNewMail flag is then set to match
        // the badge, so both agree once the dialog closes.
        SH_Lobby.GetInstance().sp_New_Post.enabled = NetworkMgr.stubGS2C.HasNewPost();
        NetworkMgr.stubGS2C.hasNewMail = SH_Lobby.GetInstance().sp_New_Post.enabled;
		DlgExit();
    }

    public UILabel lb_PostCount;
    public UIButton btn_GetPresent;

    public GameObject go_root_PostInfo;
    public UILabel lb_Post_Info;
    [System.Serializable]
    public class PresentData
    {
        public GameObject go_root;
        public UISprite sp_Item_Icon;
        public UILabel lb_Item_Name;
        public UILabel lb_Not_Icon;
    }
    public List<PresentData> li_PresentData = new List<PresentData>();


    public GameObject go_Mail;
    public UIGrid gr_MailList;
    void Clear()
    {
        // Destroy is deferred to the end of the frame, so the children are also detached and the
        // grid's child list is emptied to make the grid empty right away.
        foreach( Transform child in gr_MailList.GetChildList() )
        {
            Destroy(child.gameObject);
        }
        gr_MailList.transform.DetachChildren();
        gr_MailList.GetChildList().Clear();
    }
    void ClearPostInfo()
    {
        lb_Post_Info.text = string.Empty;
        go_root_PostInfo.SetActive(false);

        // Gold and cash rewards turn on a gradient and an outline, and the item branch sets
        // neither, so every slot's style is reset here; otherwise an item slot could keep an
        // earlier gold or cash look.
        foreach( var data in li_PresentData )
        {
            data.go_root.SetActive(false);
            data.lb_Item_Name.text = string.Empty;
            data.lb_Not_Icon.text = string.Empty;
            data.sp_Item_Icon.spriteName = string.Empty;

            data.lb_Item_Name.applyGradient = false;
            data.lb_Item_Name.effectStyle = UILabel.Effect.None;
        }
    }
    LIH_PS_Mail currentSelectd_Post;
    int nodeCnt;
    public void Show_MailList()
    {
        Debug.Log("Show MailList");
        GetInstance().gameObject.SetActive(true);
        StartCoroutine(show_maillist());
    }
    IEnumerator show_maillist()
    {
        Clear();
        // Yielding one frame lets the Destroy calls from Clear complete before the new rows are
        // built.
        yield return null;

        Refresh_MailCount();
        Refresh_MailList();
        
        DefaultSelect();
    }
    public void DefaultSelect()
    {
        Transform sel = null;
        if( gr_MailList.transform.childCount > 0 )
        {
            sel = gr_MailList.GetChild(0);
            if( sel != null )
            {
                // Both the toggle value and the row's select handler are set, so the first mail
                // appears selected without a click.
                sel.GetComponent<LIH_PS_Mail>().toggleTarget.value = true;
                sel.GetComponent<LIH_PS_Mail>().Handler_OnToggle_Select();
            }
        }
        else
        {
            Debug.Log("MailList Nothin");
        }
    }
    public void Refresh_MailList()
    {
        foreach( var item in NetworkMgr.stubGS2C.myMailList )
        {
            // Each row is cloned from go_Mail, and its scale is reset to one after AddChild
            // re-parents it. SetNetData gives the row the mail data that RemovePost and the click
            // handlers later read.
            GameObject itemUi = Instantiate(go_Mail) as GameObject;
            gr_MailList.AddChild(itemUi.transform);
            itemUi.transform.localScale = Vector3.one;

            itemUi.GetComponent<LIH_PS_Mail>().SetNetData(item);

            itemUi.SetActive(true);
        }

        gr_MailList.Reposition();
        gr_MailList.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }
    public void Refresh_MailCount()
    {
        // UIDefines.msg is a shared builder; it is emptied before every format call, so the label
        // holds only this count.
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_bNb, NetworkMgr.stubGS2C.myMailList.Count.ToString());
        lb_PostCount.text = UIDefines.msg.ToString();
    }
    public void Refresh_UI(int _postId = -1)
    {
        // Unlike show_maillist, this rebuilds at once with no one-frame wait, clears the detail
        // panel, and then reselects the first row.
        Clear();
        Refresh_MailList();
        Refresh_MailCount();
        ClearPostInfo();

        DefaultSelect();
    }
    public void RemovePost(int _postId)
    {
        foreach( var p in gr_MailList.GetChildList() )
        {
            // Only the first row with a matching mail id is destroyed; the loop stops there, so
            // rows with a duplicate id stay.
            if( p.GetComponent<LIH_PS_Mail>().netData.m_id == _postId )
            {
                Debug.Log("RemovePost ID: " + _postId);
                Destroy(p.gameObject);
                gr_MailList.Reposition();
                break;
            }
        }
    }
    Item _tmpItem;
    public void Handler_OnClick_Post(LIH_PS_Mail _post)
    {
		if( _post == null )
			return;

        currentSelectd_Post = _post;
        btn_GetPresent.isEnabled = true;
        
        ClearPostInfo();
        // nodeCnt is the next free reward slot. Gold, cash and item fill slots in that order, so a
        // mail with 500 gold and an item but no cash uses slots 0 and 1, with the item in slot 1.
        nodeCnt = 0;

        go_root_PostInfo.SetActive(true);
        // Nominator mails show localized text in place of the mail's own message.
        if( currentSelectd_Post.netData.m_type == (int)MailType.Nominator )
        {
			lb_Post_Info.text = TextMgr.GetText(UIDefines.TextID.UI_Nominator_Post_Msg);
		}
        else
            lb_Post_Info.text = currentSelectd_Post.netData.m_message;

        if( currentSelectd_Post.netData.m_gamemoney > 0 )
        {
            li_PresentData[nodeCnt].go_root.SetActive(true);

            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // "n0" adds group separators and drops decimals, so 12500 shows as 12,500 under a
            // comma-grouping culture, joined with the gold tag by format_CN.
            UIDefines.msg.AppendFormat(UIDefines.format_CN, currentSelectd_Post.netData.m_gamemoney.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
            li_PresentData[nodeCnt].lb_Item_Name.text = UIDefines.msg.ToString();

            li_PresentData[nodeCnt].lb_Item_Name.applyGradient = true;
            li_PresentData[nodeCnt].lb_Item_Name.gradientTop = UIDefines.UnityColor_Gold_Top;
            li_PresentData[nodeCnt].lb_Item_Name.gradientBottom = UIDefines.UnityColor_Gold_Bot;

            li_PresentData[nodeCnt].lb_Item_Name.effectStyle = UILabel.Effect.Outline;
            li_PresentData[nodeCnt].lb_Item_Name.effectColor = UIDefines.UnityColor_Gold_Out;

            li_PresentData[nodeCnt].sp_Item_Icon.spriteName = "b1-Gold";

            nodeCnt++;
        }
        if( currentSelectd_Post.netData.m_cash > 0 )
        {
            li_PresentData[nodeCnt].go_root.SetActive(true);

            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_CN, currentSelectd_Post.netData.m_cash.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
            li_PresentData[nodeCnt].lb_Item_Name.text = UIDefines.msg.ToString();

            li_PresentData[nodeCnt].lb_Item_Name.applyGradient = true;
            li_PresentData[nodeCnt].lb_Item_Name.gradientTop = UIDefines.UnityColor_Cash_Top;
            li_PresentData[nodeCnt].lb_Item_Name.gradientBottom = UIDefines.UnityColor_Cash_Bot;

            li_PresentData[nodeCnt].lb_Item_Name.effectStyle = UILabel.Effect.Outline;
            li_PresentData[nodeCnt].lb_Item_Name.effectColor = UIDefines.UnityColor_Cash_Out;

            li_PresentData[nodeCnt].sp_Item_Icon.spriteName = "b1_500";

            nodeCnt++;
        }

        if( currentSelectd_Post.netData.m_item != null ) // item
        {
            Debug.Log("Item Reward ");
            _tmpItem = ItemMgr.GetItem( currentSelectd_Post.netData.m_item.m_itemRefID );
            // When the item reference id is not found, no slot is filled and nodeCnt stays
            // unchanged.
            if( _tmpItem != null )
            {
                li_PresentData[nodeCnt].go_root.SetActive(true);
                li_PresentData[nodeCnt].sp_Item_Icon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);

                // Equipment shows only its name; other items use format_CA_xB, which also receives
                // the count.
                if( currentSelectd_Post.netData.m_item.m_isEquipItem )
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(UIDefines.format_CN, UIDefines.color_White, TextMgr.GetText(_tmpItem.nameIndex));
                }
                else
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(UIDefines.format_CA_xB, UIDefines.color_White, TextMgr.GetText(_tmpItem.nameIndex), currentSelectd_Post.netData.m_item.m_count.ToString());
                }
                li_PresentData[nodeCnt].lb_Item_Name.text = UIDefines.msg.ToString();
                nodeCnt++;
            }
        }
    }

    public void Handler_OnClick_TakeItem()
    {
        if( currentSelectd_Post != null )
        {
			// Like Init, the take request carries the selected mail's id and is sent only when the
			// timeout check starts.
			if( GM.core.Start_NetTimeOutCheck((ushort)20) )
	            NetworkMgr.proxyC2GS.PostTake_Req(HostID.HostID_Server, RmiContext.ReliableSend, currentSelectd_Post.netData.m_id);
        }
        else
        {
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText(UIDefines.TextID.Notice_SelectedPostEmpty), ED.UI_Sound_Type.Warnning );
        }
    }

    public void Handler_OnClick_Delete()
    {
        if( currentSelectd_Post != null )
            GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.PostDelete_Question, currentSelectd_Post.netData);
        else
            GM.core.dlg_SimpleOK.Show( TextMgr.GetText(UIDefines.TextID.Notice_SelectedPostEmpty), ED.UI_Sound_Type.Warnning );
    }
    public void Handler_OnClick_Close()
    {
        Hide();
    }
    public void Handler_OnToggle_System()
    {
    }
}
