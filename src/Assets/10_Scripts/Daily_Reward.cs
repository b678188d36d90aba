using UnityEngine;
using ED;

public class Daily_Reward 
{
	public short day;
	public byte rewardType;
	public int rewardValue;
	
	/// <summary>
	/// Copies all three fields. It is virtual so subclasses can return their own type.
	/// </summary>
	public virtual Daily_Reward Clone () 
	{
		return new Daily_Reward ()
		{
			day = this.day,
			rewardType = this.rewardType,
			rewardValue = this.rewardValue
		};
	}
}
