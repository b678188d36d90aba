// Stand-in for the Unity engine (not rebuilt): Social, the platform's game-service sign-in. A stand-in
// user whose id and name come from the environment (SOCIAL_USER_ID, SOCIAL_USER_NAME).
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface IUserProfile
	{
		string id { get; }
		string userName { get; }
	}

	public interface ILocalUser : IUserProfile
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	internal sealed class LocalUser : ILocalUser
	{
		public string id { get { return Environment.GetEnvironmentVariable("SOCIAL_USER_ID") ?? "local-user"; } }
		public string userName { get { return Environment.GetEnvironmentVariable("SOCIAL_USER_NAME") ?? "Player"; } }
		public bool authenticated { get; private set; }
		public void Authenticate(Action<bool> callback) { authenticated = true; callback?.Invoke(true); }
	}
}

namespace UnityEngine
{
	public static class Social
	{
		static readonly SocialPlatforms.ILocalUser s_user = new SocialPlatforms.LocalUser();
		public static SocialPlatforms.ILocalUser localUser { get { return s_user; } }
	}
}
