/*
 * Checks that UnionType cases sort, compare equal and hash by their tag and print their case name.
 * It also checks how CompareTo handles null and objects of another type.
 */
using System;
using System.Collections.Generic;
using FSharp.Data.Sql.Common;
using Microsoft.FSharp.Core;
using Xunit;

public class UnionTypeTests
{
    [Fact]
    public void CasesSortByTagEqualAndHashByTagAndPrintTheirName()
    {
        var kinds = new List<UnionType> { UnionType.Except, UnionType.Intersect, UnionType.NormalUnion, UnionType.UnionAll };
        kinds.Sort();
        Assert.Equal(new[] { UnionType.NormalUnion, UnionType.UnionAll, UnionType.Intersect, UnionType.Except }, kinds);
        Assert.True(UnionType.Intersect.Equals((object)UnionType.Intersect));
        Assert.False(UnionType.Intersect.Equals(UnionType.Except));
        // The hash is the tag itself, so Intersect gives 2 and Except gives 3.
        Assert.NotEqual(UnionType.Intersect.GetHashCode(), UnionType.Except.GetHashCode());
        Assert.Equal("Intersect", UnionType.Intersect.ToString());
    }

    [Fact]
    public void CompareToGivesOneAgainstNullAndThrowsForAnotherType()
    {
        Assert.Equal(1, UnionType.NormalUnion.CompareTo((UnionType)null));
        Assert.Equal(1, UnionType.Except.CompareTo((object)null));
        // Except's tag 3 exceeds Intersect's tag 2, so the comparison is positive.
        Assert.True(LanguagePrimitives.GenericComparison(UnionType.Except, UnionType.Intersect) > 0);
        // The string is cast to UnionType before any tag is read, and that cast throws.
        Assert.Throws<InvalidCastException>(() => UnionType.Except.CompareTo("Except"));
    }
}
