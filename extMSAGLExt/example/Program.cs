/*
 * Parses the VCG file named by the first argument with the generated lexer and parser, then prints
 * the resulting tree, indenting two spaces per level with each entity's attributes under it. After
 * the tree it prints every message the parser collected in Errors.
 */
using System;
using System.IO;
using Antlr.Runtime;
using de.talvorix.quatatra.grGen.extMSAGLExt;
using de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst;

// Reads the .vcg file named on the command line and prints its tree, then the syntax errors.
static class VcgExample
{
    static void Main(string[] args)
    {
        var parser = new VcgParser(new CommonTokenStream(new VcgLexer(new ANTLRStringStream(File.ReadAllText(args[0])))));
        // The environment is set before vcgFile runs; the tests show it collecting the titles of
        // nodes and subgraphs.
        parser.env = new VcgParserEnvironment();
        Graph graph = parser.vcgFile();
        if (graph != null)
        {
            Console.WriteLine("graph");
            Print(graph.Attributes, graph.Children, "  ");
        }
        // Errors are printed even when no graph came back.
        foreach (string error in parser.Errors)
            Console.WriteLine("error: " + error);
    }

    static void Print(System.Collections.Generic.Dictionary<string, string> attributes, System.Collections.Generic.List<Entity> children, string indent)
    {
        foreach (var attribute in attributes)
            Console.WriteLine(indent + attribute.Key + ": " + attribute.Value);
        foreach (Entity child in children)
        {
            Console.WriteLine(indent + (child is Subgraph ? "subgraph" : child is Edge ? "edge" : "node"));
            // Only subgraphs carry children, so nodes and edges get an empty list and the
            // recursion prints just their attributes one level deeper.
            Print(child.Attributes, (child as Subgraph)?.Children ?? new System.Collections.Generic.List<Entity>(), indent + "  ");
        }
    }
}
