/*
 * Defines the fixed vocabularies of the SQL builder: join kinds, logic operators, comparisons,
 * sort orders and TOP units. Every member except those of TopUnit carries a Description attribute
 * holding the SQL text it stands for.
 */
using System.ComponentModel;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder {
    public enum JoinType {
        [System.ComponentModel.Description("INNER JOIN")]
        InnerJoin,
        /// <summary>
        /// The member is named OuterJoin, but its text is a full outer join, not a left or right
        /// one.
        /// </summary>
        [System.ComponentModel.Description("FULL OUTER JOIN")]
        OuterJoin,
        [System.ComponentModel.Description("LEFT JOIN")]
        LeftJoin,
        [System.ComponentModel.Description("RIGHT JOIN")]
        RightJoin
    }

    public enum LogicOperator {
        [System.ComponentModel.Description("AND")]
        And,
        [System.ComponentModel.Description("OR")]
        Or,
        [System.ComponentModel.Description("NOT")]
        Not
    }

    /// <summary>
    /// In SQL, IS NULL and IS NOT NULL take no right-hand value, while BETWEEN and NOT BETWEEN take
    /// two bounds.
    /// </summary>
    public enum Comparison {
        [System.ComponentModel.Description("=")]
        Equals,
        [System.ComponentModel.Description("LIKE")]
        Like,
        [System.ComponentModel.Description(">")]
        GreaterThan,
        [System.ComponentModel.Description(">=")]
        GreaterOrEquals,
        [System.ComponentModel.Description("<")]
        LessThan,
        [System.ComponentModel.Description("<=")]
        LessOrEquals,
        [System.ComponentModel.Description("IN")]
        In,
        [System.ComponentModel.Description("IS NULL")]
        IsNull,
        [System.ComponentModel.Description("BETWEEN")]
        Between,
        [System.ComponentModel.Description("!=")]
        NotEquals,
        [System.ComponentModel.Description("NOT LIKE")]
        NotLike,
        [System.ComponentModel.Description("IS NOT NULL")]
        NotIsNull,
        [System.ComponentModel.Description("NOT BETWEEN")]
        NotBetween
    }

    public enum Sorting {
        [System.ComponentModel.Description("ASC")]
        Ascending,
        [System.ComponentModel.Description("DESC")]
        Descending
    }

    /// <summary>
    /// Unlike the enums above, its members carry no Description text.
    /// </summary>
    public enum TopUnit {
        Records,
        Percent
    }
}
