// 패킷 응답 대기 시간(초) : GM.core.Start_NetTimeOutCheck((ushort)...) 에 쓰인다
// 화면마다 다른 이름으로 부르지만 값은 하나 (보통의 요청과 같은 20초)
public class NetworkDefines
{
	public enum NetTimeOut : ushort
	{
		Invalid = 20,
	}
}

// 상점 목록 요청
public enum TimeOutNetworkList : ushort
{
	ShopList = (ushort)NetworkDefines.NetTimeOut.Invalid,
}

// 판매 요청 (로딩 표시 중 응답 대기)
public enum NetTimeOutTime : ushort
{
	Ping_LoadingView_M = (ushort)NetworkDefines.NetTimeOut.Invalid,
}

// 일일 이벤트 보상 요청
public enum PacketDefines_TOut : ushort
{
	C2GS_DailyEventBenefit_Req = (ushort)NetworkDefines.NetTimeOut.Invalid,
}
