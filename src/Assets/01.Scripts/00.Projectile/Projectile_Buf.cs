/*
 * Applies buffs instead of damage, reusing Projectile_Wrap's animation. A Self buff goes to the
 * owner once when the object starts. A RangedPartyMember buff goes to each living friendly actor
 * that enters or stays in the trigger. Only the host calls HitReactor.HitBuf.
 */
using UnityEngine;

using SecureTypeForUnity;

public class Projectile_Buf : Projectile_Wrap
{
    public ED.BufAffectType bufAffectType = ED.BufAffectType.RangedPartyMember;

    /// <summary>
    /// Repeats the base Start setup instead of calling it, then adds the Self buff.
    /// </summary>
    public override void Start()
    {
        if (_owner == null)
        {
            Destroy(gameObject);
            return;
        }

        _startTime = Time.time;
        _elapsedTime = 0;

        _hittedList.Clear();
        _stayList.Clear();

        if (bufAffectType == ED.BufAffectType.Self)
        {
            if (_owner.netUnit.isHost)
            {
                // _moveVec is still zero here, since Init cleared it and no Update has run yet.
                HitReactor.HitBuf(_owner, _owner, _skill, _moveVec, this);
            }
        }
    }

    public override void OnTriggerEnter(Collider _other)
    {
        if(bufAffectType == ED.BufAffectType.RangedPartyMember)
        {
            _target = _other.GetComponent<Actor>();

            if (_target == null)
            {
                return;
            }

            // Uses the owner's friend mask rather than the enemy mask, so only allied species
            // qualify.
            if ((_owner.status.friendSpeciesType & _target.status.speciesType) == 0)
            {
                return;
            }

            if(_target.condiSet.CheckCondition(ED.ConditionType.Dead))
            {
                return;
            }

            if (_stayList.ContainsKey(_target) == false)
            {
                // Stored without backdating. The inherited OnTriggerExit removes the entry, so
                // leaving and re-entering buffs the actor again.
                _stayList.Add(_target, Time.time);

                _existTarget = _hittedList.Find(delegate (Actor _elem)
                {
                    return _elem == _target;
                });

                if (_existTarget == null && _owner.netUnit.isHost)
                {
                    HitReactor.HitBuf(_owner, _target, _skill, _moveVec, this);
                }
            }
        }
    }

    public override void OnTriggerStay(Collider _other)
    {
        if (bufAffectType == ED.BufAffectType.RangedPartyMember)
        {
            // Unlike the base class, this does not exclude the actor returned by
            // ActorMgr.GetMyActor().
            _target = _other.GetComponent<Actor>();

            if (_target == null)
            {
                return;
            }

            if ((_owner.status.friendSpeciesType & _target.status.speciesType) == 0)
            {
                return;
            }

            if (_target.condiSet.CheckCondition(ED.ConditionType.Dead))
            {
                return;
            }

            if (_stayList.ContainsKey(_target) == false)
            {
                _stayList.Add(_target, Time.time);

                _existTarget = _hittedList.Find(delegate (Actor _elem)
                {
                    return _elem == _target;
                });

                if (_existTarget == null && _owner.netUnit.isHost)
                {
                    HitReactor.HitBuf(_owner, _target, _skill, _moveVec, this);
                }
            }
        }
    }
}
