/*
 * Defines the twelve RMI IDs for client-to-dedicated-server calls, numbered 36001 to 36012, and
 * gathers them into one array.
 */
using Nettention.Proud;

namespace Client2Dedi_C2S
{
	public class Common
	{
		public const RmiID Connection_Req = (RmiID)36001;
		public const RmiID WaveStart_Req = (RmiID)36002;
		public const RmiID WaveEnd_Req = (RmiID)36003;
		public const RmiID GameEnd_Req = (RmiID)36004;
		public const RmiID UseItem_Req = (RmiID)36005;
		public const RmiID UserRevive_Req = (RmiID)36006;
		public const RmiID BattleLeave_Req = (RmiID)36007;
		public const RmiID ResourceLoadComplate_Req = (RmiID)36008;
		public const RmiID MemoryVerify = (RmiID)36009;
		public const RmiID KillUser_Req = (RmiID)36010;
		public const RmiID DieUser_Req = (RmiID)36011;
		public const RmiID TakePvPItem_Req = (RmiID)36012;

		/// <summary>
		/// Holds every constant above exactly once, in ascending ID order, for code that needs the
		/// whole set.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[]{Connection_Req, WaveStart_Req, WaveEnd_Req, GameEnd_Req, UseItem_Req, UserRevive_Req, BattleLeave_Req, ResourceLoadComplate_Req, MemoryVerify, KillUser_Req, DieUser_Req, TakePvPItem_Req,};
	};
}
