/*
 * Drives a skill hit volume. Init binds it to an owner and skill, and Update then ages it, removes
 * dead actors, runs subclass movement and applies repeating damage until its duration runs out.
 * The Unity trigger callbacks narrow colliders down to living enemy actors and record them in
 * _stayList. Once hit types strike at once, while Dot hits are left to the per-frame tick. Entries
 * in childProjectiles are inactive templates, cloned when the projectile spawns, at a set time, on
 * first hit or at end of lifetime. Init must run before Start, because Start destroys any
 * projectile that has no owner.
 */
using System.Collections.Generic;
using UnityEngine;

using SecureTypeForUnity;

public class Projectile : MonoBehaviour
{
    [SerializeField]
    public float duration;

    /// <summary>
    /// Limits how many distinct actors Once hits may reach: One, Number (up to targetNumber) or
    /// All.
    /// </summary>
    public ED.HitTargetCount hitTargetCount = ED.HitTargetCount.All;

    [SerializeField]
    public int targetNumber;

    /// <summary>
    /// Seconds between Dot ticks on the same actor.
    /// </summary>
    [SerializeField]
    public float hitDelay = 1;

    public ED.HitType hitType;

    public ED.ProjectileTriggerType destroyWhen = ED.ProjectileTriggerType.EndOfLifetime;

    /// <summary>
    /// Templates cloned by spawnChildProjectiles and processSettingTimeAction; Init detaches and
    /// hides them, and destroyThis destroys them and empties the list.
    /// </summary>
    public List<ProjectileData> childProjectiles = new List<ProjectileData>();

    protected Actor _owner;

    protected Skill _skill;

    protected Collider _collider;

    /// <summary>
    /// Working copy of targetNumber, set in Init and possibly overwritten from the skill table.
    /// </summary>
    protected SecureInt _sTargetNumber = 0;

    protected SecureFloat _sHitDelay = 1f;

    /// <summary>
    /// Time.time when Start ran; all lifetime and SettingTime checks are measured from it.
    /// </summary>
    protected SecureFloat _startTime = 0;

    /// <summary>
    /// World position at Init, used by subclasses as the origin for position animation.
    /// </summary>
    protected Vector3 _initPos = Vector3.zero;

    protected Vector3 _prevPos = Vector3.zero;

    /// <summary>
    /// Displacement over the last frame, written at the end of Update; checkMoveVector treats a
    /// near-zero value as standing still.
    /// </summary>
    protected Vector3 _moveVec = Vector3.zero;

    protected bool _isAttached;

    protected Actor _target;

    protected Actor _existTarget;

    /// <summary>
    /// Actors already struck by hitOnce; stops a Once hit from repeating on the same actor, even
    /// after it leaves and re-enters.
    /// </summary>
    protected List<Actor> _hittedList = new List<Actor>();

    /// <summary>
    /// Actors currently inside the trigger, each mapped to the Time.time of its last Dot tick.
    /// </summary>
    protected Dictionary<Actor, float> _stayList = new Dictionary<Actor, float>();

    /// <summary>
    /// Scratch list shared by processDeadActorRemove and hitDot, so neither one enumerates
    /// _stayList while changing it.
    /// </summary>
    protected List<Actor> _removeCandidate = new List<Actor>();

    protected SecureFloat _elapsedTime = 0f;

    /// <summary>
    /// Elapsed time seen by the previous processSettingTimeAction call; starting at negative
    /// infinity lets a bombTime of 0 fire on the first frame.
    /// </summary>
    protected float _prevSettingTime = float.NegativeInfinity;

    protected SecureFloat _timeDelta = 0f;

    protected SecureInt _timesHit = 0;

    protected SecureBool _stopTransform = false;

    /// <summary>
    /// Count of Once hits landed, checked against the hitTargetCount limits.
    /// </summary>
    protected SecureInt _hitTargetCount = 0;

    public bool firstHitProcessed { get; set; }

    public virtual void Init(Actor _owner, Skill _skill, bool _isAttached, bool _isTableControl)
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

        // Skill table values replace the prefab settings only for player-owned projectiles that
        // ask for table control and have no child projectiles. A skill duration of 0 or less keeps
        // the prefab duration.
        if (_owner.status is Status_Player && _isTableControl && childProjectiles.Count <= 0)
        {
            hitTargetCount = _skill.targetType;
            _sTargetNumber = _skill.targetCount;
            hitType = _skill.hitType;
            _sHitDelay = _skill.hitDelay;
            duration = (float)_skill.duration > 0 ? (float)_skill.duration : duration;
        }

        // Child templates are unparented, reset and hidden, so they stay out of play and remain
        // available as sources for Instantiate.
        foreach (ProjectileData childData in childProjectiles)
        {
            if (childData != null && childData.projectile != null)
            {
                childData.projectile.gameObject.transform.parent = null;
                childData.projectile.gameObject.transform.localPosition = Vector3.zero;
                childData.projectile.gameObject.transform.localRotation = Quaternion.identity;
                childData.projectile.gameObject.transform.localScale = Vector3.one;
                childData.projectile.gameObject.SetActive(false);
            }
        }

        // Children marked WithParent spawn immediately, alongside this projectile.
        spawnChildProjectiles(ED.ProjectileTriggerType.WithParent, null);
    }

    public virtual void Start()
    {
        // No owner means Init never ran, so the object removes itself rather than running without
        // an owner.
        if (_owner == null)
        {
            Destroy(gameObject);
            return;
        }

        _startTime = Time.time;
        _elapsedTime = 0;

        _hittedList.Clear();
        _stayList.Clear();
    }

    public virtual void Update()
    {
        if (processLifeTime())
        {
            processDeadActorRemove();
            processTransform();
            processDotDamage();

            // Recorded after movement, so that the next frame's checkMoveVector sees this frame's
            // displacement.
            _moveVec = gameObject.transform.position - _prevPos;
            _prevPos = gameObject.transform.position;
        }
    }

    public virtual void OnTriggerEnter(Collider _other)
    {
        _target = _other.gameObject.GetComponent<Actor>();

        if (_target == null)
        {
            return;
        }


        // Species are bit flags: a target counts only if its species shares a bit with the owner's
        // enemy mask.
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
            // Backdating the entry by one hitDelay makes the next hitDot tick at once. For
            // example, entering at t=10 with a delay of 1 stores 9, so the delta is already 1.
            _stayList.Add(_target, Time.time - _sHitDelay);

            if (hitType == ED.HitType.Once)
            {
                hitOnce(_target);
            }
        }
    }

    public virtual void OnTriggerStay(Collider _other)
    {
        _target = _other.gameObject.GetComponent<Actor>();

        // Unlike OnTriggerEnter, this also ignores the actor returned by ActorMgr.GetMyActor().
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

        // Stay adds actors that pass the filters after entering, using the same backdated
        // timestamp and Once hit.
        if (_stayList.ContainsKey(_target) == false)
        {
            _stayList.Add(_target, Time.time - _sHitDelay);

            if (hitType == ED.HitType.Once)
            {
                hitOnce(_target);
            }
        }
    }

    public virtual void OnTriggerExit(Collider _other)
    {
        _target = _other.gameObject.GetComponent<Actor>();

        if (_target == null)
        {
            return;
        }

        // Only the stay entry is dropped and _hittedList keeps the actor. A Once hit therefore
        // does not repeat on re-entry, while Dot ticks restart from a fresh backdated entry.
        _stayList.Remove(_target);
    }

    protected virtual bool processLifeTime()
    {
        _elapsedTime = Time.time - _startTime;

        // Runs before the lifetime check, so SettingTime children that come due on the final frame
        // still spawn.
        processSettingTimeAction(_elapsedTime);

        // The test is strictly greater, so a frame landing exactly on duration still runs. Past
        // that point the object is destroyed and Update does no further work this frame.
        if (_elapsedTime > duration)
        {
            spawnChildProjectiles(ED.ProjectileTriggerType.EndOfLifetime, null);

            destroyThis(0);

            return false;
        }

        return true;
    }

    protected virtual void processSettingTimeAction(float _time)
    {
        foreach (ProjectileData childData in childProjectiles)
        {
            if (childData != null && childData.projectile != null)
            {
                if (childData.when == ED.ProjectileTriggerType.SettingTime)
                {
                    // Each SettingTime child fires once, on the first frame whose elapsed time
                    // passes its bombTime. With bombTime 0.5 and frames at 0.48 and 0.52, only the
                    // 0.52 frame spawns it, because 0.5 lies in (0.48, 0.52].
                    if (childData.bombTime <= _time && childData.bombTime > _prevSettingTime)
                    {
                        GameObject newProjectileObj = Instantiate(childData.projectile.gameObject, gameObject.transform.position, gameObject.transform.rotation) as GameObject;
                        newProjectileObj.SetActive(true);

                        Projectile childProjectile = newProjectileObj.GetComponent<Projectile>();
                        // Children receive isAttached and isTableControl as false, so they keep
                        // their own prefab hit settings.
                        childProjectile.Init(_owner, _skill, false, false);
                    }
                }
            }
        }

        _prevSettingTime = _time;
    }

    protected virtual void processDeadActorRemove()
    {
        _removeCandidate.Clear();

        // Null keys cover actors Unity has destroyed. These and dead actors are collected first
        // and removed afterwards, because the dictionary cannot change during enumeration.
        foreach (KeyValuePair<Actor, float> element in _stayList)
        {
            if (element.Key != null && element.Key.condiSet.CheckCondition(ED.ConditionType.Dead) == false)
            {
                continue;
            }

            _removeCandidate.Add(element.Key);
        }

        foreach (Actor actor in _removeCandidate)
        {
            _hittedList.Remove(actor);
            _stayList.Remove(actor);
        }
    }

    /// <summary>
    /// Empty hook; subclasses animate position, rotation, scale or collider size here.
    /// </summary>
    protected virtual void processTransform()
    {

    }

    protected virtual void processDotDamage()
    {
        if (hitType == ED.HitType.Dot)
        {
            hitDot();
        }
    }

    protected virtual void checkFirstHitAction(Actor _target)
    {
        // Runs for the first landed Once hit; FirstHit children spawn at the target's position.
        spawnChildProjectiles(ED.ProjectileTriggerType.FirstHit, _target);

        if (destroyWhen == ED.ProjectileTriggerType.FirstHit)
        {
            // The short delay lets the hit and its children play out first. destroyThis disables
            // the collider immediately, so no further triggers arrive in the meantime.
            destroyThis(0.3f);
        }
    }

    protected virtual void spawnChildProjectiles(ED.ProjectileTriggerType _type, Actor _target)
    {
        foreach (ProjectileData childData in childProjectiles)
        {
            if (childData != null && childData.projectile != null)
            {
                if (childData.when == _type)
                {
                    // With a target, the child spawns at the target's position but takes this
                    // projectile's rotation.
                    if (_target != null)
                    {
                        GameObject newProjectileObj = Instantiate(childData.projectile.gameObject, _target.gameObject.transform.position, gameObject.transform.rotation) as GameObject;
                        newProjectileObj.SetActive(true);

                        Projectile childProjectile = newProjectileObj.GetComponent<Projectile>();
                        childProjectile.Init(_owner, _skill, false, false);
                    }
                    else
                    {
                        GameObject newProjectileObj = Instantiate(childData.projectile.gameObject, gameObject.transform.position, gameObject.transform.rotation) as GameObject;
                        newProjectileObj.SetActive(true);

                        // A parented projectile hands its parent on, and the child snaps to that
                        // parent's origin with identity rotation and unit scale.
                        if (gameObject.transform.parent != null)
                        {
                            newProjectileObj.transform.parent = gameObject.transform.parent;
                            newProjectileObj.transform.localPosition = Vector3.zero;
                            newProjectileObj.transform.localRotation = Quaternion.identity;
                            newProjectileObj.transform.localScale = Vector3.one;
                        }

                        Projectile childProjectile = newProjectileObj.GetComponent<Projectile>();
                        childProjectile.Init(_owner, _skill, false, false);
                    }
                }
            }
        }
    }

    protected virtual Vector3 checkMoveVector(Actor _target)
    {
        // Hit direction points toward the target when the projectile did not move last frame
        // (squared length at most float.Epsilon); otherwise it is the forward axis.
        if (_target != null && _moveVec.sqrMagnitude <= float.Epsilon)
        {
            return (_target.gameObject.transform.position - gameObject.transform.position).normalized;
        }

        return gameObject.transform.forward;
    }

    protected virtual void destroyThis(float delay)
    {
        foreach (ProjectileData childData in childProjectiles)
        {
            if (childData != null && childData.projectile != null)
            {
                Destroy(childData.projectile.gameObject, delay);
            }
        }

        _stayList.Clear();
        _hittedList.Clear();
        // With childProjectiles empty, later spawn and SettingTime calls do nothing while the
        // delayed destroy is pending.
        childProjectiles.Clear();

        // Freezes subclass animation that checks this flag during the delay.
        _stopTransform = true;

        if (_collider != null)
        {
            _collider.enabled = false;
        }

        Destroy(gameObject, delay);
    }

    protected virtual void hitOnce(Actor _target)
    {
        // An actor already in _hittedList is ignored, so each actor takes at most one Once hit per
        // projectile.
        _existTarget = _hittedList.Find(delegate (Actor _elem)
        {
            return _elem == _target;
        });

        if (_existTarget == null)
        {
            switch (hitTargetCount)
            {
                case ED.HitTargetCount.One:
                    // One allows a single hit in total.
                    if (_hitTargetCount <= 0 && _hittedList.Count <= 0)
                    {
                        ++_hitTargetCount;

                        // Only the host applies the hit through HitReactor. Every client still
                        // updates _hittedList and the counter, so the limits and FirstHit children
                        // match across clients.
                        if (_owner.netUnit.isHost)
                        {
                            HitReactor.HitOnce(_owner, _target, _skill, checkMoveVector(_target), this);
                        }

                        _hittedList.Add(_target);

                        checkFirstHitAction(_target);
                    }

                    break;

                case ED.HitTargetCount.Number:
                    // Number allows up to _sTargetNumber distinct actors; with 3, the fourth actor
                    // to arrive is ignored.
                    if (_hitTargetCount < _sTargetNumber && _hittedList.Count < _sTargetNumber)
                    {
                        ++_hitTargetCount;

                        if (_owner.netUnit.isHost)
                        {
                            HitReactor.HitOnce(_owner, _target, _skill, checkMoveVector(_target), this);
                        }

                        _hittedList.Add(_target);

                        // FirstHit actions run once, on the hit that brings the count to 1.
                        if (_hitTargetCount == 1)
                        {
                            checkFirstHitAction(_target);
                        }
                    }

                    break;

                case ED.HitTargetCount.All:
                    // All has no limit.
                    ++_hitTargetCount;

                    if (_owner.netUnit.isHost)
                    {
                        HitReactor.HitOnce(_owner, _target, _skill, checkMoveVector(_target), this);
                    }

                    _hittedList.Add(_target);

                    if (_hitTargetCount == 1)
                    {
                        checkFirstHitAction(_target);
                    }

                    break;
            }
        }
    }

    protected virtual void hitDot()
    {
        _removeCandidate.Clear();
        // Keys are copied first, so the loop can write new timestamps into _stayList without
        // enumerating the dictionary it is changing.
        _removeCandidate.AddRange(_stayList.Keys);

        foreach (Actor target in _removeCandidate)
        {
            // Skips actors that ActorMgr.IsValidActor rejects.
            if (!ActorMgr.IsValidActor(target))
                continue;

            _timeDelta = Time.time - _stayList[target];
            if (_timeDelta >= _sHitDelay)
            {
                // Advances the timestamp by whole delays and keeps the remainder. With a delay of
                // 1 and a delta of 2.5, it moves forward 2 and the next tick comes 0.5 s later.
                // Only one HitDot call is made, however many delays have passed.
                _timesHit = Mathf.FloorToInt(_timeDelta / _sHitDelay);

                _stayList[target] += (int)_timesHit * _sHitDelay;

                if (_owner != null && _owner.netUnit.isHost)
                {
                    HitReactor.HitDot(_owner, target, _skill, checkMoveVector(target), this);
                }
            }
        }
    }

    /// <summary>
    /// Inspector entry for a child projectile: the template to clone, the event that spawns it, and
    /// bombTime, the seconds after Start that only SettingTime uses.
    /// </summary>
    [System.Serializable]
    public class ProjectileData
    {
        public Projectile projectile;
        public ED.ProjectileTriggerType when;
        public float bombTime;
    }
}
