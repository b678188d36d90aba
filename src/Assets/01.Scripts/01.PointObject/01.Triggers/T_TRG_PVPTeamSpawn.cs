/*
 * Data-only component holding an integer ID and an initial-state flag.
 */
using UnityEngine;

public class T_TRG_PVPTeamSpawn : MonoBehaviour
{
    public int ID;
    public bool InitState;
}
