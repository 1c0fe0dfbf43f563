/*
 * Random helpers and small edits for IL2CPP lists, all drawing on one static generator. Shuffle
 * does the reordering for the count-based GetRandom, and GetRandomAndRemove builds on the
 * single-item GetRandom.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppSystem.Collections.Generic;

namespace Il2Cpp;

public static class ListExtensions
{
    public static Il2CppSystem.Random random = new Il2CppSystem.Random();

    /// <summary>
    /// Fisher-Yates shuffle from the back: each step swaps the last unfixed slot with a random
    /// index at or below it.
    /// </summary>
    public static void Shuffle<T>(this IList<T> list)
    {
        var num = list.Cast<ICollection<T>>().Count;

        while (num > 1)
        {
            var next = random.Next(num--);

            (list[num], list[next]) = (list[next], list[num]);
        }
    }

    public static T GetRandom<T>(this List<T> list)
    {
        var index = random.Next(list.Count);
        
        return list[index];
    }
    
    /// <summary>
    /// List.Remove drops the first equal occurrence, so with duplicates it may not be the exact
    /// slot that was drawn.
    /// </summary>
    public static T GetRandomAndRemove<T>(this List<T> list)
    {
        var item = list.GetRandom();
        
        list.Remove(item);

        return item;
    }

    /// <summary>
    /// Works on a shuffled copy and trims from the front until count items remain; a count at or
    /// above the list size returns the whole copy shuffled.
    /// </summary>
    public static List<T> GetRandom<T>(this List<T> list, int count)
    {
        var new_list = new List<T>(list.Cast<IEnumerable<T>>());

        new_list.Cast<IList<T>>().Shuffle();

        while (new_list.Count > count)
        {
            new_list.RemoveAt(0);
        }

        return new_list;
    }

    /// <summary>
    /// Compares with each element's own Equals and returns how many slots were overwritten.
    /// </summary>
    public static int ReplaceBy<T>(this List<T> self, T dest, T src)
    {
        var count = 0;

        for (var i = 0; i < self.Count; i++)
        {
            if (self[i].Equals(dest))
            {
                self[i] = src;

                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Returns false for a null list or a value already present, true only after adding.
    /// </summary>
    public static bool TryAddUnique<T>(this IList<T> list, T value)
    {
        if (list == null) return false;

        var collection = list.Cast<ICollection<T>>();

        if (collection.Contains(value)) return false;

        collection.Add(value);

        return true;
    }
}
