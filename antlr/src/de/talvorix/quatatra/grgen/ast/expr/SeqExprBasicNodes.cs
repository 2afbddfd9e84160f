using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.expr;

/// <summary>The test <c>def(v1,v2,...)</c> whether all the given variables are defined.</summary>
public class DefExprNode : ExprNode
{
	public CollectNode<BaseNode> Variables { get; }

	public DefExprNode(Coords coords, CollectNode<BaseNode> variables) : base(coords)
	{
		Variables = variables;
	}

	public override string ToString() => "def(" + string.Join(",", Variables.Children) + ")";
}

/// <summary>The graph element of the given name, <c>@(name)</c> or <c>@("name")</c>.</summary>
public class ElementByNameExprNode : ExprNode
{
	public string Name { get; }

	public ElementByNameExprNode(Coords coords, string name) : base(coords)
	{
		Name = name;
	}

	public override string ToString() => "@(" + Name + ")";
}

/// <summary>An enum value <c>Enum::item</c>; the enum type may be package-qualified.</summary>
public class EnumExprNode : ExprNode
{
	public IdentNode EnumType { get; }

	public string Item { get; }

	public EnumExprNode(Coords coords, IdentNode enumType, string item) : base(coords)
	{
		EnumType = enumType;
		Item = item;
	}

	public override string ToString() => EnumType + "::" + Item;
}

/// <summary>A new, empty match of a match class, <c>new match&lt;class T&gt;()</c>.</summary>
public class MatchClassConstructorNode : ExprNode
{
	public IdentNode MatchClass { get; }

	public MatchClassConstructorNode(Coords coords, IdentNode matchClass) : base(coords)
	{
		MatchClass = matchClass;
	}

	public override string ToString() => "match<class " + MatchClass + ">()";
}
