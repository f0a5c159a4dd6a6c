// Stand-in for Microsoft.Data.OData 5 (the old OData library, not served here): the semantic tree of a parsed $filter
// and its visitor, only the node kinds the suite visits. Parsing itself is done with Microsoft.OData.Core by the caller.
using System;
using System.Collections.Generic;
using Microsoft.Data.Edm;

namespace Microsoft.Data.OData
{
    public class ODataException : InvalidOperationException
    {
        public ODataException(string message) : base(message) { }
    }
}

namespace Microsoft.Data.OData.Query
{
    public enum BinaryOperatorKind
    {
        Or, And, Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual, Add, Subtract, Multiply, Divide, Modulo
    }
}

namespace Microsoft.Data.OData.Query.SemanticAst
{
    using Microsoft.Data.OData.Query;

    public abstract class QueryNode
    {
        public abstract T Accept<T>(QueryNodeVisitor<T> visitor);
    }

    /// <summary>
    /// The library's SingleValueNode exposes its result type as an IEdmTypeReference, and its
    /// QueryNode has a Kind; nodes in this stub carry neither.
    /// </summary>
    public abstract class SingleValueNode : QueryNode { }

    public class BinaryOperatorNode : SingleValueNode
    {
        public BinaryOperatorNode(BinaryOperatorKind operatorKind, SingleValueNode left, SingleValueNode right)
        {
            OperatorKind = operatorKind;
            Left = left;
            Right = right;
        }

        public BinaryOperatorKind OperatorKind { get; }
        public SingleValueNode Left { get; }
        public SingleValueNode Right { get; }
        public override T Accept<T>(QueryNodeVisitor<T> visitor) => visitor.Visit(this);
    }

    public class ConstantNode : SingleValueNode
    {
        public ConstantNode(object value) { Value = value; }
        public object Value { get; }
        public override T Accept<T>(QueryNodeVisitor<T> visitor) => visitor.Visit(this);
    }

    public class ConvertNode : SingleValueNode
    {
        /// <summary>
        /// The library's ConvertNode also takes the IEdmTypeReference it converts to; this stub
        /// keeps only the source.
        /// </summary>
        public ConvertNode(SingleValueNode source) { Source = source; }
        public SingleValueNode Source { get; }
        public override T Accept<T>(QueryNodeVisitor<T> visitor) => visitor.Visit(this);
    }

    public class EntityRangeVariableReferenceNode : SingleValueNode
    {
        /// <summary>
        /// The library's constructor also takes the EntityRangeVariable that the node refers to;
        /// this stub keeps only the name.
        /// </summary>
        public EntityRangeVariableReferenceNode(string name) { Name = name; }
        public string Name { get; }
        public override T Accept<T>(QueryNodeVisitor<T> visitor) => visitor.Visit(this);
    }

    public class SingleValueFunctionCallNode : SingleValueNode
    {
        public SingleValueFunctionCallNode(string name, IEnumerable<QueryNode> arguments)
        {
            Name = name;
            Arguments = arguments;
        }

        public string Name { get; }
        public IEnumerable<QueryNode> Arguments { get; }
        public override T Accept<T>(QueryNodeVisitor<T> visitor) => visitor.Visit(this);
    }

    public class SingleValuePropertyAccessNode : SingleValueNode
    {
        public SingleValuePropertyAccessNode(SingleValueNode source, IEdmProperty property)
        {
            Source = source;
            Property = property;
        }

        public SingleValueNode Source { get; }
        public IEdmProperty Property { get; }
        public override T Accept<T>(QueryNodeVisitor<T> visitor) => visitor.Visit(this);
    }

    /// <summary>
    /// Visits a semantic tree; a node kind the visitor does not handle throws.
    /// </summary>
    public abstract class QueryNodeVisitor<T>
    {
        public virtual T Visit(BinaryOperatorNode nodeIn) => throw new NotImplementedException(nameof(BinaryOperatorNode) + " " + nodeIn.OperatorKind);
        public virtual T Visit(ConstantNode nodeIn) => throw new NotImplementedException(nameof(ConstantNode));
        public virtual T Visit(ConvertNode nodeIn) => throw new NotImplementedException(nameof(ConvertNode));
        public virtual T Visit(EntityRangeVariableReferenceNode nodeIn) => throw new NotImplementedException(nameof(EntityRangeVariableReferenceNode));
        public virtual T Visit(SingleValueFunctionCallNode nodeIn) => throw new NotImplementedException(nameof(SingleValueFunctionCallNode) + " " + nodeIn.Name);
        public virtual T Visit(SingleValuePropertyAccessNode nodeIn) => throw new NotImplementedException(nameof(SingleValuePropertyAccessNode));
    }
}
