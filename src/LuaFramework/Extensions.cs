/*
 * Adds an in-place shuffle to any IList<T>: walking from the end, each position is swapped with a
 * randomly chosen one at or before it.
 */
using System;
using System.Collections.Generic;

namespace LuaFramework
{
    public static class Extensions
    {
        //对集合进行打乱
        public static void Shuffle<T>(this IList<T> list, System.Random rnd)
        {
            var n = list.Count;
            while (n > 1)
            {
                var k = (rnd.Next(0, n)) % n;
                n--;
                T value = list[k];
                list[k] = list[n];
                list[n] = value;
            }
        }
    }
}
