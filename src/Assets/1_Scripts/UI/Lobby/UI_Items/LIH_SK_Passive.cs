/*
 * Shows one passive skill in the lobby skill list, in the same way as the active-skill handler but
 * without talents, type-based colours or an equip marker. SetBaseData fills the entry from a
 * client Skill and clears netData, and SetNetData rebuilds the Skill from the server slot. Both
 * end with Refresh_EquipInfo and Refresh_LimitLevel, which read the fields just set. Selecting the
 * entry passes it to UH_Skill's info panel.
 */
using UnityEngine;
using NetCommon;

/// <summary>
/// 스킬 패시브 ItemHandler
/// </summary>
public class LIH_SK_Passive : MonoBehaviour
{
    public Skill clientData { get; set; }
    public SkillSlotInfo netData { get; set; }

    public UILabel lb_Name;
    public UILabel lb_Level;
    public UILabel lb_LvLimit;
    public UILabel lb_Type;
    public UISprite sp_Icon;
    public UISprite sp_Back;
    public UIToggle thisToggle { get; set; }
    public GameObject go_Learnable;

    void Awake()
    {
        // Cached for Handler_OnToggle_Select, which reads its value.
        thisToggle = gameObject.GetComponent<UIToggle>();
    }

    public void SetBaseData(Skill _clientData)
    {
        // A null netData marks the skill as not held, and Refresh_EquipInfo turns that into the
        // "_0" icon.
        netData = null;
        clientData = _clientData;
        clientData.Init();
        // The shared builder is emptied before reuse. The level slot of the format gets an empty
        // string because lb_Level shows the level separately.
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Skill_Level),
            TextMgr.GetText(clientData.nameIndex),string.Empty);
        lb_Name.text = UIDefines.msg.ToString();
        lb_Level.text = "0";
        lb_Type.text = UIDefines.GetSkillCategoryName(clientData.skillType);
        sp_Back.color = UIDefines.unityColor_Skill_Passive;

        Refresh_EquipInfo();
        Refresh_LimitLevel();
    }

    public void SetNetData(SkillSlotInfo _netData)
    {
        netData = _netData;
        // The current actor's status must be a Status_Player, or the as-cast gives null and
        // reading playerClass throws. Unlike the active handler, this one does not apply
        // m_skillOptions.
        clientData = SkillMgr.GetPlayerSkill(
                (GM.core.currentActor.status as Status_Player).playerClass,
                (ED.SkillType)netData.m_skillType,
                (ED.SkillSlot)netData.m_skillSlot,
                netData.m_skillLevel
        ).Clone();
        clientData.Init();
        clientData.netData = netData;
        lb_Level.text = netData.m_skillLevel.ToString();
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Skill_Level),
            TextMgr.GetText(clientData.nameIndex), string.Empty);
        lb_Name.text = UIDefines.msg.ToString();
        Refresh_EquipInfo();
        Refresh_LimitLevel();
    }

    public void Refresh_EquipInfo()
    {
        // Passive icons have only two states: "_0" when there is no server slot and "_1" when the
        // skill is held.
        if (netData == null)
        {
            sp_Icon.spriteName = IconMgr.GetResourceName(clientData.iconIndex) + "_0";
            return;
        }
        sp_Icon.spriteName = IconMgr.GetResourceName(clientData.iconIndex) + "_1";
    }

    public void Refresh_LimitLevel()
    {
        // A limitLevel of zero or below means max level: the label shows that text and the method
        // returns before the format below. Otherwise go_Learnable is shown only once the actor's
        // level reaches limitLevel; for example, level 15 against a limit of 15 counts as reached.
        if (clientData.limitLevel <= 0)
        {
            lb_LvLimit.color = UIDefines.unityColor_Cannot;
            lb_LvLimit.text = TextMgr.GetText(UIDefines.TextID.MaxLevelReached);
            go_Learnable.SetActive(false);
            return;
        }
        else
        {
            if (GM.core.currentActor.status.level >= clientData.limitLevel)
            {
                lb_LvLimit.color = UIDefines.unityColor_CanYellow;
                go_Learnable.SetActive(true);
            }
            else
            {
                lb_LvLimit.color = UIDefines.unityColor_Cannot;
                go_Learnable.SetActive(false);
            }
        }
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SkillLevelLimit),
            clientData.limitLevel);
        lb_LvLimit.text = UIDefines.msg.ToString();
    }

    public void Handler_OnToggle_Select()
    {
        if (thisToggle.value == true)
        {
            // The second argument is always false for passives. The active handler passes whether
            // the skill is held instead.
            UH_Skill.GetInstance().Refresh_Buttons(go_Learnable.activeSelf, false);
            UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
            if (UH_Skill.GetInstance() != null)
            {
                UH_Skill.GetInstance().ih_Info.SetItemData(this);
            }
        }
    }
}
