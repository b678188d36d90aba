/*
 * Per-actor combat stats held on a MonoBehaviour. Init binds the owner and fills HP and MP to
 * their maximums. UpdateStatus reads the owner's condition set each tick. It applies bleed damage
 * and HP and MP gains per whole elapsed second, then clamps HP and MP. When HP reaches zero
 * outside PVP, the host runs the death sequence. Subclasses extend UpdateStatus and GetMainStat.
 */
using UnityEngine;
using ED;

using SecureTypeForUnity;

public class Status : MonoBehaviour
{
	public int nameIndex;
	public ImmuneType immuneType;

	public SpeciesType speciesType = SpeciesType.Monster01;
	public SpeciesType enemySpeciesType = SpeciesType.PlayerAll;
	public SpeciesType friendSpeciesType = SpeciesType.MonsterAll;

	public SecureFloat movSpd = 1f;
	public SecureFloat atkSpd = 1f;
	public SecureFloat cstSpd = 1f;

	public Actor owner { get; set; }
		
	public string actorName { get; set; }

	protected SecureFloat _timeDelta = 0f;
	protected SecureFloat _nextLifeSyncTime = 0f;

	public SecureFloat sight = 100f;
	public SecureInt level = 1;

	public SecureInt maxHP = 100;
	public SecureInt maxMP = 0;

	public SecureInt fat = 10;
	public SecureInt fdf = 10;

	public SecureInt hit = 800;
	public SecureInt eva = 100;
	public SecureInt acc = 100;
	public SecureInt mvs = 100;

	public SecureInt flm = 0;
	public SecureInt frz = 0;
	public SecureInt lig = 0;
	public SecureInt ven = 0;
	public SecureInt div = 0;
	public SecureInt dar = 0;
	public SecureInt stu = 0;

	public SecureFloat dre = 0f;

	public SecureInt cri = 0;
	public SecureInt crd = 0;

	public SecureInt reg = 0;
	public SecureInt mre = 0;

	public SecureInt rfl = 0;
	public SecureInt dra = 0;
	public SecureInt snr = 0;

	//Current
	public SecureInt curHP = 0;
	public SecureInt curMP = 0;

	/// <summary>
	/// Sets curHP and curMP from maxHP and maxMP, so the maximums must be set before this call.
	/// </summary>
	public virtual void Init (Actor _owner)
	{
		owner = _owner;
		curHP = maxHP;
		curMP = maxMP;
	}

	public virtual void UpdateStatus ()
	{
		// 죽은 후 상태를 추적하지 않는다.
		if (owner.condiSet.CheckCondition (ConditionType.Dead))
			return;

		if (owner.condiSet.CheckCondition (ConditionType.Bleeding))
		{
			// Applies damage per whole second since the condition's last update. The damage is
			// max(1, level*0.5) truncated to int. For example, at level 7 with 2.4 s elapsed: 3.5
			// becomes 3, times floor 2, for 6 HP. prevUpdateTime then moves forward by 2, and the
			// remaining 0.4 s carries to the next tick.
			_timeDelta = Time.time - owner.condiSet.GetConditionData_UnSafe (ConditionType.Bleeding).prevUpdateTime;
			if (_timeDelta >= 1.0f)
			{
				curHP -= (int)Mathf.Max(1, (int)level * 0.5f) * Mathf.FloorToInt(_timeDelta);
				ConditionSet.Data _cond = owner.condiSet.GetConditionData_UnSafe (ConditionType.Bleeding);
				_cond.prevUpdateTime += Mathf.Floor(_timeDelta);
			}
		}

		// Same whole-second accumulation as bleeding, adding reg to curHP for each second. It
		// reads the LifeRegen condition's prevUpdateTime.
		if (reg > 0)
		{
			_timeDelta = Time.time - owner.condiSet.GetConditionData_UnSafe (ConditionType.LifeRegen).prevUpdateTime;
			if (_timeDelta >= 1.0f)
			{
				curHP += reg * Mathf.FloorToInt(_timeDelta);
				ConditionSet.Data _cond = owner.condiSet.GetConditionData_UnSafe (ConditionType.LifeRegen);
				_cond.prevUpdateTime += Mathf.Floor(_timeDelta);
			}
		}
		// Same accumulation for curMP with mre, using the ManaRegen condition's timestamp.
		if (mre > 0)
		{
			_timeDelta = Time.time - owner.condiSet.GetConditionData_UnSafe (ConditionType.ManaRegen).prevUpdateTime;
			if (_timeDelta >= 1.0f)
			{
				curMP += mre * Mathf.FloorToInt(_timeDelta);
				ConditionSet.Data _cond = owner.condiSet.GetConditionData_UnSafe (ConditionType.ManaRegen);
				_cond.prevUpdateTime += Mathf.Floor(_timeDelta);
			}
		}

		// Clamps both values into the range 0 to their maximum after all gains and losses. For
		// example, curHP 130 with maxHP 100 becomes 100.
		curHP = Mathf.Max (0, Mathf.Min(curHP, maxHP));
		curMP = Mathf.Max (0, Mathf.Min(curMP, maxMP));

		// Zero HP in a PVP dungeon does nothing here. Otherwise only the host clears bufs and
		// stun, sets Dead permanently and switches the AI to Die01. Once Dead is set, later
		// UpdateStatus calls return at the top, so this sequence runs once.
		if (curHP <= 0)
		{
			if(GM.currentDungeonType == DungeonType.PVP)
			{}
			else if (owner.netUnit.isHost)
	        {
				if (owner.status is Status_Player)
				{
					if (! owner.condiSet.CheckCondition (ConditionType.Dead))
					{
                        // 게임오버 처리는 Host 에서만 진행해줘야 함.
                        // 게임 오버 처리가 싱글과 멀티가 다르기 때문에?? Host 만 체크함. 결정은 Host 에서 한다.
                        owner.ibSet.ClearBufs(owner);
						owner.condiSet.RemoveCondition(ConditionType.Stun);
                        owner.condiSet.SetCondition(ConditionType.Dead, float.MaxValue);
                        owner.status.curHP = 0;
                        owner.ai.ChangeState (StateType.Die01, true);
                    }
				}
				else
		        {
					owner.ibSet.ClearBufs(owner);
					owner.condiSet.RemoveCondition(ConditionType.Stun);
                    owner.condiSet.SetCondition(ConditionType.Dead, float.MaxValue);
                    owner.status.curHP = 0;
                   owner.ai.ChangeState (StateType.Die01, true);
				}
			}
        }
    }

	public virtual void NetSyncEnable (bool _value)
	{}

	public virtual int GetMainStat ()
	{
		return 0;
	}
}
