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

/// <summary>A byte literal.</summary>
public class ByteConstNode : NumConstNode
{
	public sbyte Value { get; }

	public ByteConstNode(Coords coords, sbyte value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
}

/// <summary>A short literal.</summary>
public class ShortConstNode : NumConstNode
{
	public short Value { get; }

	public ShortConstNode(Coords coords, short value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
}

/// <summary>An int literal.</summary>
public class IntConstNode : NumConstNode
{
	public int Value { get; }

	public IntConstNode(Coords coords, int value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
}

/// <summary>A long literal.</summary>
public class LongConstNode : NumConstNode
{
	public long Value { get; }

	public LongConstNode(Coords coords, long value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
}

/// <summary>A float literal.</summary>
public class FloatConstNode : NumConstNode
{
	public float Value { get; }

	public FloatConstNode(Coords coords, float value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
}

/// <summary>A double literal.</summary>
public class DoubleConstNode : NumConstNode
{
	public double Value { get; }

	public DoubleConstNode(Coords coords, double value) : base(coords) { Value = value; }

	public override string ToString() => Value.ToString(CultureInfo.InvariantCulture);
}
