/*
 * Static lookup from projectile index to resource bundle name, filled through AddResourceName and
 * read with GetResourceName. Init and Fini both empty the table.
 */
using UnityEngine;
using System.Collections.Generic;

// 발사체 테이블 : 발사체 인덱스 -> 리소스 (DP/Projectile 의 번들) 이름
public class ProjectileMgr
{
    static Dictionary<int, string> container = new Dictionary<int, string>();

    public static void Init()
    {
        container.Clear();
    }

    public static void Fini()
    {
        container.Clear();
    }

    /// <summary>
    /// A repeated index overwrites the earlier name, so the last one added wins.
    /// </summary>
    public static void AddResourceName(int _index, string _resource)
    {
        if (!container.ContainsKey(_index))
        {
            container.Add(_index, _resource);
        }
        else
        {
            container[_index] = _resource;
        }
    }

    /// <summary>
    /// Returns null for an index that was never added.
    /// </summary>
    public static string GetResourceName(int _index)
    {
        if (container.ContainsKey(_index))
        {
            return container[_index];
        }

        return null;
    }
}
