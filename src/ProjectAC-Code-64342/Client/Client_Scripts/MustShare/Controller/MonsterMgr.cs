/*
 * Keeps three static lookup tables, each keyed by an integer index: Monster records, MonsterRes
 * records, and pairs of model and AI names. The Add methods insert a new entry or overwrite an
 * existing one, and the Get methods return null for an index that is not present. Init and Fini
 * both empty all three tables. Because the tables are static, every caller in the process reads
 * and writes the same data.
 */
using ED;
using System.Collections.Generic;
using UnityEngine;

public class MonsterMgr
{
    /// <summary>
    /// AddMonster stores the Monster reference it is given. Later changes made through that
    /// reference show up in what GetMonster returns.
    /// </summary>
    public static Dictionary<int, Monster> container = new Dictionary<int, Monster>();
    public static Dictionary<int, MonsterRes> resContainer = new Dictionary<int, MonsterRes>();

    public static Dictionary<int, MonsterResource> resourceContainer = new Dictionary<int, MonsterResource>();

    public static void Init()
    {
        container.Clear();
        resContainer.Clear();
        resourceContainer.Clear();
    }

    public static void Fini()
    {
        container.Clear();
        resContainer.Clear();
        resourceContainer.Clear();
    }

    public static void AddMonster(int _index, Monster _monster)
    {
        if (!container.ContainsKey(_index))
        {
            container.Add(_index, _monster);
        }
        else
        {
            // An index that is already present is overwritten, so the last Add for an index wins.
            container[_index] = _monster;
        }
    }
    public static Monster GetMonster(int _index)
    {
        if (container.ContainsKey(_index))
        {
            return container[_index];
        }

        // A missing index returns null instead of throwing, so callers must check the result.
        return null;
    }

    public static void AddMonsterRes(int _index, MonsterRes _resData)
    {
        if (!resContainer.ContainsKey(_index))
        {
            resContainer.Add(_index, _resData);
        }
        else
        {
            resContainer[_index] = _resData;
        }
    }

    public static MonsterRes GetMonsterRes(int _index)
    {
        if (resContainer.ContainsKey(_index))
        {
            return resContainer[_index];
        }

        return null;
    }

    public class MonsterResource
    {
        public string modelName = string.Empty;
        public string aiName = string.Empty;

        public MonsterResource(string _model, string _ai)
        {
            modelName = _model;
            aiName = _ai;
        }
    }

    /// <summary>
    /// Unlike the other Add methods, this one updates an existing entry's fields in place. Any
    /// MonsterResource already returned by GetMonsterResource therefore sees the new names.
    /// </summary>
    public static void AddMonsterResource(int _index, string _modelName, string _aiName)
    {
        if (!resourceContainer.ContainsKey(_index))
        {
            resourceContainer.Add(_index, new MonsterResource(_modelName, _aiName));
        }
        else
        {
            resourceContainer[_index].modelName = _modelName;
            resourceContainer[_index].aiName = _aiName;
        }
    }

    public static MonsterResource GetMonsterResource(int _index)
    {
        if (resourceContainer.ContainsKey(_index))
        {
            return resourceContainer[_index];
        }

        return null;
    }
}
