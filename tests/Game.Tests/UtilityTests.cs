/*
 * Checks byte-order swapping in Converter and the Shuffle list extension. A fixed Random seed
 * makes the shuffled order repeatable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LuaFramework;
using Xunit;

public class UtilityTests
{
    [Fact]
    public void ConverterSwapsToBigAndLittleEndian()
    {
        // On a little-endian machine GetBigEndian swaps the bytes and GetLittleEndian keeps them.
        Assert.Equal(0x04030201, Converter.GetBigEndian(0x01020304));
        Assert.Equal((ushort)0x0201, Converter.GetBigEndian((ushort)0x0102));
        Assert.Equal(0x04030201u, Converter.GetBigEndian(0x01020304u));
        Assert.Equal(0x0807060504030201L, Converter.GetBigEndian(0x0102030405060708L));
        double d = 1.5;
        // Doubles and floats are compared as byte arrays, and the swapped value's bytes must be
        // the original bytes reversed.
        Assert.Equal(BitConverter.GetBytes(d).Reverse().ToArray(), BitConverter.GetBytes(Converter.GetBigEndian(d)));
        Assert.Equal(BitConverter.GetBytes(1.5f).Reverse().ToArray(), BitConverter.GetBytes(Converter.GetBigEndian(1.5f)));
        // On a little-endian machine GetLittleEndian returns the value unchanged.
        Assert.Equal(0x01020304, Converter.GetLittleEndian(0x01020304));
        Assert.Equal(d, Converter.GetLittleEndian(d));
    }

    [Fact]
    public void ShuffleGivesAPermutationAndLeavesShortListsAlone()
    {
        var list = Enumerable.Range(0, 20).ToList();
        // Seed 7 fixes the order, so the two shuffles of 0 to 19 must match.
        list.Shuffle(new Random(7));
        Assert.NotEqual(Enumerable.Range(0, 20), list);
        // Sorting the result back gives the original range, so the shuffle only reorders the
        // items.
        Assert.Equal(Enumerable.Range(0, 20), list.OrderBy(x => x));
        var again = Enumerable.Range(0, 20).ToList();
        again.Shuffle(new Random(7));
        Assert.Equal(list, again);
        var one = new List<int> { 5 };
        // A one-item list stays as it is.
        one.Shuffle(new Random(1));
        Assert.Equal(new[] { 5 }, one);
    }
}
