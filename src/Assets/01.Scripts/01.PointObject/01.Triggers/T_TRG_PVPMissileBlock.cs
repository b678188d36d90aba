/*
 * Data-only component holding an integer ID and an initial-state flag.
 */
using UnityEngine;

public class T_TRG_PVPMissileBlock : MonoBehaviour
{
    public int ID;
    public bool InitState;
}
