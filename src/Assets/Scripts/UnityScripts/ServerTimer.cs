using Nettention.Proud;

// 서버 시간 : 전투중 Dedi 서버의 시계(초)
// 같은 전투 유저끼리 주고받는 이동/상태/스폰 시각의 기준 (받은 시각과의 차이만큼 보정한다)
public class ServerTimer
{
	public static double currentDediTime = 0;

	static ServerConnectionState state = new ServerConnectionState();

	// GameCore.Update 에서 매 프레임
	public static void Update()
	{
		if (NetworkMgr.session2Dedi.GetServerConnectionState(ref state) != ConnectionState.Connected)
			return;

		currentDediTime = NetworkMgr.session2Dedi.GetServerTimeMs() / 1000.0;
	}
}
