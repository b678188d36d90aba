/*
 * Serialized settings for a close trigger with a target door and camera tween, with no behaviour
 * here.
 */
using UnityEngine;
using System.Collections.Generic;

public class T_TRG_Close : MonoBehaviour
{
	public int ID;
	public bool InitState;

	public GameObject TargetDoor;

	public iTweenEvent CameraAction;

	public string DoorEventAniName = string.Empty;

	public List<GameObject> NextTriggerList = new List<GameObject>();
}
