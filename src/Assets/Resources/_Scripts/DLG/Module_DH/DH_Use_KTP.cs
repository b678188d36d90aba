/*
 * A confirmation dialog for three paid talent-slot actions: opening a new slot, refreshing the
 * last slot and resetting all slots. Show stores the action type and its argument, lets
 * prepare_InitUI fill the labels and enable or lock Yes, and then activates the object, which
 * registers it with the Dlg_Base layer table. Yes sends the matching server request through
 * NetworkMgr.proxyC2GS when GM.core.Start_NetTimeOutCheck(20) returns true. No and Close only hide
 * the dialog. Hide drops both stored arguments before deactivating.
 */
using UnityEngine;

public class DH_Use_KTP : Dlg_Base
{
    /// <summary>
    /// Chooses the label texts, the balance the cost is checked against, and the request that Yes
    /// sends.
    /// </summary>
    public enum Type
    {
        Talent_OpenNewSlot = 1 ,
        Talent_RefreshLastSlot = 2 ,
        Talent_ResetAllSlot = 3 ,
    }

    public UILabel lb_Title;
    public UILabel lb_Cost;
    public UILabel lb_UseAmount;
    public UILabel lb_Msg;
    public UIButton btn_Yes;
    public GameObject go_Lock;

    public Type currentType { get;set; }
    public Object unityObject { get; set; }
    /// <summary>
    /// Argument for the Yes requests. Each branch of Handler_OnClick_Yes casts it to
    /// NetCommon.SkillSlotInfo, so a dialog that will send a request must be opened through the
    /// System.Object overload with such a value.
    /// </summary>
    public System.Object systemObject { get; set; }

    //====================================================================================================================
    void OnEnable() { DlgEnter(); }
    /// <summary>
    /// Pairs with DlgEnter in OnEnable. Any deactivation, whether through Hide or the back key,
    /// therefore clears this dialog's layer slot.
    /// </summary>
    void OnDisable() { DlgExit(); }
    //====================================================================================================================
    /*Show*/
    //====================================================================================================================
    public void Show(Type _type , Object _unityObject)
    {
        currentType = _type;
        unityObject = _unityObject;
        systemObject = null;
        // The UI is prepared before SetActive, and SetActive is the call that triggers DlgEnter.
        prepare_InitUI();
        this.gameObject.SetActive(true);

    }
    public void Show(Type _type , System.Object _systemObject)
    {
        currentType = _type;
        unityObject = null;
        systemObject = _systemObject;
        prepare_InitUI();
        this.gameObject.SetActive(true);

    }
    //====================================================================================================================
    public void Hide()
    {
        unityObject = null;
        systemObject = null;
        this.gameObject.SetActive(false);
    }
    //====================================================================================================================
    /*준비 메서드*/
    //====================================================================================================================
    private void prepare_InitUI()
    {
         // Each case reads its cost from ShopMgr.GetStaticValue and compares it with a balance.
         // Yes is locked only when the cost is strictly larger, so a cost of 500 with 500 held
         // still leaves Yes enabled.
         switch( currentType )
         {
             case Type.Talent_OpenNewSlot: // - > 비용 KTP로
                 {
                     int cost = ShopMgr.GetStaticValue(104);
                        //튜토리얼 모드이면 
                     if (GM.core.isTutorialMode)
                     {
                         // Tutorial mode skips the balance check and enables Yes even when m_tp is
                         // below the cost.
                         btn_Yes.isEnabled = true;
                         go_Lock.SetActive(false);
                     }
                     else if (cost > NetworkMgr.stubGS2C.myCharacterInfo.m_tp)
                     {
                         btn_Yes.isEnabled = false;
                         go_Lock.SetActive(true);
                     }
                     else
                     {
                         btn_Yes.isEnabled = true;
                         go_Lock.SetActive(false);
                     }

                     lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_New_Slot_Open);
                     lb_Cost.text = cost.ToString();
                     lb_UseAmount.text = TextMgr.GetText(UIDefines.TextID.UI_DT_UseAmount_TP);
                     lb_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Open_New_Slot);
                 }break;
             case Type.Talent_RefreshLastSlot: // - > 비용 KTP로
                 {
                     // Checked against m_tp like the open-slot case, but with no tutorial bypass.
                     int cost = ShopMgr.GetStaticValue(105);
                     if( cost > NetworkMgr.stubGS2C.myCharacterInfo.m_tp )
                     {
                         btn_Yes.isEnabled = false;
                         go_Lock.SetActive(true);
                     }
                     else
                     {
                         btn_Yes.isEnabled = true;
                         go_Lock.SetActive(false);
                     }
                     lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Tallent_ReOpen);
                     lb_Cost.text = cost.ToString();
                     lb_UseAmount.text = TextMgr.GetText(UIDefines.TextID.UI_DT_UseAmount_TP);
                     lb_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Tallent_ReOpen_Desc);
                 }break;
             case Type.Talent_ResetAllSlot: // - > 비용 KPoint로
                 {
                     int cost = ShopMgr.GetStaticValue(103);
                     // Reset is checked against m_cash, not m_tp.
                     if( cost > NetworkMgr.stubGS2C.myCharacterInfo.m_cash )
                     {
                         btn_Yes.isEnabled = false;
                         go_Lock.SetActive(true);
                     }
                     else
                     {
                         btn_Yes.isEnabled = true;
                         go_Lock.SetActive(false);
                     }
                     lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Tallent_Initialization);
                     // Only this cost uses "n0", which adds group separators and drops decimals.
                     // For example, 12000 shows as 12,000 under an en-US culture.
                     lb_Cost.text = cost.ToString("n0");
                     lb_UseAmount.text = TextMgr.GetText(UIDefines.TextID.UI_DT_UseAmount_KPoint);
                     lb_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Tallent_Initialization_Desc);
                 }break;
         }
    }
    //====================================================================================================================
    public void Handler_OnClick_Close()
    {
        Hide();
    }
    //====================================================================================================================
    public void Handler_OnClick_Yes()
    {
        // Yes neither hides the dialog nor changes any balance locally; it only sends the request.
        switch( currentType )
        {
            case Type.Talent_OpenNewSlot: // - > 비용 KTP로
                // In tutorial mode the open-slot action sends the tutorial request instead of the
                // normal one, with the same slot and type fields.
                if(GM.core.isTutorialMode)
                {
                    // Here and in the cases below, the request goes out only if
                    // Start_NetTimeOutCheck(20) returns true. Otherwise the click does nothing.
                    if(GM.core.Start_NetTimeOutCheck(20))
                        NetworkMgr.proxyC2GS.TutorialSkillOptionJoin_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, ((NetCommon.SkillSlotInfo)systemObject).m_skillSlot, ((NetCommon.SkillSlotInfo)systemObject).m_skillType);
                }
                else
                {
                    if (GM.core.Start_NetTimeOutCheck(20))
                        NetworkMgr.proxyC2GS.SkillOptionJoin_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, ((NetCommon.SkillSlotInfo)systemObject).m_skillSlot, ((NetCommon.SkillSlotInfo)systemObject).m_skillType);
                }
                break;
            case Type.Talent_RefreshLastSlot: // - > 비용 KTP로
                if (GM.core.Start_NetTimeOutCheck(20))
                    NetworkMgr.proxyC2GS.SkillOptionReflash_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 
                        ((NetCommon.SkillSlotInfo)systemObject).m_skillSlot, ((NetCommon.SkillSlotInfo)systemObject).m_skillType);
                break;
            case Type.Talent_ResetAllSlot: // - > 비용 KPoint로
                if (GM.core.Start_NetTimeOutCheck(20))
                    NetworkMgr.proxyC2GS.SkillOptionReset_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 
                        ((NetCommon.SkillSlotInfo)systemObject).m_skillSlot, ((NetCommon.SkillSlotInfo)systemObject).m_skillType);
                break;
        }
    }
    //====================================================================================================================
    public void Handler_OnClick_No()
    {
        switch (currentType)
        {
            case Type.Talent_OpenNewSlot: // - > 비용 KTP로
                break;
            case Type.Talent_RefreshLastSlot: // - > 비용 KTP로
                break;
            case Type.Talent_ResetAllSlot: // - > 비용 KPoint로
                break;
        }
        // Every type ends by hiding, which also clears both stored arguments.
        Hide();
    }
    //====================================================================================================================
}
