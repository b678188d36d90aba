// Stand-in for namespaces that some scripts import but take nothing from (outside code and old project
// code that is not part of this checkout). Each file below was checked: every type it uses is either the
// project's own (in src/, global or in ED/ND/NetCommon) or an engine/NGUI/plug-in type, none from the
// namespace it imports, so only the namespace itself has to exist for its `using` line to compile.
//   PathologicalGames   - SH_Tutorial_Battle.cs (PoolManager's namespace; no pool is used)
//   ProudNetPlayer      - AI.cs, Transition_ChaseEnd.cs
//   ProjectSRPG.Servers - HitReactor.cs
//   NetData             - PVPLoader.cs
//   GlobalDef           - LI_Server.cs, DH_ServerNotice.cs (LServerEvent is global: SH_AppEntry uses it without the import)
//   DEFINE              - LH_Loading_FullScreen.cs
//   GameDefines         - UH_Setting.cs
//   UI, UILib           - DH_PVP_Week_Reward.cs, DH_Mode_Single.cs, DH_Item_Socket.cs, DH_Item_Enchant.cs (UI only)
//   MemberList          - LI_Socket_Item.cs, LI_ShopItem.cs (InvenItem is NetCommon's, ShopMgr global: used without the import elsewhere)
//   NetMessengerTypes   - BT_Division.cs, BT_Item.cs, LIH_PVP_Result.cs, LIH_DR_Detail.cs, LIH_DR_Simple.cs
//   GM_Action           - DH_Simple_YN.cs
//   Item_Constant       - DH_Item_Socket.cs
//   TableBase           - DH_Use_Result.cs
//   ClientCommon        - IH_Skill_Compare.cs
namespace PathologicalGames { internal static class _Namespace {} }
namespace ProudNetPlayer { internal static class _Namespace {} }
namespace ProjectSRPG.Servers { internal static class _Namespace {} }
namespace NetData { internal static class _Namespace {} }
namespace GlobalDef { internal static class _Namespace {} }
namespace DEFINE { internal static class _Namespace {} }
namespace GameDefines { internal static class _Namespace {} }
namespace UI { internal static class _Namespace {} }
namespace UILib { internal static class _Namespace {} }
namespace MemberList { internal static class _Namespace {} }
namespace NetMessengerTypes { internal static class _Namespace {} }
namespace GM_Action { internal static class _Namespace {} }
namespace Item_Constant { internal static class _Namespace {} }
namespace TableBase { internal static class _Namespace {} }
namespace ClientCommon { internal static class _Namespace {} }
