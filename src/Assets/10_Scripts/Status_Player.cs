/*
 * Player stats layered on Status: class, main stat, experience and extra attributes. UpdateStatus
 * skips dead players and runs the base tick. The host then sends HP to the network about once a
 * second, or a single status message when HP hits zero outside PVP. During battle, every 3 to 5
 * seconds, one of twelve stat values is picked at random and sent to the server through
 * MemoryVerify along with the level.
 */
using UnityEngine;
using ED;

using SecureTypeForUnity;

public class Status_Player : Status
{
	public PlayerClass playerClass;

	public MainStat mainStat;

	public SecureULong exp = 0;

	public SecureInt str = 0;
	public SecureInt dex = 0;
	public SecureInt itl = 0;
	public SecureInt vit = 0;
	public SecureInt att = 0;
	public SecureInt def = 0;
	public SecureInt edm = 0;
	public SecureInt edf = 0;
	public SecureInt hon = 0;
	public SecureInt hor = 0;
	public SecureInt exr = 0;
	public SecureInt mor = 0;
	public SecureInt alr = 0;
	public SecureInt drc = 0;

	/// <summary>
	/// Starts at 0, so the first comparison fires as soon as the battle starts.
	/// </summary>
	protected float _nextCompareTime;

	/// <summary>
	/// Makes sure the zero-HP message is sent once per life. Init resets it.
	/// </summary>
	public SecureBool isSendedDieMessage = false;

	public byte teamIndex = 0;

	public override void Init (Actor _owner)
	{
		base.Init (_owner);
		isSendedDieMessage = false;
	}

	/// <summary>
	/// Returns the attribute that matches mainStat, or 0 for any value not handled by the switch.
	/// </summary>
	public override int GetMainStat ()
	{
		switch (mainStat)
		{
			case MainStat.Str :
				return str;
			case MainStat.Int :
				return itl;
			case MainStat.Dex :
				return dex;
		}

		return 0;
	}
	
	public override void NetSyncEnable (bool _value)
	{

	}

	public override void UpdateStatus ()
	{
		// Returns early when Dead so the HP sync, the zero-HP message and the MemoryVerify report
		// all stop after death.
		if (owner.condiSet.CheckCondition (ConditionType.Dead))
			return;

		base.UpdateStatus ();

		if (curHP > 0)
		{
			// Limits host HP syncs to one per second. For example, ticks at 5.0 and 5.6 send a
			// single message, and the next one goes at 6.0 or later.
			if (owner.netUnit.isHost && Time.time >= _nextLifeSyncTime)
			{
				_nextLifeSyncTime = Time.time + 1f;
				owner.netUnit.Host_Actor_LF (curHP);
			}
		}
		else
		{
			// 게임오버 처리는 Host 에서만 진행해줘야 함.
			// 게임 오버 처리가 싱글과 멀티가 다르기 때문에?? Host 만 체크함. 결정은 Host 에서 한다.
			if(GM.currentDungeonType == DungeonType.PVP)
			{}
			else if (owner.netUnit.isHost && !isSendedDieMessage)
			{
				isSendedDieMessage = true;
				owner.netUnit.Host_Actor_ST (1, float.MaxValue, ServerTimer.currentDediTime, true);
			}
		}

		// Random.Range with int bounds excludes the upper bound, so the switch picks one of cases
		// 0 to 11 with equal chance. The float range sets the next check 3 to 5 seconds ahead.
		if (owner.isBattleStarted && _nextCompareTime < Time.time)
		{
			_nextCompareTime = Time.time + UnityEngine.Random.Range(3.0f, 5.0f);

			switch (UnityEngine.Random.Range(0, 12))
			{
				case 0: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 1, (short)level, acc); break;
				case 1: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 12, (short)level, crd); break;
				case 2: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 11, (short)level, cri); break;
				case 3: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 10, (short)level, edf); break;
				case 4: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 9, (short)level, edm); break;
				case 5: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 14, (short)level, eva); break;
				case 6: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 208, (short)level, fat); break;
				case 7: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 209, (short)level, fdf); break;
				case 8: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 13, (short)level, hit); break;
				case 9: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 3, (short)level, maxHP); break;
				case 10: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 4, (short)level, maxMP); break;
				case 11: NetworkMgr.proxyC2DS.MemoryVerify (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, 2, (short)level, mvs); break;
			}
		}
	}
}
