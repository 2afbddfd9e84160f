namespace de.talvorix.quatatra.grgen.parser
{
    /// <summary>
    /// A source position: the line and the column of a token, as the lexer reports them
    /// (line 1-based, column 0-based).
    /// </summary>
    public class Coords
    {
        public readonly int Line;
        public readonly int Column;

        public Coords(int line, int column)
        {
            Line = line;
            Column = column;
        }

        public override string ToString()
        {
            return Line + ":" + Column;
        }
    }
}
