using UnityEngine;
using System;
using NetCommon;
using ED;

// 장비 아이템 수치 계산 : 주 능력치 (무기 / 반지 = 공격력, 나머지 = 방어력), 제련 비용, 판매 가격.
// 주 능력치 = (테이블 기본값 + 레벨 기본값) x 등급 배율 x (1 + 제련 단계 x 5%)
public class ItemCalculator
{
	// 등급 배율 (%) : Normal, Magic, Rare, Epic, Legend, Unique
	static readonly int[] gradeRate = { 100, 115, 130, 150, 175, 200 };

	const int enchantRatePerStep	= 5;	// 제련 한 단계당 %

	// 실제 아이템 (서버 정보) 의 주 능력치. _addBuildUp : 다음 제련 단계를 미리 볼 때 1
	// 반환 : 공격력이면 true, 방어력이면 false
	public static bool Calc_ItemFinalStat(out int _stat, InvenItem _netItem, Item_Equip _item, int _addBuildUp = 0)
	{
		bool isAttack = IsAttackItem(_item);

		_stat = Calc_MainStat(_item, isAttack, _netItem.m_ItemLevel, _netItem.m_grade, _netItem.m_buildupCount + _addBuildUp);
		return isAttack;
	}

	// 제작 전 레시피의 주 능력치 : _isMin 이면 레시피의 최저 레벨, 아니면 최고 레벨
	public static bool Calc_ItemBaseStat(out int _stat, Recipe _recipe, Item_Equip _item, bool _isMin)
	{
		bool isAttack = IsAttackItem(_item);

		int level = _isMin ? _recipe.itemLevel : Math.Max(_recipe.itemLevel, _recipe.itemMaxLevel);

		_stat = Calc_MainStat(_item, isAttack, level, (int)_recipe.grade, _recipe.fixedEnchantLevel);
		return isAttack;
	}

	// 골드 제련 비용 : 아이템 레벨과 이번에 올릴 제련 단계에 따라
	public static short Calc_Enchant_Cost_Gold(int _itemLevel, int _buildUp)
	{
		int cost = (100 + Math.Max(0, _itemLevel) * 20) * Math.Max(1, _buildUp);

		return (short)Math.Min(cost, short.MaxValue);
	}

	// 장비 판매 가격 : 레벨과 등급에 따라
	public static int Calc_SellPrice(int _level, int _grade)
	{
		return (50 + Math.Max(0, _level) * 10) * GetGradeRate(_grade) / 100;
	}

	static bool IsAttackItem(Item_Equip _item)
	{
		return _item.itemType == ItemType.Weapon || _item.itemType == ItemType.Ring;
	}

	static int Calc_MainStat(Item_Equip _item, bool _isAttack, int _level, int _grade, int _buildUp)
	{
		int levelBase = _isAttack ? (10 + _level * 4) : (5 + _level * 2);
		int stat = (_item.baseValue + levelBase) * GetGradeRate(_grade) / 100;

		return stat * (100 + Math.Max(0, _buildUp) * enchantRatePerStep) / 100;
	}

	static int GetGradeRate(int _grade)
	{
		return gradeRate[Mathf.Clamp(_grade, 0, gradeRate.Length - 1)];
	}
}
