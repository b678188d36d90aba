/*
 * Gathers every player at fixed spots beside this trigger while the screen is dark, then removes
 * the paired open door's navmesh layer from every player's walkable mask. Activate blocks input,
 * idles the local actor, pops its NF cast actions and asks the network to activate. Update then
 * runs three phases once allReady: ActivateHost starts the teleport coroutine, which sets
 * _beginAfterCloseProcess; AfterCloseProcess then runs the second coroutine, which sets _isDone;
 * finally Deactivate hides the trigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ED;
using SecureTypeForUnity;

public class Trigger_DoorClose : GTrigger
{
    protected Collider _collider;

    public Trigger_DoorOpen targetDoor;

    protected Vector3[] posList = new Vector3[3];

    protected Quaternion lookAtRot { get; set; }

    public string eventAnimName;
    public float animWaitTime;

    protected SecureBool _beginAfterCloseProcess = false;
    protected SecureBool _isDone = false;
    /// <summary>
    /// Set at the start of afterCloseProcess, so Update starts that coroutine only once, even
    /// though it waits 0.5 s before setting _isDone.
    /// </summary>
    protected SecureBool _isDone_AfterCloseProcess = false;
    public override void Start()
    {
        // Spawn slots are the trigger's own position, then two points behind it to the left and
        // right, at the length of half its horizontal scale. Example: lossyScale (4, 2, 2) halves
        // to (2, 1, 1), y is zeroed, and the length √5 ≈ 2.24 is applied along the normalized
        // diagonals.
        Vector3 scale = (this.gameObject.transform.lossyScale * 0.5f);
        scale.y = 0.0f;

        posList[0] = this.gameObject.transform.position;
        posList[1] = this.gameObject.transform.position + (-this.gameObject.transform.forward - gameObject.transform.right).normalized * scale.magnitude;
        posList[2] = this.gameObject.transform.position + (-this.gameObject.transform.forward + gameObject.transform.right).normalized * scale.magnitude;

        lookAtRot = gameObject.transform.rotation;

        base.Start();
    }

    public void Update()
    {
        if (netUnit.allReady == true && isActive == false)
        {
            ActivateHost();
        }
        else if (netUnit.allReady == true && isActive == true && _beginAfterCloseProcess == true && _isDone_AfterCloseProcess == false)
        {
            AfterCloseProcess();
        }
        else if (netUnit.allReady == true && isActive == true && _beginAfterCloseProcess == true && _isDone_AfterCloseProcess == true && _isDone == true)
        {
            Deactivate();
        }
    }

    public override void Activate()
    {
        GM.core.BlockInput(true);

        ActorMgr.GetMyActor().ai.ChangeState(StateType.Idle01, true);
        if (ActorMgr.GetMyActor().ai.IsNF() == true)
        {
            List<LAction> actionList = ActorMgr.GetMyActor().ai.GetNFCastActionList();
            if (actionList != null)
            {
                foreach (LAction actionElem in actionList)
                {
                    ActorMgr.GetMyActor().actionPlayer.Pop(actionElem, true);
                }
            }
        }
        

        base.Activate();

        _beginAfterCloseProcess = false;
        _isDone = false;
        _isDone_AfterCloseProcess = false;

        netUnit.Host_Trigger_Activate(this);
    }

    public override void Deactivate()
    {
        base.Deactivate();
    }

    public override void ActivateHost()
    {
        base.ActivateHost();

        BeforeCloseProcess();
    }

    public void BeforeCloseProcess()
    {
        StartCoroutine(beforeCloseProcess());
    }
    IEnumerator beforeCloseProcess()
    {
        GM.core.ScreenDark(false);

        yield return new WaitForSeconds(1.0f);
        int myPosIndex = 0;
        foreach (NetCommon.BattleUserSimpleInfo userInfo in NetworkMgr.stubDS2C.battleUserList)
        {
            Actor player = MapMgr.mapData.players[userInfo.m_id];
            if (player != null)
            {
                // The agent is off while the transform is moved, and it is turned back on only
                // after the one-frame yield below.
                player.navAgent.enabled = false;
                Debug.Log(player.name + ": POS = " + player.gameObject.transform.position);

                player.gameObject.transform.position = posList[myPosIndex];
                player.gameObject.transform.localRotation = lookAtRot;
                Debug.Log(player.name + ": POS = " + player.gameObject.transform.position);


                // Both the target and follower values get the new pose, leaving no gap between
                // them; the yaw is converted from degrees to radians.
                player.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(posList[myPosIndex]);
                player.netUnit.posFollower.FollowerPosition = player.netUnit.posFollower.TargetPosition;

                player.netUnit.angleFollower.TargetAngle = (double)(lookAtRot.eulerAngles.y * Mathf.Deg2Rad);
                player.netUnit.angleFollower.FollowerAngle = player.netUnit.angleFollower.TargetAngle;
                yield return null;
            }

            if (player != null)
            {
                Debug.Log(player.name + ": POS = " + player.gameObject.transform.position);
                player.navAgent.enabled = true;
            }


            // The slot index advances for each battle user even when that user's actor is missing,
            // so slot order follows battleUserList order.
            myPosIndex++;
        }

        _beginAfterCloseProcess = true;
    }

    public void AfterCloseProcess()
    {
        StartCoroutine(afterCloseProcess());
    }
    IEnumerator afterCloseProcess()
    {
        _isDone_AfterCloseProcess = true;

        ActivateNextTrigger();
        
        GM.core.ScreenBright(true);

        targetDoor.doorObject.animation.Stop(targetDoor.eventAnimName);
        yield return new WaitForSeconds(0.5f);
        
        foreach (System.Collections.Generic.KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
        {
            if (ActorMgr.IsValidActor(pair.Value) == false)
                continue;

            // Clears the door layer's bit that Trigger_DoorOpen set. For example, layer 3 gives 1
            // << 3 = 8, and walkableMask &= ~8 removes it.
            pair.Value.navAgent.walkableMask &= ~(1 << (NavMesh.GetNavMeshLayerFromName(targetDoor.navMeshLayerName) & 31));
        }

        GM.core.BlockInput(false);

        _isDone = true;
    }
}
