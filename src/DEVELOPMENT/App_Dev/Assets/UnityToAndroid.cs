/*
 * Calls the Android plugin class's static Java methods of the same name through one cached
 * AndroidJavaClass. Results that arrive later come back as UnitySendMessage calls to the object
 * named in setUnityListerner. Every string result goes through CallString, so callers never get
 * null. getUUID also keeps its value for the process and falls back to a GUID stored in a file.
 */
using UnityEngine;

// Unity -> Android 플러그인 호출
// 자바 쪽 UnityPlugin 의 static 함수를 같은 이름으로 부른다.
// 결과가 나중에 오는 것(결제, 로그인, 배너)은 자바 쪽이 UnitySendMessage 로 AndroidToUnity 에 알려준다.
public class UnityToAndroid
{
	const string PLUGIN_CLASS = "com.melmevex.lomonline.UnityPlugin";

	// 기기가 UUID 를 주지 못할 때 한 번 만들어 두고 계속 쓰는 파일
	const string UUID_FILE = "uuid.dat";

	/// <summary>
	/// Created on the first call and reused for every later call.
	/// </summary>
	static AndroidJavaClass plugin = null;
	static string uuid = null;

	static AndroidJavaClass GetPlugin()
	{
		if (plugin == null)
			plugin = new AndroidJavaClass(PLUGIN_CLASS);
		return plugin;
	}

	static void Call(string _method, params object[] _args)
	{
		GetPlugin().CallStatic(_method, _args);
	}

	static string CallString(string _method, params object[] _args)
	{
		string ret = GetPlugin().CallStatic<string>(_method, _args);
		// A null Java return becomes an empty string. This is why getPhoneLanguage can call
		// ToLower and test Length without a null check.
		return ret == null ? string.Empty : ret;
	}

	//////////////////////////////////
	// Device
	//////////////////////////////////
	public static string GetPackageVersion()
	{
		return CallString("GetPackageVersion");
	}

	// ND.StoreType 값
	public static byte getStoreType()
	{
		// The Java side returns an int, and the cast keeps only its low 8 bits.
		return (byte)GetPlugin().CallStatic<int>("getStoreType");
	}

	public static string getMarketAddress(ND.StoreType _storeType)
	{
		return CallString("getMarketAddress", (int)_storeType);
	}

	// 기기 고유값 : 검증 서버, 게스트 계정, CS 코드가 이 값으로 기기를 구분한다
	public static string getUUID()
	{
		// After the first successful lookup, the static field answers every call without asking
		// the device again.
		if (!string.IsNullOrEmpty(uuid))
			return uuid;

		uuid = CallString("getUUID");
		// Fallback order is the device value, then the stored file, then a new GUID written to the
		// file. The same id therefore survives restarts on a device that reports none.
		if (string.IsNullOrEmpty(uuid))
		{
			if (FileMgr.Exists(UUID_FILE))
			{
				uuid = FileMgr.Read(UUID_FILE);
			}
			if (string.IsNullOrEmpty(uuid))
			{
				uuid = System.Guid.NewGuid().ToString();
				FileMgr.Create(UUID_FILE, uuid);
			}
		}
		return uuid;
	}

	public static string getPhoneNumber()
	{
		return CallString("getPhoneNumber");
	}

	public static string getPhoneModel()
	{
		return CallString("getPhoneModel");
	}

	public static string getDeviceID()
	{
		return CallString("getDeviceID");
	}

	// 기기 언어 (ko, en, ja, zh-CN ...) -> 게임 언어
	// 기기가 답하지 않으면 TextMgr 기본값과 같은 한국어
	public static ED.LanguageCode getPhoneLanguage()
	{
		// Lowercased so that "zh-TW" and "zh-tw" match the same checks. Order matters:
		// "zh-hant-tw" starts with zh and contains "hant" or "tw", so it gives CH_B, while "zh-cn"
		// gives CH_G.
		string lang = CallString("getPhoneLanguage").ToLower();
		if (lang.Length == 0)
			return ED.LanguageCode.KR;

		if (lang.StartsWith("ko")) return ED.LanguageCode.KR;
		if (lang.StartsWith("ja")) return ED.LanguageCode.JP;
		if (lang.StartsWith("zh"))
		{
			// 번체 : 대만, 홍콩, 마카오
			if (lang.Contains("tw") || lang.Contains("hk") || lang.Contains("mo") || lang.Contains("hant"))
				return ED.LanguageCode.CH_B;
			return ED.LanguageCode.CH_G;
		}
		if (lang.StartsWith("ms")) return ED.LanguageCode.MA;
		if (lang.StartsWith("vi")) return ED.LanguageCode.VI;
		// Both "in" and "id" count as Indonesian, since Java has reported the code under either
		// form.
		if (lang.StartsWith("in") || lang.StartsWith("id")) return ED.LanguageCode.IND;
		if (lang.StartsWith("th")) return ED.LanguageCode.TA;
		if (lang.StartsWith("ru")) return ED.LanguageCode.RU;
		if (lang.StartsWith("de")) return ED.LanguageCode.GE;
		if (lang.StartsWith("fr")) return ED.LanguageCode.FR;
		if (lang.StartsWith("pt")) return ED.LanguageCode.PO;
		if (lang.StartsWith("es")) return ED.LanguageCode.SP;
		// Any language not matched above, for example "it", falls back to English. An empty answer
		// already returned Korean earlier.
		return ED.LanguageCode.EN;
	}

	public static string GetLanguageCodeFromSystem()
	{
		return CallString("GetLanguageCodeFromSystem");
	}

	public static string GetCountryCodeFromMCC()
	{
		return CallString("GetCountryCodeFromMCC");
	}

	// AndroidToUnity 가 붙은 오브젝트 : 자바 쪽이 이 이름으로 UnitySendMessage 한다
	public static void setUnityListerner(GameObject _listener)
	{
		// Only the object's name crosses to Java, and UnitySendMessage finds the receiver by that
		// name. Renaming the object or having two objects with that name affects which one gets
		// the callbacks.
		Call("setUnityListerner", _listener.name);
	}

	public static void SetClipBoardToString(string _text)
	{
		Call("SetClipBoardToString", _text);
	}

	public static void CallWebNotice(string _url)
	{
		Call("CallWebNotice", _url);
	}

	public static void setUserAcceptC2dm(bool _accept)
	{
		Call("setUserAcceptC2dm", _accept);
	}

	public static void MSG_CPI_SCREEN()
	{
		Call("MSG_CPI_SCREEN");
	}

	public static string GetRalratiaCpiAppID()
	{
		return CallString("GetRalratiaCpiAppID");
	}

	//////////////////////////////////
	// Google Play
	//////////////////////////////////
	public static void InitGooglePlay()
	{
		Call("InitGooglePlay");
	}

	public static bool GooglePlay_IsConnected()
	{
		return GetPlugin().CallStatic<bool>("GooglePlay_IsConnected");
	}

	// 결과 : AndroidToUnity.GooglePlay_Connected
	public static void GooglePlay_Login()
	{
		Call("GooglePlay_Login");
	}

	public static void GooglePlay_Logout()
	{
		Call("GooglePlay_Logout");
	}

	public static void GooglePlay_ShowAchievement()
	{
		Call("GooglePlay_ShowAchievement");
	}

	public static void GooglePlay_UnlockAchievement(string _achievementID, float _percent)
	{
		Call("GooglePlay_UnlockAchievement", _achievementID, _percent);
	}

	//////////////////////////////////
	// Billing : 결과는 AndroidToUnity.SendBillingXXX / SendConsumeXXX 로 온다
	//////////////////////////////////
	public static void BillingStart()
	{
		Call("BillingStart");
	}

	public static void BillingBuyItem(string _productID, string _payload)
	{
		Call("BillingBuyItem", _productID, _payload);
	}

	public static void BillingRefresh(string _productID)
	{
		Call("BillingRefresh", _productID);
	}

	public static void BillingConsumeItem(string _productID)
	{
		Call("BillingConsumeItem", _productID);
	}

	// "영수증 서명" (공백 구분), 결제되지 않았으면 빈 문자열
	public static string GetPurchaseResultData(string _productID)
	{
		return CallString("GetPurchaseResultData", _productID);
	}

	// 소비에 실패했던 결제 "영수증?서명", 없으면 빈 문자열
	public static string GetFailedConsumeData(string _productID)
	{
		return CallString("GetFailedConsumeData", _productID);
	}

	//////////////////////////////////
	// News Banner
	//////////////////////////////////
	public static void ShowNewsBanner_Front1()
	{
		Call("ShowNewsBanner_Front1");
	}

	public static void ShowNewsBanner_Front2()
	{
		Call("ShowNewsBanner_Front2");
	}

	public static void ShowNewsBanner_Part()
	{
		Call("ShowNewsBanner_Part");
	}

	public static void hideAllNewsBanner()
	{
		Call("hideAllNewsBanner");
	}

	public static string GetFullBanner1_ID()
	{
		return CallString("GetFullBanner1_ID");
	}

	public static bool isRunningBanner(string _bannerID)
	{
		return GetPlugin().CallStatic<bool>("isRunningBanner", _bannerID);
	}

	//////////////////////////////////
	// Gift
	//////////////////////////////////
	// 결과 : AndroidToUnity.onGetGift / onGetGiftFailed
	public static void requestGamevilGift()
	{
		Call("requestGamevilGift");
	}

	public static void requestRalratiaGift()
	{
		Call("requestRalratiaGift");
	}

	//////////////////////////////////
	// Ralratia Live (결과 : AndroidToUnity.RalratiaLiveOnEvent)
	//////////////////////////////////
	// 1 : 로그인 되어 있음
	public static int isRalratiaLiveLogined()
	{
		return GetPlugin().CallStatic<int>("isRalratiaLiveLogined");
	}

	public static string getRalratiaLiveID()
	{
		return CallString("getRalratiaLiveID");
	}

	public static string getRalratiaLiveSSO()
	{
		return CallString("getRalratiaLiveSSO");
	}

	public static void requestRalratiaLiveLogin()
	{
		Call("requestRalratiaLiveLogin");
	}

	public static void requestRalratiaLiveOpen()
	{
		Call("requestRalratiaLiveOpen");
	}

	public static void showRalratiaLiveButton(bool _show)
	{
		Call("showRalratiaLiveButton", _show);
	}
}
