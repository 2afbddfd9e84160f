using System.Collections.Generic;

namespace de.talvorix.quatatra.grgen.parser
{
    /// <summary>
    /// A name of one kind (type, entity, action, ...) in the symbol table of the ParserEnvironment.
    /// Definition is the position of its declaration, null while the name is only used.
    /// </summary>
    public class Symbol
    {
        public readonly string Text;
        public Coords Definition;
        public readonly List<Occurrence> Occurrences = new List<Occurrence>();

        public Symbol(string text)
        {
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
