/*
 * A stats dialog for the player's character, created on first use by GetInstance and kept as a
 * single cached instance. Each time the object becomes active, OnEnable runs Refresh_All and then
 * DlgEnter. Refresh_All fills labels from three sources: the server character info in
 * NetworkMgr.stubGS2C, the current actor's status, and the current actor's equip set. The
 * capacity, point and potion refreshes share the needMore flag and the msg builder. Each of those
 * refreshes sets needMore against a threshold, colors its text red when needMore is true, and
 * shows the matching plus button.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UH_Status : Dlg_Base
{
    public      UILabel                         lb_NickName;
    public      UILabel                         lb_Job;
    public      UILabel                         lb_Level;
    public      UILabel                         lb_Exp;

    public      UILabel                         lb_HP;
    public      UILabel                         lb_MP;

    public      UILabel                         lb_Str;
    public      UILabel                         lb_Dex;
    public      UILabel                         lb_Int;
    public      UILabel                         lb_Vit;

    public      UILabel                         lb_Att;
    public      UILabel                         lb_Def;
    public      UILabel                         lb_Cri;
    public      UILabel                         lb_Crd;
    public      UILabel                         lb_Mov;
    public      UILabel                         lb_Hit;
    public      UILabel                         lb_Eva;
    public      UILabel                         lb_DrainHP;
    public      UILabel                         lb_DrainMP;

    public      UILabel                         lb_ResFire;
    public      UILabel                         lb_ResIce;
    public      UILabel                         lb_ResLightning;
    public      UILabel                         lb_ResPoison;
    public      UILabel                         lb_ResDivine;
    public      UILabel                         lb_ResDark;

    public      UILabel                         lb_InvenCount;
    public      UILabel                         lb_StashCount;
    public      UILabel                         lb_SkillPoint;
    public      UILabel                         lb_TalentPoint;
    public      UILabel                         lb_MaBi;
    public      UILabel                         lb_MaMul;

    public      UILabel                         lb_PotionHPCount;
    public      UILabel                         lb_PotionMPCount;
    public      UILabel                         lb_PotionEXCount;

    public      GameObject                      go_InvenPlus;
    public      GameObject                      go_StashPlus;
    public      GameObject                      go_SPPlus;
    public      GameObject                      go_TPPlus;
    public      GameObject                      go_MaBiPlus;
    public      GameObject                      go_MaMulPlus;
    public      GameObject                      go_PotionHPPlus;
    public      GameObject                      go_PotionMPPlus;
    public      GameObject                      go_PotionEXPlus;
    public      UISprite                        sp_PotionHP;
    public      UISprite                        sp_PotionMP;
    public      UISprite                        sp_PotionEX;

    public      UIScrollView                    scv_ItemList;

    DateTime                endTime_Gear;
    TimeSpan                remainTime_Gear;
    TimeSpan                prevGearTime;
    long                    prevGearMin;

    DateTime                endTime_Body;
    TimeSpan                remainTime_Body;
    TimeSpan                prevBodyTime;
    long                    prevBodyMin;

    bool                    needMore;

    float                   timeDeltaColor;

    /// <summary>
    /// Shared by the capacity, point and potion refreshes. Each one clears it with Remove(0,
    /// Length) before formatting, so no text from one label carries into the next.
    /// </summary>
    StringBuilder           msg             = new StringBuilder();

    private     static      UH_Status       _instance       = null;

    /// <summary>
    /// Assigned once in Awake by casting the current actor's status to Status_Player;
    /// Refresh_BaseInfo reads the displayed stat values from it.
    /// </summary>
    public      Status_Player  status
    {
        get;
        set;
    }

    /// <summary>
    /// The first call instantiates SH_Lobby's dlg_MyInfo prefab and returns its UH_Status; later
    /// calls return the cached component. Unity runs Awake inside Instantiate, and also runs
    /// OnEnable there when the prefab is active. Awake reads GM.core.currentActor, and an active
    /// prefab also runs a full refresh during that step. So the lobby, the current actor and the
    /// network data must already exist before the first call.
    /// </summary>
    public static UH_Status GetInstance()
    {
        if(_instance == null)
        {
            _instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_MyInfo)).GetComponent<UH_Status>();
            // The parent is set before the local values are copied. Assigning transform.parent
            // keeps the world pose, so the three copies that follow are what place the clone where
            // the prefab was laid out under uiRoot.
            _instance.gameObject.transform.parent           = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition    = SH_Lobby.GetInstance().dlg_MyInfo.transform.localPosition;
            _instance.gameObject.transform.localRotation    = SH_Lobby.GetInstance().dlg_MyInfo.transform.localRotation;
            _instance.gameObject.transform.localScale       = SH_Lobby.GetInstance().dlg_MyInfo.transform.localScale;
        }

        return _instance;
    }

    /// <summary>
    /// Works on the shared instance, creating it if needed. Switching it on fires OnEnable, and so
    /// a full refresh.
    /// </summary>
    public void Toggle()
    {
        UH_Status.GetInstance().gameObject.SetActive(!UH_Status.GetInstance().gameObject.activeSelf);
    }

    void Awake()
    {
        timeDeltaColor = 8.5f;
        status = (Status_Player)GM.core.currentActor.status;
    }

    /// <summary>
    /// Clearing the cache makes the next GetInstance call build a fresh dialog instead of returning
    /// a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// The refresh runs before DlgEnter, so every showing starts from current values. DlgEnter here
    /// and DlgExit in OnDisable form a pair tied to the active state.
    /// </summary>
    void OnEnable()
    {
        Refresh_All();
        this.DlgEnter();
    }

    void OnDisable()
    {
        this.DlgExit();
    }

	void Update ()
    {
        if(NetworkMgr.stubGS2C.myCharacterInfo == null)
            return;
    }

    #region Handler_OnClick

    /// <summary>
    /// The dialog is hidden, not destroyed, so the cached instance survives and the next activation
    /// refreshes it again.
    /// </summary>
    public  void                Handler_OnClick_Close()
    {
        UH_Status.GetInstance().gameObject.SetActive(false);
    }

    #endregion

    #region Refresh_Status

    /// <summary>
    /// Each section writes needMore and clears msg itself before use, so the order of these calls
    /// does not change what is shown.
    /// </summary>
    public  void                Refresh_All()
    {
        Refresh_BaseInfo();
        Refresh_Condition_Inven();
        Refresh_Condition_Stash();
        Refresh_Condition_SkillPoint();
        Refresh_Condition_TalentPoint();
        Refresh_Condition_MaBi();
        Refresh_Condition_MaMul();
        Refresh_Potion_HP();
        Refresh_Potion_MP();
        Refresh_Potion_EX();
    }

    /// <summary>
    /// Name, job and experience come from the server character info; the level comes from
    /// GM.core.currentActor.status; every other stat comes from the cached status property.
    /// </summary>
    public  void                Refresh_BaseInfo()
    {
        lb_NickName.text            = NetworkMgr.stubGS2C.myCharacterInfo.NickName;
        lb_Job.text                 = UIDefines.GetJobName((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID);

        // UIDefines.msg2 is a shared static builder, so it is emptied before formatting the level
        // text.
        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, GM.core.currentActor.status.level);
        lb_Level.text               = UIDefines.msg2.ToString();

        lb_Exp.text                 = NetworkMgr.stubGS2C.myCharacterInfo.Exp.ToString();

        lb_HP.text                  = status.maxHP.ToString();
        lb_MP.text                  = status.maxMP.ToString();

        lb_Str.text                 = status.str.ToString();
        lb_Dex.text                 = status.dex.ToString();
        lb_Int.text                 = status.itl.ToString();
        lb_Vit.text                 = status.vit.ToString();

        lb_Att.text                 = status.fat.ToString();
        lb_Def.text                 = status.fdf.ToString();
        // cri is in tenths of a percent and capped at 1000 before scaling: 57 shows as 5.7%, and
        // 1234 shows as 100.0%. The "n1" format follows the current culture's separators.
        lb_Cri.text                 = (Mathf.Min((int)status.cri, 1000) * 0.1f).ToString("n1") + "%";
        // crd uses the same tenths scale with no cap, so 1500 shows as 150.0%.
        lb_Crd.text                 = ((int)status.crd * 0.1f).ToString("n1") + "%";
        lb_Mov.text                 = status.mvs.ToString() + "%";
        lb_Hit.text                 = status.hit.ToString();
        lb_Eva.text                 = status.eva.ToString();
        lb_DrainHP.text             = status.dra.ToString();
        lb_DrainMP.text             = "0";

        lb_ResFire.text             = status.flm.ToString();
        lb_ResIce.text              = status.frz.ToString();
        lb_ResLightning.text        = status.lig.ToString();
        lb_ResPoison.text           = status.ven.ToString();
        lb_ResDivine.text           = status.div.ToString();
        lb_ResDark.text             = status.dar.ToString();

        // Returns the item list scroll view to its start position after the labels are rewritten.
        scv_ItemList.ResetPosition();
    }

    public  void                Refresh_Condition_Inven()
    {
        // needMore is true when free slots (capacity minus current item count) are zero or fewer.
        // With 40 slots and 40 items the difference is 0, so the text turns red and the plus
        // button shows; with 39 items it stays white and the button hides. format_CNSM receives
        // the color, the item count and the capacity.
        needMore = ((NetworkMgr.stubGS2C.myCharacterInfo.m_invencount - NetworkMgr.stubGS2C.invenItems.Count)) <= 0 ? true : false;
        msg.Remove(0, msg.Length);
        msg.AppendFormat(UIDefines.format_CNSM, needMore ? UIDefines.color_Red : UIDefines.color_White, NetworkMgr.stubGS2C.invenItems.Count, NetworkMgr.stubGS2C.myCharacterInfo.m_invencount);
        lb_InvenCount.text  = msg.ToString();
        go_InvenPlus.SetActive(needMore);
    }

    public  void                Refresh_Condition_Stash()
    {
        // Same rule as the inventory, applied to stash items against m_storagecount.
        needMore = ((NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount - NetworkMgr.stubGS2C.stashItems.Count)) <= 0 ? true : false;
        msg.Remove(0, msg.Length);
        msg.AppendFormat(UIDefines.format_CNSM, needMore ? UIDefines.color_Red : UIDefines.color_White, NetworkMgr.stubGS2C.stashItems.Count, NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount);
        lb_StashCount.text  = msg.ToString();
        go_StashPlus.SetActive(needMore);
    }

    public  void                Refresh_Condition_SkillPoint()
    {
        // A value of 5 or less counts as low: 5 turns red and shows the plus button, while 6 stays
        // white and hides it.
        needMore = (NetworkMgr.stubGS2C.myCharacterInfo.m_sp) <= 5 ? true : false;
        msg.Remove(0, msg.Length);
        msg.AppendFormat(UIDefines.format_CN, needMore ? UIDefines.color_Red : UIDefines.color_White, NetworkMgr.stubGS2C.myCharacterInfo.m_sp);
        lb_SkillPoint.text  = msg.ToString();
        go_SPPlus.SetActive(needMore);
    }

    public  void                Refresh_Condition_TalentPoint()
    {
        // Same pattern as the skill points, with a threshold of 300: 300 turns red, 301 stays
        // white.
        needMore = (NetworkMgr.stubGS2C.myCharacterInfo.m_tp) <= 300 ? true : false;
        msg.Remove(0, msg.Length);
        msg.AppendFormat(UIDefines.format_CN, needMore ? UIDefines.color_Red : UIDefines.color_White, NetworkMgr.stubGS2C.myCharacterInfo.m_tp);
        lb_TalentPoint.text = msg.ToString();
        go_TPPlus.SetActive(needMore);
    }

    public  void                Refresh_Condition_MaBi()
    {
    }

    public  void                Refresh_Condition_MaMul()
    {
    }

    /// <summary>
    /// The slot's presence is checked before the three lookups below. When the slot holds a potion,
    /// a count of 5 or less turns the text red and shows the plus button. The icon comes from the
    /// referenced item's iconIndex, resolved through IconMgr.
    /// </summary>
    public  void                Refresh_Potion_HP()
    {
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_HP))
        {
            needMore = GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData.m_count <= 5 ? true : false;
            msg.Remove(0, msg.Length);
            msg.AppendFormat(UIDefines.format_CN, needMore ? UIDefines.color_Red : UIDefines.color_White, GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData.m_count);
            lb_PotionHPCount.text = msg.ToString();
            sp_PotionHP.spriteName = IconMgr.GetResourceName(ItemMgr.GetItem(GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData.m_itemRefID).iconIndex);
            go_PotionHPPlus.SetActive(needMore);
        }
        else
        {
            // An empty potion slot clears the count and the icon, and always shows the plus
            // button.
            lb_PotionHPCount.text   = string.Empty;
            sp_PotionHP.spriteName  = string.Empty;
            go_PotionHPPlus.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow as Refresh_Potion_HP, for the Potion_MP slot and its label, sprite and button.
    /// </summary>
    public  void                Refresh_Potion_MP()
    {
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_MP))
        {
            needMore = GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_count <= 5 ? true : false;
            msg.Remove(0, msg.Length);
            msg.AppendFormat(UIDefines.format_CN, needMore ? UIDefines.color_Red : UIDefines.color_White, GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_count);
            lb_PotionMPCount.text = msg.ToString();
            sp_PotionMP.spriteName = IconMgr.GetResourceName(ItemMgr.GetItem(GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_itemRefID).iconIndex);
            go_PotionMPPlus.SetActive(needMore);
        }
        else
        {
            lb_PotionMPCount.text   = string.Empty;
            sp_PotionMP.spriteName  = string.Empty;
            go_PotionMPPlus.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow as Refresh_Potion_HP, for the Potion_EX slot and its label, sprite and button.
    /// </summary>
    public  void                Refresh_Potion_EX()
    {
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_EX))
        {
            needMore = GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData.m_count <= 5 ? true : false;
            msg.Remove(0, msg.Length);
            msg.AppendFormat(UIDefines.format_CN, needMore ? UIDefines.color_Red : UIDefines.color_White, GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData.m_count);
            lb_PotionEXCount.text = msg.ToString();
            sp_PotionEX.spriteName = IconMgr.GetResourceName(ItemMgr.GetItem(GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData.m_itemRefID).iconIndex);
            go_PotionEXPlus.SetActive(needMore);
        }
        else
        {
            lb_PotionEXCount.text   = string.Empty;
            sp_PotionEX.spriteName  = string.Empty;
            go_PotionEXPlus.SetActive(true);
        }
    }

    #endregion
}
