using System.Collections.Generic;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast;

/// <summary>
/// One filter call after a rule call or a multi-rule construct, as collected into the filter list
/// of a CallActionNode or MultiCallActionNode: <c>\f&lt;x&gt;</c>, <c>\f(args)</c>, <c>\f{lambda}</c>,
/// <c>\auto</c>, or the same after a match class, <c>\Mc.f…</c>.
/// </summary>
public class FilterCallNode : BaseNode
{
	/// <summary>The match class (<c>Pkg::Mc</c> as written), or null for a filter of the called rule.</summary>
	public string MatchClass { get; }

	/// <summary>The filter name as written (<c>Pkg::f</c>, <c>auto</c>), with the names of an
	/// initialisation or extension part appended, e.g. <c>assignStartWithAccumulateBy</c>.</summary>
	public string Name { get; }

	/// <summary>The entity lists in angle brackets in source order: the filter's own one, then those of
	/// an extension part. Empty for a filter without entities.</summary>
	public List<List<string>> EntityLists { get; }

	/// <summary>The arguments in parentheses; empty if there are none.</summary>
	public CollectNode<BaseNode> Args { get; }

	/// <summary>The body of a lambda filter, or null.</summary>
	public ExprNode Lambda { get; }

	public FilterCallNode(Coords coords, string matchClass, string name, List<List<string>> entityLists,
		CollectNode<BaseNode> args, ExprNode lambda)
		: base(coords)
	{
		MatchClass = matchClass;
		Name = name;
		EntityLists = entityLists;
		Args = args;
		Lambda = lambda;
	}

	public override string ToString() => "\\" + (MatchClass != null ? MatchClass + "." : "") + Name;
}
