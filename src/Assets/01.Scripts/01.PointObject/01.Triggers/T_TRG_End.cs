/*
 * Serialized camera tween and reward ID for an end trigger.
 */
using UnityEngine;

public class T_TRG_End : MonoBehaviour
{
    public iTweenEvent CameraAction;

    public int RewardID;
}
