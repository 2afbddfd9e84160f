using System;
using System.Globalization;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.expr.numeric;

/// <summary>Base of the numeric literal nodes.</summary>
public abstract class NumConstNode : ExprNode
{
	protected NumConstNode(Coords coords) : base(coords) { }

	/// <summary>
	/// Strips the type suffix letters from the end of a numeric literal ("12y" gives "12",
	/// "1.5f" gives "1.5"), so that the .NET Parse methods accept it.
	/// </summary>
	public static string RemoveSuffix(string text)
	{
		int end = text.Length;
		while (end > 0 && char.IsLetter(text[end - 1]))
			--end;
		return text.Substring(0, end);
	}
}

/// <summary>A numeric literal holding its value of type T.</summary>
public abstract class NumConstNode<T> : NumConstNode where T : IFormattable
{
	public T Value { get; }

	protected NumConstNode(Coords coords, T value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(null, CultureInfo.InvariantCulture);
}

/// <summary>A byte literal.</summary>
public class ByteConstNode : NumConstNode<sbyte>
{
	public ByteConstNode(Coords coords, sbyte value) : base(coords, value) { }
}

/// <summary>A short literal.</summary>
public class ShortConstNode : NumConstNode<short>
{
	public ShortConstNode(Coords coords, short value) : base(coords, value) { }
}

/// <summary>An int literal.</summary>
public class IntConstNode : NumConstNode<int>
{
	public IntConstNode(Coords coords, int value) : base(coords, value) { }
}

/// <summary>A long literal.</summary>
public class LongConstNode : NumConstNode<long>
{
	public LongConstNode(Coords coords, long value) : base(coords, value) { }
}

/// <summary>A float literal.</summary>
public class FloatConstNode : NumConstNode<float>
{
	public FloatConstNode(Coords coords, float value) : base(coords, value) { }
}

/// <summary>A double literal.</summary>
public class DoubleConstNode : NumConstNode<double>
{
	public DoubleConstNode(Coords coords, double value) : base(coords, value) { }
}
