// Stand-in for NGUI (not rebuilt): UIDrawCall, here only its Clipping kinds (panels say how they clip).
public class UIDrawCall
{
	public enum Clipping
	{
		None,
		TextureMask,
		SoftClip,
		ConstrainButDontClip,
	}
}
