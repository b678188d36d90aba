/*
 * A settings dialog that exists as a single instance, cloned on first use from a prefab held by
 * SH_Lobby and placed under that lobby's UI root. Each time it is enabled it reads saved settings
 * from small files and applies them to audio volume, push opt-in and frame rate, and it ticks the
 * toggle for the current render quality. It then picks the account-convert button for the store,
 * builds the customer-service URL for the language, shows the logout button for the active login
 * and moves the back button to match. Toggle handlers apply changes at once, and disabling the
 * dialog writes every setting back to its file.
 */
using UnityEngine;
using GameDefines;
using System.Collections.Generic;

public class UH_Setting : Dlg_Base
{
	public UIScrollView sc_TotalInfo	= null;
	
	// 설정 값들
	public UIToggle tg_Sound			= null;
	public UIToggle tg_Push				= null;

	/// <summary> 저장된 세팅 값 </summary> 
	bool		isPush			= false;
	ED.LanguageCode currentLangugage;
	
	int _testIndex = 0;
	
	public UILabel lb_CSCode			= null;
	public UILabel lb_AskToRalratia		= null;
	public GameObject		go_Logout_Google		= null;
	public GameObject		go_Logout_Facebook		= null;
	public GameObject 		go_Logout_RalratiaLive	= null;
	public GameObject		go_GuestAccountConvert	= null;
	public GameObject		go_GoogleAchievement	= null;
	public GameObject		go_BackToSelect			= null;
	public GameObject 		go_ConvertToGoogle		= null;
	public GameObject 		go_ConvertToSKT			= null;
	public GameObject		go_Ask					= null;
	public GameObject		go_Private				= null;
	public Transform		tr_Anc1					= null;
	public Transform		tr_Anc2					= null;
	public Transform		tr_Anc3					= null;
	public DH_ConvertAccount dlg_ConvertGuestAccount;
	public UIToggle			tg_HalfFrame			= null;
	
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance clones the prefab only when no live
	/// instance exists.
	/// </summary>
	static UH_Setting _instance = null;
	public static UH_Setting GetInstance()
	{
		if (_instance == null) {
			_instance = ((GameObject)Instantiate (SH_Lobby.GetInstance ().dlg_Setting)).GetComponent<UH_Setting> ();
			// Changing the parent keeps the world position, so the prefab's local position,
			// rotation and scale are copied back to restore its layout under uiRoot.
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance ().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance ().dlg_Setting.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance ().dlg_Setting.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance ().dlg_Setting.transform.localScale;
		}
		return _instance;
	}
	
	void Awake()
	{
		_instance = this;
		// The convert sub-dialog starts hidden and is shown only by
		// Handler_OnClick_ConvertGuestAccount.
		dlg_ConvertGuestAccount.gameObject.SetActive(false);
	}
	void OnDestroy()
	{
		_instance = null;
	}
	
	/// <summary>
	/// Settings are saved every time the dialog is deactivated, whether by Hide or by any other
	/// SetActive(false), so toggle changes made while it is open reach the files on close.
	/// </summary>
	void OnDisable()
	{
		SaveData();
		DlgExit();
	}
	
	float		fVolume			= 1.0f;
	int			prevVolume		= 10;
	public bool HighPerfomence		= true;
	public List<UIToggle> qualityList = new List<UIToggle> ();

	void OnEnable()
	{
		// Loading comes first so the toggles hold the saved values before the rest of the layout
		// is set up.
		LoadData();
		
		// A store type of 1 shows the SKT convert button, and every other value shows the Google
		// one.
		switch( UnityToAndroid.getStoreType() )
		{
		case 1:
			go_ConvertToGoogle.SetActive(false);
			go_ConvertToSKT.SetActive(true);
			break;
		default:
			go_ConvertToGoogle.SetActive(true);
			go_ConvertToSKT.SetActive(false);
			break;
		}
		
		// Only KR adds device and account parameters to the URL and shows the privacy button. JP
		// and both CH codes hide the ask and privacy buttons. Other languages show ask but not
		// privacy.
		switch(GM.core.languageCode)
		{
		case ED.LanguageCode.KR:					
			string msgSelAsk1 = null;
			if( GM.core.isFacebookLogined == true )
				msgSelAsk1 = "&fb_id=" + GM.core.FaceBookId;
			if( GM.core.isFenteMexogined == true )
				msgSelAsk1 = "&gl_id=" + GM.core.FenteMexID;
			
			// When both login flags are true, the later assignment wins and only gl_id is kept.
			// When neither is true, the null string concatenates as empty, giving just
			// "&char_key=" plus the nickname.
			msgSelAsk1  = msgSelAsk1 + "&char_key=" +NetworkMgr.stubGS2C.myCharacterInfo.NickName;					
			
			askUrl = TextMgr.GetText(UIDefines.TextID.URL_Ralratia_CustomerService) + UnityToAndroid.getUUID()+"&app_key="+UnityToAndroid.GetRalratiaCpiAppID() + msgSelAsk1;
			go_Ask.SetActive(true);
			go_Private.SetActive(true);
			break;
		case ED.LanguageCode.JP:
			askUrl = TextMgr.GetText(UIDefines.TextID.URL_Ralratia_CustomerService);
			go_Ask.SetActive(false);
			go_Private.SetActive(false);
			break;
		case ED.LanguageCode.CH_G:
			askUrl = TextMgr.GetText(UIDefines.TextID.URL_Ralratia_CustomerService);
			go_Ask.SetActive(false);
			go_Private.SetActive(false);
			break;
		case ED.LanguageCode.CH_B:
			askUrl = TextMgr.GetText(UIDefines.TextID.URL_Ralratia_CustomerService);
			go_Ask.SetActive(false);
			go_Private.SetActive(false);
			break;
		default:
			askUrl = TextMgr.GetText(UIDefines.TextID.URL_Ralratia_CustomerService);
			go_Ask.SetActive(true);
			go_Private.SetActive(false);
			break;
		}
		
		// The shared StringBuilder is cleared before use, and the package version fills the first
		// placeholder of the description text.
		UIDefines.msg.Remove (0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat (TextMgr.GetText (UIDefines.TextID.UI_Game_Ask_Desc), UnityToAndroid.GetPackageVersion ());
		lb_AskToRalratia.text	= UIDefines.msg.ToString ();
		lb_CSCode.text = "CS Code : " + UnityToAndroid.getUUID ();
		
		// Logins are checked in this order: Google Play, Facebook, the Live login, then guest. The
		// first match wins, so at most one logout button is switched on. The back button goes to
		// anchor 3 when the achievements button is also visible, to anchor 2 when one button
		// shows, and to anchor 1 when no login matches.
		if(UnityToAndroid.GooglePlay_IsConnected ())
		{
			go_Logout_Google.SetActive (true);
			go_Logout_Facebook.SetActive (false);
			go_Logout_RalratiaLive.SetActive (false);
			go_GuestAccountConvert.SetActive (false);
			go_GoogleAchievement.SetActive (true);
			go_BackToSelect.transform.localPosition = tr_Anc3.localPosition;
		}
		else if(FB.IsLoggedIn)
		{
			go_Logout_Google.SetActive (false);
			go_Logout_Facebook.SetActive (true);
			go_Logout_RalratiaLive.SetActive (false);
			go_GuestAccountConvert.SetActive (false);
			go_GoogleAchievement.SetActive (false);
			go_BackToSelect.transform.localPosition = tr_Anc2.localPosition;
		}
		else if( UnityToAndroid.isRalratiaLiveLogined() == 1 )
		{
			go_Logout_Google.SetActive (false);
			go_Logout_Facebook.SetActive (false);
			go_Logout_RalratiaLive.SetActive (true);
			go_GuestAccountConvert.SetActive (false);
			go_GoogleAchievement.SetActive (false);
			go_BackToSelect.transform.localPosition = tr_Anc2.localPosition;
		}
		else if(GM.isGuestLogin)
		{
			go_Logout_Google.SetActive (false);
			go_Logout_Facebook.SetActive (false);
			go_Logout_RalratiaLive.SetActive (false);
			go_GuestAccountConvert.SetActive (true);
			go_GoogleAchievement.SetActive (false);
			go_BackToSelect.transform.localPosition = tr_Anc2.localPosition;
		}
		else 
		{
			go_BackToSelect.transform.localPosition	= tr_Anc1.localPosition;
		}
		
		
		sc_TotalInfo.ResetPosition();
		DlgEnter();
	}

	/// <summary>
	/// Both methods act on the singleton from GetInstance, creating it if needed, rather than on
	/// this component.
	/// </summary>
	public void Toggle()
	{
		UH_Setting.GetInstance().gameObject.SetActive(true);
	}

	public void Hide()
	{
		UH_Setting.GetInstance().gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Each file is deleted and then recreated, so its content is replaced. Sound is written as
	/// "1.0" or "0.0", and push and half frame as "o" or "x".
	/// </summary>
	public void SaveData()
	{
		if(FileMgr.Exists("volume.dat"))
			FileMgr.Delete("volume.dat");
		FileMgr.Create("volume.dat", ((tg_Sound.value == true)?"1.0":"0.0"));
		
		if(FileMgr.Exists("push.dat"))
			FileMgr.Delete("push.dat");
		FileMgr.Create("push.dat", ((tg_Push.value == true)?"o":"x"));

		if(FileMgr.Exists("quality.dat"))
			FileMgr.Delete("quality.dat");

		// Quality is stored as 0 for VeryLow up to 4 for VeryHigh, the same order as the
		// qualityList indices. A value matched by no case keeps the default of 4.
		short data = 4;
		switch(GM.core.renderQuality)
		{
		case ED.RenderQuality.VeryHigh	: data = 4; break;
		case ED.RenderQuality.High		: data = 3; break;
		case ED.RenderQuality.Medium	: data = 2; break;
		case ED.RenderQuality.Low		: data = 1; break;
		case ED.RenderQuality.VeryLow	: data = 0; break;
		}
		FileMgr.Create("quality.dat", data.ToString());

		if(FileMgr.Exists("halfframe.dat"))
			FileMgr.Delete("halfframe.dat");
		FileMgr.Create("halfframe.dat", ((GM.core.halfFrame == true)?"o":"x"));
	}
	
	/// <summary> 세팅 상태 불러 오기 </summary>
	public void LoadData()
	{
		if( FileMgr.Exists("volume.dat") == true )
		{
			AudioListener.volume = NgConvert.ToFloat(FileMgr.Read("volume.dat"), 1.0f);
		}
		else
		{
			AudioListener.volume = 1.0f;
		}
		
		// The sound toggle is on only when the volume is at least 1.0. A saved "0.0", or any value
		// such as 0.5, shows it as off.
		tg_Sound.value = ((AudioListener.volume >= 1.0f)? true : false);
		
		if(FileMgr.Exists("push.dat"))
		{
			string strPush	= FileMgr.Read("push.dat");
			// Any content other than "o" reads as off. A missing file turns push on, while a
			// missing half-frame file turns half frame off.
			tg_Push.value	= strPush.Equals("o");
		}
		else
		{
			tg_Push.value = true;
		}
		
		UnityToAndroid.setUserAcceptC2dm(tg_Push.value);
		
		if(FileMgr.Exists("halfframe.dat"))
		{
			string strVal	= FileMgr.Read("halfframe.dat");
			tg_HalfFrame.value = strVal.Equals("o");
		}
		else
		{
			tg_HalfFrame.value = false;
		}
		
		GM.core.halfFrame = tg_HalfFrame.value;
		// In Unity, -1 selects the platform's default frame rate, while 30 caps the game at 30
		// frames per second.
		Application.targetFrameRate = (GM.core.halfFrame ? 30 : -1);

		// Every quality toggle is cleared and then the one matching GM.core.renderQuality is set.
		// This needs at least five entries in qualityList, at indices 0 (VeryLow) to 4 (VeryHigh).
		qualityList.ForEach(x => x.value = false);

		switch(GM.core.renderQuality)
		{
		case ED.RenderQuality.VeryLow	: qualityList[0].value = true; break;
		case ED.RenderQuality.Low		: qualityList[1].value = true; break;
		case ED.RenderQuality.Medium	: qualityList[2].value = true; break;
		case ED.RenderQuality.High		: qualityList[3].value = true; break;
		case ED.RenderQuality.VeryHigh	: qualityList[4].value = true; break;
		}
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}
	
	public void Handler_OnClick_PushSet()
	{
		Debug.Log("Push : " + tg_Push.value);
		UnityToAndroid.setUserAcceptC2dm(tg_Push.value);
	}

	public void Handler_OnToggle_Sound()
	{
		Debug.Log("Push : " + tg_Sound.value);
		AudioListener.volume = (tg_Sound.value == true) ? 1.0f : 0.0f;
	}
	
	/// <summary> CS코드 복사 버튼 </summary>
	public void Handler_OnClick_UUIDCopyToCliboard()
	{
		// The UUID is copied only when Start_NetTimeOutCheck(20) returns true.
		if(GM.core.Start_NetTimeOutCheck(20))
			UnityToAndroid.SetClipBoardToString(UnityToAndroid.getUUID ());
	}

	/// <summary>
	/// Built in OnEnable, so it stays empty until the dialog is first enabled.
	/// </summary>
	string askUrl = string.Empty;


	/// <summary> 문의 버튼 </summary>
	public void Handler_OnClick_AskToRalraTia() 
	{
		UnityToAndroid.CallWebNotice( askUrl );
	}
	
	/// <summary> 이용약관 버튼 </summary>
	public void Handler_OnClick_Rule() 
	{
		UnityToAndroid.CallWebNotice( TextMgr.GetText(UIDefines.TextID.URL_Ralratia_Privacy_Page) );
	}
	
	public void Handelr_OnClick_Web()
	{
		UnityToAndroid.CallWebNotice( TextMgr.GetText(UIDefines.TextID.URL_RalratiaCafe) );
	}


	/// <summary> 로그아웃 버튼:구글 </summary>
	public void Handler_OnClick_Logout_Google()
	{
		// Each logout handler checks its login again before acting, then shows a message asking
		// for an app restart.
		if(UnityToAndroid.GooglePlay_IsConnected())
		{
			UnityToAndroid.GooglePlay_Logout();
			GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.LogoutSuccess_TryRestartApp));
		}
	}
	
	/// <summary> 로그아웃 버튼:페이스북 </summary>
	public void Handler_OnClick_Logout_Facebook()
	{
		if(FB.IsLoggedIn)
		{
			LFacebookUtil.Logout();
			GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.LogoutSuccess_TryRestartApp));
		}
	}
	
	/// <summary> 로그아웃 버튼:Ralratia Live </summary>
	public void Handler_OnClick_Logout_RalratiaLive()
	{
		if( UnityToAndroid.isRalratiaLiveLogined() == 1 )
		{
			UnityToAndroid.requestRalratiaLiveOpen();
			GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.LogoutSuccess_TryRestartApp));
		}
	}
	
	public void Handler_OnClick_GoogleAchievement()
	{
		UnityToAndroid.GooglePlay_ShowAchievement();
	}
	
	/// <summary>
	/// 게스트 계정 전환 버튼
	/// </summary>
	public void Handler_OnClick_ConvertGuestAccount()
	{
		// Non-guest accounts cannot open the convert dialog, even if the button is visible.
		if(!GM.isGuestLogin)
			return;
		
		dlg_ConvertGuestAccount.gameObject.SetActive(true);
	}
	
	public void Handler_OnClick_BackToSelect()
	{
		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.BackToCharacterSelectScene, 0);
	}
	
	/// <summary>
	/// Each quality handler acts only when its toggle is on, so a toggle turning off does not
	/// overwrite the quality. A new quality is refreshed on the current actor's shaders at once but
	/// is written to quality.dat only when the dialog is disabled.
	/// </summary>
	public void Handler_OnToggle_Quality_1()
	{
		if(qualityList[0].value)
		{
			GM.core.renderQuality	= ED.RenderQuality.VeryLow;
			GM.RefreshShader(GM.core.currentActor.gameObject);
		}
	}
	
	public void Handler_OnToggle_Quality_2()
	{
		if(qualityList[1].value)
		{
			GM.core.renderQuality	= ED.RenderQuality.Low;
			GM.RefreshShader(GM.core.currentActor.gameObject);
		}
	}
	
	public void Handler_OnToggle_Quality_3()
	{
		if(qualityList[2].value)
		{
			GM.core.renderQuality	= ED.RenderQuality.Medium;
			GM.RefreshShader(GM.core.currentActor.gameObject);
		}
	}
	
	public void Handler_OnToggle_Quality_4()
	{
		if(qualityList[3].value)
		{
			GM.core.renderQuality	= ED.RenderQuality.High;
			GM.RefreshShader(GM.core.currentActor.gameObject);
			
		}
	}
	
	public void Handler_OnToggle_Quality_5()
	{
		if(qualityList[4].value)
		{
			GM.core.renderQuality	= ED.RenderQuality.VeryHigh;
			GM.RefreshShader(GM.core.currentActor.gameObject);
		}
	}
	
	static System.Action<UIToggle> aur;
	
	/// <summary>
	/// Applies the same 30 or -1 frame-rate rule as LoadData. The value is saved to halfframe.dat
	/// on disable.
	/// </summary>
	public void Handler_OnToggle_HalfFrame()
	{
		if(tg_HalfFrame.value)
		{
			GM.core.halfFrame = true;
			Application.targetFrameRate = 30;
		}
		else
		{
			GM.core.halfFrame = false;
			Application.targetFrameRate = -1;
		}
	}
	
}
