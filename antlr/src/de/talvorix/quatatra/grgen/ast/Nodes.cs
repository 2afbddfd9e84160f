using System.Collections.Generic;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast;

/// <summary>
/// Base of all AST nodes built by the embedded-exec parser; keeps the source position the node
/// was built at (default where the node has none).
/// </summary>
public abstract class BaseNode
{
	public Coords Coords { get; }

	protected BaseNode() { }

	protected BaseNode(Coords coords) { Coords = coords; }
}

/// <summary>
/// An identifier use or declaration, built from the occurrence the environment recorded for it.
/// Prints as the identifier's source text.
/// </summary>
public class IdentNode : BaseNode
{
	public Occurrence Occurrence { get; }

	public Symbol Symbol { get; }

	public IdentNode(Occurrence occurrence) : base(occurrence.Coords)
	{
		Occurrence = occurrence;
		Symbol = occurrence.Symbol;
	}

	public override string ToString() => Symbol.Text;
}

/// <summary>A package-qualified name <c>Pkg::name</c>; prints as written.</summary>
public class PackageIdentNode : IdentNode
{
	public Occurrence Package { get; }

	public PackageIdentNode(Occurrence package, Occurrence name) : base(name)
	{
		Package = package;
	}

	public override string ToString() => Package.Symbol.Text + "::" + Symbol.Text;
}

/// <summary>
/// An unqualified name that may denote an action or an entity; keeps both readings, the action
/// reading being the node's own symbol.
/// </summary>
public class AmbiguousIdentNode : IdentNode
{
	public Occurrence AsAction { get; }

	public Occurrence AsEntity { get; }

	public AmbiguousIdentNode(Occurrence asAction, Occurrence asEntity) : base(asAction)
	{
		AsAction = asAction;
		AsEntity = asEntity;
	}
}

/// <summary>An ordered list of child nodes (arguments, return variables, filters, rule calls).</summary>
public class CollectNode<T> : BaseNode
{
	private readonly List<T> children = new List<T>();

	public IReadOnlyList<T> Children => children;

	public void AddChild(T child) { children.Add(child); }

	public override string ToString() => "[" + string.Join(", ", children) + "]";
}

/// <summary>A call of a rule (action) with arguments, return variables and filters.</summary>
public class CallActionNode : BaseNode
{
	public IdentNode Action { get; }

	public CollectNode<BaseNode> Params { get; }

	public CollectNode<BaseNode> Returns { get; }

	public CollectNode<BaseNode> Filters { get; }

	public bool IsAllBracketed { get; }

	public CallActionNode(Coords coords, IdentNode action, CollectNode<BaseNode> parameters,
		CollectNode<BaseNode> returns, CollectNode<BaseNode> filters, bool isAllBracketed)
		: base(coords)
	{
		Action = action;
		Params = parameters;
		Returns = returns;
		Filters = filters;
		IsAllBracketed = isAllBracketed;
	}

	public override string ToString() => (IsAllBracketed ? "[" : "") + Action + "(" + string.Join(",", Params.Children) + ")" + (IsAllBracketed ? "]" : "");
}

/// <summary>A call of several rules at once (<c>[[r1, r2] \filters]</c> and its relatives).</summary>
public class MultiCallActionNode : BaseNode
{
	public CollectNode<CallActionNode> RuleCalls { get; }

	public CollectNode<BaseNode> Filters { get; }

	public MultiCallActionNode(Coords coords, CollectNode<CallActionNode> ruleCalls, CollectNode<BaseNode> filters)
		: base(coords)
	{
		RuleCalls = ruleCalls;
		Filters = filters;
	}

	public override string ToString() => "[[" + string.Join(",", RuleCalls.Children) + "]]";
}
