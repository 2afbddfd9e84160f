/*
 * Accumulates what the parser reports about one embedded exec: text pieces appended in call order
 * build its printed form, while declared variables, written identifiers, rule calls and multi-rule
 * calls go to separate lists in the order added. The properties hand out the live lists as
 * read-only views, so later additions show through to earlier readers; Text and ToString return
 * the same string.
 */
using System.Collections.Generic;
using System.Text;
using de.talvorix.quatatra.grgen.ast.decl;

namespace de.talvorix.quatatra.grgen.ast
{
    /// <summary>
    /// Collects an embedded exec while it is parsed: the normalized text in source order, the
    /// declared sequence variables, the entities written, and the (multi) rule calls.
    /// </summary>
    public class ExecNode
    {
        /// <summary>
        /// Nothing here inserts separators between pieces, so callers must append any spaces or
        /// punctuation themselves.
        /// </summary>
        private readonly StringBuilder text = new StringBuilder();
        private readonly List<ExecVarDeclNode> varDecls = new List<ExecVarDeclNode>();
        private readonly List<IdentNode> writeUsages = new List<IdentNode>();
        private readonly List<CallActionNode> callActions = new List<CallActionNode>();
        private readonly List<MultiCallActionNode> multiCallActions = new List<MultiCallActionNode>();

        /// <summary>The text appended so far.</summary>
        public string Text
        {
            get { return text.ToString(); }
        }

        public IReadOnlyList<ExecVarDeclNode> VarDecls
        {
            get { return varDecls; }
        }

        public IReadOnlyList<IdentNode> WriteUsages
        {
            get { return writeUsages; }
        }

        public IReadOnlyList<CallActionNode> CallActions
        {
            get { return callActions; }
        }

        public IReadOnlyList<MultiCallActionNode> MultiCallActions
        {
            get { return multiCallActions; }
        }

        public void Append(string str)
        {
            text.Append(str);
        }

        /// <summary>Appends the identifier as it prints itself.</summary>
        public void Append(IdentNode id)
        {
            // Uses the node's own ToString, so a PackageIdentNode appends Pkg::name and an
            // AmbiguousIdentNode its action reading.
            text.Append(id.ToString());
        }

        public void AddVarDecl(ExecVarDeclNode varDecl)
        {
            varDecls.Add(varDecl);
        }

        public void AddWriteUsage(IdentNode id)
        {
            writeUsages.Add(id);
        }

        public void AddCallAction(CallActionNode callAction)
        {
            callActions.Add(callAction);
        }

        public void AddMultiCallAction(MultiCallActionNode multiCallAction)
        {
            multiCallActions.Add(multiCallAction);
        }

        public override string ToString()
        {
            return text.ToString();
        }
    }
}
