/*
 * Checks the structural equality, hashing and printing of ColumnSchema.Condition. And and Or hold
 * a list of (alias, column, operator, value) tests plus an optional list of nested conditions. Two
 * conditions are equal only when the case, the tests in order and the nested groups all match.
 * Small helpers build the tuples and F# lists, so each test reads as data.
 */
using System;
using System.Linq.Expressions;
using FSharp.Data.Sql;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;
using Condition = FSharp.Data.Sql.ColumnSchema.Condition;

public class ConditionTests
{
    /// <summary>
    /// Every tuple uses the alias "t", so only the column, operator and value differ between tests.
    /// </summary>
    static Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>> Test(string column, ConditionOperator op, FSharpOption<object> value) =>
        Tuple.Create("t", ColumnSchema.SqlColumnType.NewColumn(column), op, value);

    static FSharpList<T> List<T>(params T[] items) => ListModule.OfArray(items);

    /// <summary>
    /// None means no nested group list, and the tests expect it to differ from Some of an empty
    /// list.
    /// </summary>
    static readonly FSharpOption<FSharpList<Condition>> NoGroups = FSharpOption<FSharpList<Condition>>.None;

    [Fact]
    public void AndConditionsBuiltAlikeAreEqualHashAlikeAndPrintStructurally()
    {
        Condition Build() => Condition.NewAnd(List(Test("Name", ConditionOperator.Equal, FSharpOption<object>.Some("x"))), NoGroups);
        var condition = Build();
        Assert.True(condition.Equals((object)Build()));
        Assert.Equal(condition.GetHashCode(), Build().GetHashCode());
        Assert.Equal("And ([(\"t\", Column \"Name\", Equal, Some \"x\")], None)", condition.ToString());
    }

    [Fact]
    public void TuplesAreComparedInOrderAndColumnsByOrdinalName()
    {
        var name = Test("Name", ConditionOperator.Equal, FSharpOption<object>.Some("x"));
        var nulls = Test("Deleted", ConditionOperator.IsNull, FSharpOption<object>.None);
        var condition = Condition.NewOr(List(name, nulls), NoGroups);
        // The same two tests in swapped order are unequal, because the list is compared element by
        // element.
        Assert.False(condition.Equals(Condition.NewOr(List(nulls, name), NoGroups)));
        // Column names match ordinally, so "name" does not equal "Name".
        Assert.False(condition.Equals(Condition.NewOr(List(Test("name", ConditionOperator.Equal, FSharpOption<object>.Some("x")), nulls), NoGroups)));
        Assert.True(condition.Equals(Condition.NewOr(List(name, nulls), NoGroups), LanguagePrimitives.GenericEqualityComparer));
    }

    [Fact]
    public void NestedGroupsAndCasesMustMatch()
    {
        var tests = List(Test("Name", ConditionOperator.NotNull, FSharpOption<object>.None));
        var and = Condition.NewAnd(tests, NoGroups);
        var comparer = LanguagePrimitives.GenericEqualityComparer;
        // Some empty list against None is unequal through both the typed Equals and the
        // comparer-taking Equals.
        Assert.False(and.Equals(Condition.NewAnd(tests, FSharpOption<FSharpList<Condition>>.Some(FSharpList<Condition>.Empty))));
        Assert.False(and.Equals(Condition.NewAnd(tests, FSharpOption<FSharpList<Condition>>.Some(FSharpList<Condition>.Empty)), comparer));
        Assert.False(and.Equals(Condition.NewOr(tests, NoGroups)));
        Assert.NotEqual(and.GetHashCode(), Condition.NewOr(tests, NoGroups).GetHashCode());
        // Nested conditions compare structurally: an inner And built separately from the same
        // tests still matches and.
        Assert.True(Condition.NewAnd(tests, FSharpOption<FSharpList<Condition>>.Some(List(and))).Equals(Condition.NewAnd(tests, FSharpOption<FSharpList<Condition>>.Some(List(Condition.NewAnd(tests, NoGroups)))), comparer));
    }

    [Fact]
    public void ConstantsAndUnsupportedExpressions()
    {
        var comparer = LanguagePrimitives.GenericEqualityComparer;
        Assert.True(Condition.ConstantTrue.Equals(Condition.ConstantTrue));
        Assert.False(Condition.ConstantTrue.Equals(Condition.ConstantFalse, comparer));
        Assert.False(Condition.ConstantTrue.Equals("ConstantTrue", comparer));
        Expression expression = Expression.Constant(1);
        Assert.True(Condition.NewNotSupported(expression).Equals(Condition.NewNotSupported(expression)));
        // Expression does not override Equals, so NotSupported cases match only when they hold the
        // same expression instance, not two equal-looking constants.
        Assert.False(Condition.NewNotSupported(expression).Equals(Condition.NewNotSupported(Expression.Constant(1))));
    }
}
