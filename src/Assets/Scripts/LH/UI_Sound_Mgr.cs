/*
 * Plays UI sound effects from one shared manager object that survives scene loads. Callers get it
 * through GetInstance, which clones a prefab the first time it is asked for. Both play methods
 * choose a clip by using the sound type's integer value as an index into li_clip. The first audio
 * source plays one-shot UI sounds, and a second source plays staging sounds that may loop. Mute
 * and volume settings always go to both sources.
 */
using UnityEngine;
using System.Collections.Generic;
public class UI_Sound_Mgr : MonoBehaviour
{
    #region public Variable
    public AudioSource as_AudioSource;
    /// <summary>
    /// 중첩 재생방지를 위해 효과음 전용소스
    /// </summary>
    public AudioSource as_MultyAudioSource;
    public List<AudioClip> li_clip = new List<AudioClip>();
    #endregion
    #region private Variable
    /// <summary>
    /// Set by GetInstance when it creates the object, and again by each Start, so the instance that
    /// ran Start last is the one returned.
    /// </summary>
    static UI_Sound_Mgr _instance;
    #endregion
    #region private static Variable
    /// <summary>
    /// Turned off at quit, so GetInstance stops creating new objects during shutdown and may then
    /// return null.
    /// </summary>
    private static bool iscreateEnable = true;
    #endregion
    #region private Unity
    void Awake()
    {
    }
    /// <summary>
    /// 게임오브젝트 다시살아나는 문제 해결위해 start에서 DontDestroyOnLoad 설정
    /// </summary>
    void Start()
    {
        _instance = this;
        DontDestroyOnLoad(gameObject);
    }
    #endregion
    #region static Method
    /// <summary>
    /// 게임오브젝트가 여러개 생길수 있기 때문에 instance가 있는지 확인후 없으면 생성해줘야함
    /// </summary>
    /// <returns></returns>
    public static UI_Sound_Mgr GetInstance()
    {
        // Callers must check for null, because after quit this returns whatever _instance holds,
        // even if that is nothing.
        if (_instance == null && iscreateEnable)
        {
            // GM.core.go_SoundManager is expected to carry a UI_Sound_Mgr component; otherwise
            // GetComponent gives null.
            GameObject go_sound = Instantiate(GM.core.go_SoundManager) as GameObject;
            go_sound.transform.localPosition = Vector3.zero;
            _instance = go_sound.GetComponent<UI_Sound_Mgr>();

        }
        return _instance;
    }
    /// <summary>
    /// 어플 끌때 생기는 다시 생성 버그 예외처리함
    /// </summary>
    void OnApplicationQuit() 
    {
		iscreateEnable = false;
        Debug.Log("App Quit");
	}
    #endregion
    public void Init()
    {
        Debug.Log("init");
    }
    #region public Method
    /// <summary>
    /// ui_Sound_mgr에 타입을 넘겨줘 인덱스로 해당 타입의 효과음 재생하도록함
    /// </summary>
    /// <param name="_type"></param>
    public void Sound_Play(ED.UI_Sound_Type _type)
    {
        if (as_AudioSource == null)
        {
            return;
        }
        // The enum value is used directly as the list index. For example, with 3 clips, type value
        // 3 fails because 3 - 1 < 3, while value 2 plays li_clip[2].
        if (_type < 0 || li_clip.Count == 0 || li_clip.Count - 1 < (int)_type)
        {
            return;
        }
        if (li_clip[(int)_type] == null)
        {
            return;
        }
        Debug.Log("Play_Sound:" + _type.ToString());
        // Swapping the clip on this single source cuts off any sound that is still playing.
        as_AudioSource.clip = li_clip[(int)_type];
        as_AudioSource.Play();
    }
    public void Sound_Play(ED.ItemType _type)
    {
        // Item types not listed here play nothing.
        switch (_type)
        {
            case ED.ItemType.Weapon:
                this.Sound_Play(ED.UI_Sound_Type.Weapon_Equip);
                break;
            case ED.ItemType.Armor:
            case ED.ItemType.Helmet:
            case ED.ItemType.Glove:
            case ED.ItemType.Boots:
            case ED.ItemType.Avatar:
                this.Sound_Play(ED.UI_Sound_Type.Armor_Equip);
                break;
            case ED.ItemType.Ring:
            case ED.ItemType.Necklace:
                this.Sound_Play(ED.UI_Sound_Type.Acc_Equip);
                break;
            case ED.ItemType.Potion_HP:
            case ED.ItemType.Potion_MP:
            case ED.ItemType.Potion_EX:
                this.Sound_Play(ED.UI_Sound_Type.Potion_Equip);
                break;
        }
    }
    /// <summary>
    /// 연출용 효과음 재생
    /// </summary>
    /// <param name="_type"></param>
    /// <param name="_isloop">루프인가?</param>
    public void Sound_Play_Multy(ED.UI_Sound_Type _type, bool _isloop = false)
    {
        if (as_MultyAudioSource == null)
        {
            return;
        }
        if (_type < 0 || li_clip.Count == 0 || li_clip.Count - 1 < (int)_type)
        {
            return;
        }
        if (li_clip[(int)_type] == null)
        {
            return;
        }
        Debug.Log("Play_Multy_Sound:" + _type.ToString());
        // The loop flag stays on the source until the next call, so a looping sound runs until
        // Sound_Stop_Multy is called.
        as_MultyAudioSource.loop = _isloop;
        as_MultyAudioSource.clip = li_clip[(int)_type];
        as_MultyAudioSource.Play();
    }
    /// <summary>
    /// 연출용 효과음 중지
    /// </summary>
    public void Sound_Stop_Multy()
    {
        if (as_MultyAudioSource == null)
        {
            return;
        }

        Debug.Log("Loop_SOund_Stop");
        // Stops only the staging source; a UI sound on as_AudioSource keeps playing.
        as_MultyAudioSource.Stop();
    }
    /// <summary>
    /// 사운드 on off 여부
    /// _on true 켜짐
    /// </summary>
    /// <param name="_isSoundOn"></param>
    public void Set_Sound_OnOff(bool _isSoundOn)
    {
        if (as_AudioSource != null)
        {
            // Mute takes the inverse of the flag, so true makes both sources audible.
            as_AudioSource.mute = !_isSoundOn;
        }
        if (as_MultyAudioSource != null)
        {
            as_MultyAudioSource.mute = !_isSoundOn;
        }
    }
    /// <summary>
    /// 사운드 볼륨 조절
    /// </summary>
	public void Set_Sound_Volume(float _volume)
    {
        if (as_AudioSource != null)
        {
            // The value is passed through unchanged, with no range check here.
            as_AudioSource.volume = _volume;
        }
        if (as_MultyAudioSource != null)
        {
			as_MultyAudioSource.volume = _volume;
        }
    }
    #endregion
}
