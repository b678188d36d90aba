/*
 * Places the minimap texture, a boss marker and up to three same-side player markers by mapping
 * world x/z onto UI x/y with one scale factor. Init derives that scale from the anchor's size and
 * shifts the icon root so that the anchor's world position becomes the origin. Update then moves
 * and rotates one marker per same-side player every frame using the same scale. Until Init runs
 * with an anchor, the scale stays 1.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// UI_MiniMap Class
/// Set & Update minimap icon graphics / position.
/// </summary>
public class CT_MiniMap : MonoBehaviour
{
    //================================================================================
    // Unity Inspector에서 직접 설정
    public GameObject anchor_MinimapIconPos;
    public UITexture uit_MiniMapTex;

    // Object
    public List<GameObject> minimapPlayerIconList = new List<GameObject>();
    public GameObject go_BossIcon;

    // Cache
    private float _minimapScale = 1f;
    private Vector3 _tmpPos = Vector3.zero;

    //================================================================================
    /// <summary>
    /// Init this instance.
    /// </summary>
    public void Init(Transform _minimapAnchor, Texture2D _minimapTex, Vector3 _bossPos)
    {
        // 미니맵 아이콘 위치 정보 초기화
        if (_minimapAnchor != null)
        {
            // Example: an anchor with localScale.x 250 gives a scale of 2, and an anchor at world
            // x 10, z 20 moves the icon root to (-20, -40).
            _minimapScale = 500f / _minimapAnchor.localScale.x;
            _tmpPos.x = -_minimapAnchor.position.x * _minimapScale;
            _tmpPos.y = -_minimapAnchor.position.z * _minimapScale;
            _tmpPos.z = 0f;

            anchor_MinimapIconPos.transform.localPosition = _tmpPos;
        }

        // 미니맵 텍스처 설정
        if (_minimapTex != null)
        {
            uit_MiniMapTex.mainTexture = _minimapTex;
        }

        // In PVP the boss marker is hidden; otherwise it is placed with the same scale and keeps
        // its own z.
        if (GM.currentDungeonType != ED.DungeonType.PVP)
        {
            // 보스 아이콘 위치 초기화
            _tmpPos.x = _bossPos.x * _minimapScale;
            _tmpPos.y = _bossPos.z * _minimapScale;
            _tmpPos.z = go_BossIcon.transform.localPosition.z;

            go_BossIcon.transform.localPosition = _tmpPos;
        }
        else 
        {
            go_BossIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    void Update()
    {
        // 미니맵 찾으셈
        int _activeMinimapIconIndex = 0;
        // Marker slots are handed out in enumeration order, counting only players whose
        // speciesType matches the local actor.
        foreach (KeyValuePair<uint, Actor> _player in MapMgr.mapData.players)
        {
            // 나와 같은 편이 아니라면 패스
            if (ActorMgr.GetMyActor().status.speciesType != _player.Value.status.speciesType)
            {
                continue;
            }

            // 미니맵 플레이어 아이콘 켜기(필요하다면)
            if (minimapPlayerIconList[_activeMinimapIconIndex].activeInHierarchy == false)
            {
                minimapPlayerIconList[_activeMinimapIconIndex].SetActive(true);
            }

			// 미니맵 회전각 저장
			minimapPlayerIconList[_activeMinimapIconIndex].transform.localRotation = 
                Quaternion.Euler(0f, 0f, -_player.Value.gameObject.transform.localRotation.eulerAngles.y);

            // 미니맵 위치 계산
            _tmpPos.x = _player.Value.gameObject.transform.position.x * _minimapScale;
            _tmpPos.y = _player.Value.gameObject.transform.position.z * _minimapScale;
            _tmpPos.z = minimapPlayerIconList[_activeMinimapIconIndex].transform.localPosition.z;

            minimapPlayerIconList[_activeMinimapIconIndex].transform.localPosition = _tmpPos;

            // The index advances only for drawn players, so after the loop slots 0 to index-1 are
            // in use.
            ++_activeMinimapIconIndex;
        }

        // 미니맵 아이콘 끄기
        for (int i = _activeMinimapIconIndex; i < 3; ++i)
        {
            // The loop reads slots up to index 2, so the list needs at least three entries; with
            // two allies, only slot 2 is hidden here.
            if (minimapPlayerIconList[i].activeInHierarchy == true)
            {
                minimapPlayerIconList[i].SetActive(false);
            }
        }
    }
}
