/*
 * Shows one reusable yes/no dialog whose title, message and yes action are all chosen by dlgType.
 * A caller picks a Type and passes context through one of the Show overloads, which store it in
 * dlgType, dlgIndex, unityData or systemData. InitLayout then fills the labels, and the object is
 * activated, which calls DlgEnter through OnEnable. Handler_OnClick_Yes reads the same fields to
 * send the matching server request. Hide then clears the context and deactivates the object, which
 * calls DlgExit. Message text is built in the static UIDefines.msg and msg2 builders, which each
 * case empties before use.
 */
using UnityEngine;
using GM_Action;
using Nettention.Proud;

public class DH_Simple_YN : Dlg_Base
{

	/// <summary>
	/// Keys every prompt, and both InitLayout and Handler_OnClick_Yes switch on it. A new member
	/// needs a case in each switch. Without one, the labels keep whatever the previous prompt
	/// wrote, and Yes only hides the dialog.
	/// </summary>
	public enum Type
	{
        #region CharacterSelectScene의 기본형
        Character_Delete = 1,
        Character_DeleteCancel = 2,
        #endregion CharacterSelectScene의 기본형
        InviteFriend = 100,


        #region Party
        PartyExitSelf = 200,
        PartyMemberKick = 201,
        #endregion Party

        PostDelete_Question = 300,
        SocketReset_Question = 400,

        BackToCharacterSelectScene = 500,
        AccountConvert_ToGoogle = 600,
        AccountConvert_ToFacebook = 601,
        AccountConvert_ToRalratiaLive = 602,

        #region DungeonScene의 기본형
        Battle_Revive_Question = 1000,
        Battle_Exit_Question = 1001,

		Battle_RollDice_Question = 1002,
		Battle_DiceEnd_Question = 1003,
        #endregion DungeonScene의 기본형

        Buy_Cash = 2000,
        Buy_Special = 2001,

		Will_You_Review_Question = 2100,
        
        ApplicationQuit = 10000,
	}

    public UILabel lb_Title;
    public UILabel lb_Msg;
    public UIWidget wd_yes_btn;
    

    /// <summary>
    /// Must stay unchanged while the dialog is open, because the text built by InitLayout and the
    /// request sent by Handler_OnClick_Yes are both chosen from it.
    /// </summary>
    public Type dlgType { get; set; }
    /// <summary>
    /// A case-specific number. It picks the dice tier for Battle_RollDice_Question, and the text
    /// offset and exchange-rate entry for Buy_Cash and Buy_Special. The Object and object overloads
    /// set it to zero.
    /// </summary>
    public int dlgIndex { get; set; }
    /// <summary>
    /// Cast to LI_Character for the two character cases and to LH_BT_Dice for
    /// Battle_DiceEnd_Question. Holding any other type makes the as cast yield null, and the member
    /// access after it then throws.
    /// </summary>
    public Object unityData { get; set; }
    /// <summary>
    /// Holds the OtherUserInfo for a party kick, the MailInfo for a post delete, the InvenItem for
    /// a socket reset, and the string sent with the purchase request for Buy_Cash and Buy_Special.
    /// </summary>
    public object systemData { get; set; }

    private static DH_Simple_YN _instance = null;


	/// <summary>
	/// Because Show activates the object and Hide deactivates it, DlgEnter and DlgExit run once per
	/// open and close and stay paired.
	/// </summary>
	void OnEnable()
	{
		DlgEnter();
	}
	
	void OnDisable()
	{
		DlgExit();
	}


	/// <summary>
	/// The fields are set before InitLayout because it reads them. The string lands in systemData,
	/// where the purchase cases cast it back with (string).
	/// </summary>
	public void Show(Type _type, int _index, string _data)
	{
		dlgType = _type;
		unityData = null;
		systemData = _data;
		dlgIndex = _index;

		InitLayout();
		gameObject.SetActive(true);
    }
    /// <summary>
    /// Calling Show(type) with no index resolves here with dlgIndex 0. That covers the fixed-text
    /// prompts, and systemData is not touched.
    /// </summary>
    public void Show(Type _type, int _index = 0)
    {
        dlgType = _type;
        unityData = null;
        dlgIndex = _index;

        InitLayout();
        gameObject.SetActive(true);
    }
	
	/// <summary>
	/// Overload resolution picks this method for any UnityEngine.Object argument, such as an
	/// LI_Character or LH_BT_Dice, because that type is more specific than object. It leaves
	/// systemData as it is.
	/// </summary>
	public void Show(Type _type, Object _data)
	{
		dlgType = _type;
		unityData = _data;
		dlgIndex = 0;

		InitLayout();
		gameObject.SetActive(true);
	}

    /// <summary>
    /// Receives plain references such as OtherUserInfo, MailInfo or InvenItem. A two-argument call
    /// with a string also lands here. unityData is not reset.
    /// </summary>
    public void Show(Type _type, object _data)
	{
		dlgType = _type;
		systemData = _data;
		dlgIndex = 0;
		
		InitLayout();
	    gameObject.SetActive(true);
	}

	/// <summary>
	/// Only the context references are dropped. dlgType and dlgIndex keep their values until the
	/// next Show overwrites them.
	/// </summary>
	public void Hide()
	{
		unityData = null;
		systemData = null;

		gameObject.SetActive(false);
	}

	/// <summary>
	/// Writes lb_Title and lb_Msg for the current dlgType. A type with no case leaves both labels
	/// exactly as they were.
	/// </summary>
	private void InitLayout()
	{
        switch (dlgType)
        {
            case Type.Character_Delete:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Delete_character);

                // The shared builder is emptied before each use because every case reuses the same
                // instance. The localized format then receives the level label text first and the
                // name label text second, both taken from the LI_Character in unityData.
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_CharacterDelete), (unityData as LI_Character).lb_Level.text,
                    (unityData as LI_Character).lb_Name.text);

                lb_Msg.text = UIDefines.msg.ToString();
                break;
            case Type.Character_DeleteCancel:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_Character_DeleteCancel);

                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Dlg_Question_Character_DeleteCancel), (unityData as LI_Character).lb_Level.text,
                    (unityData as LI_Character).lb_Name.text);

                lb_Msg.text = UIDefines.msg.ToString();
                break;
            case Type.PartyExitSelf: {
                    lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_DT_PartyExit);
                    lb_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_DT_PartyExit);

                    break;
                }
            case Type.PartyMemberKick: {

                    lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_DT_PartyKick);

                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    // Reads the nickname from the OtherUserInfo in systemData. Handler_OnClick_Yes
                    // sends this same field in PartyBan_Req.
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_PartyMemberKick), (systemData as NetCommon.OtherUserInfo).m_nickName);
                    lb_Msg.text = UIDefines.msg.ToString();

                    break;
                }
            case Type.PostDelete_Question:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Mail);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.Question_AlertPostDeleteIncludeItem);
                break;
            case Type.Battle_Exit_Question:

                lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_DungeonExit);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.Question_BattleExit);
                break;
            case Type.Battle_Revive_Question:

                lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_Revive);

                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                // The static shop value looked up with key 109 fills the single placeholder of the
                // revive question.
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_BattleRevive), ShopMgr.GetStaticValue(109));

                lb_Msg.text = UIDefines.msg.ToString();
                break;
			case Type.Battle_RollDice_Question: {

                    // dlgIndex 3 shows the free-cost text, and 2 and 1 show a static shop value
                    // with a K suffix, so a value of 50 gives "50K". Any other index leaves _cost
                    // null, and AppendFormat writes an empty string in that placeholder.
                    string _cost = null;

                    if (dlgIndex == 3)
                    {
                        _cost = TextMgr.GetText(UIDefines.TextID.UI_Cost_Free);
                    }
                    else if (dlgIndex == 2)
                    {
                        _cost = ShopMgr.GetStaticValue(102) + "K";
                    }
                    else if (dlgIndex == 1)
                    {
                        _cost = ShopMgr.GetStaticValue(107) + "K";
                    }

                    lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_RollDice);

                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_BattleRollDice), _cost);

                    lb_Msg.text = UIDefines.msg.ToString();
					break;
				}
			case Type.SocketReset_Question: {

                    lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Soket_Initialization);


                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    // The text is built in three passes. First, color_KPoint, the static value 106
                    // with n0 group separators plus the K tag, and NGUI's [-] color end go through
                    // format_CA_B into msg. For example, 12000 becomes "12,000" under a
                    // comma-separating culture.
                    UIDefines.msg.AppendFormat(UIDefines.format_CA_B,
                        UIDefines.color_KPoint, ShopMgr.GetStaticValue(106).ToString("n0") + TextMgr.GetText(UIDefines.TextID.Tag_K), "[-]");
                    UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                    // msg2 receives the cost notice with the colored amount inserted. msg cannot
                    // hold that inner result while it is being rebuilt, which is why the second
                    // builder is needed.
                    UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_Will_You_Cost_X), UIDefines.msg.ToString());

                    // msg is emptied again only after msg2 has copied its string. format_CN then
                    // joins the notice, a newline and the reset question.
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(UIDefines.format_CN, UIDefines.msg2.ToString() + "\n", TextMgr.GetText(UIDefines.TextID.Question_ResetSocket));

                    lb_Msg.text = UIDefines.msg.ToString();
                    break;
                }
            case Type.Battle_DiceEnd_Question: {

                    // The current point label's color is turned into an NGUI bracketed color code.
                    // This lets the question show the point value in the same color as the dice
                    // label.
                    string _colorCode = "[" + NGUIText.EncodeColor((unityData as LH_BT_Dice).lb_CurrentPoint.color) + "]";
                    lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_DiceEnd);

                    UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_BattleDiceEnd), _colorCode, (unityData as LH_BT_Dice).currentPoint);
                    lb_Msg.text = UIDefines.msg.ToString();
				break;
			}
			case Type.Buy_Cash: {

                    lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_KPointCharge);
                    UIDefines.msg.Remove(0, UIDefines.msg.Length);

                    // The price text comes from text ID 21005 + dlgIndex. Only the Korean RALRATIA
                    // store branch adds 15 and uses text 2114 as the format, so dlgIndex 2 reads
                    // 21007 normally and 21022 there. Every other store and language produces the
                    // same text. The exchange-rate entry's kpoint fills the first placeholder.
                    switch (TextMgr.languageCode)
                    {
                        case ED.LanguageCode.KR:

                            string _temp = string.Empty;

                            switch(UnityToAndroid.getStoreType())
                            {
                                case (int)ND.StoreType.RALRATIA: _temp = TextMgr.GetText(21005 + dlgIndex + 15); 
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(2114), ShopMgr.GetExchangeRate_Contents(dlgIndex).kpoint, _temp); break;
                                case (int)ND.StoreType.ONESTORE: _temp = TextMgr.GetText(21005 + dlgIndex);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Cash), ShopMgr.GetExchangeRate_Contents(dlgIndex).kpoint, _temp);                         break;
                                case (int)ND.StoreType.GOOGLE: _temp = TextMgr.GetText(21005 + dlgIndex);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Cash), ShopMgr.GetExchangeRate_Contents(dlgIndex).kpoint, _temp);                         break;

                                default: _temp = TextMgr.GetText(21005 + dlgIndex);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Cash), ShopMgr.GetExchangeRate_Contents(dlgIndex).kpoint, _temp);
                                break;
                            }
                            
                            break;
                        case ED.LanguageCode.JP:

                            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Cash), ShopMgr.GetExchangeRate_Contents(dlgIndex).kpoint,
                                TextMgr.GetText(21005 + dlgIndex));
                            break;
                        default:

                            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Cash), ShopMgr.GetExchangeRate_Contents(dlgIndex).kpoint,
                                TextMgr.GetText(21005 + dlgIndex));
                            break;
                    }

				    lb_Msg.text = UIDefines.msg.ToString();
				    break;
			    }
			case Type.Buy_Special: {

			        // Follows the same language and store split as Buy_Cash. Here the first
			        // placeholder is the special package word, and the RALRATIA branch uses
			        // Question_Buy_Special_SKT as its format.
			        lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage);

			        UIDefines.msg.Remove(0, UIDefines.msg.Length);

                    switch (TextMgr.languageCode)
                    {
                        case ED.LanguageCode.KR:

                            string _temp = string.Empty;

                            switch (UnityToAndroid.getStoreType())
                            {
                                case (int)ND.StoreType.RALRATIA:

                                    _temp = TextMgr.GetText(21005 + dlgIndex + 15);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Special_SKT),
                                        TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage), _temp);
                                    break;
                                case (int)ND.StoreType.ONESTORE:
                                    _temp = TextMgr.GetText(21005 + dlgIndex);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Special),
                                        TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage), _temp);
                                    break;
                                case (int)ND.StoreType.GOOGLE:
                                    _temp = TextMgr.GetText(21005 + dlgIndex);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Special),
                                        TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage), _temp);
                                    break;

                                default:
                                    _temp = TextMgr.GetText(21005 + dlgIndex);
                                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Special),
                                        TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage), _temp);
                                    break;
                            }


                            break;
                        case ED.LanguageCode.JP:
                            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Special),
                                TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage), TextMgr.GetText(21005 + dlgIndex));
                            break;
                        default:
                            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Question_Buy_Special),
                                TextMgr.GetText(UIDefines.TextID.Dlg_Word_SpecialPackage), TextMgr.GetText(21005 + dlgIndex));
                            break;
                    }
                    


					lb_Msg.text = UIDefines.msg.ToString();
					break;
				}

            // The remaining cases use fixed text with no placeholders, so they need no context
            // data.
            case Type.AccountConvert_ToGoogle:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_Title);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_ToGoogle);
                break;
            case Type.AccountConvert_ToFacebook:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_Title);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_ToFacebook);
                break;
            case Type.AccountConvert_ToRalratiaLive:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_Title);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_ToRalratiaLive);
                break;
            case Type.BackToCharacterSelectScene:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.DlgTitle_Alert);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.BackToCharacterSelectScene);
                break;
            case Type.ApplicationQuit:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.DlgTitle_Alert);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.Question_ApplicationQuit);
                break;
            case Type.Will_You_Review_Question:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_SystemNotice);
                lb_Msg.text = TextMgr.GetText(UIDefines.TextID.Question_Review);

				break;
		}
	}


	/// <summary>
	/// 닫기버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
		Hide();
	}

	
	/// <summary>
	/// Each network request is sent only when Start_NetTimeOutCheck returns true. Hide still runs
	/// at the end in every case, so a false return closes the prompt without sending anything. A
	/// type with no case only hides.
	/// </summary>
	public void Handler_OnClick_Yes()
	{
		switch (dlgType)
		{
			case Type.Character_Delete: {
                    if (GM.core.Start_NetTimeOutCheck(20))
					{
                        Debug.Log("[Delete Character SlotIndex] : " + (unityData as LI_Character).netData.SlotIndex);

                        // deleteCharacterResult is set to 0xFF right before the request goes out,
                        // so any read after this point sees 0xFF until something else writes it.
                        NetworkMgr.stubGS2C.deleteCharacterResult = 0xFF;
						NetworkMgr.proxyC2GS.DeleteCharacter_Req(HostID.HostID_Server, 
							RmiContext.ReliableSend, 
							(unityData as LI_Character).netData.SlotIndex);

						// Task_DeleteCharacter receives the same LI_Character immediately after
						// sending, without waiting for a reply. It is skipped when no SH_Select
						// instance exists.
						if(SH_Select.GetInstance() != null){

							SH_Select.GetInstance().Task_DeleteCharacter(unityData);
						}
					}

					break;
				}
			case Type.Character_DeleteCancel: {

                    if (GM.core.Start_NetTimeOutCheck(20))
					{
						NetworkMgr.proxyC2GS.RestoreDelChar_Req(HostID.HostID_Server, RmiContext.ReliableSend, (unityData as LI_Character).netData.SlotIndex);
					}
					
					break;
				}
			case Type.PartyExitSelf: {

                    if (GM.core.Start_NetTimeOutCheck(20)) 
					{
						NetworkMgr.proxyC2GS.PartyQuit_Req(HostID.HostID_Server, RmiContext.ReliableSend);
					}

					break;
				}
			case Type.PartyMemberKick: {

                    if (GM.core.Start_NetTimeOutCheck(20)) 
					{
						NetworkMgr.proxyC2GS.PartyBan_Req(HostID.HostID_Server, RmiContext.ReliableSend, (systemData as NetCommon.OtherUserInfo).m_nickName);
					}

					break;
				}
			case Type.PostDelete_Question: {
                    if (GM.core.Start_NetTimeOutCheck(20))
                        NetworkMgr.proxyC2GS.PostDel_Req(HostID.HostID_Server, RmiContext.ReliableSend, (systemData as NetCommon.MailInfo).m_id);
                    break;
                }
			case Type.SocketReset_Question: {

                    if (GM.core.Start_NetTimeOutCheck(20)) 
                    {
                        NetworkMgr.proxyC2GS.ResetJewel_Req(HostID.HostID_Server, RmiContext.ReliableSend, (systemData as NetCommon.InvenItem).m_id);
                    }


                    break;
                }
            case Type.Battle_Revive_Question: {

                    // Revive needs the battle UI to pause ly_Die's timer. When UH_Battle has no
                    // instance, nothing is sent.
                    if (UH_Battle.GetInstance() != null)
                    {
                        if (GM.core.Start_NetTimeOutCheck(20))
                        {
                            UH_Battle.GetInstance().ly_Die.PauseTimer();

                            NetworkMgr.proxyC2DS.UserRevive_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        }
                    }

					break;
				}
			case Type.Battle_Exit_Question: {

                    if (UH_Battle.GetInstance() != null)
                    {
                        if (GM.core.Start_NetTimeOutCheck(20))
						{
                            // Tutorial mode is switched off before the ly_Die timer pause and the
                            // leave request.
                            GM.core.isTutorialMode = false;


                            UH_Battle.GetInstance().ly_Die.PauseTimer();

							NetworkMgr.proxyC2DS.BattleLeave_Req(HostID.HostID_Server, RmiContext.ReliableSend);
						}
                    }

					break;
				}
			case Type.Battle_RollDice_Question: {

                    if (UH_Battle.GetInstance() != null)
                    {
                        if (GM.core.Start_NetTimeOutCheck(20))
                        {
                        	// The dice buttons are blocked and the dice timer paused before
                        	// sending. This request uses SecureReliableSend rather than the
                        	// ReliableSend of most cases.
                        	UH_Battle.GetInstance().ly_Dice.buttonBlock = true;
                        	UH_Battle.GetInstance().ly_Dice.PauseTimer();

                        	NetworkMgr.proxyC2GS.RollCube_Req(HostID.HostID_Server, RmiContext.SecureReliableSend);
						}
                    }

					break;
				}
			case Type.Battle_DiceEnd_Question: {

                    // Applies the same dice button block and timer pause as the roll case, then
                    // sends the take request. Unlike the roll case, it does not check the
                    // UH_Battle instance first.
                    if (GM.core.Start_NetTimeOutCheck(20)) 
					{
						UH_Battle.GetInstance().ly_Dice.buttonBlock = true;
						UH_Battle.GetInstance().ly_Dice.PauseTimer();

						NetworkMgr.proxyC2GS.TakeCubeItem_Req(HostID.HostID_Server, RmiContext.ReliableSend);
					}

					break;
				}

			case Type.Buy_Cash: {

                    // Purchases call Start_NetTimeOutCheck with 6000 and false rather than 20.
                    // systemData is cast with (string), which throws for a non-string value.
                    if (GM.core.Start_NetTimeOutCheck(6000, false)) {

                        NetworkMgr.proxyC2GS.AgreeReceiptForBuyCash_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, (string)systemData);
                    }

                    break;
                }
            case Type.Buy_Special: {

                    if (GM.core.Start_NetTimeOutCheck(6000, false)) {

                        NetworkMgr.proxyC2GS.AgreeReceiptForBuyCash_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, (string)systemData);
                    }
                    // The UH_KChargeDC dialog is hidden whenever an instance exists, whether or
                    // not the purchase request was sent.
                    if (UH_KChargeDC.GetInstance() != null) {
                        UH_KChargeDC.GetInstance().Hide();
                    }
					break;
				}
			case Type.Will_You_Review_Question: {

					// Runs only from the lobby. The store page for the current store type opens
					// even when Start_NetTimeOutCheck returns false and no gift request is sent.
					if(SH_Lobby.GetInstance() != null)
					{
                        UnityToAndroid.CallWebNotice(UnityToAndroid.getMarketAddress((ND.StoreType)UnityToAndroid.getStoreType()));
						
						if(GM.core.Start_NetTimeOutCheck(20)){

                            NetworkMgr.proxyC2GS.GiveTakeStarGift_Req(HostID.HostID_Server, RmiContext.ReliableSend, true);
						}
					}

					break;
				}
			case Type.AccountConvert_ToGoogle: {


                    // Each account conversion sends its option byte, the phone number and the
                    // device UUID. It adds the provider's id and name: Social.localUser for
                    // Google, LFacebookUtil for Facebook, and the UnityToAndroid id and SSO values
                    // for the third.
                    if (GM.core.Start_NetTimeOutCheck(20)) {

                        NetworkMgr.proxyC2GS.ConvertAccountGuestToReal_Req(HostID.HostID_Server, RmiContext.SecureReliableSend,
                            (byte)ND.AccountConvertOption.CONVERT_OPTION_GOOGLE, UnityToAndroid.getPhoneNumber(), 
                            UnityToAndroid.getUUID(), UnityEngine.Social.localUser.id, 
                            UnityEngine.Social.localUser.userName);
                    }
				    break;
			    }
            case Type.AccountConvert_ToFacebook: {
                    

                    if (GM.core.Start_NetTimeOutCheck(20)) {

                        NetworkMgr.proxyC2GS.ConvertAccountGuestToReal_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, 
                            (byte)ND.AccountConvertOption.CONVERT_OPTION_FACEBOOK, UnityToAndroid.getPhoneNumber(), UnityToAndroid.getUUID(),
                            LFacebookUtil.userID, LFacebookUtil.userName);
                    }
                    break;
                }
            case Type.AccountConvert_ToRalratiaLive: {


                    if (GM.core.Start_NetTimeOutCheck(20)) {

                        NetworkMgr.proxyC2GS.ConvertAccountGuestToReal_Req(HostID.HostID_Server, RmiContext.SecureReliableSend,
                            (byte)ND.AccountConvertOption.CONVERT_OPTION_RALRATIA, UnityToAndroid.getPhoneNumber(), 
                            UnityToAndroid.getUUID(), UnityToAndroid.getRalratiaLiveID(), 
                            UnityToAndroid.getRalratiaLiveSSO());
                    }
                    break;
                }
            case Type.BackToCharacterSelectScene: {

                    if (GM.core.Start_NetTimeOutCheck(20)) {
                        // Only the release request is sent here. This method does not change the
                        // scene.
                        NetworkMgr.proxyC2GS.ReleaseUser_Req(HostID.HostID_Server, RmiContext.SecureReliableSend);
                    }
                    break;
                }
            case Type.ApplicationQuit: {

                    // Application.Quit is ignored inside the Unity editor, and Hide still runs
                    // after it.
                    Application.Quit();
                    break;
                }
		}

		Hide();
	}

	/// <summary>
	/// Every type only hides. The listed cases are empty and behave exactly like the default.
	/// </summary>
	public void Handler_OnClick_No()
	{
		switch (dlgType)
		{
            case Type.Character_Delete:
                {
                    break;
                }
			case Type.Battle_DiceEnd_Question: {
				break;
			}
			case Type.Will_You_Review_Question: {
					break;
				}

			case Type.Buy_Special: {
				break;
				}
            default:
                {
                    break;
                }
        }

		Hide();
	}

}
