/*
 * Fills a skill comparison panel in the in-game HUD with a skill's current stats and the change
 * each stat gets at the next level. Both SetItemData overloads take a skill row and look up the
 * next-level skill for the player's class from SkillMgr. When there is no next level they compare
 * the skill with itself, so every difference is zero and its delta label and arrow are cleared.
 * Each stat goes into parallel label, delta-label and arrow lists that share their row number with
 * nodeList; Clear hides all rows first, and each stat then switches its own row on. Text is built
 * in shared builders on UIDefines, which are emptied before every use.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ClientCommon;

public class IH_Skill_Compare : MonoBehaviour
{
    /// <summary>
    /// Set back to null in OnDisable.
    /// </summary>
    private Talent _tmpTalent = null;

    /// <summary>
    /// Scratch value for integer differences, next level minus current. It is reused row after row,
    /// so it only holds the value of the row being written.
    /// </summary>
    private int _index = 0;

    /// <summary>
    /// Float counterpart of _index, used for the hit rate, duration and cooldown differences.
    /// </summary>
    private float _tmpFloat = 0;

    [SerializeField]
    public UIScrollView targetScrollView = null;

    [SerializeField]
    public LoUIAutoResizeTable targetResizeTable = null;

    [SerializeField]
    public List<GameObject> nodeList = new List<GameObject>(64);

    [SerializeField]
    public List<UILabel> baseInfoList = new List<UILabel>(32);

    [SerializeField]
    public List<UILabel> baseInfoCompList = new List<UILabel>(32);

    [SerializeField]
    public List<UISprite> baseInfoArrowList = new List<UISprite>(32);

    [SerializeField]
    public List<UILabel> optionInfoList = new List<UILabel>(32);

    [SerializeField]
    public List<UILabel> optionInfoCompList = new List<UILabel>(32);

    [SerializeField]
    public List<UISprite> optionInfoArrowList = new List<UISprite>(32);

    [SerializeField]
    public UILabel lb_DamageType= null;

    [SerializeField]
    public UISprite sp_DamageType = null;

    [SerializeField]
    public GameObject go_LastSlot = null;

    [SerializeField]
    public UILabel lb_LastSlotStep = null;

    [Serializable]
    public class TalentNode
    {
        public GameObject go_Root = null;

        public GameObject go_RefreshBtn = null;

        public UILabel lb_Effect = null;

        public UILabel lb_Step = null;
    }

    [SerializeField]
    public List<TalentNode> talentList = new List<TalentNode>(6);

    [SerializeField]
    public GameObject go_ResetTalent = null;

    void Awake()
    {
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
        _tmpTalent = null;
    }
    /// <summary>
    /// Hides every row and talent node, then calls Reposition on the table and resets the scroll
    /// view. SetItemData calls only Clear, so this layout step happens only when Init is called.
    /// </summary>
    public void Init()
    {
        foreach (GameObject go in nodeList)
        {
            go.SetActive(false);
        }
        foreach (TalentNode node in talentList)
        {
            node.go_Root.SetActive(false);
        }
        targetResizeTable.Reposition();
        targetScrollView.ResetPosition();
    }
    /// <summary>
    /// Does the same hiding as Init but skips the layout step. Each SetItemData call starts here,
    /// so rows turned on for the previous skill do not stay visible.
    /// </summary>
    private void Clear()
    {
        foreach (GameObject go in nodeList)
        {
            go.SetActive(false);
        }
        foreach (TalentNode node in talentList)
        {
            node.go_Root.SetActive(false);
        }
    }
    /// <summary>
    /// Fills the panel for an active-tab skill row. Active skills get range, hit and damage-type
    /// rows, and Buff skills get range and buff-duration rows. Both then get mana, cooldown and
    /// effect rows. Any other type skips straight to mana and cooldown.
    /// </summary>
    public void SetItemData(LIH_SK_Active _skill)
    {
        Clear();

        Skill skill = _skill.clientData;
        // Asks for the entry at skillIndex + 1 with the same type and slot for the player's class,
        // i.e. the next level. For example, a skill at index 3 is compared with index 4.
        Skill comp = SkillMgr.GetPlayerSkill((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID, skill.skillType, skill.skillSlot, skill.skillIndex + 1);
        
        // With no next level the skill is compared with itself, so every delta below comes out
        // zero and is shown empty.
        if (comp == null)
        {
            comp = skill;
        }

        // Rows 0 to 3 are shown for every skill; rows 1 to 3 get their text below.
        nodeList[0].SetActive(true);
        nodeList[1].SetActive(true);
        nodeList[2].SetActive(true);
        nodeList[3].SetActive(true);
        // At index 0 the name is followed by a level text formatted with the index. msg2 holds the
        // level part and msg holds the name part, and the two are joined into one label.
        if (skill.skillIndex == 0)
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Level), skill.skillIndex);
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), _skill.lb_Name.text);
            baseInfoList[1].text = UIDefines.msg.ToString() + UIDefines.msg2.ToString();
        }
        else
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), _skill.lb_Name.text);
            baseInfoList[1].text = UIDefines.msg.ToString();
        }
        // Next index minus current index: 1 when a next level was found, 0 when comp fell back to
        // skill.
        _index = comp.skillIndex - skill.skillIndex;
        if (_index > 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // format_PMN takes the sign character and the amount, so the negative branch passes
            // -_index to keep the printed number positive.
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
            baseInfoCompList[1].text = UIDefines.msg.ToString();
            baseInfoArrowList[1].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
        }
        else if (_index < 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, -_index);
            baseInfoCompList[1].text = UIDefines.msg.ToString();
            baseInfoArrowList[1].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
        }
        else
        {
            baseInfoCompList[1].text = string.Empty;
            baseInfoArrowList[1].spriteName = string.Empty;
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The category row has no delta, so its delta label and arrow are cleared every time.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.GetSkillCategoryName(skill.skillType));
        baseInfoList[2].text = UIDefines.msg.ToString();
        baseInfoCompList[2].text = string.Empty;
        baseInfoArrowList[2].spriteName = string.Empty;

        // From index 10 on, the level-limit row shows the max-level text in red instead of a
        // required level.
        if (skill.skillIndex >= 10)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), UIDefines.color_CannotRed, TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
            baseInfoList[3].text = UIDefines.msg.ToString();
        }
        else
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // Shows red when the required level is above the current actor's level and green
            // otherwise. For example, a limit of 30 is red at level 25 and green at level 30.
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), (skill.limitLevel > GM.core.currentActor.status.level) ? UIDefines.color_CannotRed : UIDefines.color_CanGreen, skill.limitLevel);
            baseInfoList[3].text = UIDefines.msg.ToString();
        }
        baseInfoCompList[3].text = string.Empty;
        baseInfoArrowList[3].spriteName = string.Empty;

        // The branch is chosen by comp's skill type, while the text under each case mostly reads
        // values from both skills.
        if (comp.skillType == ED.SkillType.Active)
        {
            nodeList[5].SetActive(true);
            nodeList[15].SetActive(true);
            // A targetType with no case here leaves row 6 hidden, because Clear turned it off.
            switch (comp.targetType)
            {
                case ED.HitTargetCount.One:
                    nodeList[6].SetActive(true);
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_One));
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                    baseInfoList[6].text = UIDefines.msg.ToString();
                    baseInfoCompList[6].text = string.Empty;
                    baseInfoArrowList[6].spriteName = string.Empty;
                    break;

                // Only the Number case compares target counts, as comp.targetCount -
                // skill.targetCount. For example, 3 targets now and 5 next gives +2 with an up
                // arrow.
                case ED.HitTargetCount.Number:
                    nodeList[6].SetActive(true);
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Number), comp.targetCount);
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                    baseInfoList[6].text = UIDefines.msg.ToString();
                    _index = comp.targetCount - skill.targetCount;
                    if (_index > 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
                        baseInfoCompList[6].text = UIDefines.msg.ToString();
                        baseInfoArrowList[6].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
                    }
                    else if (_index < 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, -_index);
                        baseInfoCompList[6].text = UIDefines.msg.ToString();
                        baseInfoArrowList[6].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
                    }
                    else
                    {
                        baseInfoCompList[6].text = string.Empty;
                        baseInfoArrowList[6].spriteName = string.Empty;
                    }
                    break;

                case ED.HitTargetCount.All:
                    nodeList[6].SetActive(true);
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_All));
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                    baseInfoList[6].text = UIDefines.msg.ToString();
                    baseInfoCompList[6].text = string.Empty;
                    baseInfoArrowList[6].spriteName = string.Empty;
                    break;
            }
            // Once shows a plain text row. Dot also opens row 10 for the effect duration. Any
            // other hit type leaves row 7 hidden.
            switch (comp.hitType)
            {
                case ED.HitType.Once:
                    nodeList[7].SetActive(true);
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Hit_One));
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AttackCount), UIDefines.msg2.ToString());
                    baseInfoList[7].text = UIDefines.msg.ToString();
                    baseInfoCompList[7].text = string.Empty;
                    baseInfoArrowList[7].spriteName = string.Empty;
                    break;

                case ED.HitType.Dot:
                    nodeList[7].SetActive(true);
                    nodeList[10].SetActive(true);
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    // The rate is 1 / hitDelay, shown with one decimal. For example, a hitDelay of
                    // 2 gives 0.5.
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Hit_Dot), (1 / (float)skill.hitDelay).ToString("N1"));
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AttackCount), UIDefines.msg2.ToString());
                    baseInfoList[7].text = UIDefines.msg.ToString();
                    // Rate difference, next minus current. For example, delays of 2 now and 1 next
                    // give 1.0 - 0.5 = +0.5 with an up arrow.
                    _tmpFloat = (1 / (float)comp.hitDelay) - (1 / (float)skill.hitDelay);
                    if (_tmpFloat > 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _tmpFloat.ToString("N1"));
                        baseInfoCompList[7].text = UIDefines.msg.ToString();
                        baseInfoArrowList[7].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
                    }
                    else if (_tmpFloat < 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, (-_tmpFloat).ToString("N1"));
                        baseInfoCompList[7].text = UIDefines.msg.ToString();
                        baseInfoArrowList[7].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
                    }
                    else
                    {
                        baseInfoCompList[7].text = string.Empty;
                        baseInfoArrowList[7].spriteName = string.Empty;
                    }

                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    // The duration row shows the current skill's duration and compares it as
                    // comp.duration - skill.duration, with one decimal.
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectTime), skill.duration);
                    baseInfoList[10].text = UIDefines.msg.ToString();
                    _tmpFloat = comp.duration - skill.duration;
                    if (_tmpFloat > 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _tmpFloat.ToString("N1"));
                        baseInfoCompList[10].text = UIDefines.msg.ToString();
                        baseInfoArrowList[10].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
                    }
                    else if (_tmpFloat < 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, (-_tmpFloat).ToString("N1"));
                        baseInfoCompList[10].text = UIDefines.msg.ToString();
                        baseInfoArrowList[10].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
                    }
                    else
                    {
                        baseInfoCompList[10].text = string.Empty;
                        baseInfoArrowList[10].spriteName = string.Empty;
                    }
                    break;
            }
            // The damage type comes from the current skill and has no delta.
            nodeList[12].SetActive(true);
            lb_DamageType.text = TextMgr.GetText(UIDefines.TextID.DamageType);
            sp_DamageType.spriteName = UIDefines.GetElementTypeSpriteName(skill.damageType);
        }
        else if (comp.skillType == ED.SkillType.Buff)
        {
            nodeList[5].SetActive(true);
            nodeList[16].SetActive(true);
            // For buffs, One is shown as self and All as party. Number has no case here, so row 6
            // stays hidden for it.
            switch (comp.targetType)
            {
                case ED.HitTargetCount.One:
                    {
                        nodeList[6].SetActive(true);
                        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Self));
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                        baseInfoList[6].text = UIDefines.msg.ToString();
                        baseInfoCompList[6].text = string.Empty;
                        baseInfoArrowList[6].spriteName = string.Empty;
                    }
                    break;

                case ED.HitTargetCount.All:
                    nodeList[6].SetActive(true);
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Target_Party));
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectRange), UIDefines.msg2.ToString());
                    baseInfoList[6].text = UIDefines.msg.ToString();
                    baseInfoCompList[6].text = string.Empty;
                    baseInfoArrowList[6].spriteName = string.Empty;
                    break;
            }
            nodeList[7].SetActive(true);
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // The buff duration is read from the instant buff whose id is stored under the Iba
            // effect key, so both skill and comp need that key in their effects.
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AffectTime), BufMgr.GetInstantBuf(skill.effects[ED.EffectType.Iba]).duration);
            baseInfoList[7].text = UIDefines.msg.ToString();
            // Duration difference, next minus current. For example, 10 now and 12 next gives +2.0
            // with an up arrow.
            _tmpFloat = BufMgr.GetInstantBuf(comp.effects[ED.EffectType.Iba]).duration - BufMgr.GetInstantBuf(skill.effects[ED.EffectType.Iba]).duration;
            if (_tmpFloat > 0)
            {
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _tmpFloat.ToString("N1"));
                baseInfoCompList[7].text = UIDefines.msg.ToString();
                baseInfoArrowList[7].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
            }
            else if (_tmpFloat < 0)
            {
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, (-_tmpFloat).ToString("N1"));
                baseInfoCompList[7].text = UIDefines.msg.ToString();
                baseInfoArrowList[7].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
            }
            else
            {
                baseInfoCompList[7].text = string.Empty;
                baseInfoArrowList[7].spriteName = string.Empty;
            }
        }
        // Mana and cooldown rows are shown for every skill that reaches this point, whatever its
        // type.
        nodeList[8].SetActive(true);
        nodeList[9].SetActive(true);

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The cost is shown negated, so a cast mana of 20 appears as -20.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UseMana), -(int)skill.realCastMana);
        baseInfoList[8].text = UIDefines.msg.ToString();
        // Both costs are negated before subtracting, so this equals current cost minus next cost.
        // For example, 20 now and 25 next gives -5, shown with a minus and a down arrow, while a
        // cheaper next level shows a plus and an up arrow.
        _index = -(int)comp.realCastMana - -(int)skill.realCastMana;
        if (_index > 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
            baseInfoCompList[8].text = UIDefines.msg.ToString();
            baseInfoArrowList[8].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
        }
        else if (_index < 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, -_index);
            baseInfoCompList[8].text = UIDefines.msg.ToString();
            baseInfoArrowList[8].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
        }
        else
        {
            baseInfoCompList[8].text = string.Empty;
            baseInfoArrowList[8].spriteName = string.Empty;
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The cooldown is shown with one decimal and the cooldown color.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.CoolDown), UIDefines.color_CoolTime, ((float)skill.realCoolDown).ToString("F1"));
        baseInfoList[9].text = UIDefines.msg.ToString();
        // Next minus current. For example, 8 now and 6 next gives -2.0 with a down arrow, so a
        // shorter cooldown points down.
        _tmpFloat = (float)comp.realCoolDown - (float)skill.realCoolDown;
        if (_tmpFloat > 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _tmpFloat.ToString("F1"));
            baseInfoCompList[9].text = UIDefines.msg.ToString();
            baseInfoArrowList[9].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
        }
        else if (_tmpFloat < 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, (-_tmpFloat).ToString("F1"));
            baseInfoCompList[9].text = UIDefines.msg.ToString();
            baseInfoArrowList[9].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
        }
        else
        {
            baseInfoCompList[9].text = string.Empty;
            baseInfoArrowList[9].spriteName = string.Empty;
        }

        // Effect rows are added only when the current skill has any effects. i counts rows, so
        // each row fills nodeList[17 + i] and option entry i, in the order the effects are
        // enumerated.
        if(_skill.clientData.effects.Count>0)
        {
            int i = 0;
            if (_skill.clientData.skillType == ED.SkillType.Active)
            {
                // Rows come from comp, the next level, and each one is compared with the same key
                // on the current skill.
                foreach (KeyValuePair<ED.EffectType, int> eff in comp.effects)
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    // For Htl the value is passed to SkillMgr.GetTalent and the talent's
                    // explanation is shown. If no talent is found, msg stays empty and the row is
                    // shown blank.
                    if (eff.Key == ED.EffectType.Htl)
                    {
                        Talent talent = SkillMgr.GetTalent(eff.Value);
                        if (talent != null)
                        {
                            UIDefines.msg.AppendFormat(talent.GetExplain());
                        }
                    }
                    else
                    {
                        UIDefines.msg.AppendFormat(TextMgr.GetOptionText((byte)eff.Key, eff.Value));
                    }
                    nodeList[17 + i].SetActive(true);
                    optionInfoList[i].text = UIDefines.msg.ToString();
                    // A key present only on comp has nothing to compare against, so its delta
                    // stays empty.
                    if (skill.effects.ContainsKey(eff.Key))
                    {
                        _index = comp.effects[eff.Key] - skill.effects[eff.Key];
                        if (_index > 0)
                        {
                            UIDefines.msg.Remove(0, UIDefines.msg.Length);
                            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
                            optionInfoCompList[i].text = UIDefines.msg.ToString();
                            optionInfoArrowList[i].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
                        }
                        else if (_index < 0)
                        {
                            UIDefines.msg.Remove(0, UIDefines.msg.Length);
                            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, -_index);
                            optionInfoCompList[i].text = UIDefines.msg.ToString();
                            optionInfoArrowList[i].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
                        }
                        else
                        {
                            optionInfoCompList[i].text = string.Empty;
                            optionInfoArrowList[i].spriteName = string.Empty;
                        }
                    }
                    else
                    {
                        optionInfoCompList[i].text = string.Empty;
                        optionInfoArrowList[i].spriteName = string.Empty;
                    }
                    i++;
                }
            }
            else if (_skill.clientData.skillType == ED.SkillType.Buff)
            {
                // Each buff effect value is passed to BufMgr.GetInstantBuf. Every sub-effect of
                // that buff becomes its own row, so one key can add several rows and i keeps
                // counting across all of them.
                foreach (KeyValuePair<ED.EffectType, int> eff in comp.effects)
                {
                    // The values are read from the objects returned by Clone.
                    InstantBuf ib = BufMgr.GetInstantBuf(eff.Value).Clone() as InstantBuf;
                    // The current-level buff is looked up under the same key, so skill.effects
                    // must hold every key that comp.effects has.
                    InstantBuf ibTmp = BufMgr.GetInstantBuf(skill.effects[eff.Key]).Clone() as InstantBuf;
                    foreach (KeyValuePair<ED.EffectType, int> sub in ib.effects)
                    {
                        nodeList[17 + i].SetActive(true);
                        optionInfoList[i].text = TextMgr.GetOptionText((byte)sub.Key, sub.Value);
                        if (ibTmp.effects.ContainsKey(sub.Key))
                        {
                            // Sub-effect difference, next minus current. For example, 10 now and
                            // 15 next gives +5 with an up arrow.
                            _index = ib.effects[sub.Key] - ibTmp.effects[sub.Key];
                            if (_index > 0)
                            {
                                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                                UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
                                optionInfoCompList[i].text = UIDefines.msg.ToString();
                                optionInfoArrowList[i].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
                            }
                            else if (_index == 0)
                            {
                                optionInfoCompList[i].text = string.Empty;
                                optionInfoArrowList[i].spriteName = string.Empty;
                            }
                            else if (_index < 0)
                            {
                                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                                UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, -_index);
                                optionInfoCompList[i].text = UIDefines.msg.ToString();
                                optionInfoArrowList[i].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
                            }
                        }
                        else
                        {
                            optionInfoCompList[i].text = string.Empty;
                            optionInfoArrowList[i].spriteName = string.Empty;
                        }
                        i++;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Passive version of the fill. It writes the same name, category and level-limit rows, then
    /// rows 5 and 15, then one effect row per entry of the current skill. It writes no range, hit,
    /// mana or cooldown rows.
    /// </summary>
    public void SetItemData(LIH_SK_Passive _skill)
    {
        Clear();

        Skill skill = _skill.clientData;
        // Uses the same next-level lookup as the active overload and the same fallback to the
        // skill itself.
        Skill comp = SkillMgr.GetPlayerSkill((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID, skill.skillType, skill.skillSlot, skill.skillIndex + 1);


        if (comp == null)
        {
            comp = skill;
        }
        nodeList[0].SetActive(true);
        nodeList[1].SetActive(true);
        nodeList[2].SetActive(true);
        nodeList[3].SetActive(true);
        if (skill.skillIndex == 0)
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Level), skill.skillIndex);
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), _skill.lb_Name.text);
            baseInfoList[1].text = UIDefines.msg.ToString() + UIDefines.msg2.ToString();
        }
        else
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), _skill.lb_Name.text);
            baseInfoList[1].text = UIDefines.msg.ToString();
        }
        // 1 when a next level was found, 0 when comp fell back to skill.
        _index = comp.skillIndex - skill.skillIndex;
        if (_index > 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
            baseInfoCompList[1].text = UIDefines.msg.ToString();
            baseInfoArrowList[1].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
        }
        else if (_index < 0)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, _index);
            baseInfoCompList[1].text = UIDefines.msg.ToString();
            baseInfoArrowList[1].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
        }
        else
        {
            baseInfoCompList[1].text = string.Empty;
            baseInfoArrowList[1].spriteName = string.Empty;
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.GetSkillCategoryName(_skill.clientData.skillType));
        baseInfoList[2].text = UIDefines.msg.ToString();
        baseInfoCompList[2].text = string.Empty;
        baseInfoArrowList[2].spriteName = string.Empty;

        // From index 10 on, this row shows the max-level text in red. Below that it is red or
        // green against the current actor's level, as in the active overload.
        if (skill.skillIndex >= 10)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), UIDefines.color_CannotRed, TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
            baseInfoList[3].text = UIDefines.msg.ToString();
        }
        else
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), (skill.limitLevel > GM.core.currentActor.status.level) ? UIDefines.color_CannotRed : UIDefines.color_CanGreen, skill.limitLevel);
            baseInfoList[3].text = UIDefines.msg.ToString();
        }
        baseInfoCompList[3].text = string.Empty;
        baseInfoArrowList[3].spriteName = string.Empty;

        nodeList[5].SetActive(true);
        nodeList[15].SetActive(true);
        // The effect rows follow the same layout as in the active overload: row i uses nodeList[17
        // + i] and option entry i.
        if (_skill.clientData.effects.Count > 0)
        {
            int i = 0;
            // Unlike the active overload, this loop runs over the current skill's effects rather
            // than comp's. A key missing from comp gets an empty delta.
            foreach (KeyValuePair<ED.EffectType, int> eff in _skill.clientData.effects)
            {
                nodeList[17 + i].SetActive(true);
                optionInfoList[i].text = TextMgr.GetOptionText((byte)eff.Key, eff.Value);
                if (comp.effects.ContainsKey(eff.Key))
                {
                    // skill.effects[eff.Key] is present because the loop enumerates that same
                    // collection. For example, 4 now and 6 next gives +2.
                    _index = comp.effects[eff.Key] - skill.effects[eff.Key];
                    if (_index > 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Plus, _index);
                        optionInfoCompList[i].text = UIDefines.msg.ToString();
                        optionInfoArrowList[i].spriteName = UIDefines.atlas_ItemCompare_ArrowUp;
                    }
                    else if (_index < 0)
                    {
                        UIDefines.msg.Remove(0, UIDefines.msg.Length);
                        UIDefines.msg.AppendFormat(UIDefines.format_PMN, UIDefines.char_Minus, -_index);
                        optionInfoCompList[i].text = UIDefines.msg.ToString();
                        optionInfoArrowList[i].spriteName = UIDefines.atlas_ItemCompare_ArrowDown;
                    }
                    else
                    {
                        optionInfoCompList[i].text = string.Empty;
                        optionInfoArrowList[i].spriteName = string.Empty;
                    }
                }
                else
                {
                    optionInfoCompList[i].text = string.Empty;
                    optionInfoArrowList[i].spriteName = string.Empty;
                }
                i++;                
            }
        }
    }
}
