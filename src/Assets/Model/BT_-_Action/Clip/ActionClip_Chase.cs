/*
 * Picks a weighted chase variant and a spot beside the top aggro target on the host in Preprocess.
 * Play then raises the owner's move speed and walks there, and Cleanup takes the speed back off.
 * The choice travels through ai.prepChaseIndex and ai.prepLookAtPos, so Preprocess must run before
 * Play, and Cleanup relies on the index being unchanged since Play.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionClip_Chase : ActionClip {

    [System.Serializable]
    public class ChaseKind
    {
        public State attack;
        public int rate = 0;
        public int speed = 0;
		public float distance = 1f;
    }

    private int maxRate = 0;
    private int choiceValue = 0;

    public string chaseAnimName = "_ms_move_01";
    public List<ChaseKind> attackList = new List<ChaseKind>();

    private Vector3 _tmpVec1 = Vector3.zero;
    private Vector3 _tmpVec2 = Vector3.zero;
    private Actor _tmpActor;

    private NavMeshHit navHit;
    private NavMeshPath navPath = new NavMeshPath();

	public Transition_ChaseEnd targetTransition;
    public override void Init() {
        int iSum = 0;
        // Sorting ascending and then summing turns rates into running totals; e.g. 30, 10, 60
        // become 10, 40, 100, with maxRate 100.
        attackList.Sort(delegate(ChaseKind x, ChaseKind y)
        {
            return x.rate.CompareTo(y.rate);
        });

        attackList.ForEach(x => {
            x.rate += iSum;
            iSum = x.rate;
        }
        );
        maxRate = iSum;
    }
    
    public override void Preprocess(Actor _owner)
    {
        if (_owner.netUnit.isHost)
        {
            maxRate = attackList[ attackList.Count - 1 ].rate;
            // Random.Range with ints excludes its upper bound, so choiceValue lies in
            // 0..maxRate-2; with totals 10, 40, 100 a value of 25 stops at index 1.
            choiceValue = Random.Range(0, maxRate - 1);

            int index = 0;
            for(; index < attackList.Count; index++)
            {
                if (attackList[index].rate > choiceValue)
                    break;
            }

            _owner.ai.prepChaseIndex = (byte)index;
			_owner.ai.prepAnimName = chaseAnimName;
            _tmpActor = _owner.GetTopAggroActor();

            if (_tmpActor)
            {
                // Turns the owner's forward by a random yaw of 0 to 11 steps of 25 to 39 degrees
                // to choose which side of the target to stand on.
                _tmpVec1 = Quaternion.Euler(0f, Random.Range(0, 12) * Random.Range(25, 40), 0f) * _owner.gameObject.transform.forward;

                _tmpVec2 = _tmpActor.gameObject.transform.position;
                _tmpVec2.y = 0f;				
				if(targetTransition.affectOwnerScale){
	                // The standoff is the variant's distance plus both agent radii, with each
	                // radius scaled by its actor's z scale when the transition's affectOwnerScale
	                // is set.
	                _tmpVec2 = _tmpVec2 + _tmpVec1.normalized * (attackList[_owner.ai.prepChaseIndex].distance + _tmpActor.navAgent.radius * _tmpActor.gameObject.transform.localScale.z + _owner.navAgent.radius * _owner.gameObject.transform.localScale.z );  
				}else{
					_tmpVec2 = _tmpVec2 + _tmpVec1.normalized * (attackList[_owner.ai.prepChaseIndex].distance + _tmpActor.navAgent.radius + _owner.navAgent.radius );
				}
                // Moves the spot onto the owner's walkable navmesh, searching within 100 units.
                NavMesh.SamplePosition(_tmpVec2, out navHit, 100f, _owner.navAgent.walkableMask);
                _tmpVec2 = navHit.position;

                // The owner moves only if the spot is more than toleranceMax nearer the target
                // than the owner is now; e.g. at 8 units with a spot 5 away and toleranceMax 1, it
                // moves.
                if(((_tmpVec2-_tmpActor.gameObject.transform.position).magnitude + targetTransition.toleranceMax)>=(_owner.gameObject.transform.position-_tmpActor.gameObject.transform.position).magnitude){
                    _owner.ai.prepLookAtPos = _owner.gameObject.transform.position;
                }else{
                    _owner.ai.prepLookAtPos = _tmpVec2;
                }
            }
            else
            {
                _owner.ai.prepLookAtPos = _owner.gameObject.transform.position;
            }  
            return;
        }
    }

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
        Status _tmpStatus = _owner.status;
        // mvs is raised by the variant's speed and the derived move speed recomputed; Cleanup
        // subtracts the same amount.
        _tmpStatus.mvs += attackList[_owner.ai.prepChaseIndex].speed;
        Calculator.ReCalc_MoveSpeed(_owner.status, _owner);

        _tmpVec1 = _owner.ai.prepLookAtPos - _owner.gameObject.transform.position;

        // Within toleranceMax plus 0.2 of the chosen spot, which includes the stay-put case where
        // the spot is the owner's own position, the owner stops and blends to idle.
        if(_tmpVec1.magnitude <= targetTransition.toleranceMax+0.2f)
        {
            _owner.destination = _owner.gameObject.transform.position;
            _owner.animation.Blend("idle_01", 1f, 0.3f);
        }
        else
        {
            _owner.MoveToPosition(_owner.ai.prepLookAtPos);
            _owner.animation.Blend(chaseAnimName, 1f, 0.3f);
        }
        _owner.ai.prepAnimName = null;
    }

    public override void Cleanup(Actor _owner, GameObject _mother) {
        Status _tmpStatus = _owner.status;
        _tmpStatus.mvs -= attackList[_owner.ai.prepChaseIndex].speed;
        Calculator.ReCalc_MoveSpeed(_owner.status, _owner);
    }
}
