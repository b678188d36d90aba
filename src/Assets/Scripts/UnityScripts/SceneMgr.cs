// 씬 관리자 : GameCore 가 다른 관리자들과 함께 시작(Init)하고 끝낸다(Fini)
// 씬 전환은 각 화면이 Application.LoadLevelAsync 로 직접 하므로 지금은 들고 있는 정보가 없다
public class SceneMgr
{
	public static void Init()
	{
	}

	public static void Fini()
	{
	}
}
