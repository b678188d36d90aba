/*
 * Runs the lobby's main-quest dialog as a lazily created singleton. It keeps one pooled row per
 * entry in the server's main quest list and sorts the rows by archivement. When a row is selected,
 * it shows that quest's description and rewards and enables the action buttons that fit its state.
 * Quick Start opens the matching shop prompt, with a warning instead for some types while in a
 * party, and the reward button sends a completion request. Shared state lives in
 * NetworkMgr.stubGS2C, which both the list refresh and the count label read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using NetCommon;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class UH_Quest : Dlg_Base {
    
    #region Quest Info
    
    /// <summary>
    /// References for one reward slot. Handler_OnToggle_Main fills slots in order from index 0, and
    /// ClearRewardItem hides and blanks them all.
    /// </summary>
    [System.Serializable]
    public class RewordItemNode
    {
        public GameObject go_root;
        public UISprite sp_Item_Icon;
        public UILabel lb_Item_Name;
        public UILabel lb_Not_Icon;
    }
    
    #endregion

    #region QuestType
    public enum QuestType
    {
        None,
        Normal,
        Hard
    }
    #endregion

    #region Reword Item
        
    /// <summary>
    /// Must hold at least as many slots as the selected quest has rewards to show, and up to six
    /// can be filled at once. Each shown reward indexes the next slot directly, with no bounds
    /// check.
    /// </summary>
    [SerializeField]
    public List<RewordItemNode> li_Reword_Item = new List<RewordItemNode>();
    

    #endregion

    #region UIVariable

    bool _isInitialized;

    public IH_Quest_Info ih_QuestInfo;

    public UILabel lb_QuestCount;

    public UIToggle tg_Daily;

    public UIToggle tg_Main;
    
    
    public LIH_QT_Daily li_Daily;
    public LIH_QT_Normal li_Main;
    
    /// <summary>
    /// Row components kept index-aligned with NetworkMgr.stubGS2C.mainQuestList.
    /// QuestListCountCheck_Create grows or shrinks this list to the server count before rows are
    /// filled.
    /// </summary>
    public List<LIH_QT_Normal> li_MainQuest = new List<LIH_QT_Normal>();
    public List<LIH_QT_Daily> li_DailyQuest = new List<LIH_QT_Daily>();

    public UILabel lb_Quest_Explain;

    public UIGrid Gr_QuestList;

    public GameObject go_QuestContainer_Main;

    public GameObject go_Quest_Container_Daily;

    public LoUIAutoResizeTable at_Item_Table;

    public UIButton btn_Quick_Start;
    
    public UIButton btn_Get_Reward;
    
    /// <summary>
    /// Set by Handler_OnToggle_Main and null until the first selection. Quick Start and Complete do
    /// nothing while it is null.
    /// </summary>
    LIH_QT currentSelectedQuest;
    #endregion

    #region Singleton

    static UH_Quest _instance = null;
    /// <summary>
    /// On first call, clones the lobby's dlg_Quest prefab and parents it under uiRoot. It then
    /// copies the prefab's local position, rotation and scale, because changing the parent keeps
    /// the world transform instead. OnDestroy clears the field, so the next call builds a fresh
    /// copy.
    /// </summary>
    public static UH_Quest GetInstance()
    {
        if( _instance == null )
        {
            _instance = ( Instantiate( SH_Lobby.GetInstance().dlg_Quest ) as GameObject ).GetComponent<UH_Quest>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Quest.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Quest.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Quest.transform.localScale;
        }
        return _instance;
    }

    /// <summary>
    /// Sends the main quest list request only when Start_NetTimeOutCheck(20) returns true.
    /// </summary>
    public void Toggle()
    {
        if(GM.core.Start_NetTimeOutCheck(20))
            NetworkMgr.proxyC2GS.MainQuestList_Req(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    /// <summary>
    /// Installs the descending-archivement sort before the first Reposition.
    /// </summary>
    new void Awake()
    {
        Gr_QuestList.sorting = UIGrid.Sorting.Custom;
        Gr_QuestList.onCustomSort = SortByArchivement;
    }
    void OnDestroy()
    {
        _instance = null;
    }
    #endregion

    #region UI Method

    /// <summary>
    /// Re-applies the custom sort, repositions the grid and resets the parent scroll view each time
    /// the dialog becomes visible.
    /// </summary>
    new void OnEnable()
    {
        Gr_QuestList.sorting = UIGrid.Sorting.Custom;
        Gr_QuestList.onCustomSort = SortByArchivement;
        Gr_QuestList.Reposition();
        Gr_QuestList.transform.parent.GetComponent<UIScrollView>().ResetPosition();

        Refresh_QuestCount();

        DlgEnter();
    }
    new void OnDisable()
    {
        // On close, the lobby's new-quest sprite is shown or hidden according to
        // HasNewCompleteQuest.
        SH_Lobby.GetInstance().sp_New_Quest.enabled = NetworkMgr.stubGS2C.HasNewCompleteQuest();
        DlgExit();
    }

    void Clear()
    {
        ih_QuestInfo.Init();
    }

    /// <summary>
    /// Deactivates the singleton instance rather than this object, which runs OnDisable on it.
    /// </summary>
    public new void Hide()
    {
        GetInstance().gameObject.SetActive( false );
    }

    #endregion

    #region Refresh_UI

    /// <summary>
    /// Matches the pooled row count to the server list. With 5 server quests and 3 rows, gap is 2,
    /// so two clones are added to the grid inactive and later activated when filled. With 2 quests
    /// and 5 rows, rows 4, 3 and 2 are destroyed. If the container prefab is unset, it returns
    /// early and leaves the pool short.
    /// </summary>
    public void QuestListCountCheck_Create()
    {
        int gap = 0;

        gap = NetworkMgr.stubGS2C.mainQuestList.Count - li_MainQuest.Count;

        if (gap > 0)
        {
            if (go_QuestContainer_Main == null)
            {
                Debug.Log("QuestContainer Not Settting!");
                return;
            }

            Debug.Log("MainQuest Container Create : " + gap);

            for (int i = 0; i < gap; ++i)
            {
                GameObject temp = GameObject.Instantiate(go_QuestContainer_Main) as GameObject;
                Gr_QuestList.AddChild(temp.transform);

                li_MainQuest.Add(temp.GetComponent<LIH_QT_Normal>());

                temp.transform.localScale = Vector3.one;
                temp.SetActive(false);

            }
        }

        else if ( gap < 0 )
        {
            Debug.Log("클라이언트가 갖고있는 퀘스트 갯수가 서버 보다 많다.");

            // Walks backward so that RemoveAt never shifts an index the loop has yet to visit.
            for ( int i = li_MainQuest.Count - 1; i >= NetworkMgr.stubGS2C.mainQuestList.Count; --i)
            {
                GameObject.Destroy(li_MainQuest[i].gameObject);
                li_MainQuest.RemoveAt(i);
            }

            //클라이언트에서 많음.
        }
    }
    /// <summary>
    /// After reconciliation, row i receives server quest i and is activated. The grid is then
    /// resorted, the first row is selected, and the count label is refreshed.
    /// </summary>
    public void Refresh_Quest_List_Info( bool isfull = false)
    {

        QuestListCountCheck_Create();

        int i = 0;

        Debug.Log("Refresh QuestInfo");
        foreach (MainQuestInfo quest in NetworkMgr.stubGS2C.mainQuestList)
        {
            li_MainQuest[i].SetData(quest);
            li_MainQuest[i].gameObject.SetActive(true);
            i++;
        }

        Gr_QuestList.Reposition();

        // Expects the grid to hold at least one child, since DefaultSelectQuest indexes element 0
        // unconditionally.
        DefaultSelectQuest();
        Refresh_QuestCount();
    }

    public void Refresh_Daily_Quest_List_Info() 
    {


    }

    public void Show_QuestList()
    {
        GetInstance().gameObject.SetActive(true);
        Debug.Log("ShowQuest");
        Refresh_Quest_List_Info(); 
    }

    /// <summary>
    /// Turns on the toggle of the first entry in the grid's child list and calls that row's own
    /// select handler directly, instead of waiting for a click.
    /// </summary>
    public void DefaultSelectQuest()
    {
        Gr_QuestList.GetChildList()[0].GetComponent<UIToggle>().value = true;
        Gr_QuestList.GetChildList()[0].GetComponent<LIH_QT_Normal>().Handler_OnToggle_Select();

        at_Item_Table.Reposition();
        // Re-applies a fixed local position after Reposition. The same values are used after
        // rewards are laid out in Handler_OnToggle_Main.
        at_Item_Table.transform.localPosition = new Vector3(210f,290f,0f);
    }

    public void Show_DailyQuest_List()
    {
        Debug.Log("ShowDailyQuest");
        Refresh_Daily_Quest_List_Info();
    }

    public void Refresh_QuestCount()
    {
    
        // Empties the shared UIDefines.msg builder before formatting, because other methods reuse
        // it. Both format arguments receive the total main quest count.
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_BNSNB, NetworkMgr.stubGS2C.mainQuestList.Count.ToString(), NetworkMgr.stubGS2C.mainQuestList.Count.ToString());
        lb_QuestCount.text = UIDefines.msg.ToString();
    }
    public void Refresh_UI() { }

    /// <summary>
    /// Hides every slot and blanks its text and icon. Resetting applyGradient stops a slot that
    /// last showed gold or cash from keeping that gradient when it next shows TP, EXP or an item.
    /// </summary>
    public void ClearRewardItem()
    {
        foreach (var node in li_Reword_Item)
        {
            node.go_root.SetActive(false);
            node.lb_Item_Name.text = string.Empty;
            node.lb_Item_Name.applyGradient = false;
            node.lb_Not_Icon.text = string.Empty;
            node.sp_Item_Icon.spriteName = string.Empty;
        }
    }

    #endregion
    #region UIHandler
    /// <summary>
    /// Routes by ED.QuestType taken from the selected quest's client data. WaveClear, TakeItem,
    /// StageClear, EpicClear and LevelUp show a warning instead while partyInfo is non-null.
    /// BuildUpItemGrade, BuyItem, MakeItem and BreakItem open the shop prompt whether or not a
    /// party exists. Any other type is only logged.
    /// </summary>
    public void Handler_OnClick_Quick_Start()
    {


        if (currentSelectedQuest == null)
        {
            Debug.Log("Not Selected Quest ");
            return;
        }

        switch ((ED.QuestType)currentSelectedQuest.clientQuest.questType)
        {
            case ED.QuestType.WaveClear:

                if (NetworkMgr.stubGS2C.partyInfo != null)
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Patry_Ing_Will_Not_Quick_Start_Dungeon_Quest), ED.UI_Sound_Type.Warnning);
                }
                else
                    DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_WaveClear, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.TakeItem:
                if (NetworkMgr.stubGS2C.partyInfo != null)
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Patry_Ing_Will_Not_Quick_Start_Dungeon_Quest), ED.UI_Sound_Type.Warnning);
                }
                else
                    DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_TakeItem, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.BuildUpItemGrade:
                DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_BuildUpItemGrade, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.BuyItem:
                DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_BuyItem, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.MakeItem:
                DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_MakeItem, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.StageClear:
                if (NetworkMgr.stubGS2C.partyInfo != null)
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Patry_Ing_Will_Not_Quick_Start_Dungeon_Quest), ED.UI_Sound_Type.Warnning);
                }
                else
                    DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_StageClear, currentSelectedQuest.clientQuest);
                break;
            case ED.QuestType.EpicClear:
                if (NetworkMgr.stubGS2C.partyInfo != null)
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Patry_Ing_Will_Not_Quick_Start_Dungeon_Quest), ED.UI_Sound_Type.Warnning);
                }
                else
                    DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_EpicClear, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.BreakItem:
                DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_BreakItem, currentSelectedQuest.clientQuest);

                break;
            case ED.QuestType.LevelUp:
                if (NetworkMgr.stubGS2C.partyInfo != null)
                {
                    GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Patry_Ing_Will_Not_Quick_Start_Dungeon_Quest), ED.UI_Sound_Type.Warnning);
                }
                else
                    DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Quest_LevelUp, currentSelectedQuest.clientQuest);

                break;
            default:
                Debug.Log("Quest Type Error");
                break;
        }

    }

    public void Handler_OnClick_Close()
    {
        Hide();
    }

    /// <summary>
    /// Sends the selected quest's group, cast to int, and its server id m_id. Both a selection and
    /// a started timeout check are required.
    /// </summary>
    public void Handler_OnClick_CompleteQuest()
    {
        if ( currentSelectedQuest != null
             && GM.core.Start_NetTimeOutCheck( 20 ) )
            NetworkMgr.proxyC2GS.MainQuestComplate_Req(HostID.HostID_Server, RmiContext.ReliableSend, (int)currentSelectedQuest.clientQuest.questGroup, currentSelectedQuest.netData.m_id);
    }

    /// <summary>
    /// Same sort setup as OnEnable, followed by a scroll reset so the top of the list is visible.
    /// </summary>
    public void Handler_OnClick_Sort_byAchivement()
    {
        Gr_QuestList.sorting = UIGrid.Sorting.Custom;
        Gr_QuestList.onCustomSort = SortByArchivement;
        Gr_QuestList.Reposition();
        Gr_QuestList.transform.parent.GetComponent<UIScrollView>().ResetPosition();

    }
    public void Handler_OnToggle_Daily(int _selectindex)
    {
    }
    /// <summary>
    /// The selection is stored even when the dialog is inactive; the method then returns before
    /// touching any UI. Button states follow the quest state: Activate enables only Quick Start,
    /// Clear enables only Get Reward, and AllClear or None disables both. Any other value leaves
    /// the buttons unchanged.
    /// </summary>
    public void Handler_OnToggle_Main(LIH_QT _quest)
    {
        currentSelectedQuest = _quest;

        if (!GetInstance().gameObject.activeSelf)
            return;
       
        ClearRewardItem();


        Debug.Log("Quest Selected");
        Debug.Log("Selected Quest: " + currentSelectedQuest.netData.m_id);

        switch ((NetCommon.QuestState)_quest.netData.m_state)
        {
            case NetCommon.QuestState.Activate:
                Debug.Log("Selected Activate");
                btn_Quick_Start.isEnabled = true;
                btn_Get_Reward.isEnabled = false;
                break;
            case NetCommon.QuestState.Clear:
                Debug.Log("Selected Clear");
                btn_Quick_Start.isEnabled = false;
                btn_Get_Reward.isEnabled = true;
                break;
            case NetCommon.QuestState.AllClear:
                Debug.Log("Selected AllClear");
                btn_Quick_Start.isEnabled = false;
                btn_Get_Reward.isEnabled = false;

                break;
            case NetCommon.QuestState.None:
                Debug.Log("Selected None");
                btn_Quick_Start.isEnabled = false;
                btn_Get_Reward.isEnabled = false;

                break;

        }

        
        ClearRewardItem();


        // The description comes from the text table through questDescIndex.
        lb_Quest_Explain.text = TextMgr.GetText(_quest.clientQuest.questDescIndex);

        Debug.Log(lb_Quest_Explain.text);

        
        // i advances only when a reward is actually shown, so rewards pack into consecutive slots
        // in the order gold, cash, TP, EXP, item, look item. For example, gold 0, cash 100 and EXP
        // 50 put cash in slot 0 and EXP in slot 1.
        int i = 0;

        Item tempItem = null;

        if (_quest.clientQuest.reward_Gold > 0)
        {
            li_Reword_Item[i].go_root.SetActive(true);

            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // "n0" adds group separators and drops decimals, so 12500 becomes "12,500" under an
            // English culture.
            UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, _quest.clientQuest.reward_Gold.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
            li_Reword_Item[i].lb_Item_Name.text = UIDefines.msg.ToString();
            li_Reword_Item[i].lb_Item_Name.applyGradient = true;
            li_Reword_Item[i].lb_Item_Name.gradientTop = UIDefines.UnityColor_Gold_Top;
            li_Reword_Item[i].lb_Item_Name.gradientBottom = UIDefines.UnityColor_Gold_Bot;
            li_Reword_Item[i].lb_Item_Name.effectStyle = UILabel.Effect.Outline;
            li_Reword_Item[i].lb_Item_Name.effectColor = UIDefines.UnityColor_Gold_Out;
            li_Reword_Item[i].sp_Item_Icon.spriteName = "b1-Gold";

            i++;
        }
        if (_quest.clientQuest.reward_Cash > 0)
        {
            li_Reword_Item[i].go_root.SetActive(true);


            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, _quest.clientQuest.reward_Cash.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
            li_Reword_Item[i].lb_Item_Name.text = UIDefines.msg.ToString(); 
            li_Reword_Item[i].lb_Item_Name.applyGradient = true;
            li_Reword_Item[i].lb_Item_Name.gradientTop = UIDefines.UnityColor_Cash_Top;
            li_Reword_Item[i].lb_Item_Name.gradientBottom = UIDefines.UnityColor_Cash_Bot;
            li_Reword_Item[i].lb_Item_Name.effectStyle = UILabel.Effect.Outline;
            li_Reword_Item[i].lb_Item_Name.effectColor = UIDefines.UnityColor_Cash_Out;
            li_Reword_Item[i].sp_Item_Icon.spriteName = "b1_500";

            i++;
        }
        if (_quest.clientQuest.reward_TP > 0)
        {
            li_Reword_Item[i].go_root.SetActive(true);

            // TP and EXP show a text tag in lb_Not_Icon instead of a sprite. The icon stays empty
            // from ClearRewardItem.
            li_Reword_Item[i].lb_Not_Icon.text = "TP";
            li_Reword_Item[i].lb_Item_Name.text = _quest.clientQuest.reward_TP.ToString();
            i++;
        }
        if (_quest.clientQuest.reward_Exp > 0)
        {
            li_Reword_Item[i].go_root.SetActive(true);

            li_Reword_Item[i].lb_Item_Name.text = _quest.clientQuest.reward_Exp.ToString();
            li_Reword_Item[i].lb_Not_Icon.text = "EXP";
            i++;
        }
        // The item reward takes a slot only when ItemMgr.GetItem finds the id. Otherwise no slot
        // is used and i is not advanced.
        if (_quest.clientQuest.reward_NormalItemID > 0)
        {
            Debug.Log("Item Reward ");
            tempItem = ItemMgr.GetItem(_quest.clientQuest.reward_NormalItemID);

            if (tempItem != null)
            {
                li_Reword_Item[i].go_root.SetActive(true);

                li_Reword_Item[i].sp_Item_Icon.spriteName = IconMgr.GetResourceName(tempItem.iconIndex);

                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CA_xB, UIDefines.color_White, TextMgr.GetText(tempItem.nameIndex), _quest.clientQuest.reward_ItemCount.ToString());
                li_Reword_Item[i].lb_Item_Name.text = UIDefines.msg.ToString();
                i++;
            }
        }
        // Both reward_LookGroup and reward_ItemType must be positive. The item is then resolved
        // from the player's JobID, the look group and the item type, and its name is coloured by
        // reward_ItemGrade.
        if (_quest.clientQuest.reward_LookGroup > 0
            && _quest.clientQuest.reward_ItemType > 0)
        {
            tempItem = ItemMgr.GetItem((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID, _quest.clientQuest.reward_LookGroup, (ED.ItemType)_quest.clientQuest.reward_ItemType);

            if (tempItem != null)
            {
                li_Reword_Item[i].go_root.SetActive(true);
                li_Reword_Item[i].sp_Item_Icon.spriteName = IconMgr.GetResourceName(tempItem.iconIndex);

                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CMNO, UIDefines.GetGradeColor(_quest.clientQuest.reward_ItemGrade), string.Empty,
                    TextMgr.GetText(tempItem.nameIndex), string.Empty);
                li_Reword_Item[i].lb_Item_Name.text = UIDefines.msg.ToString();

                i++;
            }
        }

        // The table is repositioned after the slots are activated, so the layout reflects only the
        // rewards that are visible.
        at_Item_Table.Reposition();
        at_Item_Table.transform.localPosition = new Vector3(210f, 290f, 0f);
    }

    /// <summary>
    /// Negating CompareTo puts higher archivement first. With a at 3 and b at 7, CompareTo gives -1
    /// and the result is 1, so b sorts before a. If either transform lacks an LIH_QT, the result is
    /// -1 and a is placed first.
    /// </summary>
    public static int SortByArchivement(Transform a, Transform b)
    {
        LIH_QT obj_A = a.GetComponent<LIH_QT>();
        LIH_QT obj_B = b.GetComponent<LIH_QT>();

        if( obj_A == null || obj_B == null )
        {
            Debug.Log("GetData Null");
            return -1;
        }

        return ( obj_A.archivement.CompareTo(obj_B.archivement) * -1);
    }
    #endregion

}
