/*
 * Checks that AggregateOperation values equal, hash and print by case and column name. It also
 * checks that sorting orders by case, then by ordinal name, with a null name first.
 */
using System;
using System.Collections.Generic;
using FSharp.Data.Sql;
using Microsoft.FSharp.Core;
using Xunit;

public class AggregateOperationTests
{
    [Fact]
    public void OperationsBuiltAlikeAreEqualHashAlikeAndPrintCaseAndColumn()
    {
        var max = AggregateOperation.NewMaxOp("Price");
        Assert.True(max.Equals((object)AggregateOperation.NewMaxOp("Price")));
        Assert.Equal(max.GetHashCode(), AggregateOperation.NewMaxOp("Price").GetHashCode());
        Assert.Equal("MaxOp \"Price\"", max.ToString());
    }

    [Fact]
    public void EqualsChecksTheCaseThenTheOrdinalColumnName()
    {
        var max = AggregateOperation.NewMaxOp("Price");
        Assert.False(max.Equals(AggregateOperation.NewMinOp("Price")));
        // Names compare ordinally, so "price" is not the same column as "Price".
        Assert.False(max.Equals(AggregateOperation.NewMaxOp("price")));
        // The structural overload, given a string and a null comparer, must return false rather
        // than throw.
        Assert.False(max.Equals("Price", null));
        Assert.True(LanguagePrimitives.GenericEquality(max, AggregateOperation.NewMaxOp("Price")));
        Assert.False(LanguagePrimitives.GenericEquality(max, AggregateOperation.NewMaxOp("price")));
        Assert.NotEqual(max.GetHashCode(), AggregateOperation.NewSumOp("Price").GetHashCode());
    }

    [Fact]
    public void CompareToOrdersByCaseThenOrdinalColumnNameWithNullFirst()
    {
        var operations = new List<AggregateOperation>
        {
            AggregateOperation.NewSumOp("A"),
            AggregateOperation.NewMaxOp("price"),
            AggregateOperation.NewMaxOp("Price"),
            AggregateOperation.NewMaxOp(null),
        };
        operations.Sort();
        // Ordinal order puts 'P' (code 80) before 'p' (code 112), and every MaxOp is expected
        // before the SumOp even though "A" would sort first by name.
        Assert.Equal(new[] { "MaxOp null", "MaxOp \"Price\"", "MaxOp \"price\"", "SumOp \"A\"" }, operations.ConvertAll(o => o.ToString()));
        Assert.Equal(1, operations[0].CompareTo((object)null));
        Assert.True(LanguagePrimitives.GenericComparison(operations[1], operations[2]) < 0);
        // A string is not an AggregateOperation, so CompareTo fails with a cast error instead of
        // returning a value.
        Assert.Throws<InvalidCastException>(() => operations[0].CompareTo("MaxOp"));
    }
}
