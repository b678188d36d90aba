/*
 * Opens a door once a set number of qualifying actors have entered its trigger volume, then makes
 * the door's navmesh layer walkable and starts the next triggers. Activate shows a direction arrow
 * and asks the network to activate; Update calls ActivateHost once allReady. Only the host counts
 * entrants in checkActor and reports each one through Host_DoorOpen, while DoorOpen counts an
 * actor given by net type and ID. When the count reaches needTargetCount, Update starts
 * activateNavMeshLayer. That coroutine plays the door animation, sound and effect, waits
 * animWaitTime, widens every player's walkable mask and then deactivates the trigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ED;
using SecureTypeForUnity;

public class Trigger_DoorOpen : GTrigger
{
    /// <summary>
    /// With the default of 0, the door opens on the first active Update, with no one entering.
    /// </summary>
    public int needTargetCount = 0;
    public string navMeshLayerName;

    public GameObject doorObject { get; set; }
    public string doorResourceName;
    public string eventAnimName;
    public float animWaitTime;

    public string soundResourceName;

    public GameObject doorEffect { get; set; }
    public string effectResourceName;
    public T_TRG_Door.DoorEffectType doorEffectActiveType;

    public SpeciesType targetSpeciesType = SpeciesType.PlayerAll;

    Actor _enteredActor;
    Actor _findActor;
    /// <summary>
    /// Counts distinct matching actors; _ignoreList keeps each actor from being counted twice.
    /// </summary>
    SecureInt _currentEnteredTargetCount = 0;
    List<Actor> _ignoreList = new List<Actor>();

    public override void Start()
    {
        switch (doorEffectActiveType)
        {
            case T_TRG_Door.DoorEffectType.NormalDoor:
                {

                }
            break;
            case T_TRG_Door.DoorEffectType.BossDoor:
                {
                    GameObject setObject = MapMgr.mapData.GetEffect(effectResourceName);
                    if (setObject != null)
                    {
                        doorEffect = GameObject.Instantiate(setObject,
                            this.gameObject.transform.position,
                            this.gameObject.transform.rotation) as GameObject;
                        doorEffect.SetActive(true);
                        doorEffect.transform.localScale = this.gameObject.transform.lossyScale;

                        // Pushes the boss effect 0.4 units along its forward axis from the
                        // trigger's position.
                        doorEffect.transform.position += (doorEffect.transform.forward.normalized * 0.4f);
                    }
                }
            break;
        }

        base.Start();
    }

    public void OnDisable()
    {
        // Shows the door object again whenever this trigger is disabled, including through
        // Deactivate.
        if (doorObject != null)
            doorObject.SetActive(true);
    }

    public void Update()
    {
        if (netUnit.allReady == true && isActive == false)
        {
            ActivateHost();
        }
        if (isActive == true && _currentEnteredTargetCount >= needTargetCount)
        {
            // Raising the threshold to int.MaxValue keeps this branch from starting the coroutine
            // again on later frames.
            needTargetCount = int.MaxValue;
            StartCoroutine(activateNavMeshLayer());
            
        }
    }

    public override void SetResourceObject(GameObject _object)
    {
        doorObject = _object;
        doorObject.transform.position = this.gameObject.transform.position;
        doorObject.transform.rotation = this.gameObject.transform.rotation;
        // The door takes the trigger's world scale as its local scale.
        doorObject.transform.localScale = this.gameObject.transform.lossyScale;
    }

    public override void Activate()
    {
        base.Activate();
        netUnit.Host_Trigger_Activate(this);

        MapMgr.mapData.battleUI.ct_Control.StartDirectionArrow(this.gameObject.transform.position);
    }

    public override void Deactivate()
    {
        _currentEnteredTargetCount = 0;
        _enteredActor = null;
        _findActor = null;

        _ignoreList.Clear();

        base.Deactivate();
    }

    public override void OnTriggerEnter(Collider _other)
    {
        checkActor(_other);       
    }
    public override void OnTriggerStay(Collider _other)
    {
        checkActor(_other);
    }

    void checkActor(Collider _other)
    {
        if (netUnit.isHost == true && isActive == true)
        {
            _enteredActor = _other.gameObject.GetComponent<Actor>();
            // Uses Unity's object-to-bool test, which is false for both null and destroyed
            // components.
            if (_enteredActor == true)
            {
                _findActor = _ignoreList.Find(
                delegate(Actor _elem)
                {
                    return (_elem == _enteredActor);
                }
                );

                if(_findActor == null)
                {
                    // Every actor is added here, matching or not, so OnTriggerStay does not retest
                    // it each frame. The species test passes when the two flag sets share any bit.
                    _ignoreList.Add(_enteredActor);
                    if ((_enteredActor.status.speciesType & targetSpeciesType) != 0)
                    {
                        _currentEnteredTargetCount += 1;
                        netUnit.Host_DoorOpen(_enteredActor.netUnit.netType, _enteredActor.netUnit.netID);
                    }
                }
            }
        }
    }

    public void DoorOpen(ND.NetGameObjectType _netType, uint _netID)
    {
        GameObject enterActorGameObject = NetGameObjectMgr.GetObject(_netType, _netID);
        if (enterActorGameObject != null)
        {
            Actor enteredActor = enterActorGameObject.GetComponent<Actor>();
            if (enteredActor != null)
            {
                // There is no species or duplicate check here; each call is counted as given.
                _ignoreList.Add(enteredActor);
                _currentEnteredTargetCount += 1;
            }
        }
    }
    IEnumerator activateNavMeshLayer()
    {
        // Adds the layer's bit to the shared ActorMgr mask; for example, layer 2 gives 1 << 2 = 4.
        ActorMgr.navMeshLayerNum = ActorMgr.navMeshLayerNum | (1 << (NavMesh.GetNavMeshLayerFromName(navMeshLayerName) & 31));

        // The door is detached so it stays active when Deactivate later hides this trigger's
        // object.
        doorObject.transform.parent = null;
        doorObject.animation.Play(eventAnimName);

        AudioClip ac = MapMgr.mapData.GetSound(soundResourceName);
        if (ac != null)
            NGUITools.PlaySound(ac);

        switch (doorEffectActiveType)
        {
            case T_TRG_Door.DoorEffectType.NormalDoor:
                {
                    // The normal-door effect is spawned only at High or VeryHigh render quality.
                    switch (GM.core.renderQuality)
                    {
                        case RenderQuality.VeryHigh:
                        case RenderQuality.High:
                            {
                                GameObject openEffect = MapMgr.mapData.GetEffect(effectResourceName);
                                if (openEffect != null)
                                {
                                    GameObject clone = GameObject.Instantiate(openEffect,
                                        this.gameObject.transform.position,
                                        this.gameObject.transform.rotation) as GameObject;
                                    clone.SetActive(true);
                                    clone.transform.localScale = this.gameObject.transform.lossyScale;
                                }
                            }
                            break;
                    }
                }
            break;
            case T_TRG_Door.DoorEffectType.BossDoor:
                {
                    // Enables auto-destruction on the boss effect created in Start.
                    NcAutoDestruct destroyControl = doorEffect.GetComponent<NcAutoDestruct>();
                    if (destroyControl != null)
                    {
                        destroyControl.enabled = true;
                    }
                }
                break;
        }

        yield return new WaitForSeconds(animWaitTime);

        foreach (System.Collections.Generic.KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
        {
            if (ActorMgr.IsValidActor(pair.Value) == false)
                continue;

            // The bitwise OR lets agents walk the door layer; Trigger_DoorClose clears the same
            // bit later.
            pair.Value.navAgent.walkableMask |= (1 << (NavMesh.GetNavMeshLayerFromName(navMeshLayerName) & 31));
        }

        ActivateNextTrigger();
        Deactivate();
    }
}
