/*
 * Extends the equipment item with heal amounts, a cooldown, a stack count and a ready flag, all
 * kept in Secure types. Update must be called regularly to set isReady again once coolDown seconds
 * have passed since prevUseTime. Use checks netData, the owner's HP and MP and the count in
 * netData, then applies the heal and clamps it to the maxima. It then plays a sound, sends a use
 * request to the server and reports the new HP through the owner's netUnit.
 */
using SecureTypeForUnity;
using UnityEngine;

// 陋姪 亶목
public class Item_Potion : Item_Equip
{
	public SecureInt healHP = 0;			// 雷릿 temp 잚慤쉔
	public SecureInt healMP = 0;			// 린릿 temp 잚慤쉔
	public SecureFloat coolDown = 0.0f;		// 퐛쨌珂쇌(temp 잚慤쉔)
	public SecureByte itemCount = 0;		// 陋姪 契좆鑒(temp 잚慤쉔)
	
	public SecureBool isReady = false;		// 賈痰노륩 여構
	public SecureFloat prevUseTime = 0.0f;	// 잚혐珂쇌
	
	///////////////////////////////////////////////////////////////////////
	//
	// Override.
	//
	///////////////////////////////////////////////////////////////////////
	public override Item Clone()
	{
		Item_Potion clone = new Item_Potion();
		
		clone.netData = this.netData;
		
		clone.tableIndex = this.tableIndex;
		clone.nameIndex = this.nameIndex;
		clone.explainIndex = this.explainIndex;
		clone.iconIndex = this.iconIndex;
		clone.itemType = this.itemType;
		clone.methodType = this.methodType;
		clone.isStashItem = this.isStashItem;
		clone.sellPrice = this.sellPrice;
		
		clone.sortvalue = this.sortvalue;

		clone.slot = this.slot;
		
		clone.healHP = this.healHP;
		clone.healMP = this.healMP;
		clone.coolDown = this.coolDown;
		
		clone.itemCount = this.itemCount;

		return clone;
	}
	
	public void Update(Actor _owner)
	{
		if(this.isReady == false)
		{
			// Example: a potion used at Time.time 10.0 with coolDown 5 becomes ready on the first
			// Update at or after 15.0. While prevUseTime is still 0, a fresh potion becomes ready
			// once Time.time reaches coolDown.
			if((Time.time - this.prevUseTime) >= this.coolDown)
				this.isReady = true;	
		}
	}
	
	// return - -1 : NetData」콘，-2 : 썹煊훨蛟수膽路릿좃뒈휭，-3 : 썹煊린롸p릿좃뒈휭，0 : 
	// 퐛쨌珂쇌，1 : 맡흔벎鱗槻（雇훨蛟깻릿린），2 : 뚤角훨蛟법빱
	public override short Use(Actor _owner)
	{
		if(netData == null)
			return -1;
	
		// Results: -1 means no netData. -2 means HP is full; for a potion that heals both, this
		// needs HP and MP both full. -3 means an MP-only potion finds MP full. 0 means not ready
		// or no count left. 1 means the potion was used.
		if((int)this.healHP > 0 && (int)this.healMP > 0)
		{
			if((int)_owner.status.maxHP == (int)_owner.status.curHP &&
			   (int)_owner.status.maxMP == (int)_owner.status.curMP)
				return -2;
		}
		else if((int)this.healHP > 0)
		{
			if((int)_owner.status.maxHP == (int)_owner.status.curHP)
				return -2;
		}
		else if((int)this.healMP > 0)
		{
			if((int)_owner.status.maxMP == (int)_owner.status.curMP)
				return -3;
		}
		
		if(this.isReady == true && netData.m_count > 0)
		{
			netData.m_count -= 1;
			
			this.prevUseTime = Time.time;
			
			this.isReady = false;
			
			switch(this.slot)
			{
			case ED.EquipSlot.Potion_EX:
				// Potion_EX values are percentages of the maximum: healHP 30 with maxHP 1000 adds
				// FloorToInt(1000 * 0.3) = 300.
				_owner.status.curHP += Mathf.FloorToInt((int)_owner.status.maxHP * ((int)this.healHP * 0.01f));
				_owner.status.curMP += Mathf.FloorToInt((int)_owner.status.maxMP * ((int)this.healMP * 0.01f));
				break;
			
			case ED.EquipSlot.Potion_HP:
				_owner.status.curHP += (int)this.healHP;
				break;
			
			case ED.EquipSlot.Potion_MP:
				_owner.status.curMP += (int)this.healMP;
				break;
			}
			
			// Clamping after the switch caps the heal of every slot type at the maximum.
			_owner.status.curHP = Mathf.Min((int)_owner.status.curHP, (int)_owner.status.maxHP);
			_owner.status.curMP = Mathf.Min((int)_owner.status.curMP, (int)_owner.status.maxMP);
			
			UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Ingame_Use_Potion);
			
			// 蕨
			NetworkMgr.proxyC2DS.UseItem_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend,
											netData.m_id, (byte)ED.ItemType.Equip);

			_owner.netUnit.Host_Actor_LF((int)_owner.status.curHP);
			
			return 1;
		}
		
		return 0;
	}
}
