/*
 * Runs one action as a timeline of clips. Prepare stamps the start time, rewinds the play cursor
 * and runs the preprocess clips. UpdateAction is then polled, and it fires each clip whose
 * startTime has passed on a speed-scaled clock, once each. Cleanup and ForceCleanup reach only the
 * clips already played.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LAction : MonoBehaviour {
    public List<ActionClip> preProcessClipList = new List<ActionClip>();
    public List<ActionClip> clipList = new List<ActionClip>();

    public ED.ActionDestroyType actionDestroyType;
    private float startTime;
    private float elapsedTime;
    /// <summary>
    /// Index of the last clip played; -1 means none, so the cleanup loops do nothing before the
    /// first clip fires.
    /// </summary>
    private int currentIndex = -1;
    private float playSpeed = 1f;

    private ActionClip tmpClip;

	public ED.SpeedFactor speedFactor
    {
        get;
        set;
    }

    // Use this for initialization
    public void Start() {
        // UpdateAction stops at the first clip not yet due, so the order set here decides when
        // later clips can play.
        clipList.Sort(new CompareActionClipStartTime());        
    }

    public void PreProcess(Actor _owner)
    {
        preProcessClipList.ForEach(x =>
            x.Preprocess(_owner)
        );
        return;
    }
    

    public ED.RemainState UpdateAction(Actor owner, GameObject mother)
    {
        switch(speedFactor)
        {
            case ED.SpeedFactor.AttackSpeed: playSpeed = owner.status.atkSpd;
                break;
            case ED.SpeedFactor.MoveSpeed: playSpeed = owner.status.movSpd;
                break;
            default:    playSpeed = 1f;
                break;
        }
        elapsedTime = Time.time - startTime;
        // Elapsed time is scaled by speed; e.g. 2 seconds at atkSpd 1.5 reads as 3, so clips with
        // startTime up to 3 have fired.
        elapsedTime *= playSpeed;
        // Several due clips can fire in one call; the cursor advances before Play, so no clip
        // plays twice.
        while (currentIndex < clipList.Count - 1) {
            tmpClip = clipList[currentIndex + 1];
            if (tmpClip.startTime <= elapsedTime) {
                currentIndex++;
                tmpClip.Play(owner, mother, playSpeed);
            }
            else {
                // 시간이 아직 안된거임
                return ED.RemainState.Remain;
            }
        }

        // 여기까지 들어오면 모든 클립 재생이 완료된 것임

        if (actionDestroyType != ED.ActionDestroyType.Immediate) {
                         
            // 계속 남아있는다. 따라서 처리가 끝나지 않은 상태임
            return ED.RemainState.Remain;
        }

        // 끝나면 없어짐. 즉시 제거될 것이니 클린업 체크는 여기서 하지 않음.
        return ED.RemainState.End;
    }

    public void Prepare(Actor _owner, ED.SpeedFactor speedFactor)
    {
        // Must run before UpdateAction polling, or elapsed time is measured from a stale start and
        // already played clips are skipped.
        startTime = Time.time;
        currentIndex = -1;
        this.speedFactor = speedFactor;

        PreProcess(_owner);
        return;
    }

    public void Cleanup(Actor owner, GameObject mother) {
        for (int x = 0; x <= currentIndex; x++) {
            clipList[x].Cleanup(owner, mother);
        }
    }

	public void ForceCleanup(Actor owner, GameObject mother) {
		for (int x = 0; x <= currentIndex; x++) {
			clipList[x].ForceCleanup(owner, mother);
		}
	}
}
