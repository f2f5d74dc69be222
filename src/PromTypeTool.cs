using System.Collections.Generic;

/// <summary>
/// Helpers for attribute maps (attribute kind to amount).
/// </summary>
public static class PromTypeTool
{
    /// <summary>
    /// Adds the maps key by key into a new map; the maps passed in are left unchanged.
    /// </summary>
    public static Dictionary<PromType, int> CombinePromMap(params Dictionary<PromType, int>[] maps)
    {
        Dictionary<PromType, int> result = new Dictionary<PromType, int>();
        for (int i = 0; i < maps.Length; i++)
        {
            foreach (KeyValuePair<PromType, int> pair in maps[i])
            {
                AddPutPromDict(result, pair.Key, pair.Value);
            }
        }
        return result;
    }

    /// <summary>
    /// Adds value to the amount under type, putting the key when it is absent.
    /// </summary>
    public static void AddPutPromDict(Dictionary<PromType, int> dict, PromType type, int value)
    {
        int old;
        if (dict.TryGetValue(type, out old))
        {
            dict[type] = old + value;
        }
        else
        {
            dict.Add(type, value);
        }
    }
}
