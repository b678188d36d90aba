using UnityEngine;
using System.Collections.Generic;

// 스폰된 몬스터가 처음 바라보는 방향
public enum SpawnInitDirection
{
	Random,
	SpawnAreaDirection,
}

// 스폰된 몬스터의 첫 상태 (Default : Spawn01, Dramatic : Spawn02)
public enum SpawnMonsterInitState
{
	Default,
	Dramatic,
}

public class T_TRG_Spawn : MonoBehaviour
{
	public int ID;
	public bool InitState;
	public bool isBoss;

	public SpawnInitDirection spawnInitDirection;
	public SpawnMonsterInitState spawnInitState;

	public iTweenEvent CameraAction;

	public List<int> MonsterList = new List<int>();
	public float SpawnPerSec = 0.2f;

	public Collider PatrolArea;

	public List<GameObject> NextTriggerList = new List<GameObject>();
}
