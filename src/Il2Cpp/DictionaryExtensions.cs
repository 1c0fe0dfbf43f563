/*
 * Picks a key at random with probability proportional to its integer weight, using one shared
 * static generator.
 */
using System;
using System.Collections.Concurrent;
using Il2CppSystem.Collections.Generic;
using Random = Il2CppSystem.Random;

namespace Il2Cpp
{
    public static class DictionaryExtensions
    {
        public static Random random = new Random();

        public static T GetRandomKeyByWeight<T>(this Dictionary<T, int> weightDictionary)
        {
            var list = new List<KeyValuePair<T, int>>();
            var total = 0;

            foreach (var pair in weightDictionary)
            {
                list.Add(pair);
                total += pair.Value;
            }

            var roll = random.Next(total);

            // The roll walks the entries, minus each weight it passes: with A=1, B=3 (total 4), a
            // roll of 2 skips A (2-1=1) and lands on B. An empty dictionary returns default.
            foreach (var pair in list)
            {
                if (roll < pair.Value) return pair.Key;

                roll -= pair.Value;
            }

            return default;
        }
    }
}
