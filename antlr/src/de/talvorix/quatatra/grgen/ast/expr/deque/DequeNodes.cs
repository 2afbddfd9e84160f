using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast.type.container;

namespace de.talvorix.quatatra.grgen.ast.expr.deque;

/// <summary>
/// A deque literal <c>deque&lt;T&gt;[...]</c>, filled item by item while parsing;
/// Member is the attribute the literal initialises (null in an exec).
/// </summary>
public class DequeInitNode : ContainerSingleElementInitNode
{
	public IdentNode Member { get; }

	public DequeTypeNode DequeType { get; }

	public DequeInitNode(Coords coords, IdentNode member, DequeTypeNode dequeType) : base(coords)
	{
		Member = member;
		DequeType = dequeType;
	}

	public override string ToString() => DequeType + "[" + string.Join(",", Items) + "]";
}

/// <summary>A deque copy constructor <c>deque&lt;T&gt;(source)</c>.</summary>
public class DequeCopyConstructorNode : ExprNode
{
	public IdentNode Member { get; }

	public DequeTypeNode DequeType { get; }

	public ExprNode Source { get; }

	public DequeCopyConstructorNode(Coords coords, IdentNode member, DequeTypeNode dequeType, ExprNode source) : base(coords)
	{
		Member = member;
		DequeType = dequeType;
		Source = source;
	}

	public override string ToString() => DequeType + "(" + Source + ")";
}
