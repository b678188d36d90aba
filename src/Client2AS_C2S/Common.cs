/*
 * Declares the RMI message ID list, which holds only EnterUser_Req (31001).
 */
using Nettention.Proud;

namespace Client2AS_C2S
{
	public class Common
	{
		public static RmiID[] RmiIDList = new RmiID[]
		{
			(RmiID)31001,
		};

		public const RmiID EnterUser_Req = (RmiID)31001;
	}
}
