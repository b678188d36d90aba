/*
 * Plain record of one chapter's settings, mixing ordinary ints and strings with SecureInt and
 * SecureBool values from the SecureTypeForUnity library; Clone is its only behaviour and builds a
 * separate Chapter object.
 */
using UnityEngine;
using SecureTypeForUnity;

public class Chapter
{

	public int				nameIndex				= 0;
	public int				bossNameIndex			= 0;
	public int				explainIndex			= 0;
	public string			iconName				= null;
	public SecureInt		chapterIndex			= 0;
	public ED.DungeonType	chapterType				= ED.DungeonType.Normal;
	public SecureInt		limitLv					= 0;
	public SecureInt		minLv					= 0;
	public SecureInt		maxLv					= 0;
	public SecureBool		isOpened				= false;

	public Chapter()
	{
	}

	/// <summary>
	/// Assigns each of the ten fields to a fresh Chapter, so later reassigning a field on either
	/// object leaves the other unchanged.
	/// </summary>
	public Chapter Clone()
	{
		Chapter chapterClone = new Chapter();
		chapterClone.chapterIndex		= this.chapterIndex;
		chapterClone.limitLv			= this.limitLv;
		chapterClone.minLv				= this.minLv;
		chapterClone.maxLv				= this.maxLv;
		chapterClone.nameIndex			= this.nameIndex;
		chapterClone.bossNameIndex		= this.bossNameIndex;
		chapterClone.explainIndex		= this.explainIndex;
		chapterClone.iconName			= this.iconName;
		chapterClone.chapterType		= this.chapterType;
		chapterClone.isOpened			= this.isOpened;

		return chapterClone;
	}
}
