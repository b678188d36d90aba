/*
 * Manages the items an Actor has equipped, keyed by slot, and the scene objects that display them.
 * Equip first unequips whatever is in the slot. It then attaches the item's resource, either by
 * rebinding its skinned meshes onto the owner's skeleton (Avatar, Helmet, Armor, Glove, Boots) or
 * by parenting it to a prop bone (Weapon). Finally it refreshes the item's stats and enchant
 * effect. While an Avatar with lookType false is worn, the other visible slots stay hidden, and
 * they are shown again when it is removed. Update ticks the three potion slots, and UseAutoPotion
 * spends potions based on HP and MP ratios.
 */
using UnityEngine;
using System.Collections.Generic;


public class EquipSet
{
	/// <summary>
	/// Temporary Valuable
	/// </summary>
	private float _tmpFlt;
	/// <summary>
	/// Holds the EX potion's Use result inside UseAutoPotion. A result of 1 stops the regular
	/// potion from also being used in the same check.
	/// </summary>
	private short _tmpShort;

	#region Variables

	/// <summary>
	/// Holds one item per slot. Equip stores with Add, so a slot must be emptied by Unequip before
	/// a new item goes in, and a null value is skipped by Fini and Unequip.
	/// </summary>
	public Dictionary<ED.EquipSlot, Item_Equip> container = new Dictionary<ED.EquipSlot, Item_Equip>();

	#endregion



	#region Core Process

	public void Init( Actor _owner )
	{
		container.Clear();
	}

	/// <summary>
	/// Finalises each non-null item directly, without the hide, show or destroy steps of
	/// unequipProcess, and then empties every slot.
	/// </summary>
	public void Fini()
	{
		foreach( KeyValuePair<ED.EquipSlot, Item_Equip> iter in container )
		{
			if( iter.Value == null )
				continue;
			
			iter.Value.Fini();
		}

		container.Clear();
	}

	/// <summary>
	/// Each cast assumes the object in a potion slot is an Item_Potion. Any other type throws
	/// InvalidCastException.
	/// </summary>
	public void Update( Actor _owner)
	{
		if( this.container.ContainsKey( ED.EquipSlot.Potion_EX ) )
			( (Item_Potion)this.container[ ED.EquipSlot.Potion_EX ] ).Update( _owner );
		if( this.container.ContainsKey( ED.EquipSlot.Potion_HP ) )
			( (Item_Potion)this.container[ ED.EquipSlot.Potion_HP ] ).Update( _owner );
		if( this.container.ContainsKey( ED.EquipSlot.Potion_MP ) )
			( (Item_Potion)this.container[ ED.EquipSlot.Potion_MP ] ).Update( _owner );
	}

	/// <summary>
	/// Only the Weapon slot carries enchant effects, so a call for any other slot changes nothing.
	/// The owner's status must be a Status_Player for the class lookup.
	/// </summary>
	public void RefreshEnchantEffect( Actor _owner, ED.EquipSlot _slot, byte _enchant )
	{
		if( !this.container.ContainsKey( _slot ) )
			return;

		if( _slot == ED.EquipSlot.Weapon )
		{
			if( this.container[ _slot ].enEffect !=  null )
			{
				// Unparenting detaches the old effect at once, because Destroy only completes at
				// the end of the frame.
				this.container[ _slot ].enEffect.transform.parent = null;
				GameObject.Destroy( this.container[ _slot ].enEffect );	
			}

			// GetEnchantEffect can return null, for example when there is no effect for this
			// level, and then the slot is simply left without one.
			this.container[ _slot ].enEffect = GM.core.GetEnchantEffect( _enchant, ((Status_Player)_owner.status).playerClass );

			if( this.container[ _slot ].enEffect != null )
			{
				Transform boneTrans = _owner.GetBone( "Bip01 Prop1" );
				if( boneTrans != null )
				{
					this.container[ _slot ].enEffect.transform.parent = boneTrans;
					this.container[ _slot ].enEffect.transform.localPosition = Vector3.zero;
					this.container[ _slot ].enEffect.transform.localRotation = Quaternion.identity;
					this.container[ _slot ].enEffect.transform.localScale = Vector3.one;
				}
				else
				{
					// Without the prop bone the new effect has nowhere to sit, so it is discarded
					// and the field is cleared.
					GameObject.Destroy( this.container[ _slot ].enEffect );
					this.container[ _slot ].enEffect = null;
				}
			}

			// A DarkHunter weapon gets a second effect on Bip01 Prop2, handled the same way as the
			// first.
			if (_slot == ED.EquipSlot.Weapon && ((Status_Player)_owner.status).playerClass == ED.PlayerClass.DarkHunter)
			{			
				if( this.container[ _slot ].enEffect2 !=  null )
				{
					this.container[ _slot ].enEffect2.transform.parent = null;
					GameObject.Destroy( this.container[ _slot ].enEffect2 );	
				}
				
				this.container[ _slot ].enEffect2 = GM.core.GetEnchantEffect( _enchant, ((Status_Player)_owner.status).playerClass );
				
				if( this.container[ _slot ].enEffect2 != null )
				{
					Transform boneTrans = _owner.GetBone( "Bip01 Prop2" );
					if( boneTrans != null )
					{
						this.container[ _slot ].enEffect2.transform.parent = boneTrans;
						this.container[ _slot ].enEffect2.transform.localPosition = Vector3.zero;
						this.container[ _slot ].enEffect2.transform.localRotation = Quaternion.identity;
						this.container[ _slot ].enEffect2.transform.localScale = Vector3.one;
					}
					else
					{
						GameObject.Destroy( this.container[ _slot ].enEffect2 );
						this.container[ _slot ].enEffect2 = null;
					}
				}
			}			
		}
	}

	/// <summary>
	/// Returns the item's Use result, or -1 when the slot is absent.
	/// </summary>
	public short UsePotion( Actor _owner, ED.EquipSlot _slot )
	{
		if( this.container.ContainsKey( _slot ) )
		{
			return this.container[ _slot ].Use( _owner );
		}

		return -1;
	}

	#endregion



	#region Auto Game Core Process

	/// <summary>
	/// Example: curHP 25 of maxHP 100 gives 0.25, so the EX potion is tried first. If its Use
	/// returns 1 the HP potion is skipped, otherwise the HP potion is used because 0.25 is at most
	/// 0.5. At 0.4 only the HP potion is tried. A zero maxHP yields Infinity or NaN, which fails
	/// every threshold, so no potion is used.
	/// </summary>
	public void UseAutoPotion( Actor _owner )
	{
		this._tmpShort = 0;

		this._tmpFlt = (float)_owner.status.curHP / (float)_owner.status.maxHP;

		if( this._tmpFlt <= 0.3f && this.container.ContainsKey( ED.EquipSlot.Potion_EX ) )
		{
			this._tmpShort = this.container[ ED.EquipSlot.Potion_EX ].Use( _owner );
		}
		if( this._tmpShort != 1 && this._tmpFlt <= 0.5f && this.container.ContainsKey( ED.EquipSlot.Potion_HP ) )
		{
			this.container[ ED.EquipSlot.Potion_HP ].Use( _owner );
		}



		// Reset so that the EX result from the HP check cannot block the MP potion.
		this._tmpShort = 0;

		this._tmpFlt = (float)_owner.status.curMP / (float)_owner.status.maxMP;

		// MP follows the HP pattern, but the EX potion is reached only at 10% or less.
		if( this._tmpFlt <= 0.1f && this.container.ContainsKey( ED.EquipSlot.Potion_EX ) )
		{
			this._tmpShort = this.container[ ED.EquipSlot.Potion_EX ].Use( _owner );
		}
		if( this._tmpShort != 1 && this._tmpFlt <= 0.5f && this.container.ContainsKey( ED.EquipSlot.Potion_MP ) )
		{
			this.container[ ED.EquipSlot.Potion_MP ].Use( _owner );
		}
	}

	#endregion



	#region Equip & Unequip Process

	/// <summary>
	/// A null item is ignored and leaves the current item in place. The old item is unequipped
	/// first so Add cannot hit a duplicate key. equipProcess runs before the item is added, so an
	/// Avatar being equipped is not yet in container and is not hidden by the lookType check at the
	/// end of equipSkinnedItem.
	/// </summary>
	public void Equip( Actor _owner, ED.EquipSlot _slot, Item_Equip _item )
	{
		if( _item == null )
			return;
		
		if( this.container.ContainsKey( _slot ) )
			Unequip( _owner, _slot );

		equipProcess( _owner, _item, _slot );

		this.container.Add( _slot, _item );

		_item.RefreshItemMainStat( );

		// Without netData there is no build-up count, so the enchant effect is not refreshed.
		if (_item.netData != null)
		{
			RefreshEnchantEffect( _owner, _slot, _item.netData.m_buildupCount );
		}
	}

	/// <summary>
	/// The slot is removed even when it holds null. unequipProcess runs only for a real item.
	/// </summary>
	public void Unequip( Actor _owner, ED.EquipSlot _slot )
	{
		if( this.container.ContainsKey( _slot ) )
		{
			if (this.container[_slot] != null)	unequipProcess( _owner, this.container[ _slot ], _slot );
			this.container.Remove( _slot );
		}
	}

	/// <summary>
	/// Slots not listed here, such as the potion slots, attach nothing and are only stored by
	/// Equip.
	/// </summary>
	protected void equipProcess( Actor _owner, Item_Equip _item, ED.EquipSlot _slot )
	{
		switch( _slot )
		{
		case ED.EquipSlot.Avatar:
			// A full-cover Avatar hides the items already worn. Items equipped afterwards are
			// hidden by the check at the end of equipSkinnedItem and equipLinkedItem.
			if( !_item.lookType )
			{
				if( this.container.ContainsKey( ED.EquipSlot.Weapon ) ) 														{	this.hideItem( this.container[ ED.EquipSlot.Weapon ] );		}
				if( this.container.ContainsKey( ED.EquipSlot.Helmet ) ) 														{	this.hideItem( this.container[ ED.EquipSlot.Helmet ] );		}
				if( this.container.ContainsKey( ED.EquipSlot.Armor ) ) 															{	this.hideItem( this.container[ ED.EquipSlot.Armor ] ); 		}
				if( this.container.ContainsKey( ED.EquipSlot.Glove ) ) 															{	this.hideItem( this.container[ ED.EquipSlot.Glove ] ); 		}
				if( this.container.ContainsKey( ED.EquipSlot.Boots ) ) 															{	this.hideItem( this.container[ ED.EquipSlot.Boots ] ); 		}
			}
			this.equipSkinnedItem( _owner, _item, _slot );
			break;

		case ED.EquipSlot.Weapon:
			this.equipLinkedItem( _owner, _item, _slot );
			break;

		case ED.EquipSlot.Helmet:
			this.equipSkinnedItem( _owner, _item, _slot );
			break;

		case ED.EquipSlot.Armor:
			this.equipSkinnedItem( _owner, _item, _slot );
			break;

		case ED.EquipSlot.Glove:
			this.equipSkinnedItem( _owner, _item, _slot );
			break;

		case ED.EquipSlot.Boots:
			this.equipSkinnedItem( _owner, _item, _slot );
			break;
		}
	}

	/// <summary>
	/// Rebinds each SkinnedMeshRenderer of the item onto the owner's bones, matched by name under
	/// the owner's Bip01, so the item mesh deforms with the owner's skeleton. It then parents the
	/// resource to the owner and moves the CEFF_ effect objects onto owner bones. Last, it destroys
	/// the item's own Bip01 hierarchy, which the renderers no longer reference.
	/// </summary>
	protected void equipSkinnedItem( Actor _owner, Item_Equip _item, ED.EquipSlot _slot )
	{
		if( _item.resource == null )
			return;
		
		Transform boneTrans = _owner.GetBone("Bip01");
		if( _item.resource != null && boneTrans != null )
		{


			List<Transform> boneList = new List<Transform>();
			// Passing true includes inactive bones, and the list also contains Bip01 itself.
			Transform[] ownerBoneTransformList = boneTrans.GetComponentsInChildren<Transform>(true);
			SkinnedMeshRenderer[] itemSkinnedMeshRenderer = _item.resource.GetComponentsInChildren<SkinnedMeshRenderer>(true);
			Dictionary<Transform, string> ceffList = getCEFFObjects( _item );
			Transform orgBone = _item.resource.transform.FindChild( "Bip01" );

			foreach( SkinnedMeshRenderer renderer in itemSkinnedMeshRenderer )
			{
				#region 캐릭터와 본 정렬

				boneList.Clear();

				// Linear search per item bone; the first owner bone with the same name wins, and
				// the new bones array keeps the renderer's bone order.
				foreach( Transform bone in renderer.bones )
				{
					foreach( Transform ownerBone in ownerBoneTransformList )
					{
						if( bone.name.Equals( ownerBone.name ) == false )
							continue;

						boneList.Add( ownerBone ); 
						break;
					}
				}
				//bone change (캐릭터 기준으로 맞춰줌)
				renderer.bones = boneList.ToArray( );
				//bound cal..?
				renderer.sharedMesh.RecalculateBounds( );
				//force render
				renderer.updateWhenOffscreen = true;

				#endregion

			}
			#region Skinned Mesh Equipment Process

			_item.resource.transform.parent = _owner.gameObject.transform;
			_item.resource.transform.localPosition = Vector3.zero;
			_item.resource.transform.localRotation = Quaternion.identity;
			_item.resource.transform.localScale = Vector3.one;
			_item.resource.SetActive( true );

			#endregion

			#region Particle Equipment Process

			// Each value is the name of the CEFF object's original parent, recorded by
			// collectCEFF, and is used to find the owner bone with that name. If the owner has no
			// such bone, the effect stays where it was.
			foreach( KeyValuePair<Transform, string> iter in ceffList )
			{
				Transform itemBoneTrans = _owner.GetBone( iter.Value );

				if( itemBoneTrans != null )
				{
					iter.Key.parent = itemBoneTrans;
					iter.Key.localPosition = Vector3.zero;
					iter.Key.localRotation = Quaternion.identity;
					iter.Key.localScale = Vector3.one;
					iter.Key.gameObject.SetActive( true );
				}
			}

			#endregion


			// Destroyed only after every renderer has been rebound, so no renderer still points
			// into it.
			if (orgBone != null)
			{
				orgBone.parent = null;
				GameObject.DestroyObject(orgBone.gameObject);
			}
		}

		
		// Equipped while a full-cover Avatar is worn, the item is attached but kept hidden.
		if( this.container.ContainsKey( ED.EquipSlot.Avatar ) && this.container[ ED.EquipSlot.Avatar ].lookType==false ) 	{	this.hideItem( _item );			}
	}

	/// <summary>
	/// Parents the weapon resource to the owner's Bip01 Prop1 bone with an identity local
	/// transform. For a DarkHunter it also parents resource2 to Bip01 Prop2. The class check casts
	/// owner.status to Status_Player.
	/// </summary>
	protected void equipLinkedItem( Actor _owner, Item_Equip _item, ED.EquipSlot _slot )
	{
		if( _item.resource == null )
			return;

		Transform boneTrans = _owner.GetBone( "Bip01 Prop1" );
		if( _item.resource != null && boneTrans != null )
		{
			_item.resource.transform.parent = boneTrans;
			_item.resource.transform.localPosition = Vector3.zero;
			_item.resource.transform.localRotation = Quaternion.identity;
			_item.resource.transform.localScale = Vector3.one;
			_item.resource.SetActive( true );
		}
		
		if( _slot == ED.EquipSlot.Weapon && ((Status_Player)_owner.status).playerClass == ED.PlayerClass.DarkHunter )
		{
			Transform boneTrans2 = _owner.GetBone( "Bip01 Prop2" );
			Debug.Log("쌍수 다른 손 : " + boneTrans2);

			if( _item.resource2 != null && boneTrans2 != null )
			{
				_item.resource2.transform.parent = boneTrans2;
				_item.resource2.transform.localPosition = Vector3.zero;
				_item.resource2.transform.localRotation = Quaternion.identity;
				_item.resource2.transform.localScale = Vector3.one;
				_item.resource2.SetActive( true );
			}
		}


		
		if( this.container.ContainsKey( ED.EquipSlot.Avatar ) && this.container[ ED.EquipSlot.Avatar ].lookType==false ) 	{	this.hideItem( _item );			}
	}

	/// <summary>
	/// For an Avatar, its own objects are destroyed first. Then, if it was full-cover, the items it
	/// had hidden are shown again.
	/// </summary>
	protected void unequipProcess( Actor _owner, Item_Equip _item, ED.EquipSlot _slot )
	{
		switch( _slot )
		{
		case ED.EquipSlot.Avatar:
			this.unequipItem( _item, _slot );
			if( !_item.lookType )
			{
				if( this.container.ContainsKey( ED.EquipSlot.Weapon ) )														{	this.showItem( this.container[ ED.EquipSlot.Weapon ] );		}
				if( this.container.ContainsKey( ED.EquipSlot.Helmet ) )														{	this.showItem( this.container[ ED.EquipSlot.Helmet ] );		}
				if( this.container.ContainsKey( ED.EquipSlot.Armor ) )														{	this.showItem( this.container[ ED.EquipSlot.Armor ] ); 		}
				if( this.container.ContainsKey( ED.EquipSlot.Glove ) )														{	this.showItem( this.container[ ED.EquipSlot.Glove ] ); 		}
				if( this.container.ContainsKey( ED.EquipSlot.Boots ) )														{	this.showItem( this.container[ ED.EquipSlot.Boots ] ); 		}
			}
			break;

		case ED.EquipSlot.Weapon:
			this.unequipItem( _item, _slot );
			break;

		case ED.EquipSlot.Helmet:
			this.unequipItem( _item, _slot );
			break;

		case ED.EquipSlot.Armor:
			this.unequipItem( _item, _slot );
			break;

		case ED.EquipSlot.Glove:
			this.unequipItem( _item, _slot );
			break;

		case ED.EquipSlot.Boots:
			this.unequipItem( _item, _slot );
			break;
		}
	}

	/// <summary>
	/// Detaches, deactivates and destroys every scene object the item placed on the owner: both
	/// resources, the collected CEFF objects and both enchant effects. Setting parent to null first
	/// removes each object from the owner's hierarchy immediately, since Destroy completes later in
	/// the frame.
	/// </summary>
	protected void unequipItem( Item_Equip _item, ED.EquipSlot _slot )
	{
		if( _item == null )
			return;
		
		if( _item.resource != null )
		{
			_item.resource.transform.parent = null;
			_item.resource.SetActive( false );
			GameObject.Destroy( _item.resource );
			_item.resource = null;
		}

		if( _item.resource2 != null )
		{
			_item.resource2.transform.parent = null;
			_item.resource2.SetActive( false );
			GameObject.Destroy( _item.resource2 );
			_item.resource2 = null;
		}

		foreach( KeyValuePair<Transform, string> iter in _item.ceffList )
		{
			if( iter.Key == null )
				continue;
			
			iter.Key.parent = null;
			GameObject.Destroy( iter.Key.gameObject );
		}

		if( _item.enEffect != null )
		{
			_item.enEffect.transform.parent = null;
			_item.enEffect.SetActive( false );
			GameObject.Destroy( _item.enEffect );
			_item.enEffect = null;
		}

		if( _item.enEffect2 != null )
		{
			_item.enEffect2.transform.parent = null;
			_item.enEffect2.SetActive( false );
			GameObject.Destroy( _item.enEffect2 );
			_item.enEffect2 = null;
		}
	}

	/// <summary>
	/// Only deactivates objects, so showItem can restore them later without rebuilding anything.
	/// </summary>
	protected void hideItem( Item_Equip _item )
	{
		if( _item == null )
			return;
		
		if( _item.resource != null )	{	_item.resource.SetActive( false );	}
		if( _item.resource2 != null )	{	_item.resource2.SetActive( false );	}

		foreach( KeyValuePair<Transform, string> iter in _item.ceffList )
		{
			if( iter.Key == null )
				continue;

			iter.Key.gameObject.SetActive( false );
		}
	}

	protected void showItem( Item_Equip _item )
	{
		if( _item == null )
			return;
		
		if( _item.resource != null )	{	_item.resource.SetActive( true );	}
		if( _item.resource2 != null )	{	_item.resource2.SetActive( true );	}
		
		foreach( KeyValuePair<Transform, string> iter in _item.ceffList )
		{
			if( iter.Key == null )
				continue;
			
			iter.Key.gameObject.SetActive( true );
		}
	}

	/// <summary>
	/// The item's own list is both filled and returned, so callers share one cached instance. An
	/// item with no CEFF_ children rescans on each call because its count stays zero.
	/// </summary>
	protected Dictionary<Transform, string> getCEFFObjects( Item_Equip _item )
	{
		// 갱신하는게 아니라 최초 1회만 연산함
		if( _item.ceffList.Count <= 0 )
		{
			if( _item.resource != null )	{	collectCEFF( _item.resource.transform, _item );		}
			if( _item.resource2 != null )	{	collectCEFF( _item.resource2.transform, _item );	}
		}

		return _item.ceffList;
	}

	/// <summary>
	/// Depth-first scan. A child whose name starts with CEFF_ is recorded with its parent's name as
	/// the bone to attach to, and its own children are not searched. Every other child is searched
	/// recursively. Example: resource/Bip01/Bip01 Head/CEFF_Glow records CEFF_Glow with "Bip01
	/// Head".
	/// </summary>
	private void collectCEFF( Transform _parent, Item_Equip _item )
	{
		Transform child;

		for( int i=0; i<_parent.childCount; ++i )
		{
			child = _parent.GetChild( i );

			if( child.gameObject.name.StartsWith( "CEFF_" ) )	{	_item.ceffList.Add( child, _parent.gameObject.name );	}
			else																				{	collectCEFF( child, _item );							}
		}
	}

	#endregion
}
