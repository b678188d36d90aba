// 百넋 
// 雯넋돨깻쉔겉잚慤쉔-董좆；
public class Reward
{
	public int tableIndex;	
	
	// 쳔룐 鑒앴
	public byte gradeType;		// 뎔섬 잚謹俚륜눔0
	public short gradeValue;	// 寧땍치俚륜눔
	
	// 쉔
	public byte rewardType;		// 취듐잚謹： 1 - 묏튬，2 - 謹鑒쉔
	public short rewardValue;	// 쉔俚륜눔
	
	///////////////////////////////////////////////////////////////////////
	//
	// Override.
	//
	///////////////////////////////////////////////////////////////////////
	public virtual Reward Clone()
	{
		Reward clone = new Reward();
		
		clone.tableIndex = this.tableIndex;
		clone.gradeType = this.gradeType;
		clone.gradeValue = this.gradeValue;
		clone.rewardType = this.rewardType;
		clone.rewardValue = this.rewardValue;
		
		return clone;
	}
}
