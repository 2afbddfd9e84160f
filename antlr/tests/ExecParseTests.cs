/*
 * These xUnit tests run ExecParse.Parse on short sequence texts and check the resulting ExecNode:
 * its normalized text, declarations, write usages, calls, expression trees, filters and container
 * types. The shared Parse helper asserts that no error text was written, so any syntax error fails
 * the test that uses it. Only the error test calls ExecParse.Parse directly, so that it can read
 * the messages.
 */
using System.IO;
using System.Linq;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.ast.expr.numeric;
using Xunit;

public class ExecParseTests
{
    static ExecNode Parse(string text)
    {
        // The writer collects every message from the lexer, the parser and the leftover-input
        // check; an empty string means a clean parse.
        StringWriter errors = new StringWriter();
        ExecNode xg = ExecParse.Parse(text, errors);
        Assert.Equal("", errors.ToString());
        return xg;
    }

    static string Calls(ExecNode xg)
    {
        // Formats each call as action/argument count/return count; for example "(a, b)=r(x, 1)"
        // gives "r/2/2" and a bare "s*" gives "s/0/0".
        return string.Join(" ", xg.CallActions.Select(c => c.Action + "/" + c.Params.Children.Count + "/" + c.Returns.Children.Count));
    }

    [Fact]
    public void SequenceComesBackWithTextDeclarationsAndCalls()
    {
        ExecNode xg = Parse("x:int = 5 ;> (a, b)=r(x, 1) && s*");
        // The normalized text drops the spaces around '=', after commas and inside the
        // declaration, but keeps one space around ";>" and "&&".
        Assert.Equal("x:int=5 ;> (a,b)=r(x,1) && s*", xg.Text);
        Assert.Equal("x:int", Assert.Single(xg.VarDecls).ToString());
        // Only a and b, the receivers of r's two returns, are expected as write usages.
        Assert.Equal(new[] { "a", "b" }, xg.WriteUsages.Select(u => u.ToString()));
        Assert.Equal("r/2/2 s/0/0", Calls(xg));
    }

    [Fact]
    public void ExpressionComesBackAsTreeOfNodes()
    {
        ExecNode xg = Parse("r(a + b * 2)");
        // The top node is the addition, because "b * 2" binds tighter and becomes its right child.
        var sum = Assert.IsType<ArithmeticOperatorNode>(xg.CallActions[0].Params.Children.Single());
        Assert.Equal(Operator.ADD, sum.Operator);
        Assert.Equal("a", Assert.IsType<IdentExprNode>(sum.Children[0]).Ident.ToString());
        var product = Assert.IsType<ArithmeticOperatorNode>(sum.Children[1]);
        Assert.Equal(Operator.MUL, product.Operator);
        Assert.Equal(2, Assert.IsType<IntConstNode>(product.Children[1]).Value);
    }

    [Fact]
    public void ConstantsAndCommentsAreLexed()
    {
        // The C# escapes leave the literal as "a\"b" with its backslash; the lexer keeps quotes
        // and escape in the text, and the comments are hidden tokens absent from Text.
        ExecNode xg = Parse("r(1y, 2s, 3, 4L, 1.5f, 2.5, \"a\\\"b\", null) /* c */ // d");
        Assert.Equal(new[] { "ByteConstNode", "ShortConstNode", "IntConstNode", "LongConstNode", "FloatConstNode", "DoubleConstNode", "StringConstNode", "NullConstNode" },
            xg.CallActions[0].Params.Children.Select(p => p.GetType().Name));
        // The 'L' suffix stays in the token text, yet the node's Value is the plain number 4.
        Assert.Equal(4L, ((LongConstNode)xg.CallActions[0].Params.Children[3]).Value);
        Assert.Equal("r(1y,2s,3,4L,1.5f,2.5,\"a\\\"b\",null)", xg.Text);
    }

    [Theory]
    [InlineData("r(a || b && c | d ^ e & f)", "(a || (b && (c | (d ^ (e & f)))))")]
    [InlineData("r(x < 3 == y >= 2)", "((x < 3) == (y >= 2))")]
    [InlineData("r(a ? b : c ? d : e)", "(a ? b : (c ? d : e))")]
    [InlineData("r(-x * !y)", "(-x * !y)")]
    [InlineData("r(~x & y)", "(~x & y)")]
    public void OperatorPrecedence(string text, string tree)
    {
        // ToString puts each binary node in parentheses, so the grouping shows the precedence. In
        // the first row '&' binds tightest, then '^', '|', "&&" and "||".
        Assert.Equal(tree, Parse(text).CallActions[0].Params.Children.Single().ToString());
    }

    [Theory]
    [InlineData("[r]", "[r]", "r/0/0")]
    [InlineData("count[r(1)] => c", "count[r(1)]=>c", "r/1/0")]
    [InlineData("$[r] ;> $%[s]", "$[r] ;> $%[s]", "r/0/0 s/0/0")]
    [InlineData("?r <; %s", "?r <; %s", "r/0/0 s/0/0")]
    [InlineData("(x)=p::r()", "(x)=p::r()", "p::r/0/1")]
    [InlineData("[[r(1), s]]", "[[r(1),s]]", "r/1/0 s/0/0")]
    [InlineData("{y = [?r]}", "{y=[?r]}", "r/0/0")]
    public void CallForms(string text, string normalized, string calls)
    {
        ExecNode xg = Parse(text);
        Assert.Equal(normalized, xg.Text);
        Assert.Equal(calls, Calls(xg));
    }

    [Fact]
    public void FiltersAreCollected()
    {
        // The verbatim string keeps each backslash literal, and each backslash starts one filter
        // call on r.
        var filters = Parse(@"r\orderAscendingBy<x>\mc.keepFirst(3)").CallActions.Single().Filters.Children.Cast<FilterCallNode>().ToList();
        Assert.Equal(new[] { "orderAscendingBy", "keepFirst" }, filters.Select(f => f.Name));
        Assert.Equal("x", filters[0].EntityLists.Single().Single());
        Assert.Equal("mc", filters[1].MatchClass);
        Assert.Single(filters[1].Args.Children);
        // A filter after the double-bracket group belongs to the multi-call as a whole, not to r
        // or s.
        Assert.Single(Parse(@"[[r, s]\auto]").MultiCallActions.Single().Filters.Children);
    }

    [Theory]
    [InlineData("m:map<string,int>", "m:map<string,int>")]
    [InlineData("s:set<Node>", "s:set<Node>")]
    [InlineData("a:array<match<r>>", "a:array<match<r>>")]
    [InlineData("d:deque<int>", "d:deque<int>")]
    public void ContainerTypes(string text, string declaration)
    {
        Assert.Equal(declaration, Assert.Single(Parse(text).VarDecls).ToString());
    }

    // Decisions taken by the DFAs: 38 (simple sequence), 53 (assignment or expression),
    // 80 (basic expression), 86 and 87 (selectors), 89-91 (lambda declarations).
    [Theory]
    [InlineData("x:int = 1 ;> (a)=r ;> (r) ;> true", "x:int=1 ;> (a)=r ;> (r) ;> true")]
    [InlineData("{x = y.a = 1} ;> {x = y.a + 1}", "{x=y.a=1} ;> {x=y.a + 1}")]
    [InlineData("r(map < 3, y.a < 3)", "r(map < 3,y.a < 3)")]
    public void SequenceLookaheadDecisions(string text, string normalized)
    {
        // In the third row "map < 3" comes back as a comparison, with spaces around '<', not as
        // the start of a map type.
        Assert.Equal(normalized, Parse(text).Text);
    }

    [Theory]
    [InlineData("r(y.m(1))", "FunctionMethodInvocationDecisionNode")]
    [InlineData("r(y.map<int>{e:int -> e + 1})", "FunctionMethodInvocationDecisionNode")]
    [InlineData("r(y.visited[0])", "VisitedNode")]
    [InlineData("r(map<int,string>{1->\"a\"})", "MapInitNode")]
    [InlineData("r(E::v)", "EnumExprNode")]
    public void ExpressionLookaheadDecisions(string text, string nodeType)
    {
        // Each text selects a different kind of expression node, named by its runtime type.
        Assert.Equal(nodeType, Parse(text).CallActions[0].Params.Children.Single().GetType().Name);
    }

    [Fact]
    public void ErrorIsReportedAndParsingGoesOn()
    {
        StringWriter errors = new StringWriter();
        // The stray comma gives a "no viable alternative" error, yet parsing recovers, and the
        // call to s after ";>" is still collected.
        ExecNode xg = ExecParse.Parse("r(,) ;> s", errors);
        Assert.Contains("no viable alternative", errors.ToString());
        Assert.Equal("s/0/0", Calls(xg));
        errors = new StringWriter();
        // With the closing parenthesis missing, the reported error names RPAREN as the expected
        // token.
        ExecParse.Parse("(r", errors);
        Assert.Contains("expecting RPAREN", errors.ToString());
    }
}
