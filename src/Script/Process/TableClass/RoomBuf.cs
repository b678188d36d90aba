/*
 * Holds one room buff table row: buff type, cash flag, cost, and icon and text indices. Clone
 * returns a new object with all seven fields copied.
 */
using UnityEngine;

using NetCommon;

public class RoomBuf  
{
    public int tableIndex = 0;
    public BattleBuffType bufType = BattleBuffType.AppendGold;
    public bool isCash = false;
    public short cost = 0;
    public int iconIndex = 0;
    public int nameIndex = 0;
    public int explainIndex = 0;
    

    public RoomBuf()
    {

    }

    public RoomBuf Clone()
    {

        return new RoomBuf()
        {
            tableIndex = tableIndex,
            bufType = bufType,
            isCash = isCash,
            cost = cost,
            iconIndex = iconIndex,
            nameIndex = nameIndex,
            explainIndex = explainIndex

        };
    }

}
