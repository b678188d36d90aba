// 빌드 설정
public class BuildSetting
{
	// 안드로이드 모듈(스토어 로그인, 배너, Ralratia Live)이 필요한 빌드인가
	// 아니면 타이틀에서 아이디/비밀번호 로그인 창을 쓴다
	public static bool CheckModuleNeed()
	{
#if UNITY_ANDROID && !UNITY_EDITOR
		return true;
#else
		return false;
#endif
	}
}
