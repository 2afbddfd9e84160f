using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast.type.container;

namespace de.talvorix.quatatra.grgen.ast.expr.array;

/// <summary>
/// A array literal <c>array&lt;T&gt;[...]</c>, filled item by item while parsing;
/// Member is the attribute the literal initialises (null in an exec).
/// </summary>
public class ArrayInitNode : ContainerSingleElementInitNode
{
	public IdentNode Member { get; }

	public ArrayTypeNode ArrayType { get; }

	public ArrayInitNode(Coords coords, IdentNode member, ArrayTypeNode arrayType) : base(coords)
	{
		Member = member;
		ArrayType = arrayType;
	}

	public override string ToString() => ArrayType + "[" + string.Join(",", Items) + "]";
}

/// <summary>A array copy constructor <c>array&lt;T&gt;(source)</c>.</summary>
public class ArrayCopyConstructorNode : ExprNode
{
	public IdentNode Member { get; }

	public ArrayTypeNode ArrayType { get; }

	public ExprNode Source { get; }

	public ArrayCopyConstructorNode(Coords coords, IdentNode member, ArrayTypeNode arrayType, ExprNode source) : base(coords)
	{
		Member = member;
		ArrayType = arrayType;
		Source = source;
	}

	public override string ToString() => ArrayType + "(" + Source + ")";
}
