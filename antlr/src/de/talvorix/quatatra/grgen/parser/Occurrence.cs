namespace de.talvorix.quatatra.grgen.parser
{
    /// <summary>
    /// One use of a symbol at a source position, as ParserEnvironment.Occurs records it; the
    /// identifier nodes are built from it.
    /// </summary>
    public class Occurrence
    {
        public readonly Symbol Symbol;
        public readonly Coords Coords;

        public Occurrence(Symbol symbol, Coords coords)
        {
            Symbol = symbol;
            Coords = coords;
        }

        public override string ToString()
        {
            return Symbol.Text;
        }
    }
}
