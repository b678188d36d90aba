/*
 * A pickup placed at a spawner trigger's position and taken once by the first living Actor that
 * touches it during a PVP dungeon. Init needs a Collider on the same object and registers the item
 * with MapMgr.mapData under the spawner's ID. On contact the item disables itself on every client.
 * Only the client whose dedicated-server host ID matches the touching Actor's netID sends the take
 * request to the server.
 */
using UnityEngine;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;


public class PVPItem : MonoBehaviour
{
	protected Collider _collider;
	private Actor _target;
	private bool _expired;


	public PVP_Item clientData
	{
		get;
		set;
	}

	public int spawnerID
	{
		get;
		set;
	}


	public PVPItem()
	{}

	public virtual void Init( GTrigger _spawner )
	{
		this._collider = this.GetComponent< Collider >();
		// Without a Collider the object is destroyed, and Init returns before the item is placed
		// or registered.
		if( this._collider == null )
		{
			Destroy( gameObject );
			return;
		}


		this.spawnerID = _spawner.fixedNetID;
		this._expired = false;

		
		this.gameObject.transform.position = _spawner.gameObject.transform.position;
		this.gameObject.transform.localRotation = Quaternion.identity;
		this.gameObject.transform.localScale = Vector3.one;
		this.gameObject.SetActive( true );


		MapMgr.mapData.AddSpawnedPVPItem( this.spawnerID, this );
	}



	#region Trigger Routine : Physics

	public virtual void OnTriggerEnter( Collider _other )
	{
		if( this._expired == true )
			return;

		this._target = _other.gameObject.GetComponent< Actor >();
		if( this._target == null )
			return;

		if( GM.currentDungeonType != ED.DungeonType.PVP )
			return;
		
		if( this._target.condiSet.CheckCondition( ED.ConditionType.Dead ) == true )
			return;

		this.collisionReaction( this._target );
	}

	/// <summary>
	/// The same checks repeat while an Actor stays inside, so an Actor that was dead when it
	/// entered can still take the item once it is alive.
	/// </summary>
	public virtual void OnTriggerStay( Collider _other )
	{
		if( this._expired == true )
			return;

		this._target = _other.gameObject.GetComponent< Actor >();
		if( this._target == null )
			return;

		if( GM.currentDungeonType != ED.DungeonType.PVP )
			return;
		
		if( this._target.condiSet.CheckCondition( ED.ConditionType.Dead ) == true )
			return;

		this.collisionReaction( this._target );
	}

	public virtual void OnTriggerExit( Collider _other )
	{

	}

	private void collisionReaction( Actor _target )
	{
		if( this._expired == true || _target == null )
			return;


		// Compares the local host ID, cast to uint, against the Actor's network ID, so the request
		// is sent only for the local player's own Actor.
		if( (uint)NetworkMgr.session2Dedi.LocalHostID == _target.netUnit.netID )
		{
			NetworkMgr.proxyC2DS.TakePvPItem_Req( HostID.HostID_Server, RmiContext.ReliableSend, this.spawnerID );
		}

		// The _expired flag and the disabled collider stop later trigger calls from taking the
		// item a second time.
		this._expired = true;
		this._collider.enabled = false;
		this.gameObject.SetActive( false );
	}

	#endregion
}
