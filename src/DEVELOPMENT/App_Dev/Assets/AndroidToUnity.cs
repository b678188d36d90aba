/*
 * Receives single-string callbacks for billing, gifts, platform logins and app lifecycle, and
 * turns them into server requests over the NetworkMgr proxies, UI dialogs, or calls back into
 * UnityToAndroid. One instance survives scene loads and is reachable through _instance. The
 * billing ready and success handlers fetch stored purchase data from UnityToAndroid, split it into
 * two fields and send AgreeReceipt_Req. Paths that send a request leave
 * GM.core.Stop_NetTimeOverCheck uncalled, while most paths that end locally, with a dialog or an
 * error, call it.
 */
using UnityEngine;
using Facebook;
using ED;
using Nettention.Proud;

public class AndroidToUnity : MonoBehaviour
{
	/// <summary>
	/// Set only by onGetGift, to true and to the raw gift JSON, after the gift request is sent;
	/// nothing here resets them.
	/// </summary>
	public bool CPIResultOK;
	public string CPI;

	/// <summary>
	/// Holds the most recent instance whose Awake ran, so GetInstance returns null until then.
	/// </summary>
	public static AndroidToUnity _instance = null;
	/// <summary>
	/// Read when the Ralratia Live login finishes: false sends a login request, true shows the
	/// account-convert confirmation instead; Awake starts it at false.
	/// </summary>
	public bool isRalratiaLiveAccountConvert { get; set; }

	// ------------------------------------------------------------
	// Private Functions
	private void Awake()
	{
		// Keeping the object across scene loads lets callbacks that arrive after a scene change
		// still find this receiver and keeps _instance valid.
		DontDestroyOnLoad(gameObject);
		_instance = this;
		this.isRalratiaLiveAccountConvert = false;
	}


	// ------------------------------------------------------------
	// Public Functions
	public static AndroidToUnity GetInstance()
	{ 
		return _instance;
	}

	public void ShowMsgUserCancel()
	{
	}

	// Item Purchase Callback
	public void onGetGoods(string arg)
	{
	}
	public void onGetGift(string arg)
	{
        // ETC Call Back은 Asset에 위치하여 Packet 보낼시 일찍 끝나는 경우가 있음.
        // 그래서 scene 로딩이 끝난 Lobby에 있는 경우에만 Packet 보낼수 있도록 조치함.
        if( Application.loadedLevelName == "Lobby" )
        {
		    Debug.Log("onGetGift JSON Data : \"" + arg);
		    CPIResultOK = true;
		    CPI = arg;
		    NetworkMgr.proxyC2GS.RalratiaGift_Req (HostID.HostID_Server, RmiContext.SecureReliableSend, arg);
        }
	}

	public void SendBillingReady(string arg)
	{
		Debug.Log ("[SendBillingReady] : " + arg);

		// The argument has two parts split on '!'. For "A B!" data is ["A B", ""], so the first
		// part lists product IDs separated by spaces; the second part is tested but not acted on.
		string[] data = arg.Split ('!');
		if(!data[0].Equals(string.Empty))
		{
			string[] data_arg = data[0].Split ( ' ');

			// Only data_arg[0] is read and each branch of the body returns, so at most one product
			// is handled per call: for "A B" the stored data for "A" is looked up, and if it reads
			// "x?y", AgreeReceipt_Req is sent with "x" and "y".
			for(int i=0; i<data_arg.Length; i++)
			{				
				// 실패했던 아이템 소비에 대한 정보.
				string failedData = UnityToAndroid.GetFailedConsumeData( data_arg[0] );
				Debug.Log ("[Failed Item ProductID] : " + data_arg[0]);
				Debug.Log ("[Failed Item Data] : " + failedData);
				string[] temporaryData_arg = failedData.Split('?');
	
				// Stored data without a '?' cannot supply both receipt fields, so the wait is
				// stopped and no request goes out.
				if( temporaryData_arg.Length < 2 )
				{
					Debug.Log ("[Critical Error] : Buy Item Consume Fail!!!!! : ");
					GM.core.Stop_NetTimeOverCheck();
					return;
				}

				NetworkMgr.proxyC2GS.AgreeReceipt_Req (HostID.HostID_Server, RmiContext.SecureReliableSend, temporaryData_arg[0], temporaryData_arg[1]);
				return;
			}

		}

		if(!data[1].Equals(string.Empty))
		{
		}

		// Reached only when the first part is empty, meaning there is no product to resend.
		GM.core.Stop_NetTimeOverCheck();
	}


	public void SendBillingReadyFail(string arg)
	{
		Debug.Log ("[SendBillingReadyFail] : " + arg);

		UH_KCharge.GetInstance().Hide();
		UH_KChargeDC.GetInstance().Hide();
		GM.core.dlg_SimpleOK.Show( TextMgr.GetText(UIDefines.TextID.Notice_TemporaryErrorOccured_CantUseBilling), UI_Sound_Type.Warnning);
		GM.core.Stop_NetTimeOverCheck();
	}
	public void SendBillingRefreshSuccess(string arg)
	{
		UnityToAndroid.BillingConsumeItem (arg);
	}

	public void SendBillingRefreshFail()
	{
		UH_KCharge.GetInstance().Hide();
		UH_KChargeDC.GetInstance().Hide();
		GM.core.dlg_SimpleOK.Show( TextMgr.GetText(UIDefines.TextID.Notice_TemporaryErrorOccured_CantUseBilling), UI_Sound_Type.Warnning);
		GM.core.Stop_NetTimeOverCheck();
	}

	public void SendBillingSuccess(string arg)
	{
		Debug.Log ("[SendBillingSuccess] : " + arg);

		// The callback argument is only passed to GetPurchaseResultData; an empty result counts as
		// a billing error.
		string testArg = UnityToAndroid.GetPurchaseResultData( arg );

		if ( testArg.Equals(string.Empty) )
		{
			UH_KCharge.GetInstance().Hide();
			UH_KChargeDC.GetInstance().Hide();
			GM.core.dlg_SimpleOK.Show (TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), UI_Sound_Type.Warnning);
			GM.core.Stop_NetTimeOverCheck();
			return;
		}

		// The purchase data needs at least two space-separated fields; for "r s t" the request
		// carries "r" and "s" and the rest is ignored.
		string[] temporaryData_arg = testArg.Split ( ' ');

		if( temporaryData_arg.Length < 2 )
		{
			UH_KCharge.GetInstance().Hide();
			UH_KChargeDC.GetInstance().Hide();
			GM.core.dlg_SimpleOK.Show (TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), UI_Sound_Type.Warnning);
			GM.core.Stop_NetTimeOverCheck();			
			return;
		}

		NetworkMgr.proxyC2GS.AgreeReceipt_Req (HostID.HostID_Server, RmiContext.SecureReliableSend, temporaryData_arg[0], temporaryData_arg[1]);
	}

	public void SendBillingFail(string arg)
	{
		Debug.Log ("[SendBillingFail] : " + arg);

		UH_KCharge.GetInstance().Hide();
		UH_KChargeDC.GetInstance().Hide();
		GM.core.dlg_SimpleOK.Show (TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), UI_Sound_Type.Warnning);
		GM.core.Stop_NetTimeOverCheck();
	
	}

	public void SendConsumeSuccess(string arg)
	{
		Debug.Log ("[SendConsumeSuccess] : " + arg);

		if( arg.Equals( string.Empty ) )
		{
		}

		GM.core.Stop_NetTimeOverCheck();
	}

	public void SendConsumeFail(string arg)
	{
		Debug.Log ("[SendConsumeFail] : " + arg);

		if( arg.Equals( string.Empty ) )
		{
		}

		GM.core.Stop_NetTimeOverCheck();
	}

	public void onGetGiftFailed(string arg)
	{
		Debug.Log ("onGetGiftFailed arg : \"" + arg);
	}

	public void RalratiaLiveOnEvent(string arg)
	{
		Debug.Log ("RalratiaLiveOnEvent arg : \"" + arg);
		// Only LIVE_PHONEBOOK_PROCESS_END acts on a finished login; START and SUCCESS do nothing,
		// and unknown strings are only logged.
		if (arg.Equals ("LIVE_EVENT_LOGIN_START")) {
		} else if (arg.Equals ("LIVE_EVENT_LOGIN_SUCCESS")) {
		} else if (arg.Equals ("LIVE_PHONEBOOK_PROCESS_END")) {
			Debug.Log("Ralratia Live Login : " + UnityToAndroid.getRalratiaLiveID() + ", " + UnityToAndroid.getRalratiaLiveSSO() + ", " + UnityToAndroid.getUUID());
			
			// 계정 연동의 경우 왕복을 끝으로한다.
			if ( isRalratiaLiveAccountConvert == false ) 
			{
				// The ID, SSO value and UUID are read back from UnityToAndroid, not taken from the
				// event argument.
				NetworkMgr.proxyC2GTS.Login_RalraTia_Req (HostID.HostID_Server, RmiContext.SecureReliableSend, UnityToAndroid.getRalratiaLiveID(), UnityToAndroid.getRalratiaLiveSSO(), UnityToAndroid.getUUID(), (byte)LoginDefines.LogInCategory.LIC_EASY);
				
			} else {
				GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.AccountConvert_ToRalratiaLive, 0);
				GM.core.Stop_NetTimeOverCheck();
			}
		} else if (arg.Equals ("LIVE_EVENT_LOGIN_FAIL")) {
			if( SH_AppEntry.GetInstance() != null )
			{
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_LoginFail ) , ED.UI_Sound_Type.Warnning);
				SH_AppEntry.GetInstance().Handler_OnClick_Screen();
			}
			GM.core.Stop_NetTimeOverCheck();
		} else if (arg.Equals ("LIVE_EVENT_LOGIN_CANCEL")) {
			if( SH_AppEntry.GetInstance() != null )
			{
				SH_AppEntry.GetInstance().Handler_OnClick_Screen();
			}
			GM.core.Stop_NetTimeOverCheck();
		}
	}

	public void FaceBookOnEvent(string arg)
	{
		if (arg.Equals ("facebook_login")) {
		} else if (arg.Equals ("facebook_logout")) {
		}
	}
	
	public void GooglePlay_Connected(string arg)
	{
		Debug.Log ("GooglePlus Connected : " + arg);
		// Expects two '?'-separated values: "a?b" sends Login_Google_Req with "a" and "b", while a
		// string with no '?' sends nothing and leaves the wait untouched.
		string[] GoogleID = arg.Split ('?');
		
		if (GoogleID.Length > 1) {
			NetworkMgr.proxyC2GTS.Login_Google_Req (HostID.HostID_Server, RmiContext.ReliableSend, GoogleID [0], GoogleID [1], (byte)LoginDefines.LogInCategory.LIC_EASY);
		}		
	}
		
	public void PressHardwareBackKey(string arg)
	{
	}
	
	// 게임이 비활성화 되었을 경우 작업을 중단(일시 정지) 합니다.
	private void onGamePause( string arg )
	{
		Debug.Log ("onGamePause arg : \"" + arg);
	}
	
	// 게임이 다시 재개 될 경우 작업을 이어합니다. (일시정지 하였다가 재개 되었을 때 화면 작업용)
	private void onGameResume( string arg )
	{
		Debug.Log ("onGameResume arg : \"" + arg);
		// Looks up the root object by name and recomputes its panel anchors, so the layout is
		// rebuilt after the game resumes.
		GameObject go = GameObject.Find("UI Root");
		if (go != null)
		{
			go.GetComponent<UIPanel>().ResetAnchors();
			go.GetComponent<UIPanel>().UpdateAnchors();
		}
	}
	
	
	// 게임을 종료 합니다.
	private void onGameExit( string arg )
	{		
		Debug.Log ("onGameExit");
		// Killing the process ends it at once, without Unity's normal quit sequence.
		System.Diagnostics.Process.GetCurrentProcess().Kill();
	}

	// 배너 노티스 체크.
	// -------------
	private void ATUCallWebNotice( string arg )
	{		
		Debug.Log ("ATUCallWebNotice : " + arg);
		UnityToAndroid.CallWebNotice (arg);
	}
	private void CSCodeCopied( string arg )
	{		
		// The copied code is shown after two line breaks below the localized notice text.
		GM.core.dlg_SimpleOK.Show ( TextMgr.GetText(UIDefines.TextID.Notice_CSCodeCopied) + "\n\n" + arg, UI_Sound_Type.Warnning);
		GM.core.Stop_NetTimeOverCheck();

	}
	private void CSCodeCopyFail()
	{		
		GM.core.dlg_SimpleOK.Show (TextMgr.GetText(UIDefines.TextID.Notice_CSCodeCopyFail), UI_Sound_Type.Warnning);
		GM.core.Stop_NetTimeOverCheck();
	}
}
