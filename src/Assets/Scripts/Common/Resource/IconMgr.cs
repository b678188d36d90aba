/*
 * Keeps a static table from integer icon indices to resource names and loads icon prefabs from
 * Resources, returning active copies. Init and Fini both empty the shared table, and
 * AddResourceName fills it. The index-based GetIcon looks names up in that table, so names must be
 * registered before an icon can load. Face icon names are built from a view prefix plus a class
 * suffix. Job symbols and icons pass fixed indices to GetIcon, and item states map to sprite
 * names.
 */
using UnityEngine;
using System.Collections.Generic;

public class IconMgr
{
    public enum CharacterFaceType
    {
        Main_UserList = 1,
        Battle_PartyMember,
        Battle_MyCharacter,
    }

    /// <summary>
    /// Shared by every static method. Its contents last until Init or Fini clears them.
    /// </summary>
    static Dictionary<int, string> container = new Dictionary<int, string>();

    public static void Init()
    {
        container.Clear();
    }

    public static void Fini()
    {
        container.Clear();
    }

    public static void AddResourceName(int _index, string _resource)
    {
        // The first name registered for an index wins. A later call with the same index and a
        // different name is ignored until the table is cleared.
        if (!container.ContainsKey(_index))
        {
            container.Add(_index, _resource);
        }
    }

    public static string GetResourceName(int _index)
    {
        if (container.ContainsKey(_index))
        {
            return container[_index];
        }

        // Null for an unregistered index, which makes the index-based GetIcon skip loading and
        // return null.
        return null;
    }

    /// <summary>
    /// [전투] 큰 얼굴 표정 일러스트 인덱스
    /// </summary>
    public static int GetBattleUI_FaceIcon_Large(ED.PlayerClass _class)
    {
        return -1;
    }

    /// <summary>
    /// [전투] 작은 얼굴 표정 일러스트 인덱스
    /// </summary>
    public static int GetBattleUI_FaceIcon_Small(ED.PlayerClass _class)
    {
        return -1;
    }

    /// <summary>
    /// 리소스 로드 후 인스턴스로 만들어서 리턴
    /// </summary>
    /// <param name="_index">아이콘 리소스 인덱스 GetResourceName()을 통해 리소스 명을 가져올 수 있음</param>
    /// <returns>프리팹 리턴</returns>
    public static GameObject GetIcon(string _prefix, int _index)
    {
        GameObject go = null;
        string resourceName = GetResourceName(_index);
        if (resourceName != null)
        {
            // The full path comes from PathTool.MakeFullPath_IC. A missing asset, or one that is
            // not a GameObject, leaves go null, so nothing is instantiated.
            go = Resources.Load(PathTool.MakeFullPath_IC(_prefix, resourceName)) as GameObject;
            if (go != null)
            {
                // Instantiating gives the caller its own copy and leaves the loaded prefab asset
                // untouched. SetActive(true) makes the copy visible even if the prefab was saved
                // inactive.
                go = UnityEngine.Object.Instantiate(go) as GameObject;
                go.SetActive(true);
            }
        }

        return go;
    }

    /// <summary>
    /// Skips the index table and loads by the given resource name. It returns null when nothing
    /// loads.
    /// </summary>
    public static GameObject GetIcon(string _prefix, string _resourceName)
    {
        GameObject go = null;
        go = Resources.Load(PathTool.MakeFullPath_IC(_prefix, _resourceName)) as GameObject;
        if (go != null)
        {
            go = UnityEngine.Object.Instantiate(go) as GameObject;
            go.SetActive(true);
        }
        return go;
    }

    /// <summary>
    /// [Main], [Battle] 유저 얼굴 아이콘을 리턴
    /// </summary>
    public static GameObject GetCharacterFaceIcon(CharacterFaceType _type, NetCommon.PlayerClass _class)
    {
        GameObject go = null;
        // The name is the prefix, then a view part, then a class part. For example,
        // Battle_PartyMember with Templar gives "IC_Face_Battle_Party_TE".
        string resourceName = "IC_Face_";
        switch (_type)
        {
            case CharacterFaceType.Main_UserList:
                resourceName += "Main_";
                break;

            case CharacterFaceType.Battle_MyCharacter:
                resourceName += "Battle_My_";
                break;

            case CharacterFaceType.Battle_PartyMember:
                resourceName += "Battle_Party_";
                break;

            default:
                return null;
        }
        switch (_class)
        {
            // Class None picks the offline variant. For example, Main_UserList with None gives
            // "IC_Face_Main_OffLine". Any class not listed returns null before anything is loaded.
            case NetCommon.PlayerClass.None:
                resourceName += "OffLine";
                break;

            case NetCommon.PlayerClass.Templar:
                resourceName += "TE";
                break;

            case NetCommon.PlayerClass.NatureForce:
                resourceName += "NF";
                break;

            case NetCommon.PlayerClass.ForceHunter:
                resourceName += "RF";
                break;

            default:
                return null;
        }
        // Face icons always load from the fixed "[Icons]/[Face]/" folder, whatever the view type.
        go = Resources.Load(PathTool.MakeFullPath_IC("[Icons]/[Face]/", resourceName)) as GameObject;
        if (go != null)
        {
            go = UnityEngine.Object.Instantiate(go) as GameObject;
            go.SetActive(true);
        }
        return go;
    }

    /// <summary>
    /// Builds the same names as GetCharacterFaceIcon but only returns the string. Unmatched inputs
    /// give the text "-error-" instead of null.
    /// </summary>
    public static string GetCharacterFaceIconResourceName(CharacterFaceType _type, NetCommon.PlayerClass _class)
    {
        string resourceName = "IC_Face_";
        switch (_type)
        {
            case IconMgr.CharacterFaceType.Main_UserList:
                resourceName += "Main_";
                break;

            case IconMgr.CharacterFaceType.Battle_MyCharacter:
                resourceName += "Battle_My_";
                break;

            case IconMgr.CharacterFaceType.Battle_PartyMember:
                resourceName += "Battle_Party_";
                break;

            default:
                return "-error-";
        }
        // This switch has no None case, so None falls to the default and yields "-error-" rather
        // than an offline name.
        switch (_class)
        {
            case NetCommon.PlayerClass.Templar:
                resourceName += "TE";
                break;

            case NetCommon.PlayerClass.NatureForce:
                resourceName += "NF";
                break;

            case NetCommon.PlayerClass.ForceHunter:
                resourceName += "RF";
                break;

            default:
                return "-error-";
        }

        return resourceName;
    }

    /// <summary>
    /// 직업 심볼 얻어라
    /// </summary>
    public static GameObject GetJobSymbol(ED.PlayerClass _class)
    {
        GameObject symbol = null;
        // Each case loads by index, so the index must already be registered through
        // AddResourceName or the result is null. Classes not listed leave symbol null. All has a
        // symbol of its own.
        switch (_class)
        {
            case ED.PlayerClass.Templar: symbol = IconMgr.GetIcon("[Icons]/[Misc]/", 190000); break;
            case ED.PlayerClass.NatureForce: symbol = IconMgr.GetIcon("[Icons]/[Misc]/", 190001); break;
            case ED.PlayerClass.ForceHunter: symbol = IconMgr.GetIcon("[Icons]/[Misc]/", 190002); break;
            case ED.PlayerClass.All: symbol = IconMgr.GetIcon("[Icons]/[Misc]/", 190003); break;
        }
        return symbol;
    }

    /// <summary>
    /// 직업 아이콘얻어라
    /// </summary>
    public static GameObject GetJobIcon(ED.PlayerClass _class)
    {
        GameObject icon = null;
        // Only three classes map to an icon here. All, and any other value, return null.
        switch (_class)
        {
            case ED.PlayerClass.Templar: icon = IconMgr.GetIcon("[Icons]/[Misc]/", 190010); break;
            case ED.PlayerClass.NatureForce: icon = IconMgr.GetIcon("[Icons]/[Misc]/", 190011); break;
            case ED.PlayerClass.ForceHunter: icon = IconMgr.GetIcon("[Icons]/[Misc]/", 190012); break;
        }
        return icon;
    }

    /// <summary>
    /// 아이템 장착 상태에 따른 스프라이트 이름 리턴
    /// </summary>
    public static string GetItemStateIcon(ED.ItemStateType _info)
    {
        // Returns sprite names rather than GameObjects. An unlisted state returns an empty string.
        switch (_info)
        {
            case ED.ItemStateType.Equip: return "Item_State_Equip";
            case ED.ItemStateType.CannotEquip: return "Item_State_Cannot";
            case ED.ItemStateType.Up: return "Item_State_Up";
            case ED.ItemStateType.Down: return "Item_State_Down";
            default: return string.Empty;
        }
    }
}
