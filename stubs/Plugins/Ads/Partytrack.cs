// Stand-in for the Partytrack install-tracking SDK (not rebuilt): a tracking service that reports nothing.
public static class Partytrack
{
	public static void start(int appId, string appKey)
	{
	}
}
