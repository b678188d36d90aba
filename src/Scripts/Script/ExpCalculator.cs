using System.Collections.Generic;
using System.Collections;

/// <summary>
/// Static per-level experience table. The lookups scan in list order, so entries must be sorted by
/// level, with totalExp rising, before use.
/// </summary>
public class ExpCalculator
{
	public class LevelExpInfo
	{
		public int level; // 기준 레벨 (CurLevel)
		public long nextExp; // 다음 레벨로 가기 위해 필요한 경험치
		public long totalExp; // 기준 레벨까지 모으는데 필요한 총 경험치

		public int autoCost;			// 레벨에 따른 자동주문 비용

		public LevelExpInfo()
		{
			level		= -1;
			nextExp		= -1;
			totalExp	= -1;
		}

		/// <summary>
		/// A field left at -1 marks an entry that was never fully filled in.
		/// </summary>
		public bool IsAvailable()
		{
			if(level == -1 || nextExp == -1 || totalExp == -1)
				return false;

			return true;
		}
	}

	/// <summary>
	/// Orders entries by level only.
	/// </summary>
	public class CompareLevelSort : IComparer<LevelExpInfo>
	{
		public int Compare(LevelExpInfo _left, LevelExpInfo _right)
		{
			if(_left.level > _right.level)
				return 1;

			if(_left.level == _right.level)
				return 0;

			return -1;
		}
	}

	public static List<LevelExpInfo> container = new List<LevelExpInfo>();

	public static void Init()
	{
		container.Clear();
	}

	public static void Fini()
	{
		container.Clear();
	}

	public static void Sort()
	{
		CompareLevelSort sortFunc = new CompareLevelSort();
		container.Sort(sortFunc);
	}

	public static void AddLevelExpInfo(LevelExpInfo _value)
	{
		if(_value == null)
			return;

		container.Add(_value);
	}

	/// <summary>
	/// 누적 경험치로부터 레벨을 반환하는 함수
	/// </summary>
	/// <returns>If function failed, return -1</returns>
	public static int GetLevelFromExp(long _exp)
	{
		// Levels cover consecutive ranges. With totalExp 100 and then 250, exp 0..100 gives the
		// first level and 101..250 the second. Exp past the last entry, or an empty table, gives
		// -1.
		long prevExp = 0;
		foreach(LevelExpInfo data in container)
		{
			if(_exp >= prevExp && _exp <= data.totalExp)
				return data.level;

			prevExp = data.totalExp + 1;
		}

		// exception
		return -1;
	}

	/// <summary>
	/// An unknown level gives int.MaxValue, not -1.
	/// </summary>
	public static long GetNextExpFromLevel(int _level)
	{
		foreach(LevelExpInfo data in container)
		{
			if(data.level == _level)
			{
				return data.nextExp;
			}
		}

		// exception
		return int.MaxValue;
	}

	/// <summary>
	/// 현재 레벨에서 가지고 있는 경험치를 반환하는 함수
	/// 위에 GetLevelFromExp함수로 레벨을 구해주었을 경우 이 함수를 통해 현재 경험치를 받음
	/// </summary>
	/// <returns>If function failed, return -1</returns>
	public static long	GetCurrentLevelGainExp(long _exp)
	{
		long prevExp = 0;
		foreach(LevelExpInfo data in container)
		{
			if(_exp >= prevExp && _exp <= data.totalExp)
			{
				return _exp - (prevExp - 1);
			}

			prevExp = data.totalExp + 1;
		}

		return -1;
	}

	/// <summary>
	/// An unknown level falls back to the last entry's autoCost. An empty table throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static int GetAutoCost(int _level)
	{
		foreach(LevelExpInfo data in container)
		{
			if(data.level == _level)
			{
				return data.autoCost;
			}
		}

		// exception
		return container[container.Count - 1].autoCost;
	}
}
