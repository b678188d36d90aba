// Stand-in for the Chartboost ad SDK (not rebuilt): an ad service that shows nothing on this machine.
namespace Chartboost
{
	public static class CBBinding
	{
		public static void init(string appId, string appSignature)
		{
		}

		// True when an ad was showing and the back key closed it; no ad ever shows here.
		public static bool onBackPressed()
		{
			return false;
		}
	}
}
