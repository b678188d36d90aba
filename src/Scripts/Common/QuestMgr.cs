/*
 * Holds the regular and story quest tables in two public static dictionaries keyed by table index.
 * Init and Fini both empty them.
 */
using UnityEngine;
using System.Collections.Generic;

// 퀘스트 테이블 (일반 퀘스트, 스토리 퀘스트 : newquest)
public class QuestMgr
{
	public static Dictionary<int, Quest> container = new Dictionary<int, Quest>();
	public static Dictionary<int, StoryQuest> storyContainer = new Dictionary<int, StoryQuest>();

	public static void Init()
	{
		container.Clear();
		storyContainer.Clear();
	}

	public static void Fini()
	{
		container.Clear();
		storyContainer.Clear();
	}

	public static void AddQuest(int _index, Quest _quest)
	{
		// Add or replace: a later row with the same index overwrites the earlier one.
		if(!container.ContainsKey(_index))
			container.Add(_index, _quest);
		else
			container[_index] = _quest;
	}

	public static void AddStoryQuest(int _index, StoryQuest _quest)
	{
		if(!storyContainer.ContainsKey(_index))
			storyContainer.Add(_index, _quest);
		else
			storyContainer[_index] = _quest;
	}

	public static StoryQuest GetStoryQuest(int _index)
	{
		// Unknown indexes give null. The regular table has no getter and is read through the
		// public field.
		if(storyContainer.ContainsKey(_index))
			return storyContainer[_index];

		return null;
	}
}
