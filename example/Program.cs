/*
 * Builds a few aggregate operations, set-operation kinds and a condition. It sorts the first two
 * lists through their own IComparable implementations and prints each result, along with whether
 * two separately built values compare equal.
 */
using System;
using System.Collections.Generic;
using FSharp.Data.Sql;
using FSharp.Data.Sql.Common;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

var operations = new List<AggregateOperation>
{
    AggregateOperation.NewSumOp("Price"),
    AggregateOperation.NewMaxOp("Price"),
    AggregateOperation.NewKeyOp("Region"),
    AggregateOperation.NewMaxOp("Amount"),
};
operations.Sort();
Console.WriteLine("Sorted aggregates: " + string.Join(", ", operations));
Console.WriteLine("MaxOp \"Price\" built twice is equal: " + AggregateOperation.NewMaxOp("Price").Equals(AggregateOperation.NewMaxOp("Price")));

var kinds = new List<UnionType> { UnionType.Except, UnionType.Intersect, UnionType.NormalUnion, UnionType.UnionAll };
// The tags run NormalUnion 0, UnionAll 1, Intersect 2, Except 3, so the list always ends in that
// order whatever order it starts in.
kinds.Sort();
Console.WriteLine("Set operations in order: " + string.Join(", ", kinds));

ColumnSchema.Condition BuildCondition() =>
    ColumnSchema.Condition.NewAnd(
        ListModule.OfSeq(new[] { Tuple.Create("t", ColumnSchema.SqlColumnType.NewColumn("Name"), ConditionOperator.Equal, FSharpOption<object>.Some("x")) }),
        FSharpOption<FSharpList<ColumnSchema.Condition>>.None);
var first = BuildCondition();
Console.WriteLine("Condition: " + first);
Console.WriteLine("Built twice is equal: " + first.Equals(BuildCondition()));
