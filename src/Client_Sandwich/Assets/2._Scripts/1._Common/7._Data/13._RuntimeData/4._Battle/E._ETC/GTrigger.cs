/*
 * Base class for networked map triggers that chain into each other. Activate shows the object and
 * records it as the map's last activated trigger, but isActive only turns true later in
 * ActivateHost, which subclasses call from Update once netUnit reports allReady.
 * ActivateNextTrigger passes this trigger as the caller to each next trigger's Activate(GTrigger).
 * That call fires at once unless the target has condition triggers, in which case the target waits
 * until every one of them has called it.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using ED;
using SecureTypeForUnity;

public class GTrigger : MonoBehaviour
{
    public NetUnit_Trigger netUnit = new NetUnit_Trigger();
    public int fixedNetID;

    public List<GTrigger> nextTriggerList = new List<GTrigger>();
    public List<GTrigger> conditionTriggerList = new List<GTrigger>();
    /// <summary>
    /// Condition triggers that have already called Activate(this). Entries are only ever added, so
    /// a repeated call from the same caller is ignored.
    /// </summary>
    Dictionary<GTrigger, bool> activateConditions = new Dictionary<GTrigger, bool>();

    public bool initState;
    public SecureBool isActive = false;

    protected SecureFloat _activeTime = 0.0f;

    protected List<uint> _responseList = new List<uint>();

    public iTweenEvent cameraAction;

    public virtual void SetResourceObject(GameObject _object)
    {
    }
    public virtual void Start()
    {
        if (cameraAction != null)
        {
            cameraAction.gameObject.AddComponent<CameraAction>();

            CameraAction act = cameraAction.GetComponent<CameraAction>();
            act.Init();
        }


        if (initState == true)
            Activate();
        else
            Deactivate();
    }

    public virtual void ManualStart(Actor _owner, Actor _target)
    {
        Activate();
    }

    public virtual void Activate()
    {
        gameObject.SetActive(true);
        MapMgr.mapData.lastActivatedTrigger = (uint)fixedNetID;

        // Only the game master's client marks its copy as host; subclasses check isHost before
        // doing host-only work.
        if (NetworkMgr.stubDS2C.isGameMaster == true)
            netUnit.isHost = true;
    }

    public virtual void Activate(GTrigger _caller)
    {
        if (_caller == null)
        {
            Activate();
        }
        else if (conditionTriggerList.Count > 0)
        {
            // Example: with conditions {A, B}, a call from A is recorded, but B is still missing,
            // so nothing happens. B's call then completes the set and activates this trigger.
            // Callers outside the list are ignored.
            if (conditionTriggerList.Contains(_caller) == true &&
                activateConditions.ContainsKey(_caller) == false)
            {
                activateConditions.Add(_caller, true);

                bool isConditionMet = true;
                foreach (GTrigger elem in conditionTriggerList)
                {
                    if (activateConditions.ContainsKey(elem) == false)
                    {
                        isConditionMet = false;
                        break;
                    }
                }

                if (isConditionMet == true)
                {
                    Activate();
                }
            }
        }
        else
        {
            Activate();
        }
    }

    public virtual void ActivateHost()
    {
        Debug.Log("[Trigger] : Activated - " + gameObject);
        isActive = true;
        _activeTime = Time.time;
    }
    public virtual void Deactivate()
    {
        isActive = false;
        gameObject.SetActive(false);
    }

    public virtual void ActivateNextTrigger()
    {
        foreach(GTrigger elem in nextTriggerList)
        {
            if (elem != null && elem.isActive == false)
            {
                elem.Activate(this);
            }
        }
    }

    public virtual void WaitResponse_Trigger_Activate()
    {
        
    }


    public virtual void OnTriggerEnter(Collider _other)
    {

    }
    public virtual void OnTriggerStay(Collider _other)
    {

    }
    public virtual void OnTriggerExit(Collider _other)
    {

    }
}
