/*
 * Ends the battle. It hides every other networked trigger, kills all non-boss monsters and waits
 * three seconds. It then stops the players and their status sync and shows the battle-end message.
 * After two more seconds it sends the end request with rewardID to the server over a secure
 * reliable send. Input stays blocked throughout.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ED;
using SecureTypeForUnity;
using NetCommon;

public class Trigger_GameEnd : GTrigger
{
    public SecureInt rewardID = 0;

    public override void Activate()
    {
        InputMgr.blockInput = true;
        base.Activate();

        StartCoroutine(Process());
    }

    IEnumerator Process()
    {
        InputMgr.blockInput = true;

        foreach (System.Collections.Generic.KeyValuePair<uint, GameObject> pair in NetGameObjectMgr.container[ND.NetGameObjectType.Net_Trigger])
        {
            if (pair.Value == gameObject)
                continue;

            pair.Value.SetActive(false);
        }

        foreach (System.Collections.Generic.KeyValuePair<uint, GameObject> pair
                in NetGameObjectMgr.container[ND.NetGameObjectType.Net_Monster])
        {
            if (pair.Value == null)
                continue;

            Actor monster = pair.Value.GetComponent<Actor>();

            // Boss-class monsters are left alive; every other monster gets 0 HP and the die state.
            if(monster.status is Status_Monster)
                if(((Status_Monster)monster.status).monsterClass == MonsterClass.Boss)
                    continue;

            monster.status.curHP = 0;
            monster.ai.ChangeState(StateType.Die01, true);
        }
        
        yield return new WaitForSeconds(3.0f);

        // Player actors are looked up by each battle user's m_id, and a null entry is skipped.
        foreach (BattleUserSimpleInfo userInfo in NetworkMgr.stubDS2C.battleUserList)
        {
            Actor player = MapMgr.mapData.players[userInfo.m_id];
            if (player != null)
            {
                player.ai.ChangeState(StateType.Idle01, true);
                ((Status_Player)player.status).NetSyncEnable(false);
                player.isBattleStarted = false;
            }
        }

        MapMgr.mapData.battleUI.Play_BattleMsg(
                            CT_ShieldMsg.MsgType.BattleEnd);
        yield return new WaitForSeconds(2.0f);

        NetworkMgr.proxyC2DS.GameEnd_Req(
            Nettention.Proud.HostID.HostID_Server,
            Nettention.Proud.RmiContext.SecureReliableSend,
                (int)rewardID);
    }
}
