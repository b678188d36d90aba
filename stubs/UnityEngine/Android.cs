// Stand-in for the Unity engine (not rebuilt): the Java bridge of an Android device, here a device with
// no Android: calls do nothing and answer the type's default. Only the game's own plug-in class
// (com.melmevex.lomonline.UnityPlugin) answers as a Google Play build whose store takes no payment:
// getStoreType is GOOGLE (5), setUnityListerner keeps the listener's name; BillingStart answers the
// listener with SendBillingReady "!" (no purchase left unconsumed) and BillingBuyItem with SendBillingFail
// (the purchase not made), at once, as the plug-in's UnitySendMessage does. GetPackageVersion answers the
// installed app's version: the setting APP_PACKAGE_VERSION, by default the first version the CDN's version
// list names (data/CDN/CDNVersionInfo.csv), the version this data was made for.
using System;
using System.IO;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { this.className = className; }
		internal string className { get; }
		public void Call(string methodName, params object[] args) { }
		public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
		public void CallStatic(string methodName, params object[] args) { GamePlugin.Call(className, methodName, args); }
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
		{
			return GamePlugin.Call(className, methodName, args) is ReturnType r ? r : default(ReturnType);
		}
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	static class GamePlugin
	{
		const string ClassName = "com.melmevex.lomonline.UnityPlugin";
		const int GooglePlay = 5;
		static string s_listener;

		internal static object Call(string className, string method, object[] args)
		{
			if (className != ClassName) return null;
			switch (method)
			{
				case "getStoreType": return GooglePlay;
				case "setUnityListerner": s_listener = args[0] as string; return null;
				case "BillingStart": Answer("SendBillingReady", "!"); return null;
				case "BillingBuyItem": Answer("SendBillingFail", args[0] as string); return null;
				case "GetPackageVersion": return PackageVersion();
			}
			return null;
		}

		static string PackageVersion()
		{
			string v = Environment.GetEnvironmentVariable("APP_PACKAGE_VERSION");
			if (!string.IsNullOrEmpty(v)) return v;
			string file = System.IO.Path.Combine(DataFolder.Path, "CDN", "CDNVersionInfo.csv");
			string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
			return lines.Length > 1 ? lines[1].Split(',')[0].Trim() : string.Empty;
		}

		static void Answer(string method, string arg)
		{
			GameObject listener = s_listener != null ? GameObject.Find(s_listener) : null;
			if (listener != null) listener.SendMessage(method, arg, SendMessageOptions.DontRequireReceiver);
		}
	}
}
