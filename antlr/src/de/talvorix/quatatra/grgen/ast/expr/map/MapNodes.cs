using System.Collections.Generic;
using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast.type.container;

namespace de.talvorix.quatatra.grgen.ast.expr.map;

/// <summary>
/// A map literal <c>map&lt;K,V&gt;{k1-&gt;v1, ...}</c>, filled pair by pair while parsing;
/// Member is the attribute the literal initialises (null in an exec).
/// </summary>
public class MapInitNode : ExprNode
{
	private readonly List<ExprPairNode> pairs = new List<ExprPairNode>();

	public IdentNode Member { get; }

	public MapTypeNode MapType { get; }

	public IReadOnlyList<ExprPairNode> Pairs => pairs;

	public MapInitNode(Coords coords, IdentNode member, MapTypeNode mapType) : base(coords)
	{
		Member = member;
		MapType = mapType;
	}

	public void AddPairItem(ExprPairNode pair) { pairs.Add(pair); }

	public override string ToString() => MapType + "{" + string.Join(",", pairs) + "}";
}

/// <summary>A map copy constructor <c>map&lt;K,V&gt;(source)</c>.</summary>
public class MapCopyConstructorNode : ExprNode
{
	public IdentNode Member { get; }

	public MapTypeNode MapType { get; }

	public ExprNode Source { get; }

	public MapCopyConstructorNode(Coords coords, IdentNode member, MapTypeNode mapType, ExprNode source) : base(coords)
	{
		Member = member;
		MapType = mapType;
		Source = source;
	}

	public override string ToString() => MapType + "(" + Source + ")";
}
