/*
 * Data-only component: ID, initial-state flag and a camera iTweenEvent.
 */
using UnityEngine;

public class T_TRG_Start : MonoBehaviour
{
	public int ID;
	public bool InitState;

	public iTweenEvent CameraAction;
}
