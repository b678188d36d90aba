// Stand-in for the game's servers (not rebuilt): the lobby's item requests — equip, stash, sell, use,
// break, loot boxes, enchant, sockets, the shop (gold, K-points, discounts, coupons), K-point charge
// (the billing stand-in never pays, so no K-points are granted here) and crafting. Prices, kinds, costs
// and recipes come from the project's registries (ItemMgr, ShopMgr, MakeMgr, ItemCalculator).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		public const byte MaxStack = 255;
		public const int MaxBuildUp = 15;

		void RegisterLobbyItems()
		{
			stub.ItemEquip_Req = OnItemEquip;
			stub.ItemUnEquip_Req = OnItemUnEquip;
			stub.InvenPosChange_Req = OnInvenPosChange;
			stub.SellShopItem_Req = OnSellShopItem;
			stub.SellShopAllItem_Req = OnSellShopAllItem;
			stub.UseLobbyItem_Req = OnUseLobbyItem;
			stub.BreakItem_Req = OnBreakItem;
			stub.LootBoxItem_Req = OnLootBoxItem;
			stub.ItemBuildUp_Req = OnItemBuildUp;
			stub.AttachSocketJewel_Req = OnAttachSocketJewel;
			stub.ResetJewel_Req = OnResetJewel;
			stub.GetDCShopInfo_Req = OnGetDCShopInfo;
			stub.BuyShopItem_Req = OnBuyShopItem;
			stub.CouponGift_Req = OnCouponGift;
			stub.AgreeReceiptForBuyCash_Req = OnAgreeReceiptForBuyCash;
			stub.AgreeReceipt_Req = OnAgreeReceipt;
			stub.GetCashDiscountInfo_Req = OnGetCashDiscountInfo;
			stub.MakeItem_Req = OnMakeItem;
		}

		//================================================ item helpers

		static bool IsEquipment(Item it)
		{
			return it != null && it.itemType >= ED.ItemType.Weapon && it.itemType <= ED.ItemType.Avatar;
		}

		// The equip slot an item goes to (equipment and the three potions), None otherwise.
		static ED.EquipSlot SlotOf(Item it)
		{
			if (it == null || it.itemType < ED.ItemType.Weapon || it.itemType > ED.ItemType.Potion_EX)
				return ED.EquipSlot.None;
			return (ED.EquipSlot)it.itemType;
		}

		// A new item of the table's kind: equipment one a piece (level 1, two sockets but on avatars),
		// everything else stacks.
		InvenItem NewItem(int refID, int count)
		{
			Item it = ItemMgr.GetItem(refID);
			InvenItem i = new InvenItem();
			i.m_id = state.NewItemID();
			i.m_itemRefID = refID;
			i.m_count = (byte)Math.Max(1, Math.Min(count, MaxStack));
			i.m_isEquipItem = IsEquipment(it);
			i.m_ItemLevel = 1;
			i.m_equipLevel = 1;
			i.m_isNewItem = true;
			if (i.m_isEquipItem)
			{
				i.m_count = 1;
				i.m_socketCount = (byte)(it.itemType == ED.ItemType.Avatar ? 0 : 2);
			}
			return i;
		}

		static int UsedSlots(List<InvenItem> list)
		{
			int n = 0;
			foreach (InvenItem i in list)
				if (i.m_equipSlotID == 0)
					n++;
			return n;
		}

		// Whether the inventory has room for count of an item (stacks first).
		bool CanTake(Character c, int refID, int count)
		{
			return SlotsNeeded(c.inventory, refID, count) <= c.inventoryCount - UsedSlots(c.inventory);
		}

		static int SlotsNeeded(List<InvenItem> list, int refID, int count)
		{
			Item it = ItemMgr.GetItem(refID);
			if (IsEquipment(it))
				return count;
			foreach (InvenItem i in list)
				if (i.m_itemRefID == refID && i.m_equipSlotID == 0)
					count -= MaxStack - i.m_count;
			return count <= 0 ? 0 : (count + MaxStack - 1) / MaxStack;
		}

		// Puts count of an item into the inventory (stacking); returns the items added or changed.
		List<InvenItem> GiveItem(Character c, int refID, int count)
		{
			return AddTo(c.inventory, refID, count);
		}

		List<InvenItem> AddTo(List<InvenItem> list, int refID, int count)
		{
			List<InvenItem> changed = new List<InvenItem>();
			Item it = ItemMgr.GetItem(refID);
			if (!IsEquipment(it))
			{
				foreach (InvenItem i in list)
				{
					if (count <= 0)
						break;
					if (i.m_itemRefID != refID || i.m_count >= MaxStack)
						continue;
					int add = Math.Min(count, MaxStack - i.m_count);
					i.m_count += (byte)add;
					count -= add;
					changed.Add(i);
				}
			}
			while (count > 0)
			{
				InvenItem n = NewItem(refID, count);
				count -= n.m_count;
				list.Add(n);
				changed.Add(n);
			}
			return changed;
		}

		// Puts a whole item (mail attachment, stash move) into the inventory: stackables join a stack.
		List<InvenItem> PutItem(Character c, InvenItem item)
		{
			return PutInto(c.inventory, item);
		}

		List<InvenItem> PutInto(List<InvenItem> list, InvenItem item)
		{
			if (item.m_isEquipItem)
			{
				item.m_equipSlotID = 0;
				list.Add(item);
				return new List<InvenItem> { item };
			}
			return AddTo(list, item.m_itemRefID, item.m_count);
		}

		static int HaveCount(Character c, int refID)
		{
			int n = 0;
			foreach (InvenItem i in c.inventory)
				if (i.m_itemRefID == refID)
					n += i.m_count;
			return n;
		}

		// Takes count of an item out of the inventory; the changed items (count 0 = gone) go to changed.
		void TakeItems(Character c, int refID, int count, List_InvenItem changed)
		{
			for (int k = c.inventory.Count - 1; k >= 0 && count > 0; k--)
			{
				InvenItem i = c.inventory[k];
				if (i.m_itemRefID != refID)
					continue;
				int take = Math.Min(count, (int)i.m_count);
				i.m_count -= (byte)take;
				count -= take;
				if (i.m_count == 0)
					c.inventory.RemoveAt(k);
				changed.Add(i);
			}
		}

		// One of an inventory item used up; returns it with the count left (0 = gone).
		static InvenItem UseOne(List<InvenItem> list, InvenItem i)
		{
			if (i.m_count > 0)
				i.m_count--;
			if (i.m_count == 0 || i.m_isEquipItem)
				list.Remove(i);
			return i;
		}

		static InvenItem Find(List<InvenItem> list, int id)
		{
			foreach (InvenItem i in list)
				if (i.m_id == id)
					return i;
			return null;
		}

		static int SellPrice(InvenItem i)
		{
			Item it = ItemMgr.GetItem(i.m_itemRefID);
			if (it == null)
				return 0;
			if (it.sellPrice > 0)
				return it.sellPrice;
			return IsEquipment(it) ? ItemCalculator.Calc_SellPrice(i.m_ItemLevel, i.m_grade) : 0;
		}

		// A new character's starting set: two pieces of each equipment kind of its class (the first
		// equipped), an avatar, potions, jewels, an element, enchant stones, a loot box, a buff potion;
		// its story quests; a welcome mail with gold and an item.
		void GiveStarter(Character c)
		{
			c.starterGiven = true;
			if (c.gold == 0)
				c.gold = 10000;
			ED.PlayerClass job = (ED.PlayerClass)c.job;
			for (ED.ItemType t = ED.ItemType.Weapon; t <= ED.ItemType.Avatar; t++)
			{
				int given = 0;
				foreach (Item it in ItemsOf(t))
				{
					Item_Equip eq = it as Item_Equip;
					if (eq != null && eq.equipClass != job && eq.equipClass != ED.PlayerClass.All && eq.equipClass != ED.PlayerClass.None)
						continue;
					InvenItem i = NewItem(it.tableIndex, 1);
					i.m_isNewItem = false;
					if (given == 0 && t != ED.ItemType.Avatar)
						i.m_equipSlotID = (byte)SlotOf(it);
					if (given == 1)
					{
						i.m_grade = 1;
						i.m_equipLevel = 20;	// a piece to grow into (its equip is refused below level 20)
						i.m_ItemLevel = 20;
					}
					c.inventory.Add(i);
					if (++given == (t == ED.ItemType.Avatar ? 1 : 2))
						break;
				}
			}
			GiveFirst(c, ED.ItemType.Potion_HP, 10, true);
			GiveFirst(c, ED.ItemType.Potion_MP, 10, true);
			GiveFirst(c, ED.ItemType.Potion_EX, 3, false);
			GiveFirst(c, ED.ItemType.Jewel, 2, false);
			GiveFirst(c, ED.ItemType.Element, 1, false);
			Dictionary<ED.Material_Grade, int> stones = ItemMgr.GetEnchantRefID_Dic(1);
			if (stones != null)
				foreach (int refID in stones.Values)
					if (refID != 0 && ItemMgr.GetItem(refID) != null)
					{
						GiveItem(c, refID, 5);
						break;
					}
			foreach (Item it in ItemsOf(ED.ItemType.Cash))
			{
				if (IsLootBox(it))
				{
					GiveItem(c, it.tableIndex, 2);		// loot boxes
					break;
				}
			}
			foreach (Item it in ItemsOf(ED.ItemType.Cash))
			{
				Item_Misc m = it as Item_Misc;
				if (m != null && m.bufIndex != 0)
				{
					GiveItem(c, it.tableIndex, 1);		// a buff potion
					break;
				}
			}
			foreach (InvenItem i in c.inventory)
				i.m_isNewItem = false;
			StartQuests(c);
			InvenItem gift = null;
			Item[] hp = ItemsOf(ED.ItemType.Potion_HP);
			if (hp.Length > 0)
				gift = NewItem(hp[0].tableIndex, 5);
			SendMail(c, "GM", "Welcome!", 1000, 0, gift);
			SendMail(c, "GM", "Have a good journey.", 500, 0, null);
		}

		// A loot box: a cash-kind item the table marks for use (method 1, the client's Use button) that starts no buff.
		static bool IsLootBox(Item it)
		{
			Item_Misc m = it as Item_Misc;
			return it != null && it.itemType == ED.ItemType.Cash && it.methodType == ED.UseMethod.Use && (m == null || m.bufIndex == 0);
		}

		static Item[] ItemsOf(ED.ItemType t)
		{
			Item[] items = ItemMgr.GetItemsByType(t);
			if (items == null)
				return new Item[0];
			Array.Sort(items, (a, b) => a.tableIndex.CompareTo(b.tableIndex));
			return items;
		}

		void GiveFirst(Character c, ED.ItemType t, int count, bool equip)
		{
			Item[] items = ItemsOf(t);
			if (items.Length == 0)
				return;
			foreach (InvenItem i in GiveItem(c, items[0].tableIndex, count))
				if (equip)
					i.m_equipSlotID = (byte)SlotOf(items[0]);
		}

		//================================================ equip

		bool OnItemEquip(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			Item it = i != null ? ItemMgr.GetItem(i.m_itemRefID) : null;
			ED.EquipSlot slot = SlotOf(it);
			InvenItemError result = InvenItemError.Non;
			int unequipID = 0;
			if (i == null || slot == ED.EquipSlot.None)
				result = InvenItemError.NotMoveItem;
			else if (i.m_equipSlotID != 0)
				result = InvenItemError.IsEquipItem;
			else if (it is Item_Equip && ((Item_Equip)it).equipClass != (ED.PlayerClass)c.job
				&& ((Item_Equip)it).equipClass != ED.PlayerClass.All && ((Item_Equip)it).equipClass != ED.PlayerClass.None)
				result = InvenItemError.NotEquipClass;
			else if (i.m_equipLevel > LevelOf(c))
				result = InvenItemError.Level;
			else
			{
				foreach (InvenItem o in c.inventory)
					if (o.m_equipSlotID == (byte)slot)
					{
						o.m_equipSlotID = 0;
						unequipID = o.m_id;
					}
				i.m_equipSlotID = (byte)slot;
			}
			Log("ItemEquip_Req item " + itemID + " -> " + result);
			proxy.ItemEquip_Ack(remote, Reliable, (byte)result, itemID, unequipID, (byte)slot);
			return true;
		}

		bool OnItemUnEquip(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			InvenItemError result = InvenItemError.Non;
			int slot = i != null ? i.m_equipSlotID : 0;
			if (i == null || i.m_equipSlotID == 0)
				result = InvenItemError.NotMoveItem;
			else if (UsedSlots(c.inventory) >= c.inventoryCount)
				result = InvenItemError.InvenFull;
			else
				i.m_equipSlotID = 0;
			Log("ItemUnEquip_Req item " + itemID + " -> " + result);
			proxy.ItemUnEquip_Ack(remote, Reliable, (byte)result, itemID, slot);
			return true;
		}

		//================================================ stash

		bool OnInvenPosChange(HostID remote, RmiContext ctx, int itemID, bool isStorageItem)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem moved = new List_InvenItem();
			InvenItemError result = InvenItemError.Non;
			if (c == null)
			{
				proxy.InvenPosChange_Ack(remote, Reliable, (byte)InvenItemError.NotMoveItem, isStorageItem, itemID, moved);
				return true;
			}
			List<InvenItem> from = isStorageItem ? c.account.stash : c.inventory;
			List<InvenItem> to = isStorageItem ? c.inventory : c.account.stash;
			int room = isStorageItem ? c.inventoryCount - UsedSlots(c.inventory) : c.account.stashCount - c.account.stash.Count;
			InvenItem i = Find(from, itemID);
			Item it = i != null ? ItemMgr.GetItem(i.m_itemRefID) : null;
			if (i == null || it == null)
				result = InvenItemError.NotMoveItem;
			else if (i.m_equipSlotID != 0)
				result = InvenItemError.NotMoveItem;
			else if (SlotsNeeded(to, i.m_itemRefID, i.m_count) > room)
				result = isStorageItem ? InvenItemError.InvenFull : InvenItemError.StorageFull;
			else
			{
				from.Remove(i);
				moved.AddRange(PutInto(to, i));
			}
			Log("InvenPosChange_Req item " + itemID + (isStorageItem ? " stash->inven" : " inven->stash") + " -> " + result);
			proxy.InvenPosChange_Ack(remote, Reliable, (byte)result, isStorageItem, itemID, moved);
			return true;
		}

		//================================================ sell

		bool OnSellShopItem(HostID remote, RmiContext ctx, int itemID, bool isInven, byte count)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.SellShopItem_Ack(remote, Reliable, (byte)InvenItemError.NotMoveItem, 0, isInven, new InvenItem());
				return true;
			}
			List<InvenItem> list = isInven ? c.inventory : c.account.stash;
			InvenItem i = Find(list, itemID);
			InvenItemError result = InvenItemError.Non;
			if (i == null)
				result = InvenItemError.NotMoveItem;
			else if (i.m_equipSlotID != 0)
				result = InvenItemError.IsEquipItem;
			else
			{
				int n = i.m_isEquipItem ? 1 : Math.Max(1, Math.Min((int)count, (int)i.m_count));
				c.gold += (long)SellPrice(i) * n;
				i.m_count -= (byte)n;
				if (i.m_count == 0 || i.m_isEquipItem)
					list.Remove(i);
			}
			Log("SellShopItem_Req item " + itemID + " x" + count + " -> " + result + ", gold " + c.gold);
			proxy.SellShopItem_Ack(remote, Reliable, (byte)result, c.gold, isInven, i ?? new InvenItem());
			return true;
		}

		bool OnSellShopAllItem(HostID remote, RmiContext ctx, List_Int itemIDs)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.SellShopAllItem_Ack(remote, Reliable, (byte)SellItemError.UserNotFound, 0, 0, new List_Int());
				return true;
			}
			SellItemError result = itemIDs == null || itemIDs.Count == 0 ? SellItemError.invalidItemID : SellItemError.None;
			long total = 0;
			List<InvenItem> sold = new List<InvenItem>();
			if (result == SellItemError.None)
			{
				foreach (int id in itemIDs)
				{
					InvenItem i = c.FindItem(id);
					if (i == null || sold.Contains(i)) { result = SellItemError.ItemNotFound; break; }
					if (i.m_equipSlotID != 0) { result = SellItemError.IsEquipItem; break; }
					total += (long)SellPrice(i) * (i.m_isEquipItem ? 1 : i.m_count);
					sold.Add(i);
				}
			}
			if (result == SellItemError.None)
			{
				foreach (InvenItem i in sold)
					c.inventory.Remove(i);
				c.gold += total;
			}
			else
				total = 0;
			Log("SellShopAllItem_Req " + (itemIDs != null ? itemIDs.Count : 0) + " item(s) -> " + result + ", +" + total);
			List_Int ids = new List_Int();
			if (result == SellItemError.None)
				ids.AddRange(itemIDs);
			proxy.SellShopAllItem_Ack(remote, Reliable, (byte)result, total, c.gold, ids);
			return true;
		}

		//================================================ use, break, loot box

		// Buff potions start their buff (the table's buf duration, a day if none); other kinds can't be used.
		bool OnUseLobbyItem(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			Item_Misc it = i != null ? ItemMgr.GetItem(i.m_itemRefID) as Item_Misc : null;
			Buf buf = it != null && it.bufIndex != 0 ? BufMgr.GetBuf(it.bufIndex) : null;
			if (c == null || it == null || it.bufIndex == 0)
			{
				proxy.UseLobbyItem_Ack(remote, Reliable, 1, c != null ? CharacterInfo(c) : new CharaterInfo(string.Empty, 0, 0, 0), i ?? new InvenItem());
				return true;
			}
			// one buff of a category at a time: the new one replaces the old
			if (buf != null)
			{
				List<int> drop = new List<int>();
				foreach (int key in c.buffs.Keys)
				{
					Item_Misc other = ItemMgr.GetItem(key) as Item_Misc;
					Buf ob = other != null ? BufMgr.GetBuf(other.bufIndex) : null;
					if (ob != null && ob.bufCategory == buf.bufCategory)
						drop.Add(key);
				}
				foreach (int key in drop)
					c.buffs.Remove(key);
			}
			double seconds = buf != null && buf.duration > 0 ? buf.duration : 24 * 3600;
			c.buffs[i.m_itemRefID] = DateTime.Now.AddSeconds(seconds).ToBinary();
			UseOne(c.inventory, i);
			Log("UseLobbyItem_Req item " + itemID + " -> buff for " + seconds + " s");
			proxy.UseLobbyItem_Ack(remote, Reliable, 0, CharacterInfo(c), i);
			return true;
		}

		// An equipment piece breaks down into enchant stones of its grade (one per 5 levels and per enchant
		// step, at least one) and gold of its sell price.
		bool OnBreakItem(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem got = new List_InvenItem();
			Dictionary<int, int> noti = new Dictionary<int, int>();
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			Item it = i != null ? ItemMgr.GetItem(i.m_itemRefID) : null;
			BreakItemError result = BreakItemError.None;
			int stone = 0, count = 0;
			if (i == null || it == null)
				result = BreakItemError.NotFoundItem;
			else if (!IsEquipment(it) || it.itemType == ED.ItemType.Avatar)
				result = BreakItemError.NotEquipItemType;
			else if (i.m_equipSlotID != 0)
				result = BreakItemError.EquipItem;
			else
			{
				stone = StoneFor(i.m_grade);
				count = Math.Max(1, i.m_ItemLevel / 5 + i.m_buildupCount);
				// the piece itself frees a slot
				if (stone != 0 && SlotsNeeded(c.inventory, stone, count) > c.inventoryCount - UsedSlots(c.inventory) + 1)
					result = BreakItemError.InvenFull;
			}
			if (result == BreakItemError.None)
			{
				c.inventory.Remove(i);
				c.gold += SellPrice(i);
				if (stone != 0)
				{
					got.AddRange(GiveItem(c, stone, count));
					noti[stone] = count;
				}
				QuestEvent(c, QuestKind_Break, i.m_grade, 1);
			}
			Log("BreakItem_Req item " + itemID + " -> " + result);
			proxy.BreakItem_Ack(remote, Reliable, (byte)result, got, noti, itemID, c != null ? c.gold : 0);
			return true;
		}

		// The enchant stone of an item grade (the BuildUpMaterialItem table's first step).
		static int StoneFor(byte grade)
		{
			Dictionary<ED.Material_Grade, int> refs = ItemMgr.GetEnchantRefID_Dic(1);
			if (refs == null)
				return 0;
			ED.Material_Grade g = (ED.Material_Grade)Math.Min(4, grade + 1);
			int refID;
			if (refs.TryGetValue(g, out refID) && refID != 0 && ItemMgr.GetItem(refID) != null)
				return refID;
			foreach (int r in refs.Values)
				if (r != 0 && ItemMgr.GetItem(r) != null)
					return r;
			return 0;
		}

		// A loot box gives what its row of the Item table names, as its text tells (columns only the server
		// reads): box_gold gold, box_items "refID[:count];..." all of them, or box_pick of them at random; an
		// equipment piece among them only of the owner's class, at the owner's level and of a random grade.
		bool OnLootBoxItem(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem got = new List_InvenItem();
			Dictionary<int, int> noti = new Dictionary<int, int>();
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			Item it = i != null ? ItemMgr.GetItem(i.m_itemRefID) : null;
			LootBoxItemError result = LootBoxItemError.None;
			Dictionary<string, string> box = it != null ? BoxRow(it.tableIndex) : null;
			List<KeyValuePair<int, int>> contents = box != null ? BoxContents(box, (ED.PlayerClass)c.job) : null;
			if (i == null)
				result = LootBoxItemError.NotFoundItem;
			else if (!IsLootBox(it) || box == null)
				result = LootBoxItemError.NotExtraItemType;
			else if (contents.Sum(x => SlotsNeeded(c.inventory, x.Key, x.Value)) > c.inventoryCount - UsedSlots(c.inventory) + (i.m_count == 1 ? 1 : 0))
				result = LootBoxItemError.InvenFull;
			InvenItem used = i ?? new InvenItem();
			if (result == LootBoxItemError.None)
			{
				used = UseOne(c.inventory, i);
				int gold;
				int.TryParse(Cell(box, "box_gold"), out gold);
				c.gold += gold;
				foreach (KeyValuePair<int, int> x in contents)
				{
					foreach (InvenItem n in GiveItem(c, x.Key, x.Value))
					{
						if (n.m_isEquipItem)
						{
							n.m_grade = (byte)state.random.Next(0, 4);
							n.m_ItemLevel = (short)LevelOf(c);
							n.m_equipLevel = (short)LevelOf(c);
						}
						if (!got.Contains(n))
							got.Add(n);
					}
					noti[x.Key] = (noti.ContainsKey(x.Key) ? noti[x.Key] : 0) + x.Value;
				}
			}
			Log("LootBoxItem_Req item " + itemID + " -> " + result + ", " + got.Count + " item(s)");
			proxy.LootBoxItem_Ack(remote, Reliable, (byte)result, got, noti, used, c != null ? c.gold : 0,
				c != null ? c.account.kpoint : 0, c != null ? c.tp : 0, c != null ? c.sp : 0);
			return true;
		}

		// The Item table's row of a loot box (null when it names nothing to give).
		static Dictionary<string, string> BoxRow(int refID)
		{
			if (s_boxes == null)
			{
				s_boxes = new Dictionary<int, Dictionary<string, string>>();
				foreach (Dictionary<string, string> row in Tables.Rows("Item"))
				{
					int index;
					if (int.TryParse(Cell(row, "index"), out index) && (Cell(row, "box_gold") != "" || Cell(row, "box_items") != ""))
						s_boxes[index] = row;
				}
			}
			Dictionary<string, string> box;
			return s_boxes.TryGetValue(refID, out box) ? box : null;
		}
		static Dictionary<int, Dictionary<string, string>> s_boxes;

		static string Cell(Dictionary<string, string> row, string column)
		{
			string cell;
			return row.TryGetValue(column, out cell) ? cell : "";
		}

		// What a box gives this time: (refID, count) of box_items, all or box_pick of those the class may have.
		List<KeyValuePair<int, int>> BoxContents(Dictionary<string, string> box, ED.PlayerClass job)
		{
			List<KeyValuePair<int, int>> list = new List<KeyValuePair<int, int>>();
			foreach (string entry in Cell(box, "box_items").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] part = entry.Split(':');
				int refID, count = 1;
				if (!int.TryParse(part[0], out refID) || (part.Length > 1 && !int.TryParse(part[1], out count)))
					continue;
				Item item = ItemMgr.GetItem(refID);
				Item_Equip eq = item as Item_Equip;
				if (item != null && (eq == null || eq.equipClass == job || eq.equipClass == ED.PlayerClass.All || eq.equipClass == ED.PlayerClass.None))
					list.Add(new KeyValuePair<int, int>(refID, count));
			}
			int pick;
			if (!int.TryParse(Cell(box, "box_pick"), out pick) || pick <= 0)
				return list;
			List<KeyValuePair<int, int>> picked = new List<KeyValuePair<int, int>>();
			while (picked.Count < pick && list.Count > 0)
			{
				int k = state.random.Next(list.Count);
				picked.Add(list[k]);
				list.RemoveAt(k);
			}
			return picked;
		}

		//================================================ enchant, sockets

		// Gold enchant succeeds at 100 - 6 per step (at least 30) percent, K-point enchant 20 more; a failure
		// keeps the step and spends the cost and the stone.
		bool OnItemBuildUp(HostID remote, RmiContext ctx, int itemID, bool useCash)
		{
			Character c = LobbyCharacter(remote);
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			InvenItem stoneUsed = new InvenItem();
			BuildUpError result = BuildUpError.Non;
			if (i == null || !i.m_isEquipItem || i.m_buildupCount >= MaxBuildUp)
			{
				proxy.ItemBuildUp_Ack(remote, Reliable, 0xFF, c != null ? c.gold : 0, c != null ? c.account.kpoint : 0, i ?? new InvenItem(), stoneUsed);
				return true;
			}
			int step = i.m_buildupCount + 1;
			InvenItem stone = null;
			Dictionary<ED.Material_Grade, int> refs = ItemMgr.GetEnchantRefID_Dic((byte)step);
			if (refs != null)
				foreach (int refID in refs.Values)
				{
					if (refID == 0)
						continue;
					stone = c.inventory.Find(x => x.m_itemRefID == refID && x.m_count > 0);
					if (stone != null)
						break;
				}
			int gold = ItemCalculator.Calc_Enchant_Cost_Gold(i.m_ItemLevel, step);
			int cash = ShopMgr.GetStaticValue(108);
			if (stone == null)
				result = BuildUpError.NotMarterial;
			else if (!useCash && c.gold < gold)
				result = BuildUpError.NotMoney;
			else if (useCash && c.account.kpoint < cash)
				result = BuildUpError.NotCash;
			else
			{
				if (useCash)
					c.account.kpoint -= cash;
				else
					c.gold -= gold;
				stoneUsed = UseOne(c.inventory, stone);
				int chance = Math.Max(30, 100 - 6 * i.m_buildupCount) + (useCash ? 20 : 0);
				if (state.random.Next(100) < chance)
				{
					i.m_buildupCount = (byte)step;
					QuestEvent(c, QuestKind_Upgrade, step, 1);
				}
				else
					result = BuildUpError.BuildUpFailed;
			}
			Log("ItemBuildUp_Req item " + itemID + (useCash ? " (K)" : " (gold)") + " -> " + result + ", +" + i.m_buildupCount);
			proxy.ItemBuildUp_Ack(remote, Reliable, (byte)result, c.gold, c.account.kpoint, i, stoneUsed);
			return true;
		}

		bool OnAttachSocketJewel(HostID remote, RmiContext ctx, int itemID, int jewelID)
		{
			Character c = LobbyCharacter(remote);
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			InvenItem j = c != null ? c.FindItem(jewelID) : null;
			Item jt = j != null ? ItemMgr.GetItem(j.m_itemRefID) : null;
			if (i == null || j == null || jt == null || jt.itemType != ED.ItemType.Jewel)
			{
				proxy.AttachSocketJewel_Ack(remote, Reliable, 0xFF, j ?? new InvenItem(), i ?? new InvenItem());
				return true;
			}
			if (i.m_jewels.Count >= i.m_socketCount)
			{
				proxy.AttachSocketJewel_Ack(remote, Reliable, (byte)AttachJewelError.FullSocket, j, i);
				return true;
			}
			JewelInfo info = new JewelInfo();
			info.m_refID = j.m_itemRefID;
			info.m_value = jt is Item_Jewel ? JewelValue((Item_Jewel)jt) : 0;
			i.m_jewels.Add(info);
			InvenItem used = UseOne(c.inventory, j);
			Log("AttachSocketJewel_Req item " + itemID + " jewel " + jewelID + " -> " + i.m_jewels.Count + "/" + i.m_socketCount);
			proxy.AttachSocketJewel_Ack(remote, Reliable, (byte)AttachJewelError.Non, used, i);
			return true;
		}

		static float JewelValue(Item_Jewel jt)
		{
			return Math.Max(jt.weaponMaxValue, jt.armorMaxValue);
		}

		// Emptying the sockets costs K-points (ShopMgr static value 106, 10 without the table).
		bool OnResetJewel(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			InvenItem i = c != null ? c.FindItem(itemID) : null;
			ResetJewelError result = ResetJewelError.None;
			int cost = ShopMgr.GetStaticValue(106);
			if (cost <= 0)
				cost = 10;
			if (i == null || i.m_jewels.Count == 0)
				result = ResetJewelError.NotFoundJewel;
			else if (c.account.kpoint < cost)
				result = ResetJewelError.NotFoundCash;
			else
			{
				c.account.kpoint -= cost;
				i.m_jewels.Clear();
			}
			Log("ResetJewel_Req item " + itemID + " -> " + result);
			proxy.ResetJewel_Ack(remote, Reliable, (byte)result, i ?? new InvenItem(), c != null ? c.account.kpoint : 0);
			return true;
		}

		//================================================ shop

		// Discounts: the shop table's discount column, running to the end of the day.
		static List_DCInfo Discounts()
		{
			List_DCInfo list = new List_DCInfo();
			int left = (int)(DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds;
			foreach (List<Merchandise> l in ShopMgr.merchandiseList.Values)
				foreach (Merchandise m in l)
					if (m.discount > 0)
						list.Add(new DCInfo { m_shopID = m.tableIndex, m_perDC = (byte)Math.Min(100, m.discount), m_remainSecond = left });
			return list;
		}

		bool OnGetDCShopInfo(HostID remote, RmiContext ctx)
		{
			LobbyCharacter(remote);
			proxy.GetDCShopInfo_Ack(remote, Reliable, Discounts(), false);
			return true;
		}

		bool OnBuyShopItem(HostID remote, RmiContext ctx, int shopID, bool useCash, byte count)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem got = new List_InvenItem();
			Merchandise m = ShopMgr.GetMerchandise(shopID);
			if (c == null || m == null)
			{
				proxy.BuyShopItem_Ack(remote, Reliable, (byte)ShopError.ItemCountError, 0, c != null ? CharacterInfo(c) : new CharaterInfo(string.Empty, 0, 0, 0), got);
				return true;
			}
			int n = Math.Max(1, (int)count);
			int unit = useCash ? m.buyKPrice : m.buyGoldPrice;
			if (m.isAutoPrice)
				unit = ShopMgr.GetBoxAutoPrice(LevelOf(c));	// a box priced by level, as LI_ShopItem shows it
			if (m.discount > 0)
				unit = unit * (100 - Math.Min(100, m.discount)) / 100;
			long price = (long)unit * n;
			Item it = ItemMgr.GetItem(m.refID);
			ShopError result = ShopError.Non;
			if ((useCash ? m.buyKPrice : m.buyGoldPrice) <= 0 && !(m.buyKPrice <= 0 && m.buyGoldPrice <= 0))
				result = ShopError.ItemCountError;		// not sold for that currency
			else if (it == null || n > MaxStack)
				result = ShopError.ItemCountError;
			else if (useCash && c.account.kpoint < price)
				result = ShopError.NotCash;
			else if (!useCash && c.gold < price)
				result = ShopError.NotMoney;
			else if (it.itemType == ED.ItemType.Avatar && c.inventory.Exists(x => x.m_itemRefID == m.refID))
				result = ShopError.SameAvatar;
			else if (!CanTake(c, m.refID, n))
				result = ShopError.InvenFull;
			if (result == ShopError.Non)
			{
				if (useCash)
					c.account.kpoint -= (int)price;
				else
					c.gold -= price;
				got.AddRange(GiveItem(c, m.refID, n));
				QuestEvent(c, QuestKind_Buy, shopID, n);
			}
			Log("BuyShopItem_Req shop " + shopID + " x" + n + (useCash ? " (K)" : " (gold)") + " -> " + result);
			proxy.BuyShopItem_Ack(remote, Reliable, (byte)result, (byte)m.merchandiseType, CharacterInfo(c), got);
			return true;
		}

		bool OnCouponGift(HostID remote, RmiContext ctx, string code)
		{
			Character c = LobbyCharacter(remote);
			Coupon cp;
			InvenItem item = new InvenItem();
			int refID = 0;
			CouponError result = CouponError.None;
			if (c == null)
				result = CouponError.Error;
			else if (string.IsNullOrEmpty(code) || !state.coupons.TryGetValue(code.Trim(), out cp))
				result = CouponError.NotFoundCoupon;
			else if (cp.usedBy.Contains(c.account.loginID))
				result = CouponError.UseCoupon;
			else
			{
				refID = cp.itemRefID;
				if (refID == -1)
				{
					Item[] hp = ItemsOf(ED.ItemType.Potion_HP);
					refID = hp.Length > 0 ? hp[0].tableIndex : 0;
				}
				if (refID != 0 && !CanTake(c, refID, Math.Max(1, (int)cp.itemCount)))
					result = CouponError.Error;
				else
				{
					cp.usedBy.Add(c.account.loginID);
					c.gold += cp.gold;
					c.tp += cp.tp;
					if (refID != 0)
					{
						List<InvenItem> got = GiveItem(c, refID, Math.Max(1, (int)cp.itemCount));
						item = got[got.Count - 1];
					}
				}
			}
			Log("CouponGift_Req '" + code + "' -> " + result);
			proxy.CouponGift_Ack(remote, Reliable, (byte)result, c != null ? c.account.kpoint : 0, c != null ? c.tp : 0,
				c != null ? c.gold : 0, result == CouponError.None ? refID : 0, item);
			return true;
		}

		// The K-point charge window's bonus per cash product (CashSimpleType -> bonus K-points): no bonus event runs here.
		bool OnGetCashDiscountInfo(HostID remote, RmiContext ctx)
		{
			proxy.GetCashDiscountInfo_Ack(remote, Reliable, new Dictionary<byte, short>());
			return true;
		}

		// The purchase may start (a payload the receipt must carry back); the billing stand-in never pays.
		bool OnAgreeReceiptForBuyCash(HostID remote, RmiContext ctx, string productID)
		{
			Character c = LobbyCharacter(remote);
			string token = c != null ? c.charID + "-" + state.random.Next(100000, 999999) : string.Empty;
			proxy.AgreeReceiptForBuyCash_Ack(remote, Reliable, c != null && !string.IsNullOrEmpty(productID), token, productID ?? string.Empty);
			return true;
		}

		// No store stands behind the receipts here: every receipt fails its verification, nothing is granted.
		bool OnAgreeReceipt(HostID remote, RmiContext ctx, string jsonData, string receiptData)
		{
			Character c = LobbyCharacter(remote);
			proxy.AgreeReceipt_Ack(remote, Reliable, (byte)VerifyResult.VerifyFail, string.Empty,
				c != null ? c.account.kpoint : 0, c != null ? c.gold : 0, c != null ? c.tp : 0, new InvenItem());
			return true;
		}

		//================================================ craft

		// How many a recipe makes: a potion recipe UH_Make's own count (its detail shows "xN" for potions), else one.
		static int MakeCount(Recipe r)
		{
			ED.ItemType t = ItemMgr.GetItem(r.targetItemID).itemType;
			if (t < ED.ItemType.Potion_HP || t > ED.ItemType.Potion_EX)
				return 1;
			return (int)typeof(UH_Make).GetField("_potion_GetCnt", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		bool OnMakeItem(HostID remote, RmiContext ctx, int recipeID, bool useCash)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem made = new List_InvenItem();
			List_InvenItem used = new List_InvenItem();
			Recipe r = MakeMgr.GetRecipe(recipeID);
			MakeItemError result = MakeItemError.None;
			if (c == null || r == null || ItemMgr.GetItem(r.targetItemID) == null)
			{
				proxy.MakeItem_Ack(remote, Reliable, 0xFF, made, used, c != null ? c.gold : 0, c != null ? c.account.kpoint : 0);
				return true;
			}
			if (LevelOf(c) < r.needLevel)
				result = MakeItemError.NotLevel;
			else if (!useCash && c.gold < r.costGold)
				result = MakeItemError.NotMoney;
			else if (useCash && c.account.kpoint < r.costK)
				result = MakeItemError.NotCash;
			else
			{
				foreach (KeyValuePair<int, short> need in r.needItems)
					if (HaveCount(c, need.Key) < need.Value)
						result = MakeItemError.NotItem;
				if (result == MakeItemError.None && !CanTake(c, r.targetItemID, MakeCount(r)))
					result = MakeItemError.InvenFull;
			}
			if (result == MakeItemError.None)
			{
				int chance = r.successChance <= 0 ? 100 : r.successChance;
				int roll = chance > 100 ? state.random.Next(10000) : state.random.Next(100);
				if (roll < chance)	// a failed roll takes nothing: the client's MakeFail keeps its gold and items
				{
					if (useCash)
						c.account.kpoint -= r.costK;
					else
						c.gold -= r.costGold;
					foreach (KeyValuePair<int, short> need in r.needItems)
						TakeItems(c, need.Key, need.Value, used);
					foreach (InvenItem n in GiveItem(c, r.targetItemID, MakeCount(r)))
					{
						if (n.m_isEquipItem)
						{
							n.m_grade = (byte)r.grade;
							n.m_ItemLevel = (short)Math.Max(1, (int)r.itemLevel);
							n.m_equipLevel = (short)Math.Max(1, (int)r.limitLevel);
							n.m_socketCount = r.socketCount;
							n.m_buildupCount = r.fixedEnchantLevel;
							for (int k = 0; k < r.optionKeyList.Count && k < r.optionValueList.Count; k++)
								n.m_subOption.Add(new ItemOption { m_refid = r.optionKeyList[k], m_refvalue = r.optionValueList[k] });
						}
						made.Add(n);
					}
					QuestEvent(c, QuestKind_Make, recipeID, 1);
				}
				else
					result = MakeItemError.MakeFail;
			}
			Log("MakeItem_Req recipe " + recipeID + " -> " + result);
			proxy.MakeItem_Ack(remote, Reliable, (byte)result, made, used, c.gold, c.account.kpoint);
			return true;
		}
	}
}
