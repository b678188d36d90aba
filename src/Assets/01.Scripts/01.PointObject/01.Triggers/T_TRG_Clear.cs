/*
 * Serialized settings for a clear trigger point, with no behaviour of its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class T_TRG_Clear : MonoBehaviour
{
	public int ID;
	public int RewardID;
	public bool InitState;

	public GameObject SpawnTrigger;

	public iTweenEvent CameraAction;

	public List<GameObject> NextTriggerList = new List<GameObject>();
}
