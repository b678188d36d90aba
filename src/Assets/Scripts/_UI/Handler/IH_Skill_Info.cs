/*
 * Fills a skill detail panel from a selected active or passive skill list entry. SetItemData
 * stores the entry and calls the matching Refresh method. That method runs Clear, then writes rows
 * into OptionList one after another, with optionCnt as the index of the next free row. Active
 * skills get a title, cooldown, mana and effect or buff rows, the explanation and the talent
 * slots. Passive skills get a title, their effect rows and the explanation. Each refresh ends by
 * repositioning the table and resetting the scroll view so the new rows are laid out from the top;
 * all text is built in the shared UIDefines.msg and msg2 builders, emptied before each use.
 */
using UnityEngine;
using ED;
using System;
using System.Collections.Generic;

public class IH_Skill_Info : MonoBehaviour
{
    /// <summary>
    /// Set by the SetItemData overloads and read by the matching Refresh method; Init and OnDisable
    /// set both to null.
    /// </summary>
    LIH_SK_Active _currentActive;
    LIH_SK_Passive _currentPassive;

    /// <summary>
    /// Holds the talent last looked up by set_TalentInfo; cleared in OnDisable.
    /// </summary>
    Talent _tmpTalent = null;
    int _index = 0;
    public UIScrollView targetScrollView;
    public LoUIAutoResizeTable targetResizeTable;
    public UISprite sp_Icon;
    public GameObject go_OpenNextSlot;
    public GameObject go_ResetTalent;

    [Serializable]
    public class TalentNode
    {
        public UIButton btn_Root;
        public UILabel lb_Effect;
        public GameObject go_RefreshBtn;
        public UISprite sp_Lock;
        public UILabel lb_Refresh;
    }
    /// <summary>
    /// One slot per option in the active skill's netData; set_TalentInfo indexes it by option
    /// position, so it needs at least as many entries as there are options.
    /// </summary>
    public List<TalentNode> talentList = new List<TalentNode>();

    [Serializable]
    public class SkillOption
    {
        public UIWidget wd_root;
        public UILabel lb_Info;
    }
    /// <summary>
    /// Pool of text rows reused by every refresh; rows are taken by increasing optionCnt with no
    /// bound check, so the list must hold more rows than the longest skill description needs, or
    /// indexing throws.
    /// </summary>
    public List<SkillOption> OptionList = new List<SkillOption>();

    string _tmpString = string.Empty;
    string[] _tmpStringArr = null;
    /// <summary>
    /// Index of the next unused row in OptionList; Clear resets it to 0 and each row a refresh
    /// writes advances it.
    /// </summary>
    int optionCnt = 0;

    void Awake()
    {
        // Sets the refresh label text of each talent slot once, since that text is the same for
        // every skill.
        talentList.ForEach(x =>
        {
            x.lb_Refresh.text = TextMgr.GetText(UIDefines.TextID.UI_Skill_Talent_Resetting);
        });
    }
    void OnEnable()
    {

    }
    void OnDisable()
    {
        // Drops the shown skill references so that a later refresh without SetItemData finds null
        // and leaves the panel empty.
        _tmpTalent = null;
        _currentActive = null;
        _currentPassive = null;
    }
    /// <summary>
    /// Resets the panel to an empty state: hides every row, talent slot and both slot buttons,
    /// clears the icon, forgets the current skills and relays out the table. Unlike Clear, it does
    /// not restore row heights.
    /// </summary>
    public void Init()
    {
        sp_Icon.spriteName = null;
        foreach (var x in OptionList)
        {
            x.wd_root.gameObject.SetActive(false);
        }

        foreach (var x in talentList)
            x.btn_Root.gameObject.SetActive(false);

        go_OpenNextSlot.SetActive(false);
        go_ResetTalent.SetActive(false);

        _currentActive = null;
        _currentPassive = null;

        targetResizeTable.Reposition();
        targetScrollView.ResetPosition();
    }
    /// <summary>
    /// Returns every row and talent slot to its default before a refresh: rows go back to height 40
    /// with a 25 label, since spacer rows shrink them to 10, and talent buttons are disabled and
    /// hidden. It keeps the current skill references and does no relayout; the Refresh methods do
    /// that at their end.
    /// </summary>
    void Clear()
    {
        foreach (var x in OptionList)
        {
            x.wd_root.height = 40;
            x.wd_root.gameObject.SetActive(false);
            x.lb_Info.height = 25;
        }

        foreach (var x in talentList)
        {
            x.btn_Root.isEnabled = false;
            x.go_RefreshBtn.SetActive(false);
            x.btn_Root.gameObject.SetActive(false);
        }

        go_OpenNextSlot.SetActive(false);
        go_ResetTalent.SetActive(false);

        optionCnt = 0;
    }
    public void Refresh_ActiveInfo()
    {
        Clear();

        // With no skill or no client data the panel stays as Clear left it, and the table is not
        // repositioned.
        if (_currentActive == null || _currentActive.clientData == null)
            return;

        sp_Icon.spriteName = _currentActive.sp_Icon.spriteName;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The inner title is color code, skill name and level, then wrapped in the localized skill
        // name format; for name "Slash" and skillIndex 3 the inner text is the color code followed
        // by "Slash Lv.3".
        UIDefines.msg.AppendFormat("{0}{1} Lv.{2}", UIDefines.color_YellowGreen, _currentActive.lb_Name.text, _currentActive.clientData.skillIndex);

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), UIDefines.msg.ToString());

        OptionList[optionCnt].lb_Info.text = UIDefines.msg2.ToString();
        OptionList[optionCnt++].wd_root.gameObject.SetActive(true);

        // Skill types other than Active and Buff add no rows here, so the spacer follows the title
        // directly.
        switch (_currentActive.clientData.skillType)
        {
            case SkillType.Active:
                set_AttackSkillInfo();
                break;
            case SkillType.Buff:
                set_BufSkillInfo();
                break;
        }
        // Spacer row: height 10 and empty text separate the stat rows from the explanation.
        OptionList[optionCnt].lb_Info.height = 10;
        OptionList[optionCnt].wd_root.height = 10;
        OptionList[optionCnt].lb_Info.text = string.Empty;
        OptionList[optionCnt++].wd_root.gameObject.SetActive(true);

        _tmpString = TextMgr.GetText(_currentActive.clientData.explainIndex);
        // The first explanation line is used as a prefix for every later line, each giving one
        // row; for "A\nB\nC" the rows are "AB" and "AC", and text without a newline adds no rows.
        _tmpStringArr = _tmpString.Split('\n');

        for (int i = 1; i < _tmpStringArr.Length; i++)
        {
            OptionList[optionCnt].lb_Info.text = _tmpStringArr[0] + _tmpStringArr[i];
            OptionList[optionCnt++].wd_root.gameObject.SetActive(true);
        }
        // Talent slots are filled before the reposition below so the layout covers them too.
        set_TalentInfo();

        targetResizeTable.Reposition();
        targetScrollView.ResetPosition();
    }

    void set_AttackSkillInfo()
    {
        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // Cooldown is printed with one decimal, so 2.46 shows as 2.5.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), UIDefines.color_CoolTime, _currentActive.clientData.realCoolDown.ToString("F1"));
        OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();

        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The mana cost is truncated to an int and negated, so 12.7 shows as -12.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), -(int)_currentActive.clientData.realCastMana);
        OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();

        OptionList[optionCnt].lb_Info.height = 10;
        OptionList[optionCnt].wd_root.height = 10;
        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        OptionList[optionCnt++].lb_Info.text = string.Empty;

        // Each effect becomes one row. A key equal to EffectType.Htl takes its value as a talent
        // index and shows that talent's explanation, leaving the row empty if no talent is found.
        // Other keys go through the option text lookup with the key cast to a byte.
        Talent _tal = null;
        // 효과 
        foreach (var x in _currentActive.clientData.effects)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            if (x.Key == EffectType.Htl)
            {
                _tal = SkillMgr.GetTalent(x.Value);
                if (_tal != null)
                {
                    UIDefines.msg.AppendFormat(_tal.GetExplain());
                }
            }
            else
            {
                UIDefines.msg.AppendFormat(TextMgr.GetOptionText((byte)x.Key, x.Value));
            }
            OptionList[optionCnt].wd_root.gameObject.SetActive(true);
            OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();
        }
    }
    /// <summary>
    /// Same first three rows as set_AttackSkillInfo, then a range row, a duration row and one row
    /// per effect of every buff the skill refers to.
    /// </summary>
    void set_BufSkillInfo()
    {
        int initCnt = 0;
        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), UIDefines.color_CoolTime, _currentActive.clientData.realCoolDown.ToString("F1"));
        OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();

        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), -(int)_currentActive.clientData.realCastMana);
        OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();

        OptionList[optionCnt].lb_Info.height = 10;
        OptionList[optionCnt].wd_root.height = 10;
        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        OptionList[optionCnt++].lb_Info.text = string.Empty;


        // The range row says self for HitTargetCount.One and party for All; other target types add
        // no range row.
        switch (_currentActive.clientData.targetType)
        {
            case HitTargetCount.One:
                OptionList[optionCnt + initCnt].wd_root.gameObject.SetActive(true);
                UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Self));
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();
                break;
            case HitTargetCount.All:
                OptionList[optionCnt + initCnt].wd_root.gameObject.SetActive(true);
                UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Party));
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();
                break;
        }

        OptionList[optionCnt].wd_root.gameObject.SetActive(true);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The duration comes from the instant buff whose index is stored under EffectType.Iba in
        // the skill's effects.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectTime), BufMgr.GetInstantBuf(_currentActive.clientData.effects[EffectType.Iba]).duration);
        OptionList[optionCnt++].lb_Info.text = UIDefines.msg.ToString();

        // Each skill effect value is read as an instant buff index; the buff is cloned and each of
        // its own effects becomes a row, so a skill with two buffs of three effects each adds six
        // rows.
        foreach (var y in _currentActive.clientData.effects)
        {
            InstantBuf _instBuf = BufMgr.GetInstantBuf(y.Value).Clone();
            foreach (var x in _instBuf.effects)
            {
                OptionList[optionCnt + initCnt].wd_root.gameObject.SetActive(true);
                OptionList[optionCnt++].lb_Info.text = TextMgr.GetOptionText((byte)x.Key, x.Value);
            }
        }
    }
    /// <summary>
    /// Called only by Refresh_PassiveInfo; adds one option text row per passive effect.
    /// </summary>
    void set_PassiveSkillInfo()
    {
        foreach (var x in _currentPassive.clientData.effects)
        {
            OptionList[optionCnt].wd_root.gameObject.SetActive(true);
            OptionList[optionCnt++].lb_Info.text = TextMgr.GetOptionText((byte)x.Key, x.Value);
        }
    }

    void set_TalentInfo()
    {
        // Without netData no talent slots or slot buttons are shown.
        if (_currentActive.netData != null)
        {
            if (_currentActive.netData.m_skillOptions.Count > 0)
            {
                // Every existing option is shown locked and prefixed by its grade color; only the
                // last one is then unlocked with its refresh button. For 3 options, slots 0 to 2
                // are shown and slot 2 is the one that can be refreshed.
                for (int i = 0; i < _currentActive.netData.m_skillOptions.Count; i++)
                {
                    _tmpTalent = SkillMgr.GetTalent(_currentActive.netData.m_skillOptions[i]);
                    talentList[i].btn_Root.gameObject.SetActive(true);
                    talentList[i].go_RefreshBtn.SetActive(false);
                    talentList[i].sp_Lock.spriteName = UIDefines.atlas_Lock_On;
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat("{0}{1}", UIDefines.GetTalentGradeColor((byte)_tmpTalent.grade), _tmpTalent.GetExplain());
                    talentList[i].lb_Effect.text = UIDefines.msg.ToString();
                }
                talentList[_currentActive.netData.m_skillOptions.Count - 1].btn_Root.isEnabled = true;
                talentList[_currentActive.netData.m_skillOptions.Count - 1].go_RefreshBtn.SetActive(true);
                talentList[_currentActive.netData.m_skillOptions.Count - 1].sp_Lock.spriteName = UIDefines.atlas_Lock_Off;
                go_ResetTalent.SetActive(true);
            }

            // With fewer than 5 options the button that opens the next slot is shown, including
            // when there are none.
            if (_currentActive.netData.m_skillOptions.Count < 5)
            {
                go_OpenNextSlot.SetActive(true);
            }
        }
    }

    public void Refresh_PassiveInfo()
    {
        Clear();

        if (_currentPassive == null || _currentPassive.clientData == null)
            return;

        sp_Icon.spriteName = _currentPassive.sp_Icon.spriteName;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat("{0}{1} Lv.{2}", UIDefines.color_YellowGreen, _currentPassive.lb_Name.text, _currentPassive.clientData.skillIndex);

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), UIDefines.msg.ToString());

        OptionList[optionCnt].lb_Info.text = UIDefines.msg2.ToString();
        OptionList[optionCnt++].wd_root.gameObject.SetActive(true);

        // Spacer rows go before and after the effect rows; the passive layout has no cooldown or
        // talent section.
        OptionList[optionCnt].lb_Info.height = 10;
        OptionList[optionCnt].wd_root.height = 10;
        OptionList[optionCnt].lb_Info.text = string.Empty;
        OptionList[optionCnt++].wd_root.gameObject.SetActive(true);

        set_PassiveSkillInfo();

        OptionList[optionCnt].lb_Info.height = 10;
        OptionList[optionCnt].wd_root.height = 10;
        OptionList[optionCnt].lb_Info.text = string.Empty;
        OptionList[optionCnt++].wd_root.gameObject.SetActive(true);

        _tmpString = TextMgr.GetText(_currentPassive.clientData.explainIndex);
        _tmpStringArr = _tmpString.Split('\n');
        for (int i = 1; i < _tmpStringArr.Length; i++)
        {
            OptionList[optionCnt].lb_Info.text = _tmpStringArr[0] + _tmpStringArr[i];
            OptionList[optionCnt++].wd_root.gameObject.SetActive(true);
        }

        targetResizeTable.Reposition();
        targetScrollView.ResetPosition();
    }

    /// <summary>
    /// The skill must be stored first because Refresh_ActiveInfo reads _currentActive.
    /// </summary>
    public void SetItemData(LIH_SK_Active _skill)
    {
        _currentActive = _skill;
        Refresh_ActiveInfo();
    }
    public void SetItemData(LIH_SK_Passive _skill)
    {
        _currentPassive = _skill;
        Refresh_PassiveInfo();
    }
}
