
namespace de.talvorix.quatatra.grgen.parser
{
    /// <summary>
    /// A name of one kind (type, entity, action, ...) in the symbol table of the ParserEnvironment.
    /// </summary>
    public class Symbol
    {
        public readonly string Text;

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
