/*
 * Waits until every monster taken from the linked spawn trigger is dead, then activates the next
 * triggers and deactivates itself. Activate snapshots spawnTrigger.spawnedList into checkList.
 * Each frame, the host checks the Dead condition, removes dead actors from ActorMgr and
 * NetGameObjectMgr, and sends their IDs in one batch via Host_MonsterClear. Net_OccurDeadActor
 * applies such a batch by forcing each listed actor dead and dropping it from checkList. Once
 * checkList is empty, the host requests the wave reward and every copy moves on.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using ED;
using SecureTypeForUnity;

public class Trigger_MonsterClear : GTrigger
{
    public Trigger_MonsterSpawn spawnTrigger;

    List<Actor> checkList = new List<Actor>();
    List<Actor> removeCandidate = new List<Actor>();
    /// <summary>
    /// Per-frame batch of dead actors, mapping netID to a net type byte; it is cleared after each
    /// send.
    /// </summary>
    Dictionary<uint, byte> _deadList = new Dictionary<uint, byte>();
    public SecureInt rewardID = 0;
    public void Update()
    {
        if (isActive == false 
            && netUnit.allReady == true)
        {
            ActivateHost();
            // Returning here starts the death checks on the next frame.
            return;
        }
        else if (isActive == true)
        {
            if (checkList.Count > 0)
            {
                if (netUnit.isHost == true)
                {
                    foreach (Actor checkElem in checkList)
                    {
                        if (checkElem.condiSet.CheckCondition(ConditionType.Dead) == true)
                        {
                            // Dead actors are removed after the loop because checkList cannot
                            // change while it is being enumerated. Example: if 2 of 3 monsters die
                            // in one frame, one message carries both.
                            removeCandidate.Add(checkElem);
                            _deadList.Add(checkElem.netUnit.netID, (byte)checkElem.netUnit.netType);

                            ActorMgr.RemoveActor(checkElem);
                            NetGameObjectMgr.RemoveObject(checkElem.netUnit.netType, checkElem.netUnit.netID);

                            
                        }
                    }
                    foreach (Actor removeElem in removeCandidate)
                    {
                        checkList.Remove(removeElem);
                    }
                    removeCandidate.Clear();

                    if (_deadList.Count > 0)
                    {
                        netUnit.Host_MonsterClear(_deadList);
                    }
                    _deadList.Clear();
                }
            }
            else
            {
                // With no spawn trigger or an empty spawned list, this branch runs on the first
                // active frame.
                if (netUnit.isHost == true)
                {
                    netUnit.Send_WaveRewardRequest((int)rewardID);
                }

                ActivateNextTrigger();
                Deactivate();
            }
        }
    }

    public void Net_OccurDeadActor(Dictionary<uint, byte> _deadActorList)
    {
        Debug.Log("[NetActor] : (Net_OccurDeadActor) : " + _deadActorList.Count);

        foreach (System.Collections.Generic.KeyValuePair<uint, byte> pair in _deadActorList)
        {
            // The byte value is cast back to the net object type to find the actor; missing
            // objects or actors are skipped.
            GameObject deadActorGO = NetGameObjectMgr.GetObject((ND.NetGameObjectType)pair.Value, pair.Key);
            Debug.Log("[NetActor] : (Net_OccurDeadActor) : deadActorGO : " + deadActorGO);
            if (deadActorGO == null)
                continue;

            Actor deadActor = deadActorGO.GetComponent<Actor>();
            Debug.Log("[NetActor] : (Net_OccurDeadActor) : _deadActor : " + deadActor);
            if (deadActor == null)
                continue;


            // 죽은 캐릭터 강제 처리
            deadActor.status.curHP = 0;
            deadActor.ibSet.ClearBufs(deadActor);
            deadActor.condiSet.RemoveCondition(ConditionType.Stun);
            deadActor.condiSet.SetCondition(ConditionType.Dead, float.MaxValue);
            deadActor.ai.ChangeState(StateType.Die01, true);

            ActorMgr.RemoveActor(deadActor);
            NetGameObjectMgr.RemoveObject(deadActor.netUnit.netType, deadActor.netUnit.netID);

            Debug.Log("[NetActor] : (Net_OccurDeadActor) : ________ : " + deadActor.ai.currentState.stateType);
            if (checkList.Contains(deadActor) == true)
            {
                checkList.Remove(deadActor);
            }
            
        }
    }

    public override void Activate()
    {
        if (spawnTrigger != null)
        {
            checkList.Clear();
            foreach (Actor cAct in spawnTrigger.spawnedList)
            {
                // Destroyed or null entries fail Unity's bool test and are left out.
                if (cAct)
                    checkList.Add(cAct);
            }
        }

        
        base.Activate();
        netUnit.Host_Trigger_Activate(this);
    }

    public override void Deactivate()
    {
        checkList.Clear();
        removeCandidate.Clear();

        base.Deactivate();
    }
}
