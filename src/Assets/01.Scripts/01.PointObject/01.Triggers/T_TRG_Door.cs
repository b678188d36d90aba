/*
 * Serialized settings for a door trigger point, with no behaviour of its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class T_TRG_Door : MonoBehaviour
{
	public enum DoorEffectType
	{
		NormalDoor,
		BossDoor,
	}

	public int ID;
	public bool InitState;
	public DoorEffectType DoorEffectActiveType;

	public iTweenEvent CameraAction;

	public string DoorResourceName = string.Empty;
	public string DoorEventAniName = string.Empty;
	public float DoorAniWaitTime = 1.2f;

	/// <summary>
	/// Layer, sound and effect are given as resource name strings, each empty by default.
	/// </summary>
	public string LockedLayerName = string.Empty;
	public string SoundResourceName = string.Empty;
	public string EffectResourceName = string.Empty;

	public ED.SpeciesType TargetSpecies = ED.SpeciesType.PlayerAll;

	public int NeedTargetCount = 1;

	public List<GameObject> NextTriggerList = new List<GameObject>();
}
