// 로그인 요청(Login_xxx_Req)의 마지막 인자 : 로그인 분류
public class LoginDefines
{
	public enum LogInCategory : byte
	{
		LIC_EASY = 3,	// 간편 로그인 (SH_AppEntry 는 같은 값 3 을 그대로 보낸다)
	}
}
