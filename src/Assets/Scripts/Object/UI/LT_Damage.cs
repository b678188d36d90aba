using UnityEngine;

/// <summary>
/// Actor 위에 떠오르는 데미지 숫자 (UIMgr.PlayDamage 가 프리팹을 복제해서 재생한다).
/// 위치 이동과 제거는 UIMgr 가 맡고, 여기서는 숫자를 쓰고 연출 트윈을 처음부터 다시 재생한다.
/// </summary>
public class LT_Damage : MonoBehaviour
{
    public enum Type
    {
        Damage_Normal,
        Miss,
    }

    public UILabel lb_Damage;       // 데미지 숫자 (Miss 프리팹은 자기 글자를 그대로 쓴다)
    public TweenAlpha twa_Damage;
    public TweenScale tws_Damage;

    /// 숫자 없이 연출만 재생 (라벨은 프리팹의 글자 그대로).
    public void Play(Type _type, Camera _uiCamera, Camera _mainCamera, Vector3 _pos)
    {
        play(_pos);
    }

    /// <param name="_value">표시할 데미지</param>
    /// <param name="_uiCamera">_pos 가 놓인 UI 카메라</param>
    /// <param name="_mainCamera">Actor 를 비추는 메인 카메라</param>
    /// <param name="_pos">UI 카메라 공간의 표시 위치</param>
    public void Play(Type _type, int _value, Camera _uiCamera, Camera _mainCamera, Vector3 _pos)
    {
        switch (_type)
        {
            case Type.Damage_Normal:
                if (lb_Damage != null)
                    lb_Damage.text = _value.ToString();
                break;
            case Type.Miss:
                break;
        }

        play(_pos);
    }

    void play(Vector3 _pos)
    {
        transform.position = _pos;

        if (twa_Damage != null)
        {
            twa_Damage.ResetToBeginning();
            twa_Damage.enabled = true;
        }
        if (tws_Damage != null)
        {
            tws_Damage.ResetToBeginning();
            tws_Damage.enabled = true;
        }

        gameObject.SetActive(true);
    }
}
