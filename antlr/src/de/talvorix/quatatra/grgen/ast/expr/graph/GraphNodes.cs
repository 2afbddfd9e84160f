using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.expr.graph;

/// <summary>
/// The visited flag <c>entity.visited</c> or <c>entity.visited[id]</c>; VisitedId is null
/// without brackets.
/// </summary>
public class VisitedNode : ExprNode
{
	public ExprNode VisitedId { get; }

	public ExprNode Entity { get; }

	public VisitedNode(Coords coords, ExprNode visitedId, ExprNode entity) : base(coords)
	{
		VisitedId = visitedId;
		Entity = entity;
	}

	public override string ToString() => Entity + ".visited" + (VisitedId != null ? "[" + VisitedId + "]" : "");
}
