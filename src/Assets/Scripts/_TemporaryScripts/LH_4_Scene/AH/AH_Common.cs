using UnityEngine;

/// <summary>
/// 애니메이션 공통으로 사용하기위해 간단한 스크립트작성
/// </summary>
public class AH_Common : MonoBehaviour 
{
	public GameObject go_Target;

	void OnEnable() 
	{
	}
	/// <summary>
	/// Disabling this object also deactivates go_Target; enabling it does not reactivate it.
	/// </summary>
	void OnDisable() 
	{
		go_Target.SetActive(false);
	}
}
