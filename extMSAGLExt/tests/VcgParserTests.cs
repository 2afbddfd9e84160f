/*
 * xUnit tests that run the lexer and parser on inline VCG text and check the attribute tree, the
 * environment's title map and the parser's Errors list. Attribute values stay raw token text,
 * quotes included, while map keys are unescaped titles. Duplicate, missing or unquoted titles drop
 * the entity without adding to Errors; only a syntax fault does.
 */
using Antlr.Runtime;
using de.talvorix.quatatra.grGen.extMSAGLExt;
using de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst;
using Xunit;

public class VcgParserTests
{
    static (Graph graph, VcgParser parser) Parse(string text)
    {
        var parser = new VcgParser(new CommonTokenStream(new VcgLexer(new ANTLRStringStream(text))));
        parser.env = new VcgParserEnvironment();
        return (parser.vcgFile(), parser);
    }

    [Fact]
    public void GraphWithNodeEdgeAndSubgraphGivesTree()
    {
        var (graph, parser) = Parse(@"graph: { title: ""g"" xspace 2: 10 // comment
            node: { title: ""a"" width: 40 }
            edge: { sourcename: ""a"" targetname: ""b"" thickness: 1.5 }
            graph: { title: ""sub"" /* nested */ node: { title: ""b"" color: red } } }");
        Assert.Empty(parser.Errors);
        Assert.Equal("\"g\"", graph.Attributes["title"]);
        Assert.Equal("10", graph.Attributes["xspace"]);
        Assert.Equal(3, graph.Children.Count);
        Assert.Equal("40", Assert.IsType<Node>(graph.Children[0]).Attributes["width"]);
        Assert.Equal("1.5", Assert.IsType<Edge>(graph.Children[1]).Attributes["thickness"]);
        var sub = Assert.IsType<Subgraph>(graph.Children[2]);
        Assert.Equal("\"sub\"", sub.Attributes["title"]);
        Assert.Equal("red", Assert.IsType<Node>(Assert.Single(sub.Children)).Attributes["color"]);
        // Expecting a, b, sub puts the nested node b ahead of the title of the subgraph that
        // encloses it.
        Assert.Equal(new[] { "a", "b", "sub" }, parser.env.NodeOrSubgraphByName.Keys);
    }

    [Fact]
    public void DuplicateAndMissingTitlesAreSkipped()
    {
        var (graph, parser) = Parse(@"graph: { node: { title: ""a"" } node: { title: ""a"" width: 1 }
            node: { label: ""x"" } node: { title: a } graph: { title: ""a"" } }");
        Assert.Empty(parser.Errors);
        // Of five entities only the first node remains: the second repeats title a, the third has
        // no title, the fourth's title is unquoted, and the subgraph repeats a. No width shows the
        // first "a" was kept.
        Assert.False(Assert.Single(graph.Children).Attributes.ContainsKey("width"));
    }

    [Fact]
    public void MalformedInputIsReportedInErrors()
    {
        // The colon after node is missing, which is a syntax fault.
        var (_, parser) = Parse("graph: { node { title: \"a\" } }");
        Assert.NotEmpty(parser.Errors);
    }

    [Fact]
    public void EscapesInQuotedTitleAreUnescaped()
    {
        var (graph, parser) = Parse(@"graph: { node: { title: ""a\""b\\c\d"" } }");
        Assert.Empty(parser.Errors);
        // The attribute keeps the literal exactly as written, but the map key below resolves \" to
        // a quote and \\ to a backslash, and keeps \d as written.
        Assert.Equal(@"""a\""b\\c\d""", graph.Children[0].Attributes["title"]);
        Assert.Same(graph.Children[0], parser.env.NodeOrSubgraphByName[@"a""b\c\d"]);
    }
}
