namespace Vallarex.Calbenix
{
    /// <summary>
    /// The comparison of a T-SQL Where condition; ToTSqlOp gives its operator.
    /// </summary>
    public enum TSqlWhereOp
    {
        IsLike,
        IsNotLike,
        Equal,
        NotEqual,
        Greather,
        GreatherOrEqual,
        Less,
        LessOrEqual,
        /// <summary>
        /// The default of filterTextBox.WhereCondition, the standard clause 'starts with': a Like on the text
        /// with '%' put at its end.
        /// </summary>
        Equals = IsLike
    }
}
