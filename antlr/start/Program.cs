using System;
using System.IO;
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.parser.antlr;

// Parses an embedded exec sequence (the file named on the command line, or standard input) and
// prints its ExecNode: the normalized text, the declared variables, the write usages and the
// called actions, then each error message. Exits with 1 when there were errors.
public static class ExecParse
{
    static int Main(string[] args)
    {
        StringWriter errors = new StringWriter();
        ExecNode xg = Parse(args.Length > 0 ? File.ReadAllText(args[0]) : Console.In.ReadToEnd(), errors);
        Console.WriteLine("text: " + xg.Text);
        foreach (var decl in xg.VarDecls)
            Console.WriteLine("declares: " + decl.Ident + " : " + decl.typeUnresolved);
        foreach (var usage in xg.WriteUsages)
            Console.WriteLine("writes: " + usage);
        foreach (var call in xg.CallActions)
            Console.WriteLine("calls: " + call.Action + ", " + call.Params.Children.Count + " arguments, " + call.Returns.Children.Count + " returns");
        foreach (var multiCall in xg.MultiCallActions)
            Console.WriteLine("calls together: " + multiCall);
        Console.Write(errors);
        return errors.GetStringBuilder().Length > 0 ? 1 : 0;
    }

    /// <summary>
    /// Runs lexer, parser and a new environment on a whole sequence text; the error messages
    /// (syntax errors, reported errors, input left over) go to errors.
    /// </summary>
    public static ExecNode Parse(string text, TextWriter errors)
    {
        CommonTokenStream tokens = new CommonTokenStream(new GrGen_EmbeddedExecLexer(new ANTLRStringStream(text)) { TraceDestination = errors });
        GrGen_EmbeddedExec parser = new GrGen_EmbeddedExec(tokens) { TraceDestination = errors };
        parser.env = new ParserEnvironment();
        ExecNode xg = new ExecNode();
        parser.sequence(xg);
        if (tokens.LA(1) != CharStreamConstants.EndOfFile)
            errors.WriteLine("unexpected input at " + tokens.LT(1).Line + ":" + tokens.LT(1).CharPositionInLine + ": " + tokens.LT(1).Text);
        return xg;
    }
}
