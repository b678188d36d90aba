// Stand-in for CodeStage Anti-Cheat Toolkit (not rebuilt). SH_Select.cs imports
// CodeStage.AntiCheat.ObscuredTypes but uses none of its types, so only the namespace is needed.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	internal static class _Namespace {}
}
