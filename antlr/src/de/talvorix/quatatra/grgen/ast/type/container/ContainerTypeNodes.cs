namespace de.talvorix.quatatra.grgen.ast.type.container;

/// <summary>The type <c>map&lt;K,V&gt;</c>; prints as written.</summary>
public class MapTypeNode : BaseNode
{
	public IdentNode KeyType { get; }

	public IdentNode ValueType { get; }

	public MapTypeNode(IdentNode keyType, IdentNode valueType)
	{
		KeyType = keyType;
		ValueType = valueType;
	}

	public override string ToString() => "map<" + KeyType + "," + ValueType + ">";
}

/// <summary>The type <c>set&lt;V&gt;</c>; prints as written.</summary>
public class SetTypeNode : BaseNode
{
	public IdentNode ValueType { get; }

	public SetTypeNode(IdentNode valueType) { ValueType = valueType; }

	public override string ToString() => "set<" + ValueType + ">";
}

/// <summary>The type <c>array&lt;V&gt;</c>; prints as written.</summary>
public class ArrayTypeNode : BaseNode
{
	public IdentNode ValueType { get; }

	public ArrayTypeNode(IdentNode valueType) { ValueType = valueType; }

	public override string ToString() => "array<" + ValueType + ">";
}

/// <summary>The type <c>deque&lt;V&gt;</c>; prints as written.</summary>
public class DequeTypeNode : BaseNode
{
	public IdentNode ValueType { get; }

	public DequeTypeNode(IdentNode valueType) { ValueType = valueType; }

	public override string ToString() => "deque<" + ValueType + ">";
}
