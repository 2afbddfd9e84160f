using System.Collections.Generic;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.expr;

/// <summary>Base of all expression nodes; a plain ExprNode is the placeholder of an expression not (yet) built.</summary>
public class ExprNode : BaseNode
{
	public ExprNode() { }

	public ExprNode(Coords coords) : base(coords) { }
}

/// <summary>The literal <c>true</c> or <c>false</c>.</summary>
public class BoolConstNode : ExprNode
{
	public bool Value { get; }

	public BoolConstNode(Coords coords, bool value) : base(coords) { Value = value; }

	public override string ToString() => Value ? "true" : "false";
}

/// <summary>The literal <c>null</c>.</summary>
public class NullConstNode : ExprNode
{
	public NullConstNode(Coords coords) : base(coords) { }

	public override string ToString() => "null";
}

/// <summary>An identifier used as an expression (e.g. a type name used as a value).</summary>
public class IdentExprNode : ExprNode
{
	public IdentNode Ident { get; }

	public IdentExprNode(IdentNode ident) : base(ident.Coords) { Ident = ident; }

	public override string ToString() => Ident.ToString();
}

/// <summary>A cast <c>(Type)operand</c>; the type is an IdentNode or a container type node.</summary>
public class CastNode : ExprNode
{
	public BaseNode Type { get; }

	public ExprNode Operand { get; }

	public CastNode(Coords coords, BaseNode type, ExprNode operand) : base(coords)
	{
		Type = type;
		Operand = operand;
	}

	public override string ToString() => "(" + Type + ")" + Operand;
}

/// <summary>The operators of the operator nodes.</summary>
public enum Operator
{
	COND,
	LOG_OR, LOG_AND, BIT_OR, BIT_XOR, BIT_AND, EXCEPT,
	EQ, NE, SE, LT, LE, GT, GE, IN,
	SHL, SHR, BIT_SHR,
	ADD, SUB, MUL, DIV, MOD,
	LOG_NOT, NEG, BIT_NOT,
	INDEX
}

/// <summary>An operator applied to its operands, which are added as children in order.</summary>
public class OperatorNode : ExprNode
{
	private readonly List<ExprNode> children = new List<ExprNode>();

	public Operator Operator { get; }

	public IReadOnlyList<ExprNode> Children => children;

	public OperatorNode(Coords coords, Operator op) : base(coords) { Operator = op; }

	public void AddChild(ExprNode child) { children.Add(child); }

	public override string ToString()
	{
		switch (Operator)
		{
		case Operator.COND: return "(" + Child(0) + " ? " + Child(1) + " : " + Child(2) + ")";
		case Operator.INDEX: return Child(0) + "[" + Child(1) + "]";
		case Operator.LOG_NOT: return "!" + Child(0);
		case Operator.NEG: return "-" + Child(0);
		case Operator.BIT_NOT: return "~" + Child(0);
		default: return "(" + Child(0) + " " + Text(Operator) + " " + Child(1) + ")";
		}
	}

	private object Child(int i) => i < children.Count ? children[i] : null;

	private static string Text(Operator op)
	{
		switch (op)
		{
		case Operator.LOG_OR: return "||";
		case Operator.LOG_AND: return "&&";
		case Operator.BIT_OR: return "|";
		case Operator.BIT_XOR: return "^";
		case Operator.BIT_AND: return "&";
		case Operator.EXCEPT: return "\\";
		case Operator.EQ: return "==";
		case Operator.NE: return "!=";
		case Operator.SE: return "~~";
		case Operator.LT: return "<";
		case Operator.LE: return "<=";
		case Operator.GT: return ">";
		case Operator.GE: return ">=";
		case Operator.IN: return "in";
		case Operator.SHL: return "<<";
		case Operator.SHR: return ">>";
		case Operator.BIT_SHR: return ">>>";
		case Operator.ADD: return "+";
		case Operator.SUB: return "-";
		case Operator.MUL: return "*";
		case Operator.DIV: return "/";
		case Operator.MOD: return "%";
		default: return op.ToString();
		}
	}
}

/// <summary>An operator node for the arithmetic, logical, bitwise and comparison operators.</summary>
public class ArithmeticOperatorNode : OperatorNode
{
	public ArithmeticOperatorNode(Coords coords, Operator op) : base(coords, op) { }
}

/// <summary>An attribute access <c>target.member</c>.</summary>
public class MemberAccessExprNode : ExprNode
{
	public ExprNode Target { get; }

	public IdentNode Member { get; }

	public MemberAccessExprNode(Coords coords, ExprNode target, IdentNode member) : base(coords)
	{
		Target = target;
		Member = member;
	}

	public override string ToString() => Target + "." + Member;
}

/// <summary>A <c>key -&gt; value</c> pair of a map literal.</summary>
public class ExprPairNode : BaseNode
{
	public ExprNode KeyExpr { get; }

	public ExprNode ValueExpr { get; }

	public ExprPairNode(Coords coords, ExprNode keyExpr, ExprNode valueExpr) : base(coords)
	{
		KeyExpr = keyExpr;
		ValueExpr = valueExpr;
	}

	public override string ToString() => KeyExpr + "->" + ValueExpr;
}

/// <summary>A container literal whose items are single expressions (set, array, deque).</summary>
public abstract class ContainerSingleElementInitNode : ExprNode
{
	private readonly List<ExprNode> items = new List<ExprNode>();

	public IReadOnlyList<ExprNode> Items => items;

	protected ContainerSingleElementInitNode(Coords coords) : base(coords) { }

	public void AddItem(ExprNode item) { items.Add(item); }
}
