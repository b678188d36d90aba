/*
 * Wraps the Facebook SDK in static calls for initialization, login and account conversion. Init
 * calls FB.Init for as long as isFBReady is false, and OnInitComplete sets it. Login and
 * AccountConvert both clear userName and userID and ask for the "email" permission, then follow
 * parallel callback chains. On success each queries "/me", takes userName from the JSON "name"
 * field and userID from FB.UserId; login then sends Login_Facebook_Req, while conversion shows a
 * confirmation dialog. An error or a not-logged-in result calls Stop_NetTimeOverCheck and sends
 * nothing.
 */
using UnityEngine;
using System.Collections;
using Facebook.MiniJSON;

using ED;

public class LFacebookUtil
{
	public static bool isFBReady = false;
	public static string userName;
	public static string userID;
	
	// Init
	public static void Init()
	{
		if(!isFBReady)
		{
			FB.Init(OnInitComplete, OnHideUnity, null);
		}
	}
	
	// Login
	public static void Login()
	{
		userName = null;
		userID = null;
		
		FB.Login ("email", OnLoggedIn);
	}
	
	// Account Convert
	public static void AccountConvert()
	{
		userName = null;
		userID = null;
		
		FB.Login ("email", OnAccountCounvertLogin);

	}
	
	// Logout
	public static void Logout()
	{
		if(FB.IsLoggedIn)
		{
			FB.Logout();
		}
	}

	// Init Complete
	public static void OnInitComplete()
	{
		isFBReady = true;
	}

	// Hide Unity
	public static void OnHideUnity(bool isGameShown)
	{
	}
	
	// On Logged In
	public static void OnLoggedIn(FBResult result)
	{		
		if (result.Error != null)
		{
			GM.core.Stop_NetTimeOverCheck();
		}
		else if(!FB.IsLoggedIn)
		{
			GM.core.Stop_NetTimeOverCheck();
		}
		else
		{	
			GetLoginUserInfo();
		}	
	}
	
	// On Logged In For Account Convert
	public static void OnAccountCounvertLogin(FBResult result)
	{		
		if (result.Error != null)
		{
			GM.core.Stop_NetTimeOverCheck();
		}
		else if(!FB.IsLoggedIn)
		{
			GM.core.Stop_NetTimeOverCheck();
		}
		else
		{	
			GetAccountConvertLoginUserInfo();
		}	
	}


	public static void GetLoginUserInfo()
	{
		FB.API ("/me", Facebook.HttpMethod.GET, OnGetUserInfo, null);
	}

	public static void GetAccountConvertLoginUserInfo()
	{
		// The method group passed here resolves to the FBResult overload below, so the response
		// goes to that handler rather than calling this method again.
		FB.API ("/me", Facebook.HttpMethod.GET, GetAccountConvertLoginUserInfo, null);
	}
	
	public static void OnGetUserInfo(FBResult result)
	{
		if (result.Error != null)
		{
			Debug.Log ("[FB] : Error : " + result.Error);
			GM.core.Stop_NetTimeOverCheck();
		}
		else
		{	
			Debug.Log ("[FB] : OnGetUserInfo : " + result.Text);
			
			var resultList = Json.Deserialize(result.Text) as System.Collections.IDictionary;
			userName = resultList["name"].ToString();
			// userID comes from the SDK session, not from the parsed response text.
			userID = FB.UserId;

            NetworkMgr.proxyC2GTS.Login_Facebook_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, userID, userName, (byte)LoginDefines.LogInCategory.LIC_EASY);

		}
	}

	public static void GetAccountConvertLoginUserInfo(FBResult result)
	{
		if (result.Error != null)
		{
			Debug.Log ("[FB] : Error : " + result.Error);
			GM.core.Stop_NetTimeOverCheck();
		}
		else
		{	
			Debug.Log ("[FB] : OnGetUserInfo : " + result.Text);

			var resultList = Json.Deserialize(result.Text) as System.Collections.IDictionary;
			userName = resultList["name"].ToString();
			userID = FB.UserId;

			GM.core.dlg_SimpleYN.Show( DH_Simple_YN.Type.AccountConvert_ToFacebook, 0);
			GM.core.Stop_NetTimeOverCheck();
		}
	}

}
