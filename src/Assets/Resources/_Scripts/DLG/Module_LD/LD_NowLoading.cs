using UnityEngine;

public class LD_NowLoading : MonoBehaviour 
{
	public GameObject go_CircleSprite;		// 로딩 회전 원형
	// Use this for initialization
	void Start () 
	{
        // Hands its spinner and itself to GM.core, then starts hidden. Both references stay unset
        // until this Start has run.
        GM.core.go_LoadingCircle = go_CircleSprite;
        GM.core.go_NowLoading = this.gameObject;
        this.gameObject.SetActive( false );
	}
}
