using System.Collections.Generic;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;

namespace de.talvorix.quatatra.grgen.parser
{
    /// <summary>
    /// The symbol table the parser resolves names in. Names are kept per kind (types, entities,
    /// actions, indices, packages) in nested scopes; a name declared in an inner scope hides the
    /// same name of the same kind outside. Uses are recorded as occurrences of their symbol.
    /// </summary>
    public class ParserEnvironment
    {
        public const int TYPES = 0;
        public const int ENTITIES = 1;
        public const int ACTIONS = 2;
        public const int INDICES = 11;
        public const int PACKAGES = 12;

        /// <summary>
        /// The identifier the identifier rules return when they fail, while backtracking, or after
        /// recovery.
        /// </summary>
        public static readonly IdentNode DummyIdent =
            new IdentNode(new Occurrence(new Symbol("<invalid>"), new Coords(0, 0)));

        private class Scope
        {
            public readonly Scope Parent;
            public readonly Dictionary<KeyValuePair<int, string>, Symbol> Symbols =
                new Dictionary<KeyValuePair<int, string>, Symbol>();

            public Scope(Scope parent)
            {
                Parent = parent;
            }
        }

        private Scope current = new Scope(null);

        // Symbols of names used but declared in no open scope, one per kind and text.
        private readonly Dictionary<KeyValuePair<int, string>, Symbol> undeclared =
            new Dictionary<KeyValuePair<int, string>, Symbol>();

        /// <summary>
        /// A fresh placeholder expression: the value an expression rule starts with and returns
        /// when it builds nothing.
        /// </summary>
        public static ExprNode InitExprNode()
        {
            return new ExprNode();
        }

        /// <summary>
        /// Tells whether methodName is the name of an array method that takes an attribute name as
        /// type argument, name&lt;attr&gt;(...): by naming convention these are the methods that
        /// work on the elements "by" an attribute, e.g. a.orderBy&lt;attr&gt;().
        /// </summary>
        public static bool IsArrayAttributeAccessMethodName(string methodName)
        {
            return methodName.EndsWith("By", System.StringComparison.Ordinal);
        }

        /// <summary>Opens a nested scope (the callers name it and give where it starts).</summary>
        public void PushScope(string name, Coords at)
        {
            current = new Scope(current);
        }

        /// <summary>Closes the innermost scope; the names declared in it are forgotten.</summary>
        public void PopScope()
        {
            current = current.Parent;
        }

        /// <summary>Declares name of the given kind in the current scope.</summary>
        public Symbol Define(int kind, string name, Coords at)
        {
            Symbol sym = new Symbol(name);
            current.Symbols[new KeyValuePair<int, string>(kind, name)] = sym;
            return sym;
        }

        /// <summary>Tells whether name is declared as the given kind in an open scope.</summary>
        public bool Test(int kind, string name)
        {
            return Lookup(kind, name) != null;
        }

        /// <summary>
        /// Returns the use of name as the given kind at a position. An undeclared name
        /// gets a symbol without definition, shared by all its uses.
        /// </summary>
        public Occurrence Occurs(int kind, string name, Coords at)
        {
            Symbol sym = Lookup(kind, name);
            if(sym == null)
            {
                KeyValuePair<int, string> key = new KeyValuePair<int, string>(kind, name);
                if(!undeclared.TryGetValue(key, out sym))
                {
                    sym = new Symbol(name);
                    undeclared[key] = sym;
                }
            }
            return new Occurrence(sym, at);
        }

        private Symbol Lookup(int kind, string name)
        {
            KeyValuePair<int, string> key = new KeyValuePair<int, string>(kind, name);
            for(Scope scope = current; scope != null; scope = scope.Parent)
            {
                Symbol sym;
                if(scope.Symbols.TryGetValue(key, out sym))
                    return sym;
            }
            return null;
        }
    }
}
