/*
 * Chain lightning. Init clones one beam effect per allowed target, and the triggers collect up to
 * _sTargetNumber living enemy actors in _stayList. Each frame, processLightning draws beams from
 * the owner through those actors in turn. Damage comes only from the Dot tick in hitDot, because
 * these trigger overrides never call hitOnce, so hits land only when hitType is Dot. Targets are
 * not released on exit; they leave only when dead or destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

using SecureTypeForUnity;

public class Projectile_CL : Projectile
{
    public GameObject lightningEffect;

    public bool usePosAnim = false;
    public bool useRotAnim = false;
    public bool useSclAnim = false;

    /// <summary>
    /// Length the code treats a beam as having at z scale 1; a 15-unit beam with the default 5 gets
    /// a z scale of 3.
    /// </summary>
    public float lightningDefaultLength = 5f;

    public Vector3 startPos = Vector3.zero;
    public Vector3 endPos = Vector3.zero;
    public Vector3 startRot = Vector3.zero;
    public Vector3 endRot = Vector3.zero;
    public Vector3 startScl = Vector3.one;
    public Vector3 endScl = Vector3.one;

    /// <summary>
    /// One beam per target slot, built in Init. processLightning indexes it by chain position and
    /// always uses index 0, so it needs at least one entry.
    /// </summary>
    protected List<GameObject> lightningList = new List<GameObject>();

    protected SecureFloat _deltaTimeScale = 0f;

    protected Vector3 _curPos = Vector3.zero;
    protected Vector3 _curRot = Vector3.zero;
    protected Vector3 _curScl = Vector3.one;

    protected override void processTransform()
    {
        // Vector3.Lerp clamps its factor, so the end values hold once elapsed time passes
        // duration.
        _deltaTimeScale = _elapsedTime / duration;

        if (useSclAnim == true)
        {
            _curScl = Vector3.Lerp(startScl, endScl, _deltaTimeScale);
            gameObject.transform.localScale = _curScl;
        }

        if (useRotAnim == true)
        {
            _curRot = Vector3.Lerp(startRot, endRot, _deltaTimeScale);

            // An interpolated rotation of zero leaves the current rotation alone rather than
            // snapping it to identity.
            if (_curRot.sqrMagnitude > 0.0001f)
            {
                gameObject.transform.localRotation = Quaternion.Euler(_curRot);
            }
        }

        if (usePosAnim == true)
        {
            if (_isAttached == true && gameObject.transform.parent != null)
            {
                _curPos = Vector3.Lerp(startPos, endPos, _deltaTimeScale);
                gameObject.transform.localPosition = _curPos;
            }
            else
            {
                _curPos = Vector3.Lerp(startPos, endPos, _deltaTimeScale);
                // Offset from the Init position along the object's current axes; with no parent,
                // localPosition is the world position.
                gameObject.transform.localPosition = _initPos + gameObject.transform.TransformDirection(_curPos);
            }
        }
    }

    /// <summary>
    /// Repeats the base setup, except that the table override ignores child projectiles and
    /// children are neither detached nor spawned.
    /// </summary>
    public override void Init(Actor _owner, Skill _skill, bool _isAttached, bool _isTableControl)
    {
        _collider = GetComponent<Collider>();

        this._owner = _owner;
        this._skill = _skill;

        _sTargetNumber = (SecureInt)targetNumber;
        _sHitDelay = (SecureFloat)hitDelay;

        _initPos = gameObject.transform.position;
        _moveVec = Vector3.zero;
        _prevPos = gameObject.transform.position;

        this._isAttached = _isAttached;

        firstHitProcessed = false;

        if (_owner.status is Status_Player && _isTableControl)
        {
            hitTargetCount = _skill.targetType;
            _sTargetNumber = _skill.targetCount;
            hitType = _skill.hitType;
            _sHitDelay = _skill.hitDelay;
            duration = (float)_skill.duration > 0 ? (float)_skill.duration : duration;
        }

        // One beam clone per target slot; afterwards the template is hidden and destroyed.
        for (int i = 0; i < _sTargetNumber; ++i)
        {
            GameObject newLightningObj = Instantiate(lightningEffect, Vector3.zero, Quaternion.identity) as GameObject;
            newLightningObj.SetActive(false);

            lightningList.Add(newLightningObj);
        }

        lightningEffect.SetActive(false);
        Destroy(lightningEffect);
    }

    public override void Update()
    {
        if (processLifeTime())
        {
            // Dead actors are removed after the lightning is drawn, reversing the base order.
            processTransform();
            processDotDamage();
            processLightning();
            processDeadActorRemove();

            _moveVec = gameObject.transform.position - _prevPos;
            _prevPos = gameObject.transform.position;
        }
    }

    protected void processLightning()
    {
        Vector3 startPos = _owner.gameObject.transform.position;
        // With no targets, a single beam runs 15 units along the owner's forward axis.
        Vector3 end = startPos + _owner.gameObject.transform.forward.normalized * 15f;

        if (_stayList.Count <= 0)
        {
            lightningList[0].SetActive(true);
            lightningList[0].transform.position = startPos;
            lightningList[0].transform.LookAt(end);
            lightningList[0].transform.localScale = new Vector3(1f, 1f, (end - startPos).magnitude / lightningDefaultLength);

            for (int i = 1; i < _sTargetNumber; ++i)
            {
                lightningList[i].SetActive(false);
            }

            return;
        }

        int turn = 0;
        // Each segment starts where the previous one ended, so beams chain from the owner to the
        // first actor, then to the second, and so on, in the dictionary's enumeration order.
        foreach (KeyValuePair<Actor, float> elem in _stayList)
        {
            end = elem.Key.gameObject.transform.position;

            lightningList[turn].SetActive(true);
            lightningList[turn].transform.position = startPos;
            lightningList[turn].transform.LookAt(end);
            lightningList[turn].transform.localScale = new Vector3(1f, 1f, (end - startPos).magnitude / lightningDefaultLength);

            startPos = end;

            ++turn;
        }

        // Hides the beam slots not used this frame.
        for (; turn < _sTargetNumber; ++turn)
        {
            lightningList[turn].SetActive(false);
        }
    }

    protected override void destroyThis(float delay)
    {
        foreach (GameObject lightningObj in lightningList)
        {
            Destroy(lightningObj);
        }

        lightningList.Clear();

        // The delay passed in is ignored, so the beams and the projectile are removed at once.
        base.destroyThis(0f);
    }

    public override void OnTriggerEnter(Collider _other)
    {
        // This cap keeps _stayList no larger than the beam list that processLightning indexes
        // into.
        if (_stayList.Count >= _sTargetNumber)
        {
            return;
        }

        _target = _other.GetComponent<Actor>();

        if (_target == null || ActorMgr.GetMyActor() == _target)
        {
            return;
        }

        if ((_owner.status.enemySpeciesType & _target.status.speciesType) == 0)
        {
            return;
        }

        if (_target.condiSet.CheckCondition(ED.ConditionType.Dead))
        {
            return;
        }

        if (_stayList.ContainsKey(_target) == false)
        {
            _stayList.Add(_target, Time.time - _sHitDelay);
        }
    }

    public override void OnTriggerStay(Collider _other)
    {
        if (_stayList.Count >= _sTargetNumber)
        {
            return;
        }

        _target = _other.GetComponent<Actor>();

        if (_target == null || ActorMgr.GetMyActor() == _target)
        {
            return;
        }


        if ((_owner.status.enemySpeciesType & _target.status.speciesType) == 0)
        {
            return;
        }

        if (_target.condiSet.CheckCondition(ED.ConditionType.Dead))
        {
            return;
        }

        if (_stayList.ContainsKey(_target) == false)
        {
            _stayList.Add(_target, Time.time - _sHitDelay);
        }
    }

    /// <summary>
    /// Leaving the trigger does not release a target; it stays chained until it dies or is
    /// destroyed.
    /// </summary>
    public override void OnTriggerExit(Collider _other)
    {

    }

    /// <summary>
    /// Same tick logic as the base hitDot, but without the IsValidActor and owner null checks.
    /// </summary>
    protected override void hitDot()
    {
        _removeCandidate.Clear();
        _removeCandidate.AddRange(_stayList.Keys);
        foreach (Actor target in _removeCandidate)
        {
            _timeDelta = Time.time - _stayList[target];
            if (_timeDelta >= _sHitDelay)
            {
                _timesHit = Mathf.FloorToInt(_timeDelta / _sHitDelay);

                _stayList[target] += (int)_timesHit * _sHitDelay;

                if (_owner.netUnit.isHost)
                {
                    HitReactor.HitDot(_owner, target, _skill, checkMoveVector(target), this);
                }
            }
        }
    }
}
