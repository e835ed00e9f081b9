namespace FSharp.Data.Sql
{
    /// <summary>
    /// The comparison in a condition's (alias, column, operator, value) tuple. IsNull and NotNull
    /// take no value, which is why the tuple's value is an option.
    /// </summary>
    public enum ConditionOperator
    {
        Equal,
        NotEqual,
        GreaterThan,
        GreaterEqual,
        LessThan,
        LessEqual,
        IsNull,
        NotNull
    }
}
