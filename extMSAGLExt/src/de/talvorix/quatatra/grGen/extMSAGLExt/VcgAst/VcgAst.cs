/*
 * Defines a syntax tree for VCG graphs, in which each entity carries a map of raw attribute text
 * and subgraphs nest further entities under a graph root. Literal turns raw quoted attribute
 * values into their plain text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst
{
    public abstract class Entity
    {
        /// <summary>
        /// Keys are compared ordinally, so attribute names are case-sensitive; values keep their
        /// raw text, including the quotes of string literals.
        /// </summary>
        public Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.Ordinal);
    }

    public class Node : Entity
    {
    }

    /// <summary>
    /// Deriving from Node lets subgraphs share the same title table as plain nodes.
    /// </summary>
    public class Subgraph : Node
    {
        public List<Entity> Children = new List<Entity>();
    }

    public class Edge : Entity
    {
    }

    public class Graph
    {
        public Dictionary<string, string> Attributes = new Dictionary<string, string>(StringComparer.Ordinal);
        public List<Entity> Children = new List<Entity>();
    }

    /// <summary>
    /// utility for treating literals with correct escaping, aka getting their proper text value
    /// </summary>
    public static class Literal
    {
        public static bool IsStringLiteral(string raw)
        {
            // Requiring two characters stops a single quote from counting as both the opening and
            // the closing quote.
            return raw.Length >= 2 && raw[0] == '"' && raw[raw.Length - 1] == '"';
        }

        public static string ToStringValue(string raw)
        {
            StringBuilder sb = new StringBuilder();
            // Skips the outer quotes and unescapes only \\ and \"; any other backslash is kept, as
            // is one just before the closing quote. For example, "a\"b" gives a"b, while "a\nb"
            // gives a\nb.
            for (int i = 1; i < raw.Length - 1; i++)
            {
                if (raw[i] == '\\' && i + 1 < raw.Length - 1)
                {
                    if (raw[i + 1] == '\\' || raw[i + 1] == '"')
                        ++i;
                }
                sb.Append(raw[i]);
            }
            return sb.ToString();
        }
    }
}
