using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast.type.container;

namespace de.talvorix.quatatra.grgen.ast.expr.@set;

/// <summary>
/// A set literal <c>set&lt;T&gt;{...}</c>, filled item by item while parsing;
/// Member is the attribute the literal initialises (null in an exec).
/// </summary>
public class SetInitNode : ContainerSingleElementInitNode
{
	public IdentNode Member { get; }

	public SetTypeNode SetType { get; }

	public SetInitNode(Coords coords, IdentNode member, SetTypeNode setType) : base(coords)
	{
		Member = member;
		SetType = setType;
	}

	public override string ToString() => SetType + "{" + string.Join(",", Items) + "}";
}

/// <summary>A set copy constructor <c>set&lt;T&gt;(source)</c>.</summary>
public class SetCopyConstructorNode : ExprNode
{
	public IdentNode Member { get; }

	public SetTypeNode SetType { get; }

	public ExprNode Source { get; }

	public SetCopyConstructorNode(Coords coords, IdentNode member, SetTypeNode setType, ExprNode source) : base(coords)
	{
		Member = member;
		SetType = setType;
		Source = source;
	}

	public override string ToString() => SetType + "(" + Source + ")";
}
