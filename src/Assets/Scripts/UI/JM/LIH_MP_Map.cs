/*
 * Shows one map entry that holds a normal and a hard variant of the same map, with a lock, a scale
 * tween and a toggle for each difficulty. SetData stores clones of both maps, marks each one
 * cleared from the character's played-map list and fills the name and level-range labels.
 * Selection runs through Handler_OnToggle, which enlarges this entry, shrinks every other entry in
 * DH_Mode_Single.mapList, then matches the two toggles to DH_Mode_Single.currentSelectedMap. The
 * click handlers and Refresh_IsSelectedMap report a choice back with true for normal and false for
 * hard.
 */
using UnityEngine;

public class LIH_MP_Map : MonoBehaviour {

    public TweenScale tw_Scale;

    public UILabel lb_Name;
    public UILabel lb_SuitableLv_Normal;
    public UILabel lb_SuitableLv_Hard;
    public UnityEngine.GameObject go_Lock;

    public UIToggle tg_Normal;
    public UIToggle tg_Hard;

    public UnityEngine.GameObject go_Select_Normal;
    public UnityEngine.GameObject go_Select_Hard;

    public UIPlayTween ptweenThis { set; get; }
    public BoxCollider colThis { set; get; }

    public Map mapData_N { set; get; }
    public Map mapData_H { set; get; }

    void Awake() {
       colThis = GetComponent<BoxCollider>();
    }

    public void SetData(Map _mapData_N, Map _mapData_H, bool _isOpened) {
                

        mapData_N = _mapData_N.Clone();
        mapData_H = _mapData_H.Clone();

        // Refresh_Clear reads mapData_N and mapData_H, so it must come after both assignments
        // above.
        Refresh_Clear(_isOpened);

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The name label uses the normal map's chapter and parent indices for both difficulties.
        UIDefines.msg.AppendFormat(UIDefines.format_NNS, mapData_N.chapterIndex, mapData_N.parentIndex, TextMgr.GetText(mapData_N.nameIndex));
        lb_Name.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SuitableLevel), mapData_N.levelMin, mapData_N.levelMax);
        lb_SuitableLv_Normal.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.SuitableLevel), mapData_H.levelMin, mapData_H.levelMax);
        lb_SuitableLv_Hard.text = UIDefines.msg.ToString();
        


    }

    public void Refresh_Clear(bool _isOpened) {

        // A map counts as cleared when its index, cast to ushort, is in PlayMaps; an index of
        // 65537 would be looked up as 1.
        mapData_N.isCleared = NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps.Contains((ushort)mapData_N.mapIndex);
        mapData_H.isCleared = NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps.Contains((ushort)mapData_H.mapIndex);

        // Only the normal map's cleared flag decides whether the entry takes clicks. The lock
        // hides only when that flag and the chapter's open flag are both true.
        colThis.enabled = mapData_N.isCleared;        
        go_Lock.SetActive(!(mapData_N.isCleared && _isOpened));

    }

    public void Refresh_IsSelectedMap(int _currentSelectedMapIndex, bool _isOpened) {

        if (mapData_N == null || mapData_H == null) {
            return;
        }

        // Both checks run, so if the two variants share an index each one fires, and the hard call
        // comes last.
        if (mapData_N.mapIndex == _currentSelectedMapIndex && mapData_N.isCleared && _isOpened) {
            Handler_OnToggle();
            DH_Mode_Single.GetInstance().Refresh_SelectedMapInfo(this, true);
        }

        if (mapData_H.mapIndex == _currentSelectedMapIndex && mapData_H.isCleared && _isOpened) {
            Handler_OnToggle();
            DH_Mode_Single.GetInstance().Refresh_SelectedMapInfo(this, false);
        }
    }

    public void Handler_OnToggle() {

        tw_Scale.Play(true);
        // Plays this entry's scale tween forward and every other entry's tween in reverse, so only
        // this entry is shown enlarged.
        DH_Mode_Single.GetInstance().mapList.ForEach(
            x => {

                if (x != this) {
                    x.tw_Scale.Play(false);
                }
            }
        );
        UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Stage_Select);

        // With no current selection, the tweens and sound still play but the toggles are left as
        // they were.
        if (DH_Mode_Single.GetInstance().currentSelectedMap == null || mapData_N == null || mapData_H == null) {
            return;
        }

        // Each variant's toggle and marker turn on only when its index equals the current
        // selection and that variant is cleared.
        if (!(mapData_N.mapIndex == (int)DH_Mode_Single.GetInstance().currentSelectedMap.mapIndex) || !mapData_N.isCleared) {
            Debug.Log("[----------- Different Map] : Normal : " + lb_Name.text);
            tg_Normal.value = false;
            go_Select_Normal.SetActive(false);
        }
        else {
            tg_Normal.value = true;
            go_Select_Normal.SetActive(true);
        }

        if (!(mapData_H.mapIndex == (int)DH_Mode_Single.GetInstance().currentSelectedMap.mapIndex) || !mapData_H.isCleared) {
            Debug.Log("[----------- Different Map] : Hard : " + lb_Name.text);
            tg_Hard.value = false;
            go_Select_Hard.SetActive(false);
        }
        else {
            tg_Hard.value = true;
            go_Select_Hard.SetActive(true);
        }



    }

    public void Handler_OnClick_Normal() {

        // Acts only while the normal toggle is on and the normal map is cleared.
        if (!tg_Normal.value) {
            return;
        }

        if (mapData_N == null) {
            return;
        }

        if (mapData_N.isCleared) {
            DH_Mode_Single.GetInstance().Refresh_SelectedMapInfo(this, true);
        }

    }

    public void Handler_OnClick_Hard() {

        if (!tg_Hard.value) {
            return;
        }

        if (mapData_H == null) {
            return;
        }

        if (mapData_H.isCleared) {
            DH_Mode_Single.GetInstance().Refresh_SelectedMapInfo(this, false);
        }
    }

}
