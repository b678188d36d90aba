using UnityEngine;
using Nettention.Proud;

// 네트워크 관리자
// 클라이언트 세션 4개 : Verify(VS), Gateway(GTS), Agent(AS, GS 패킷도 같은 세션), Dedi(전투 + P2P)
// 접속 결과는 isConnected / isError 로 알리고, 호출한 쪽(SH_AppEntry, SH_Lobby)이 GetServerConnectionState 와 함께 폴링한다.
public class NetworkMgr
{
	// 네트워크 시작 여부 (SH_AppEntry 가 Verify 서버 접속 직전에 켠다)
	public static bool isStarted = false;

	// 서버 입장(JoinServerComplete) 성공시 true, 확인한 쪽에서 false 로 되돌린다
	public static bool isConnected = false;

	// 서버 입장 실패시 true, 다음 Connect2xxx 에서 지운다
	public static bool isError = false;

	// 접속 정보
	public static NetConnectionParam paramVS = new NetConnectionParam();
	public static NetConnectionParam paramGTS = new NetConnectionParam();
	public static NetConnectionParam paramAS = new NetConnectionParam();
	public static NetConnectionParam paramDedi = new NetConnectionParam();

	// 세션 : 접속 전에도 존재한다 (DH_System_OK.Hide 가 언제든 session2AS.Disconnect() 를 부른다)
	public static NetClient session2VS = new NetClient();
	public static NetClient session2GTS = new NetClient();
	public static NetClient session2AS = new NetClient();
	public static NetClient session2Dedi = new NetClient();

	// 보내기
	public static Client2VS_C2S.Proxy proxyC2VS = null;
	public static Client2GTS_C2S.Proxy proxyC2GTS = null;
	public static Client2AS_C2S.Proxy proxyC2AS = null;
	public static Client2GS_C2S.Proxy proxyC2GS = null;
	public static Client2Dedi_C2S.Proxy proxyC2DS = null;
	public static ClientP2P.Proxy proxyP2P = null;

	// 받기
	static Stub_VS2C stubVS2C = null;
	public static Stub_GTS2C stubGTS2C = null;
	public static Stub_AS2C stubAS2C = null;
	public static Stub_GS2C stubGS2C = null;
	public static Stub_DS2C stubDS2C = null;
	public static Stub_P2P stubP2P = null;

	public static void Init()
	{
		// 다시 불린 경우 이전 세션 정리 후 새로 만든다
		Fini();

		isStarted = false;
		isConnected = false;
		isError = false;

		session2VS = new NetClient();
		session2GTS = new NetClient();
		session2AS = new NetClient();
		session2Dedi = new NetClient();

		proxyC2VS = new Client2VS_C2S.Proxy();
		proxyC2GTS = new Client2GTS_C2S.Proxy();
		proxyC2AS = new Client2AS_C2S.Proxy();
		proxyC2GS = new Client2GS_C2S.Proxy();
		proxyC2DS = new Client2Dedi_C2S.Proxy();
		proxyP2P = new ClientP2P.Proxy();

		stubVS2C = new Stub_VS2C();
		stubGTS2C = new Stub_GTS2C();
		stubAS2C = new Stub_AS2C();
		stubGS2C = new Stub_GS2C();
		stubDS2C = new Stub_DS2C();
		stubP2P = new Stub_P2P();

		// Verify Server
		session2VS.AttachProxy(proxyC2VS);
		session2VS.AttachStub(stubVS2C);
		session2VS.JoinServerCompleteHandler = (bool _ok) => OnJoinServerComplete("VerifyServer", _ok);
		session2VS.LeaveServerHandler = () => Debug.Log("[net] : Leave - VerifyServer");

		// Gateway Server
		session2GTS.AttachProxy(proxyC2GTS);
		session2GTS.AttachStub(stubGTS2C);
		session2GTS.JoinServerCompleteHandler = (bool _ok) => OnJoinServerComplete("GatewayServer", _ok);
		session2GTS.LeaveServerHandler = () => Debug.Log("[net] : Leave - GatewayServer");

		// Agent Server (Game Server 패킷도 이 세션으로 오간다)
		session2AS.AttachProxy(proxyC2AS);
		session2AS.AttachProxy(proxyC2GS);
		session2AS.AttachStub(stubAS2C);
		session2AS.AttachStub(stubGS2C);
		session2AS.JoinServerCompleteHandler = (bool _ok) => OnJoinServerComplete("AgentServer", _ok);
		session2AS.LeaveServerHandler = OnLeaveAgentServer;

		// Dedi Server (전투 + 같은 전투 유저끼리 P2P)
		session2Dedi.AttachProxy(proxyC2DS);
		session2Dedi.AttachProxy(proxyP2P);
		session2Dedi.AttachStub(stubDS2C);
		session2Dedi.AttachStub(stubP2P);
		session2Dedi.JoinServerCompleteHandler = (bool _ok) => OnJoinServerComplete("DediServer", _ok);
		session2Dedi.LeaveServerHandler = OnLeaveDediServer;
		session2Dedi.P2PMemberJoinHandler = OnP2PMemberJoin;
		session2Dedi.P2PMemberLeaveHandler = OnP2PMemberLeave;
	}

	public static void Fini()
	{
		// 종료 중에는 연결 끊김 알림을 받지 않는다
		CloseSession(session2VS);
		CloseSession(session2GTS);
		CloseSession(session2AS);
		CloseSession(session2Dedi);

		isStarted = false;
		isConnected = false;
	}

	// 매 프레임 : 각 세션의 받은 메시지와 이벤트 처리
	public static void Update()
	{
		session2VS.FrameMove();
		session2GTS.FrameMove();
		session2AS.FrameMove();
		session2Dedi.FrameMove();
	}

	public static void Connect2VerifyServer()
	{
		Connect("VerifyServer", session2VS, paramVS);
	}

	public static void Connect2GatewayServer()
	{
		Connect("GatewayServer", session2GTS, paramGTS);
	}

	public static void Connect2AgentServer()
	{
		Connect("AgentServer", session2AS, paramAS);
	}

	public static void Connect2DediServer()
	{
		Connect("DediServer", session2Dedi, paramDedi);
	}

	public static void DisconnectGatewayServer()
	{
		Debug.Log("[net] : Disconnect - GatewayServer");
		session2GTS.Disconnect();
	}

	static void Connect(string _name, NetClient _session, NetConnectionParam _param)
	{
		isConnected = false;
		isError = false;

		Debug.Log("[net] : Connect - " + _name + " : " + _param.serverIP + ":" + _param.serverPort);
		if (!_session.Connect(_param))
		{
			Debug.Log("[net] : Fail - Connect " + _name);
			isError = true;
		}
	}

	static void CloseSession(NetClient _session)
	{
		if (_session == null) return;

		_session.JoinServerCompleteHandler = null;
		_session.LeaveServerHandler = null;
		_session.P2PMemberJoinHandler = null;
		_session.P2PMemberLeaveHandler = null;
		_session.Disconnect();
	}

	static void OnJoinServerComplete(string _name, bool _ok)
	{
		Debug.Log("[net] : JoinServerComplete - " + _name + " : " + _ok);
		if (_ok)
		{
			isConnected = true;
		}
		else
		{
			isError = true;
		}
	}

	// Agent 서버를 잃으면 게임을 이어갈 수 없다 : 시스템 알림 (확인시 종료)
	// 이미 떠 있는 시스템 알림(중복 접속 등)이 있으면 그 내용을 그대로 둔다
	static void OnLeaveAgentServer()
	{
		Debug.Log("[net] : Leave - AgentServer");
		if (GM.core == null || GM.core.dlg_SystemOK == null) return;
		if (GM.core.dlg_SystemOK.gameObject.activeInHierarchy) return;

		GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_ServerDisconnected));
	}

	// 전투가 끝나면 Dedi 서버가 끊는다 : P2P 그룹도 함께 사라진다
	static void OnLeaveDediServer()
	{
		Debug.Log("[net] : Leave - DediServer");
		if (stubP2P != null)
		{
			stubP2P.p2pMemberList.Clear();
		}
	}

	// 같은 전투의 P2P 그룹 : 그룹 ID 는 Stub_DS2C, 나를 포함한 멤버는 Stub_P2P 가 가진다 (Host_* 는 자신을 건너뛴다)
	static void OnP2PMemberJoin(HostID _memberHostID, HostID _groupHostID)
	{
		Debug.Log("[net] : P2PMemberJoin - " + _memberHostID + " : Group " + _groupHostID);
		stubDS2C.p2pGroupID = _groupHostID;

		if (stubP2P.p2pMemberList.Contains(_memberHostID)) return;

		stubP2P.p2pMemberList.Add(_memberHostID);
	}

	static void OnP2PMemberLeave(HostID _memberHostID, HostID _groupHostID)
	{
		Debug.Log("[net] : P2PMemberLeave - " + _memberHostID + " : Group " + _groupHostID);
		stubP2P.p2pMemberList.Remove(_memberHostID);
	}
}
