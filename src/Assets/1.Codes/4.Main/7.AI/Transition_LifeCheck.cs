using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Entries are HP-percent bands checked in list order, and each fires at most once. currentIndex
/// only moves forward, so bands should be listed from high to low.
/// </summary>
public class Transition_LifeCheck : Transition
{
	[System.Serializable]
	public class LifeAction
	{
		public int minHP;
		public int maxHP;

		public State nextState;

		bool _isActivated = false;
		public bool isActivated
		{
			get { return _isActivated; }
			set { _isActivated = value; }
		}
	}

	private int currentIndex;

	public List<LifeAction> lifeActionList = new List<LifeAction>();

	//	temp var
	private int _tmpInt1;
	private int _tmpInt2;

	void Start()
	{
		currentIndex = 0;
	}

	public override State UpdateTransition( Actor _owner )
	{
		if( _owner.netUnit.isHost )
		{
			while( currentIndex < lifeActionList.Count )
			{
				//	목록에 처리할 항목이 존재하면서 처리되지 않은 항목이면..
				if( lifeActionList[currentIndex].isActivated == false )
				{
					// Percent of maxHP, truncated. With maxHP 1000 and a band of 70/40, the limits
					// are 700 and 400, and the entry fires when 400 < curHP <= 700.
					_tmpInt1 = ( int )( lifeActionList[currentIndex].maxHP * 0.01f * _owner.status.maxHP );
					_tmpInt2 = ( int )( lifeActionList[currentIndex].minHP * 0.01f * _owner.status.maxHP );

					// Above the band, scanning stops and later entries are not checked until this
					// one passes.
					if( _owner.status.curHP > _tmpInt1 )
					{
						//	현재 처리하지 못하면 바로 나감
						return null;
					}
					//	몬스터 hp가 최초 maxHp의 inverse비율보다 높아도 여러 목록 중 끝까지 진행된 곳이 있으면 모두 노드에 대해 처리한후 그 다음 minHp로 진입하므로 아래 처리 필요
					else if( _owner.status.curHP <= _tmpInt2 )
					{
						//	단순 불필요한 연산을 방지하기 위해
						lifeActionList[currentIndex].isActivated = true;
					}
					else if( _owner.status.curHP <= _tmpInt1 && _owner.status.curHP > _tmpInt2 )
					{
						//	activated체크
						lifeActionList[currentIndex].isActivated = true;
						//	현재 노드에서 처리함
						return lifeActionList[currentIndex].nextState;
					}
				}
				//	현재 항목이 처리되었으므로 다음 항목을 검사해야함
				currentIndex++;
			}
		}

		return null;
	}
}
