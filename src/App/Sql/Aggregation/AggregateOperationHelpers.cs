/*
 * Supplies ordering, hashing and equality for AggregateOperation values, where each case carries
 * one string item. Every method switches on the first argument's Tag and casts the second argument
 * to the same case type. It then works only on the two item strings. Before calling the comparison
 * and equality helpers, callers must already know that both operands are the same case. Ordering
 * and equality are ordinal and handle null items, and the hash mixes the case tag into the item's
 * hash.
 */
using System;
using FSharp.Data.Sql;
using Microsoft.FSharp.Core;

namespace App.Sql.Aggregation
{
internal static class AggregateOperationHelpers
{
	/// <summary>
	/// Returns a negative, zero or positive int from string.CompareOrdinal on the two items. The
	/// comparison uses char code values, so "Price" sorts before "price" because 'P' (80) is below
	/// 'p' (112). A null item sorts before any non-null item, and two nulls compare equal. If obj
	/// is a different case than operation, the cast to that case's type throws
	/// InvalidCastException.
	/// </summary>
	internal static int CompareOperationsWithComparer(AggregateOperation operation, AggregateOperation obj, Unit unitVar) {
		{
			AggregateOperation matchValue = operation;
			// Only operation's Tag picks the branch; obj is assumed to be the same case.
			switch (matchValue.Tag) {
				case 0:
				// Tag 0 and any tag outside 1 to 7 take the KeyOp branch.
				default:
					return string.CompareOrdinal(((AggregateOperation.KeyOp)(object)matchValue).item, ((AggregateOperation.KeyOp)(object)obj).item);
				case 1:
					return string.CompareOrdinal(((AggregateOperation.MaxOp)(object)matchValue).item, ((AggregateOperation.MaxOp)(object)obj).item);
				case 2:
					return string.CompareOrdinal(((AggregateOperation.MinOp)(object)matchValue).item, ((AggregateOperation.MinOp)(object)obj).item);
				case 3:
					return string.CompareOrdinal(((AggregateOperation.SumOp)(object)matchValue).item, ((AggregateOperation.SumOp)(object)obj).item);
				case 4:
					return string.CompareOrdinal(((AggregateOperation.AvgOp)(object)matchValue).item, ((AggregateOperation.AvgOp)(object)obj).item);
				case 5:
					return string.CompareOrdinal(((AggregateOperation.CountOp)(object)matchValue).item, ((AggregateOperation.CountOp)(object)obj).item);
				case 6:
					return string.CompareOrdinal(((AggregateOperation.StdDevOp)(object)matchValue).item, ((AggregateOperation.StdDevOp)(object)obj).item);
				case 7:
					return string.CompareOrdinal(((AggregateOperation.VarianceOp)(object)matchValue).item, ((AggregateOperation.VarianceOp)(object)obj).item);
			}
		}
	}
	/// <summary>
	/// Gives exactly the same results as CompareOperationsWithComparer: the same ordinal
	/// comparison, the same null ordering and the same cast requirement on obj.
	/// </summary>
	internal static int CompareOperations(AggregateOperation operation, AggregateOperation obj, Unit unitVar) {
		{
			AggregateOperation matchValue = operation;
			switch (matchValue.Tag) {
				case 0:
				default:
					return string.CompareOrdinal(((AggregateOperation.KeyOp)(object)matchValue).item, ((AggregateOperation.KeyOp)(object)obj).item);
				case 1:
					return string.CompareOrdinal(((AggregateOperation.MaxOp)(object)matchValue).item, ((AggregateOperation.MaxOp)(object)obj).item);
				case 2:
					return string.CompareOrdinal(((AggregateOperation.MinOp)(object)matchValue).item, ((AggregateOperation.MinOp)(object)obj).item);
				case 3:
					return string.CompareOrdinal(((AggregateOperation.SumOp)(object)matchValue).item, ((AggregateOperation.SumOp)(object)obj).item);
				case 4:
					return string.CompareOrdinal(((AggregateOperation.AvgOp)(object)matchValue).item, ((AggregateOperation.AvgOp)(object)obj).item);
				case 5:
					return string.CompareOrdinal(((AggregateOperation.CountOp)(object)matchValue).item, ((AggregateOperation.CountOp)(object)obj).item);
				case 6:
					return string.CompareOrdinal(((AggregateOperation.StdDevOp)(object)matchValue).item, ((AggregateOperation.StdDevOp)(object)obj).item);
				case 7:
					return string.CompareOrdinal(((AggregateOperation.VarianceOp)(object)matchValue).item, ((AggregateOperation.VarianceOp)(object)obj).item);
			}
		}
	}
	/// <summary>
	/// Computes seed + item hash + (tag &lt;&lt; 6) + (tag &gt;&gt; 2) in unchecked int arithmetic,
	/// so large sums wrap rather than throw. Mixing in the tag lets equal item strings in different
	/// cases usually land on different hashes.
	/// </summary>
	internal static int HashOperation(AggregateOperation operation, Unit unitVar) {
		{
			AggregateOperation matchValue = operation;
			switch (matchValue.Tag) {
				case 0:
				default: {
						int tag = 0;
						// The seed is the same fixed constant in every branch, so it shifts all
						// hashes by one amount.
						int seed = -1640531527;
						string item = ((AggregateOperation.KeyOp)(object)matchValue).item;
						// A null item contributes 0, and for KeyOp the tag term is (0<<6)+(0>>2) =
						// 0, so a KeyOp with a null item hashes to the seed itself.
						// string.GetHashCode is randomized per process on .NET Core, so these
						// values should not be stored or compared across runs.
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 1: {
						int tag = 1;
						int seed = -1640531527;
						string item = ((AggregateOperation.MaxOp)(object)matchValue).item;
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 2: {
						int tag = 2;
						int seed = -1640531527;
						string item = ((AggregateOperation.MinOp)(object)matchValue).item;
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 3: {
						int tag = 3;
						int seed = -1640531527;
						string item = ((AggregateOperation.SumOp)(object)matchValue).item;
						// Tag 3 adds (3<<6)+(3>>2) = 192+0 = 192.
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 4: {
						int tag = 4;
						int seed = -1640531527;
						string item = ((AggregateOperation.AvgOp)(object)matchValue).item;
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 5: {
						int tag = 5;
						int seed = -1640531527;
						string item = ((AggregateOperation.CountOp)(object)matchValue).item;
						// Tag 5 adds 320+1 = 321, and tag 4 gives 256+1 = 257, so the >> 2 term
						// first contributes at tag 4.
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 6: {
						int tag = 6;
						int seed = -1640531527;
						string item = ((AggregateOperation.StdDevOp)(object)matchValue).item;
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
				case 7: {
						int tag = 7;
						int seed = -1640531527;
						string item = ((AggregateOperation.VarianceOp)(object)matchValue).item;
						// Tag 7 adds 448+1 = 449, the largest tag term here.
						return seed + ((item == null ? 0 : item.GetHashCode()) + ((tag << 6) + (tag >> 2)));
					}
			}
		}
	}
	/// <summary>
	/// Uses static string.Equals, an ordinal, case-sensitive check that is true for two nulls and
	/// false when only one item is null. Equal items of the same case therefore always give equal
	/// HashOperation values. Like the compare helpers, it casts that to operation's case type and
	/// throws if the case differs.
	/// </summary>
	internal static bool OperationEquals(AggregateOperation operation, AggregateOperation that, Unit unitVar) {
		{
			AggregateOperation matchValue = operation;
			switch (matchValue.Tag) {
				case 0:
				default:
					return string.Equals(((AggregateOperation.KeyOp)(object)matchValue).item, ((AggregateOperation.KeyOp)(object)that).item);
				case 1:
					return string.Equals(((AggregateOperation.MaxOp)(object)matchValue).item, ((AggregateOperation.MaxOp)(object)that).item);
				case 2:
					return string.Equals(((AggregateOperation.MinOp)(object)matchValue).item, ((AggregateOperation.MinOp)(object)that).item);
				case 3:
					return string.Equals(((AggregateOperation.SumOp)(object)matchValue).item, ((AggregateOperation.SumOp)(object)that).item);
				case 4:
					return string.Equals(((AggregateOperation.AvgOp)(object)matchValue).item, ((AggregateOperation.AvgOp)(object)that).item);
				case 5:
					return string.Equals(((AggregateOperation.CountOp)(object)matchValue).item, ((AggregateOperation.CountOp)(object)that).item);
				case 6:
					return string.Equals(((AggregateOperation.StdDevOp)(object)matchValue).item, ((AggregateOperation.StdDevOp)(object)that).item);
				case 7:
					return string.Equals(((AggregateOperation.VarianceOp)(object)matchValue).item, ((AggregateOperation.VarianceOp)(object)that).item);
			}
		}
	}
	/// <summary>
	/// Same logic and results as OperationEquals, with the second operand named obj.
	/// </summary>
	internal static bool OperationsEqual(AggregateOperation operation, AggregateOperation obj, Unit unitVar) {
		{
			AggregateOperation matchValue = operation;
			switch (matchValue.Tag) {
				case 0:
				default:
					return string.Equals(((AggregateOperation.KeyOp)(object)matchValue).item, ((AggregateOperation.KeyOp)(object)obj).item);
				case 1:
					return string.Equals(((AggregateOperation.MaxOp)(object)matchValue).item, ((AggregateOperation.MaxOp)(object)obj).item);
				case 2:
					return string.Equals(((AggregateOperation.MinOp)(object)matchValue).item, ((AggregateOperation.MinOp)(object)obj).item);
				case 3:
					return string.Equals(((AggregateOperation.SumOp)(object)matchValue).item, ((AggregateOperation.SumOp)(object)obj).item);
				case 4:
					return string.Equals(((AggregateOperation.AvgOp)(object)matchValue).item, ((AggregateOperation.AvgOp)(object)obj).item);
				case 5:
					return string.Equals(((AggregateOperation.CountOp)(object)matchValue).item, ((AggregateOperation.CountOp)(object)obj).item);
				case 6:
					return string.Equals(((AggregateOperation.StdDevOp)(object)matchValue).item, ((AggregateOperation.StdDevOp)(object)obj).item);
				case 7:
					return string.Equals(((AggregateOperation.VarianceOp)(object)matchValue).item, ((AggregateOperation.VarianceOp)(object)obj).item);
			}
		}
	}
}
}
