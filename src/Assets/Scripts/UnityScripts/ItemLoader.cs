using UnityEngine;

// GameCore 오브젝트에 붙은 아이템 로더 컴포넌트 (GameCore.itemLoader -> GM.itemLoader).
// 아이템 모델은 각 화면이 ResourceMgr.UnpackedDPPath 의 번들에서 직접 읽으므로 (SH_Select, MapLoader, PVPLoader ...)
// 이 컴포넌트를 통해 부르는 곳은 없음 : 씬의 참조 자리만 지킴.
public class ItemLoader : MonoBehaviour
{
}
