using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast.type.container;

namespace de.talvorix.quatatra.grgen.ast.expr.invocation;

/// <summary>
/// A call <c>target.name&lt;T&gt;(arguments)</c> of a function method on an expression; the type
/// argument is null when none was written.
/// </summary>
public class FunctionMethodInvocationDecisionNode : ExprNode
{
	public ExprNode Target { get; }

	public IdentNode MethodName { get; }

	public CollectNode<ExprNode> Arguments { get; }

	public IdentNode TypeArgument { get; }

	public FunctionMethodInvocationDecisionNode(ExprNode target, IdentNode methodName,
		CollectNode<ExprNode> arguments, IdentNode typeArgument)
		: base(methodName.Coords)
	{
		Target = target;
		MethodName = methodName;
		Arguments = arguments;
		TypeArgument = typeArgument;
	}

	public override string ToString() => Target + "." + MethodName
		+ (TypeArgument != null ? "<" + TypeArgument + ">" : "")
		+ "(" + string.Join(",", Arguments.Children) + ")";
}

/// <summary>A rule query <c>[?r(...)]</c>, typed as an array of the rule's match type.</summary>
public class RuleQueryExprNode : ExprNode
{
	public CallActionNode RuleCall { get; }

	public ArrayTypeNode Type { get; }

	public RuleQueryExprNode(Coords coords, CallActionNode ruleCall, ArrayTypeNode type) : base(coords)
	{
		RuleCall = ruleCall;
		Type = type;
	}

	public override string ToString() => "[?" + RuleCall + "]";
}

/// <summary>
/// A multi rule query <c>[?[r1,r2] \&lt;class T&gt;]</c>, typed as an array of the match class.
/// </summary>
public class MultiRuleQueryExprNode : ExprNode
{
	public CollectNode<ExprNode> RuleQueries { get; }

	public IdentNode MatchClass { get; }

	public ArrayTypeNode Type { get; }

	public MultiRuleQueryExprNode(Coords coords, CollectNode<ExprNode> ruleQueries, IdentNode matchClass, ArrayTypeNode type)
		: base(coords)
	{
		RuleQueries = ruleQueries;
		MatchClass = matchClass;
		Type = type;
	}

	public override string ToString() => "[?" + RuleQueries + " \\<class " + MatchClass + ">]";
}
