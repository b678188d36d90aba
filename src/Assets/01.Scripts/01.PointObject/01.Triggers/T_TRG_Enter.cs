/*
 * Serialized settings for an enter trigger: species filter, needed count and next triggers, with
 * no behaviour.
 */
using UnityEngine;
using System.Collections.Generic;

public class T_TRG_Enter : MonoBehaviour
{
	public int ID;
	public bool InitState;

	public iTweenEvent CameraAction;

	public ED.SpeciesType TargetSpecies = ED.SpeciesType.PlayerAll;

	public int NeedTargetCount = 1;

	public List<GameObject> NextTriggerList = new List<GameObject>();
}
