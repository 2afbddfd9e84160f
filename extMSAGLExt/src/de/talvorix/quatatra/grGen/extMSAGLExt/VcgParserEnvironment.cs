/*
 * Keeps the title table shared during parsing and reads names out of attributes. Problems are
 * reported on standard error, and false or null tells the caller to skip that entity.
 */
using System;
using System.Collections.Generic;

namespace de.talvorix.quatatra.grGen.extMSAGLExt
{
    public class VcgParserEnvironment 
    {
        /// <summary>
        /// The default string comparer makes title lookups ordinal and case-sensitive.
        /// </summary>
        public readonly Dictionary<string, VcgAst.Node> NodeOrSubgraphByName = new Dictionary<string, VcgAst.Node>();

        public bool AddNodeOrSubgraph(string title, VcgAst.Node nodeOrSubgraph, string context)
        {
            if(NodeOrSubgraphByName.ContainsKey(title))
            {
                Console.Error.WriteLine($"VCG error: duplicate {context} title \"{title}\" -- skipped");
                // The first registration wins, and the duplicate is not stored.
                return false;
            }
            NodeOrSubgraphByName[title] = nodeOrSubgraph;
            return true;
        }

        public string GetNameOrNull(VcgAst.Entity entity, string attributeName, string context)
        {
            if(!entity.Attributes.TryGetValue(attributeName, out string rawName))
            {
                Console.Error.WriteLine($"VCG error: {context} missing mandatory {attributeName} attribute -- skipped");
                return null;
            }
            if(!VcgAst.Literal.IsStringLiteral(rawName))
            {
                Console.Error.WriteLine($"VCG error: {context} attribute {attributeName} is not a string literal ({rawName}) -- skipped");
                return null;
            }
            // For example, the raw value "n1" with its quotes yields n1.
            return VcgAst.Literal.ToStringValue(rawName);
        }
    }
}
