using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.expr.invocation;

/// <summary>
/// A call <c>name&lt;T&gt;(arguments)</c> of a function (also copy, clone, nameof, typeof, scan,
/// tryscan), possibly package-qualified; the type argument is null when none was written.
/// </summary>
public class FunctionInvocationDecisionNode : ExprNode
{
	public IdentNode FunctionName { get; }

	public CollectNode<ExprNode> Arguments { get; }

	public BaseNode TypeArgument { get; }

	public FunctionInvocationDecisionNode(IdentNode functionName, CollectNode<ExprNode> arguments,
		BaseNode typeArgument)
		: base(functionName.Coords)
	{
		FunctionName = functionName;
		Arguments = arguments;
		TypeArgument = typeArgument;
	}

	public override string ToString() => FunctionName
		+ (TypeArgument != null ? "<" + TypeArgument + ">" : "")
		+ "(" + string.Join(",", Arguments.Children) + ")";
}
