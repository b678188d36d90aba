/*
 * Shows another player's character details in a lobby dialog: equipped item slots, a popup with
 * one item's stats and sockets, and a rotatable 3D preview of the character in that gear with its
 * computed attack, defense and HP. Show clears the previous preview and slots, hides the panel
 * with alpha 0 and calls Init, whose coroutine fills the slots, builds the preview and then
 * restores alpha 1. Clicking a slot toggles the popup through curretSelectedItem, which
 * Refresh_SelectItem mirrors as slot highlights. Text is built in the shared UIDefines.msg and
 * msg2 builders, each emptied with Remove(0, Length) before reuse.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using NetCommon;
using SecureTypeForUnity;

public class DH_DetailInfo : Dlg_Base
{
    #region Item_Info
    /// <summary>
    /// Slot indexes into li_UserItemList: Weapon through Avatar are 0 to 7, so the list must hold
    /// the slot buttons in this order; None (20) is what ItemType_To_DetailType returns for any
    /// other item type.
    /// </summary>
    public enum For_List_Itemtype
    {
        Weapon = 0,
        Head,
        Armor,
        Arm,
        Leg,
        Ring,
        Neck,
        Avatar,
        None = 20,

    }

    public GameObject go_rootItemPopup;

    public UITable tb_ItemDetailInfo;
    public List<UIToggle> li_Grade_Star;

    public GameObject go_Stars;
    public UISprite sp_ItemDetail_Icon;
    public UISprite sp_ItemDetail_Grade;
    public UISprite sp_ItemDetail_Icon_Frame;
    public UISprite sp_ItemDetail_Frame;
    public UILabel lb_ItemDetail_Name;
    public UILabel lb_ItemDetail_Division;
    public UILabel lb_ItemDetail_Grade;
    public UILabel lb_ItemDetail_JobLimit;
    public UILabel lb_ItemDetail_LevelLimit;
    /// <summary>
    /// Rows of the item popup, filled in order through cnt; there must be enough rows for the main
    /// stat, every sub option and the rental line of one item.
    /// </summary>
    public List<UILabel> li_ItemOption = new List<UILabel>();

    public List<BT_Item> li_UserItemList = new List<BT_Item>();
    private Item_Equip _tmpEquipItem;
    private BT_Item curretSelectedItem;
    /// <summary>
    /// Running index into li_ItemOption while the popup rows are filled, then reset and reused as
    /// the index into li_Item_Socket.
    /// </summary>
    private int cnt;
    private int _mainstat;
    #endregion

    #region User Info
    public Camera uiCam;

    public Transform Light_Probe_Anchor;
    public Transform slt_Character;
    private Actor clonedPlayer;
    private Status_Player _status;
    public UILabel lbl_UserName;
    public UILabel lbl_UserJobName;
    public UILabel lbl_UserAttack_Point;
    public UILabel lbl_UserDeffence_Point;
    public UILabel lbl_UserHit_Point;
    public UILabel lbl_UserLevel;
    public UISprite sp_JobSymbol;
    #endregion

    public UILabel lbl_Close_btn;

    private Item_Jewel _itemJewel;
    /// <summary>
    /// One entry per socket row of the popup; ShowItemPopup hides them all and re-enables only the
    /// first m_socketCount.
    /// </summary>
    public List<DH_Item_Socket.SocketData> li_Item_Socket = new List<DH_Item_Socket.SocketData>();

    void Awake()
    {
        lbl_Close_btn.text = TextMgr.GetText(UIDefines.TextID.UI_Close);
    }

    void OnEnable()
    {
        DlgEnter();
    }

    void Update()
    {
    }

    void OnDisable()
    {
        // Clearing the selection before refreshing turns every slot highlight off, so the dialog
        // opens again with nothing selected.
        curretSelectedItem = null;
        Refresh_SelectItem();
        DlgExit();
    }

    private static DH_DetailInfo _instance = null;

    /// <summary>
    /// Creates the dialog on first use by instantiating the lobby's dlg_UserDetailInfo prefab under
    /// the lobby UI root, then copies the prefab's local position, rotation and scale, because
    /// setting transform.parent keeps the clone's world placement instead.
    /// </summary>
    public static DH_DetailInfo GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)Instantiate(SH_Lobby.GetInstance().dlg_UserDetailInfo)).GetComponent<DH_DetailInfo>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_UserDetailInfo.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_UserDetailInfo.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_UserDetailInfo.transform.localScale;
        }

        return _instance;
    }

    public void Show(UserCharacterDetailInfo _userinfo)
    {
        // Destroy only takes effect at the end of the frame, so the old preview is also detached
        // at once; without that it would still be a child of slt_Character while the new clone is
        // added.
        for (int i = 0; i < slt_Character.childCount; i++)
        {
            Transform child = slt_Character.GetChild(i);
            Destroy(child.gameObject);
        }
        slt_Character.DetachChildren();
        clonedPlayer = null;

        ClearItemInfo();
        CloseItemPopup();
        curretSelectedItem = null;

        GetInstance().gameObject.SetActive(true);
        // The panel stays invisible while init loads the preview; init sets alpha back to 1 on
        // both of its exit paths.
        GetInstance().gameObject.GetComponent<UIPanel>().alpha = 0;
        lbl_UserName.text = _userinfo.m_nickName;

        Init(_userinfo);
    }

    /// <summary>
    /// Fills the popup for curretSelectedItem, which must be set; Handler_OnClick_Item assigns it
    /// right before calling here. The preview camera is off while the popup is open, and
    /// CloseItemPopup turns it back on. Every option row and socket row is hidden first and only
    /// the used ones are enabled again, so rows left from a previously shown item never stay
    /// visible.
    /// </summary>
    public void ShowItemPopup()
    {
        uiCam.gameObject.SetActive(false);
        go_rootItemPopup.SetActive(true);
        sp_ItemDetail_Icon.spriteName = IconMgr.GetResourceName(curretSelectedItem._equip_Item.iconIndex);
        sp_ItemDetail_Grade.color = UIDefines.GetGradeUnityColor(curretSelectedItem._netData.m_grade);

        foreach (UILabel label in li_ItemOption)
        {
            label.transform.parent.gameObject.SetActive(false);
        }

        cnt = 0;

        // The name suffix in msg2 holds the buildup count through format_PN only when it is above
        // zero; otherwise msg2 is emptied and the name has no suffix.
        if (this.curretSelectedItem._netData.m_buildupCount > 0)
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(UIDefines.format_PN, this.curretSelectedItem._netData.m_buildupCount);
        }
        else
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.Append(string.Empty);
        }

        // Equipment names combine grade color, a prefix from the first sub option if there is one,
        // the name and the msg2 suffix; avatars show only their plain name.
        if (curretSelectedItem._equip_Item.itemType != ED.ItemType.Avatar)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_CMNO,
                UIDefines.GetGradeColor(this.curretSelectedItem._netData.m_grade),
                this.curretSelectedItem._netData.m_subOption.Count > 0 ?
                TextMgr.GetItemPrefix(this.curretSelectedItem._netData.m_subOption[0].m_refid) : string.Empty,
                TextMgr.GetText(this.curretSelectedItem._equip_Item.nameIndex), UIDefines.msg2.ToString());
            this.lb_ItemDetail_Name.text = UIDefines.msg.ToString();
        }
        else
        {
            this.lb_ItemDetail_Name.text = TextMgr.GetText(this.curretSelectedItem._equip_Item.nameIndex);
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory),
            UIDefines.GetItemCategoryName(this.curretSelectedItem._equip_Item.itemType));
        this.lb_ItemDetail_Division.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemGrade),
            UIDefines.GetGradeName(this.curretSelectedItem._netData.m_grade));
        this.lb_ItemDetail_Grade.text = UIDefines.msg.ToString();

        // Clears every star, then lights m_grade + 1 of them: grade 0 lights one star, grade 3
        // lights four, so li_Grade_Star needs at least m_grade + 1 entries.
        this.li_Grade_Star.ForEach(x =>
        {
            x.value = false;
        });

        for (var i = 0; i < this.curretSelectedItem._netData.m_grade + 1; i++)
        {
            this.li_Grade_Star[i].value = true;
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), UIDefines.color_CanGreen,
            UIDefines.GetJobName(this.curretSelectedItem._equip_Item.equipClass));
        this.lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), UIDefines.color_CanGreen, this.curretSelectedItem._netData.m_equipLevel);
        this.lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();


        // Weapons and rings show their final stat as attack, other equipment as defense, and
        // avatars get no stat row; when present this row takes index 0.
        if (curretSelectedItem._equip_Item.itemType == ED.ItemType.Weapon || curretSelectedItem._equip_Item.itemType == ED.ItemType.Ring)
        {
            ItemCalculator.Calc_ItemFinalStat(out this._mainstat, this.curretSelectedItem._netData, this.curretSelectedItem._equip_Item);
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AttackPoint),
                this._mainstat.ToString());
            this.li_ItemOption[cnt].text = UIDefines.msg.ToString();
            this.li_ItemOption[cnt++].transform.parent.gameObject.SetActive(true);
        }
        else if (curretSelectedItem._equip_Item.itemType != ED.ItemType.Avatar)
        {
            ItemCalculator.Calc_ItemFinalStat(out this._mainstat, this.curretSelectedItem._netData, this.curretSelectedItem._equip_Item);
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.DefensePoint),
                this._mainstat.ToString());
            this.li_ItemOption[cnt].text = UIDefines.msg.ToString();
            this.li_ItemOption[cnt++].transform.parent.gameObject.SetActive(true);
        }

        // Each sub option takes the next row after the stat row.
        if (this.curretSelectedItem._netData.m_subOption.Count > 0)
        {
            foreach (ItemOption option in this.curretSelectedItem._netData.m_subOption)
            {
                this.li_ItemOption[cnt].text = TextMgr.GetOptionText(option.m_refid, option.m_refvalue);
                this.li_ItemOption[cnt++].transform.parent.gameObject.SetActive(true);
            }
        }

        if (curretSelectedItem._equip_Item.itemType == ED.ItemType.Avatar)
        {
            // A rental end of 0 shows the unlimited row. Otherwise the binary DateTime is compared
            // with local now and the largest non-zero unit is shown: 2 days 5 hours shows 2 days,
            // 0 days 3 hours shows 3 hours, and with no whole minute left the imminent-end text
            // appears. msg2 then wraps that unit text into the remaining-time row.
            if (this.curretSelectedItem._netData.m_rentalenddate != 0)
            {
                System.TimeSpan ts = System.DateTime.FromBinary(this.curretSelectedItem._netData.m_rentalenddate) - System.DateTime.Now;
                if (ts.Days != 0)
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Date), ts.Days);
                }
                else if (ts.Hours != 0)
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Hour), ts.Hours);
                }
                else if (ts.Minutes != 0)
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Min), ts.Minutes);
                }
                else
                {
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RendtaItem_Imminent_Limit_To_End));
                }

                UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Remain_Time),
                    UIDefines.msg.ToString());
                this.li_ItemOption[cnt].text = UIDefines.msg2.ToString();
                this.li_ItemOption[cnt++].transform.parent.gameObject.SetActive(true);
            }
            else
            {
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CN, TextMgr.GetText(UIDefines.TextID.UI_Category_Date),
                    TextMgr.GetText(UIDefines.TextID.UI_Unlimited_Date));
                this.li_ItemOption[cnt].text = UIDefines.msg.ToString();
                this.li_ItemOption[cnt++].transform.parent.gameObject.SetActive(true);
            }
        }

        // Each jewel fills the next socket row with the option its effect gives for this item's
        // slot, and the rows left up to m_socketCount show as empty: 3 sockets with 1 jewel give
        // one jewel row and two empty rows.
        cnt = 0;
        foreach (DH_Item_Socket.SocketData sd in li_Item_Socket)
        {
            sd.go_Root.SetActive(false);
        }
        if (curretSelectedItem._netData.m_socketCount > 0)
        {
            Debug.Log("Sockte Info Sett:" + curretSelectedItem._netData.m_socketCount.ToString());

            foreach (JewelInfo jinfo in curretSelectedItem._netData.m_jewels)
            {
                _itemJewel = null;

                Debug.Log("Item Jewels : " + curretSelectedItem._netData.m_jewels.Count);

                _itemJewel = ItemMgr.GetItem(jinfo.m_refID) as Item_Jewel;
                li_Item_Socket[cnt].lb_Option.text = TextMgr.GetOptionText(_itemJewel.GetEffectTypeBySlotType(curretSelectedItem._equip_Item.slot), jinfo.m_value);
                li_Item_Socket[cnt].sp_Icon.spriteName = IconMgr.GetResourceName(_itemJewel.iconIndex);
                li_Item_Socket[cnt++].go_Root.gameObject.SetActive(true);
            }

            for (int i = cnt; i < curretSelectedItem._netData.m_socketCount; i++)
            {
                li_Item_Socket[cnt].sp_Icon.spriteName = string.Empty;
                li_Item_Socket[cnt].lb_Option.text = TextMgr.GetText(UIDefines.TextID.UI_Inven_Empty_Socket);
                li_Item_Socket[cnt++].go_Root.gameObject.SetActive(true);
            }

        }

        // The table is laid out again after rows were enabled or hidden, and the scroll view is
        // reset to its start.
        this.tb_ItemDetailInfo.Reposition();
        this.tb_ItemDetailInfo.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    public void CloseItemPopup()
    {
        go_rootItemPopup.SetActive(false);
        uiCam.gameObject.SetActive(true);
    }

    public void ClearItemInfo()
    {
        foreach (BT_Item item in li_UserItemList)
        {
            item.Set_InitData();
        }
    }

    /// <summary>
    /// Highlights each slot whose item has the same m_itemRefID as the selection; with no
    /// selection, or on an empty slot, the highlight is off.
    /// </summary>
    public void Refresh_SelectItem()
    {
        foreach (BT_Item item in li_UserItemList)
        {
            if (this.curretSelectedItem == null)
            {
                item.sp_ItemSelect.gameObject.SetActive(false);
                continue;
            }
            else if (item._netData == null)
            {
                item.sp_ItemSelect.gameObject.SetActive(false);
                continue;
            }
            else if (this.curretSelectedItem._netData.m_itemRefID == item._netData.m_itemRefID)
            {
                item.sp_ItemSelect.gameObject.SetActive(true);
            }
            else
            {
                item.sp_ItemSelect.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Runs over several frames because each equipment model comes from an asset bundle and the
    /// coroutine yields until the bundle is ready. Item types outside Weapon..Avatar are skipped
    /// before ItemType_To_DetailType is used to index li_UserItemList.
    /// </summary>
    private IEnumerator init(UserCharacterDetailInfo userinfo)
    {        
        this.ClearItemInfo();
        foreach (InvenItem pair in userinfo.m_items)
        {
            // The cast with as yields null for items of another class, and such items are skipped.
            this._tmpEquipItem = ItemMgr.GetItem(pair.m_itemRefID).Clone() as Item_Equip;
            if (null == this._tmpEquipItem ||
                this._tmpEquipItem.itemType < ED.ItemType.Weapon ||
                this._tmpEquipItem.itemType > ED.ItemType.Avatar)
            {
                continue;
            }

            li_UserItemList[(int)ItemType_To_DetailType(_tmpEquipItem.itemType)].Set_ItemData(pair);
            Debug.Log(TextMgr.GetText(this._tmpEquipItem.nameIndex));
        }

        sp_JobSymbol.spriteName = UIDefines.GetJobSpriteName((ED.PlayerClass)userinfo.m_job);
        clonedPlayer = ActorMgr.CloneActor(ActorMgr.GetActorBase((ED.PlayerClass)userinfo.m_job), Vector3.zero, Quaternion.identity);

        if (null != clonedPlayer)
        {
            // The clone stays inactive while it is placed and equipped; it is activated only once
            // the null check below has passed.
            clonedPlayer.gameObject.SetActive(false);
            if (clonedPlayer.gameObject.activeInHierarchy)
            {
                clonedPlayer.navAgent.Stop(true);
            }
            clonedPlayer.navAgent.enabled = false;
            clonedPlayer.gameObject.transform.parent = slt_Character;
            clonedPlayer.gameObject.transform.localPosition = new Vector3(0, -178, 0);
            clonedPlayer.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0, 180, 0));
            clonedPlayer.gameObject.transform.localScale = new Vector3(170, 170, 170);
            clonedPlayer.animation.Play("idle_01");
            clonedPlayer.ai.ChangeState(ED.StateType.Idle02, false);

            // This layer is applied again to all descendants after equipping, inactive ones
            // included, so objects added while equipping end up on it too.
            clonedPlayer.gameObject.layer = LayerMask.NameToLayer("Preview");

            foreach (InvenItem itemInfo in userinfo.m_items)
            {
                Item_Equip oriItem = ItemMgr.GetItem(itemInfo.m_itemRefID) as Item_Equip;
                if (null == oriItem)
                {
                    continue;
                }
                // netData and resource are set on the clone rather than on the ItemMgr entry.
                Item_Equip item = oriItem.Clone() as Item_Equip;

                // Items with a resourceName read their model from a .dp file under
                // ResourceMgr.UnpackedDPPath: the bytes are read synchronously, the bundle is
                // built asynchronously, and the coroutine yields until it is done. Unload(false)
                // frees the bundle data but keeps the instantiated model.
                if (item.resourceName != null)
                {
                    byte[] byteStream = System.IO.File.ReadAllBytes(ResourceMgr.UnpackedDPPath + "/"
                        + item.resourceName + ".dp");
                    AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);

                    while (!abcr.isDone)
                    {
                        yield return abcr;
                    }
                    AssetBundle ab = abcr.assetBundle;
                    item.resource = Object.Instantiate(ab.mainAsset) as GameObject;
                    GM.RefreshShader(item.resource);
                    item.netData = itemInfo;
                    clonedPlayer.EquipItem(item);
                    clonedPlayer.RefreshEnchantEffect(item.slot, itemInfo.m_buildupCount);
                    ab.Unload(false);
                }
                else
                {
                    item.netData = itemInfo;
                    clonedPlayer.EquipItem(item);
                    clonedPlayer.RefreshEnchantEffect(item.slot, itemInfo.m_buildupCount);
                }
            }

            Transform[] childList = clonedPlayer.gameObject.GetComponentsInChildren<Transform>(true);

            foreach (Transform child in childList)
            {
                child.gameObject.layer = LayerMask.NameToLayer("Preview");
            }

            Renderer[] rendererList = clonedPlayer.gameObject.GetComponentsInChildren<Renderer>(true);

            foreach (Renderer rndr in rendererList)
            {
                // Each renderer of the preview takes its light probe lighting from the position of
                // Light_Probe_Anchor instead of its own.
                rndr.lightProbeAnchor = Light_Probe_Anchor;
            }

            clonedPlayer.gameObject.AddComponent("LoRotateTransform");
            clonedPlayer.gameObject.GetComponent<LoRotateTransform>().rayCamera = uiCam;
            // The rotation component raycasts through the preview camera and gets this panel's
            // depth.
            clonedPlayer.gameObject.GetComponent<LoRotateTransform>().containPanelIndex = base.gameObject.GetComponent<UIPanel>().depth;
        }

        Debug.Log("USer EXpt:" + userinfo.m_exp);
        // With no clone, the timeout check is stopped and the panel is revealed with only the
        // slots filled.
        if (null == clonedPlayer)
        {
            GM.core.Stop_NetTimeOverCheck();
            GetInstance().gameObject.GetComponent<UIPanel>().alpha = 1;
            yield break;
        }
        clonedPlayer.gameObject.SetActive(true);

        // Found skills are cloned before the server's slot data is attached; the result of the
        // lookup is passed to SetSkill as it is.
        foreach (SkillSlotInfo node in userinfo.m_skills)
        {
            Skill _tmpSkill = new Skill();
            _tmpSkill = SkillMgr.GetPlayerSkill((ED.PlayerClass)userinfo.m_job, (ED.SkillType)node.m_skillType,
                (ED.SkillSlot)node.m_skillSlot, (int)node.m_skillLevel);
            if (null != _tmpSkill)
            {
                _tmpSkill = _tmpSkill.Clone();
                _tmpSkill.netData = node;
            }
            clonedPlayer.SetSkill(_tmpSkill);
        }

        foreach(int index in userinfo.m_buffs)
        {
            Buf _tmpbuf = BufMgr.GetBuf(index);
            if (_tmpbuf == null)
                continue;
            _tmpbuf = _tmpbuf.Clone();
            clonedPlayer.SetBuf(_tmpbuf);
        }
        
        // The status is computed last, after the clone has its gear, skills and buffs, with the
        // level derived from experience.
        _status = clonedPlayer.status as Status_Player;
        
        
        this._status.Init(clonedPlayer);
        this._status.level = ExpCalculator.GetLevelFromExp(userinfo.m_exp);
       
        Calculator.Calc_Status(this._status, clonedPlayer);

        lbl_UserJobName.text = UIDefines.GetJobName((ED.PlayerClass)userinfo.m_job);
        
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.foramt_A_COLON_B, TextMgr.GetText(UIDefines.TextID.UI_ATK), this._status.fat);
        lbl_UserAttack_Point.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.foramt_A_COLON_B, TextMgr.GetText(UIDefines.TextID.UI_DEF), this._status.fdf);
        lbl_UserDeffence_Point.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.foramt_A_COLON_B, TextMgr.GetText(UIDefines.TextID.UI_Vital), this._status.maxHP);
        lbl_UserHit_Point.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, this._status.level);
        lbl_UserLevel.text = UIDefines.msg.ToString();

        GM.core.Stop_NetTimeOverCheck();
        GetInstance().gameObject.GetComponent<UIPanel>().alpha = 1;

        yield return null;
    }

    public void Init(UserCharacterDetailInfo userinfo)
    {        
        // Starts a network timeout check with the value 20 before the coroutine; init stops it on
        // both of its exit paths.
        GM.core.Start_NetTimeOutCheck(20);
        StartCoroutine(init(userinfo));
        return;       
    }

    public DH_DetailInfo.For_List_Itemtype ItemType_To_DetailType(ED.ItemType _type)
    {
        switch (_type)
        {
            case ED.ItemType.Weapon:
                return For_List_Itemtype.Weapon;
            case ED.ItemType.Helmet:
                return For_List_Itemtype.Head;
            case ED.ItemType.Armor:
                return For_List_Itemtype.Armor;
            case ED.ItemType.Glove:
                return For_List_Itemtype.Arm;
            case ED.ItemType.Boots:
                return For_List_Itemtype.Leg;
            case ED.ItemType.Ring:
                return For_List_Itemtype.Ring;
            case ED.ItemType.Necklace:
                return For_List_Itemtype.Neck;
            case ED.ItemType.Avatar:
                return For_List_Itemtype.Avatar;
            default:
                return For_List_Itemtype.None;
        }
    }

    /// <summary>
    /// Deactivating runs OnDisable, which clears the selection and the highlights.
    /// </summary>
    public void Hide()
    {        
        GetInstance().gameObject.SetActive(false);
    }

    /// <summary>
    /// Toggles the popup: no selection selects and shows the item, clicking the item with the same
    /// m_itemRefID again deselects and closes it, and any other item replaces the selection.
    /// Highlights are refreshed afterwards in every case.
    /// </summary>
    public void Handler_OnClick_Item(BT_Item _item)
    {
        if (this.curretSelectedItem == null)
        {
            this.curretSelectedItem = _item;
            ShowItemPopup();
        }
        else if (_item._netData.m_itemRefID == this.curretSelectedItem._netData.m_itemRefID)
        {
            this.curretSelectedItem = null;
            CloseItemPopup();
        }
        else
        {
            this.curretSelectedItem = _item;
            ShowItemPopup();
            
        }

        Refresh_SelectItem();
    }

    public void Handler_OnClick_Close()
    {
        Hide();
    }
}
