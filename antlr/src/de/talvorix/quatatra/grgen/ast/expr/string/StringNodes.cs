using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.expr.@string;

/// <summary>A string literal; Value is the text between the quotes, escapes kept as written.</summary>
public class StringConstNode : ExprNode
{
	public string Value { get; }

	public StringConstNode(Coords coords, string value) : base(coords) { Value = value; }

	public override string ToString() => "\"" + Value + "\"";
}
