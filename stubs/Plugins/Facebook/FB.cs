// Stand-in for the Facebook SDK (not rebuilt): a sign-in service on this machine. FB.Init succeeds, FB.Login
// signs in a stand-in user whose id and name come from the settings FB_STANDIN_ID / FB_STANDIN_NAME
// (environment variables; defaults below), FB.API answers that user's id and name as JSON for "/me",
// FB.Logout signs out. Callbacks are called at once, as the SDK calls them when its reply comes.
using System;
using System.Collections.Generic;
using Facebook;
using Facebook.MiniJSON;

namespace Facebook
{
	public delegate void InitDelegate();
	public delegate void HideUnityDelegate(bool isUnityShown);
	public delegate void FacebookDelegate(FBResult result);

	public enum HttpMethod
	{
		GET,
		POST,
		DELETE,
	}
}

public class FBResult
{
	public FBResult(string text, string error)
	{
		Text = text;
		Error = error;
	}

	// Null when the call succeeded.
	public string Error { get; private set; }
	public string Text { get; private set; }
}

public static class FB
{
	const string DefaultStandInId = "100000000000001";
	const string DefaultStandInName = "Guest Tester";

	static bool _initialized;
	static string _userId;

	public static bool IsLoggedIn { get { return _userId != null; } }
	public static string UserId { get { return _userId ?? string.Empty; } }

	static string Setting(string name, string fallback)
	{
		string v = Environment.GetEnvironmentVariable(name);
		return string.IsNullOrEmpty(v) ? fallback : v;
	}

	static string StandInId { get { return Setting("FB_STANDIN_ID", DefaultStandInId); } }
	static string StandInName { get { return Setting("FB_STANDIN_NAME", DefaultStandInName); } }

	public static void Init(InitDelegate onInitComplete, HideUnityDelegate onHideUnity = null, string authResponse = null)
	{
		_initialized = true;
		if (onInitComplete != null) onInitComplete();
	}

	public static void Login(string scope = "", FacebookDelegate callback = null)
	{
		if (!_initialized)
		{
			if (callback != null) callback(new FBResult(null, "FB.Login called before FB.Init"));
			return;
		}
		_userId = StandInId;
		var reply = new Dictionary<string, object>();
		reply["is_logged_in"] = true;
		reply["user_id"] = _userId;
		reply["access_token"] = "standin-" + _userId;
		if (callback != null) callback(new FBResult(Json.Serialize(reply), null));
	}

	public static void Logout()
	{
		_userId = null;
	}

	public static void API(string query, HttpMethod method, FacebookDelegate callback = null, Dictionary<string, string> formData = null)
	{
		FBResult result;
		if (!IsLoggedIn)
		{
			result = new FBResult(null, "not logged in");
		}
		else if (query == "/me" || query == "me" || query.StartsWith("/me?", StringComparison.Ordinal))
		{
			var me = new Dictionary<string, object>();
			me["id"] = _userId;
			me["name"] = StandInName;
			result = new FBResult(Json.Serialize(me), null);
		}
		else
		{
			result = new FBResult(null, "unsupported query " + query);
		}
		if (callback != null) callback(result);
	}
}
