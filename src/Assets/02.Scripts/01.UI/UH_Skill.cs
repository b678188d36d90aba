/*
 * Drives the skill window, which has an active-skill tab and a passive-skill tab. It shows the
 * selected entry in an info panel, keeps the Learn and quick-slot buttons in step with that entry,
 * and opens follow-up dialogs. The one instance is cloned from the lobby's dlg_Skill template on
 * the first GetInstance call and cleared in OnDestroy, so the next call builds a new one. On its
 * first enable, each list entry is given base data from SkillMgr by position, and a coroutine
 * selects the first active entry one frame later. Every enable re-reads the skill and talent
 * points and the server skill slots, which are sent to the active or passive list by skill type
 * and matched on slot number.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UH_Skill : Dlg_Base
{
    /// <summary>
    /// Guards the one-time base-data setup in OnEnable; it stays true across later disable/enable
    /// cycles, so entries are bound once per instance.
    /// </summary>
    private bool _isInitialized = false;

    /// <summary>
    /// Detail panel that SetItemData refills whenever the selection or the tab changes.
    /// </summary>
    public IH_Skill_Info ih_Info;

    /// <summary>
    /// OnEnable scans the child transforms of these grids for the entry whose toggle is on.
    /// </summary>
    public UIGrid gd_Active;
    public UIGrid gd_Passive;

    /// <summary>
    /// Tab roots; every handler checks go_Active first, so the passive branch runs only while the
    /// active root is not active in the hierarchy.
    /// </summary>
    public GameObject go_Active;
    public GameObject go_Passive;

    public UILabel lb_SkillPoint;

    public UILabel lb_TalentPoint;

    public UIButton btn_Learn;
    public UIButton btn_Quick;

    /// <summary>
    /// Scratch references overwritten by many methods; they hold whatever entry was looked up last
    /// and carry nothing between calls.
    /// </summary>
    private LIH_SK_Active _tmpActive;
    private LIH_SK_Passive _tmpPassive;

    /// <summary>
    /// Entry i is paired with base skill i of SkillMgr in OnEnable, and entry 0 is the fallback
    /// selection in both tabs.
    /// </summary>
    public List<LIH_SK_Active> _activeSkillList = new List<LIH_SK_Active>();
    public List<LIH_SK_Passive> _passiveSkillList = new List<LIH_SK_Passive>();

    public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();

    //====================================================================

    private static UH_Skill _instance = null;
    /// <summary>
    /// Setting transform.parent keeps the world pose, so the template's local position, rotation
    /// and scale are copied afterwards to place the clone as the template sits.
    /// </summary>
    public static UH_Skill GetInstance()
    {
        if (_instance == null)
        {
            _instance = (Instantiate(SH_Lobby.GetInstance().dlg_Skill) as GameObject).GetComponent<UH_Skill>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Skill.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Skill.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Skill.transform.localScale;
        }
        return _instance;
    }

    /// <summary>
    /// Enabling runs OnEnable (refresh and DlgEnter) and disabling runs OnDisable (lobby marker and
    /// DlgExit).
    /// </summary>
    public void Toggle()
    {
        GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
    }

    private void Awake()
    {

    }

    private void OnDestroy()
    {
        // Clearing the static lets the next GetInstance build a fresh copy instead of handing back
        // a destroyed object.
        _instance = null;
    }

    private void OnEnable()
    {
        if (!_isInitialized)
        {
            _isInitialized = true;

            for (int i = 0; i < _activeSkillList.Count; i++)
            {
                // Pairing is by position, so entry i reads index i of SkillMgr's list; each UI
                // list needs a matching entry in SkillMgr at every index it uses.
                _activeSkillList[i].SetBaseData(SkillMgr.currentActiveSkills[i].Clone());
            }
            for (int i = 0; i < _passiveSkillList.Count; i++)
            {
                _passiveSkillList[i].SetBaseData(SkillMgr.currentPassiveSkills[i].Clone());
            }

            // Selecting the first entry and setting buttons is left to toggleSorter, which runs
            // one frame later.
            StartCoroutine(toggleSorter());
        }

        // These run on every enable, not only the first, so the point labels and server slot data
        // are re-read each time the window opens.
        Refresh_SPTP();
        Refresh_NetDataAll();

        // Restores button state from whichever entry is already toggled on in the visible tab; if
        // none is on, the buttons keep their previous state.
        if (go_Active.activeInHierarchy)
        {
            List<Transform> li = gd_Active.GetChildList();
            foreach (Transform g in li)
            {
                _tmpActive = g.gameObject.GetComponent<LIH_SK_Active>();
                if (_tmpActive != null && _tmpActive.thisToggle != null && _tmpActive.thisToggle.value)
                {
                    Refresh_Buttons(_tmpActive.go_Learnable.activeSelf, _tmpActive.netData != null);
                    break;
                }
            }
        }

        else if (go_Passive.activeInHierarchy)
        {
            List<Transform> li = gd_Passive.GetChildList();
            foreach (Transform g in li)
            {
                _tmpPassive = g.gameObject.GetComponent<LIH_SK_Passive>();
                if (_tmpPassive != null && _tmpPassive.thisToggle != null && _tmpPassive.thisToggle.value)
                {
                    // Passive entries always disable the quick-slot button.
                    Refresh_Buttons(_tmpPassive.go_Learnable.activeSelf, false);
                    break;
                }
            }
        }

        DlgEnter();
    }

    private void OnDisable()
    {
        // On close, the lobby's new-skill sprite follows whatever HasNewSkillPoint reports at that
        // moment.
        SH_Lobby.GetInstance().sp_New_Skill.enabled = NetworkMgr.stubGS2C.HasNewSkillPoint();

        DlgExit();
    }

    /// <summary>
    /// After one frame, switches to the active tab, turns on the first active entry's toggle, shows
    /// that entry in the info panel and sets the buttons from it.
    /// </summary>
    private IEnumerator toggleSorter() 
    {
        // yielding null is same as skipping 1 frame
        yield return null;

        go_Passive.SetActive(false);
        go_Active.SetActive(true);
        _activeSkillList[0].thisToggle.value = true;
        ih_Info.SetItemData(_activeSkillList[0]);

        Refresh_Buttons(_activeSkillList[0].go_Learnable.activeSelf, _activeSkillList[0].netData != null);
    }

    public void Refresh_SPTP()
    {
        // m_sp is the same value that Refresh_Buttons tests to decide whether Learn is enabled.
        lb_SkillPoint.text = NetworkMgr.stubGS2C.myCharacterInfo.m_sp.ToString();
        lb_TalentPoint.text = NetworkMgr.stubGS2C.myCharacterInfo.m_tp.ToString();
    }

    public void Refresh_NetDataAll()
    {
        // Does nothing while the window is hidden; OnEnable calls it again when the window opens,
        // so nothing is lost.
        if (!GetInstance().gameObject.activeInHierarchy)
        {
            return;
        }
        foreach (NetCommon.SkillSlotInfo netSkill in NetworkMgr.stubGS2C.skillList)
        {
            Refresh_NetData(netSkill);
        }
    }

    public void Refresh_NetData(NetCommon.SkillSlotInfo _netSkill)
    {
        if (!GetInstance().gameObject.activeInHierarchy)
        {
            return;
        }
        // Types 100 and 150 go to the active list and 200 to the passive list; any other type is
        // ignored. For example, type 150 with slot 3 updates the active entry whose
        // clientData.skillSlot is 3.
        switch (_netSkill.m_skillType)
        {
            case 100:
            case 150:
                _tmpActive = GetActiveSkillUIItem(_netSkill);
                if (_tmpActive != null)
                {
                    _tmpActive.SetNetData(_netSkill);
                }
                break;

            case 200:
                _tmpPassive = GetPassiveSkillUIItem(_netSkill);
                if (_tmpPassive != null)
                {
                    _tmpPassive.SetNetData(_netSkill);
                }
                break;
        }
    }

    public void Refresh_Info()
    {
        if (go_Active.gameObject.activeInHierarchy)
        {
            _tmpActive = GetSelectedActiveItem();
            if (_tmpActive != null)
            {
                ih_Info.SetItemData(_tmpActive);
            }
        }

        else if (go_Passive.gameObject.activeInHierarchy)
        {
            _tmpPassive = GetSelectedPassiveItem();
            if (_tmpPassive != null)
            {
                ih_Info.SetItemData(_tmpPassive);
            }
        }
    }

    public void Refresh_Buttons(bool _learnable, bool _shortcut)
    {
        // Learn needs a learnable entry and at least one skill point: a learnable entry with m_sp
        // 0 leaves Learn disabled. Quick is enabled only when the caller passes true.
        btn_Learn.isEnabled = _learnable && NetworkMgr.stubGS2C.myCharacterInfo.m_sp > 0;
        btn_Quick.isEnabled = _shortcut;
    }

    public LIH_SK_Active GetActiveSkillUIItem(NetCommon.SkillSlotInfo _netSkill)
    {
        // Returns null while the active tab is hidden, so server data for the hidden tab is
        // skipped; the tab handlers call Refresh_NetDataAll after showing their tab to fill it.
        if (!go_Active.gameObject.activeInHierarchy)
        { return null; }
        if (_netSkill == null)
        { return null; }
        if (_netSkill.m_skillType != 100 && _netSkill.m_skillType != 150)
        { return null; }

        // clientData.skillSlot is cast to byte before it is compared with the server slot; Find
        // returns the first match, or null if no entry has that slot.
        return _activeSkillList.Find((LIH_SK_Active x) => (byte)x.clientData.skillSlot == _netSkill.m_skillSlot);
    }

    public LIH_SK_Passive GetPassiveSkillUIItem(NetCommon.SkillSlotInfo _netSkill)
    {
        if (!go_Passive.gameObject.activeInHierarchy)
        { return null; }
        if (_netSkill == null)
        { return null; }
        if (_netSkill.m_skillType != 200)
        { return null; }

        return _passiveSkillList.Find((LIH_SK_Passive x) => (byte)x.clientData.skillSlot == _netSkill.m_skillSlot);
    }

    public LIH_SK_Active GetSelectedActiveItem()
    {
        // The selection comes from the UI toggle group with this ID, and the entry is the
        // LIH_SK_Active component on that toggle's object, or null if it has none.
        UIToggle selectedToggle = UIToggle.GetActiveToggle((int)UIDefines.UIButtonID.UI_SkillList_Toggle_Active);
        if (selectedToggle != null)
        {
            return selectedToggle.gameObject.GetComponent<LIH_SK_Active>();
        }

        return null;
    }

    public LIH_SK_Passive GetSelectedPassiveItem()
    {
        UIToggle selectedToggle = UIToggle.GetActiveToggle((int)UIDefines.UIButtonID.UI_SkillList_Toggle_Passive);
        if (selectedToggle != null)
        {
            return selectedToggle.gameObject.GetComponent<LIH_SK_Passive>();
        }

        return null;
    }

    public void Handler_OnClick_Close()
    {
        GetInstance().gameObject.SetActive(false);
    }

    /// <summary>
    /// Works on the selected entry of the visible tab; with no selection it shows the
    /// empty-selection notice.
    /// </summary>
    public void Handler_OnClick_Learn()
    {
        if (go_Active.gameObject.activeInHierarchy)
        {
            _tmpActive = GetSelectedActiveItem();
            if (_tmpActive != null)
            {
                Debug.Log("[Selected Skill] : " + _tmpActive.clientData.skillType + ", " + TextMgr.GetText(_tmpActive.clientData.nameIndex) + ", +" + _tmpActive.clientData.skillIndex);

                // A skillIndex of 9 opens the learn dialog, while 10 or higher shows the max-level
                // notice instead.
                if (_tmpActive.clientData.skillIndex < 10)
                {
                    DH_Skill_Learn.GetInstance().Show(_tmpActive);
                }
                else
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxSkillLevelReached), ED.UI_Sound_Type.Warnning);
                }
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }

        else if (go_Passive.gameObject.activeInHierarchy)
        {
            _tmpPassive = GetSelectedPassiveItem();
            if (_tmpPassive != null)
            {
                Debug.Log("[Selected Skill] : " + _tmpPassive.clientData.skillType + ", " + TextMgr.GetText(_tmpPassive.clientData.nameIndex) + ", +" + _tmpPassive.clientData.skillIndex);

                if (_tmpPassive.clientData.skillIndex < 10)
                {
                    DH_Skill_Learn.GetInstance().Show(_tmpPassive);
                }
                else
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxSkillLevelReached), ED.UI_Sound_Type.Warnning);
                }
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }
    }

    /// <summary>
    /// Only learned active entries, meaning those with netData set, open the quick-slot dialog.
    /// </summary>
    public void Handler_OnClick_SetQuickSlot()
    {
        if (go_Active.gameObject.activeInHierarchy)
        {
            _tmpActive = GetSelectedActiveItem();
            if (_tmpActive != null)
            {
                if (_tmpActive.netData != null)
                {
                    DH_Skill_Quick.GetInstance().Show(_tmpActive);
                }
                else
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotLearnSkill), ED.UI_Sound_Type.Warnning);
                }
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }

        else if (go_Passive.gameObject.activeInHierarchy)
        {
            _tmpPassive = GetSelectedPassiveItem();
            // A selected passive entry gets a notice; with no passive selection this handler shows
            // nothing, unlike the other handlers.
            if (_tmpPassive != null)
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSetQuickSlot), ED.UI_Sound_Type.Warnning);
            }
        }
    }

    public void Handler_OnClick_Active()
    {
        if (!GetInstance().gameObject.activeInHierarchy)
        {
            return;
        }
        // The tab is shown before Refresh_NetDataAll because GetActiveSkillUIItem returns null
        // while go_Active is hidden.
        go_Passive.SetActive(false);
        go_Active.SetActive(true);
        Refresh_NetDataAll();
        // Keeps the toggle already on in the group if there is one; otherwise it falls back to
        // entry 0.
        UIToggle a = UIToggle.GetActiveToggle((int)UIDefines.UIButtonID.UI_SkillList_Toggle_Active);
        if (a != null)
        {
            a.value = true;
            LIH_SK_Active s = a.gameObject.GetComponent<LIH_SK_Active>();
            ih_Info.SetItemData(s);
            Refresh_Buttons(s.go_Learnable.activeSelf, s.netData != null);
        }
        else
        {
            _activeSkillList[0].thisToggle.value = true;
            ih_Info.SetItemData(_activeSkillList[0]);
            Refresh_Buttons(_activeSkillList[0].go_Learnable.activeSelf, _activeSkillList[0].netData != null);
        }
    }

    public void Handler_OnClick_Passive()
    {
        if (!GetInstance().gameObject.activeInHierarchy)
        {
            return;
        }
        // Any open quick-slot dialog is hidden before the passive tab is shown.
        if (DH_Skill_Quick.GetInstance().gameObject.activeInHierarchy)
        {
            DH_Skill_Quick.GetInstance().Hide();
        }
        go_Active.SetActive(false);
        go_Passive.SetActive(true);
        Refresh_NetDataAll();
        UIToggle a = UIToggle.GetActiveToggle((int)UIDefines.UIButtonID.UI_SkillList_Toggle_Passive);
        if (a != null)
        {
            a.value = true;
            LIH_SK_Passive s = a.gameObject.GetComponent<LIH_SK_Passive>();
            ih_Info.SetItemData(s);
            Refresh_Buttons(s.go_Learnable.activeSelf, false);
        }
        else
        {
            _passiveSkillList[0].thisToggle.value = true;
            ih_Info.SetItemData(_passiveSkillList[0]);
            Refresh_Buttons(_passiveSkillList[0].go_Learnable.activeSelf, false);
        }
    }

    /// <summary>
    /// Passes the selected active entry's netData straight to the KTP dialog without checking
    /// whether the skill is learned, unlike the quick-slot handler; passive selections only get a
    /// notice.
    /// </summary>
    public void Handler_OnClick_ResetTalent()
    {
        if (go_Active.gameObject.activeInHierarchy)
        {
            _tmpActive = GetSelectedActiveItem();
            if (_tmpActive != null)
            {
                GM.core.dlg_UseKTP.Show(DH_Use_KTP.Type.Talent_ResetAllSlot, _tmpActive.netData);
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }

        else if (go_Passive.gameObject.activeInHierarchy)
        {
            _tmpPassive = GetSelectedPassiveItem();
            if (_tmpPassive != null)
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidTalentSkill), ED.UI_Sound_Type.Warnning);
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }
    }

    /// <summary>
    /// Same flow as Handler_OnClick_ResetTalent, using the open-new-slot type.
    /// </summary>
    public void Handler_OnClick_OpenNewSlot()
    {
        if (go_Active.activeInHierarchy)
        {
            _tmpActive = GetSelectedActiveItem();
            if (_tmpActive != null)
            {
                GM.core.dlg_UseKTP.Show(DH_Use_KTP.Type.Talent_OpenNewSlot, _tmpActive.netData);
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }

        else if (go_Passive.gameObject.activeInHierarchy)
        {
            _tmpPassive = GetSelectedPassiveItem();
            if (_tmpPassive != null)
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidTalentSkill), ED.UI_Sound_Type.Warnning);
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }
    }

    /// <summary>
    /// Same flow as Handler_OnClick_ResetTalent, using the refresh-last-slot type.
    /// </summary>
    public void handler_OnClick_RefreshLastSlot()
    {
        if (go_Active.activeInHierarchy)
        {
            _tmpActive = GetSelectedActiveItem();
            if (_tmpActive != null)
            {
                GM.core.dlg_UseKTP.Show(DH_Use_KTP.Type.Talent_RefreshLastSlot, _tmpActive.netData);
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }

        else if (go_Passive.gameObject.activeInHierarchy)
        {
            _tmpPassive = GetSelectedPassiveItem();
            if (_tmpPassive != null)
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidTalentSkill), ED.UI_Sound_Type.Warnning);
            }
            else
            {
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SelectedSkillEmpty), ED.UI_Sound_Type.Warnning);
            }
        }
    }
}
