using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Actor가 현재 재생중인 LAction들을 돌린다.
/// Push로 들어온 액션은 매 프레임 UpdatePlayer에서 시간에 맞춰 클립을 재생하고,
/// ActionDestroyType.Immediate 액션은 모든 클립 재생이 끝나면 스스로 빠진다.
/// Manual 액션은 ActionClip_ActionCleanup(또는 외부의 Pop)이 꺼낼 때까지 남아있는다.
/// </summary>
public class ActionPlayer
{
	private Actor _owner;
	private List<LAction> _actionList = new List<LAction>();
	private List<LAction> _updateList = new List<LAction>();

	public void Init( Actor _owner )
	{
		this._owner = _owner;
		_actionList.Clear();
		_updateList.Clear();
	}

	//	액션 재생 시작. 이미 재생중인 액션이면 정리 후 처음부터 다시 재생한다.
	public void Push( LAction _action, ED.SpeedFactor _speedFactor )
	{
		if( _action == null )
			return;

		if( _actionList.Contains( _action ) )
			Pop( _action );

		_action.Prepare( _owner, _speedFactor );
		_actionList.Add( _action );
	}

	public void Pop( LAction _action )
	{
		Pop( _action, false );
	}

	//	액션 제거. _force이면 재생된 클립들을 강제 정리(ForceCleanup)하고, 아니면 일반 정리(Cleanup)한다.
	//	재생중이 아닌 액션(이미 끝나서 빠진 액션 포함)은 아무 일도 하지 않는다.
	public void Pop( LAction _action, bool _force )
	{
		if( _action == null || _actionList.Remove( _action ) == false )
			return;

		if( _force )
			_action.ForceCleanup( _owner, _action.gameObject );
		else
			_action.Cleanup( _owner, _action.gameObject );
	}

	public void UpdatePlayer()
	{
		if( _actionList.Count == 0 )
			return;

		//	클립 재생 중에 State가 바뀌어 Push/Pop이 일어날 수 있으므로 복사본으로 돈다.
		_updateList.Clear();
		_updateList.AddRange( _actionList );

		foreach( LAction action in _updateList )
		{
			if( _actionList.Contains( action ) == false )
				continue;

			if( action.UpdateAction( _owner, action.gameObject ) == ED.RemainState.End )
				Pop( action );
		}

		_updateList.Clear();
	}
}
