/*
 * Keeps two static registries of buff templates, Buf and InstantBuf, keyed by index. Adding
 * ignores null and keeps the first entry for an index, and lookups return null for unknown
 * indices. The Clone helpers return whatever the given object's Clone produces, not the registered
 * instance. Init and Fini only empty both dictionaries.
 */
using System.Collections.Generic;

// Buff & DeBuff铃굔묩뿟
public class BufMgr
{
	private static Dictionary<int, Buf> bufContainer = new Dictionary<int, Buf>();
	
	// 菱땡令령밗잿렷뿟
	private static Dictionary<int, InstantBuf> ibContainer = new Dictionary<int, InstantBuf>();
	
	public static void Init()
	{
		BufMgr.bufContainer.Clear();
		BufMgr.ibContainer.Clear();
	}
	
	public static void Fini()
	{
		BufMgr.bufContainer.Clear();
		BufMgr.ibContainer.Clear();
	}
	
	// Buff & DeBuff
	public static void AddBuf(int _index, Buf _buf)
	{
		if(_buf == null)
			return;
		
		if(!BufMgr.bufContainer.ContainsKey(_index))
			BufMgr.bufContainer.Add(_index, _buf);
	}
	
	public static Buf GetBuf(int _index)
	{
		if(BufMgr.bufContainer.ContainsKey(_index))
			return BufMgr.bufContainer[_index];
		
		return null;
	}
	
	public static Buf CloneBuf(Buf _buf)
	{
		if(_buf == null)
			return null;
		
		return _buf.Clone();
	}
	
	// 菱땡令령밗잿렷
	public static void AddInstantBuf(int _index, InstantBuf _buf)
	{
		if(_buf == null)
			return;
		
		if(!BufMgr.ibContainer.ContainsKey(_index))
			BufMgr.ibContainer.Add(_index, _buf);
	}
	
	public static InstantBuf GetInstantBuf(int _index)
	{
		if(BufMgr.ibContainer.ContainsKey(_index))
			return BufMgr.ibContainer[_index];
		
		return null;
	}
	
	public static InstantBuf CloneInstantBuf(InstantBuf _buf)
	{
		if(_buf == null)
			return null;
		
		return _buf.Clone();
	}
}
