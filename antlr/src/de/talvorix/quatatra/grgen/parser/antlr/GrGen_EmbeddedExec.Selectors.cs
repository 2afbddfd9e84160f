/*
 * Parses the chain of postfix selectors that can follow an expression inside an embedded exec
 * sequence: member access, method calls (plain, with a type argument, or with a lambda block),
 * `.visited` with an optional index, and bracket indexing. seqExprSelector consumes one selector,
 * wraps the incoming prefix in a new node and calls itself with that node as the new prefix. A
 * chain like a.b[c].d(e) therefore nests left to right and ends when the lookahead is a token that
 * can follow an expression. Alongside the AST, each rule appends the matched source text to the
 * ExecNode xg, and the three lambda declaration rules call one another in a fixed chain.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Antlr.Runtime;
using Tokens = Antlr.Runtime.Tokens;
using Exception = System.Exception;
using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.decl;
using de.talvorix.quatatra.grgen.ast.type;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.ast.expr.invocation;
using de.talvorix.quatatra.grgen.ast.expr.numeric;
using de.talvorix.quatatra.grgen.ast.expr.map;
using de.talvorix.quatatra.grgen.ast.expr.array;
using de.talvorix.quatatra.grgen.ast.expr.graph;
namespace de.talvorix.quatatra.grgen.parser.antlr
{
	using Stack = System.Collections.Generic.Stack<object>;


public partial class GrGen_EmbeddedExec : Parser
{
	#region Rules
	// $ANTLR start "seqExprSelector"
	[GrammarRule("seqExprSelector")]
	internal ExprNode seqExprSelector(ExprNode prefix, ExecNode xg) {
		// res starts as prefix, so the terminating alternative and every early failure return hand
		// back the receiver unchanged.
		ExprNode res = prefix;

		// d holds the DOT or LBRACK token of the current selector; its position becomes the
		// coordinates for member access nodes, lambda scopes, the error report and the bracket
		// node.
		IToken d = null;
		// j holds the VISITED token and is used only for the coordinates of the VisitedNode.
		IToken j = null;
		// idn is the name after the dot; type and type2 hold the optional angle-bracket type, and
		// each stays null on every path that does not parse it.
		IdentNode idn = null;
		IdentNode type = null;
		ExprNode i = null;
		IdentNode type2 = null;
		// Holds the name returned by seqInitExpression, which is checked against one accepted
		// value.
		string lambdaMethodName = null;
		// Receives the node for the rest of the chain returned by the recursive call.
		ExprNode rhse = null;
		// vc is the index inside brackets; ic is the optional index after .visited and stays null
		// when that index is absent.
		ExprNode vc = null;
		ExprNode ic = null;

		// Collects call arguments in source order; it stays empty for calls without arguments and
		// for the map and removeIf lambda forms, which add no children.
		CollectNode<ExprNode> childrenSeq = new CollectNode<ExprNode>();
		try 
    	{
    		// alt4 picks one of four alternatives using one or two tokens of lookahead; its
    		// initial value is replaced or the method leaves early.
    		int alt4 = 4;
    		try 
    		{
    		    int LA4_0 = input.LA(1);

    		    // A DOT alone is ambiguous, so the second token decides: IDENT or REPLACE means a
    		    // member or method, VISITED means the visited selector.
    		    if ( (LA4_0 == DOT) )
    		    {
    		        int LA4_1 = input.LA(2);

    		        if ( (LA4_1 == IDENT || LA4_1 == REPLACE) )
    		        {
    		            alt4 = 1;
    		        }
    		        else if ( (LA4_1 == VISITED) )
    		        {
    		            alt4 = 2;
    		        }
    		        else 
    		        {
    		            // While backtracking, failure is signalled through state.failed and an
    		            // early return instead of an exception, so the enclosing trial can fail
    		            // quietly; outside backtracking the exception goes to the catch at the end
    		            // of this method.
    		            if (state.backtracking > 0) {state.failed = true; return res;}
    		            NoViableAltException nvae = new NoViableAltException("", 88, 1, input, 2);

    		            throw nvae;
    		        }
    		    }
    		    else if ( (LA4_0 == LBRACK) )
    		    {
    		        // An opening bracket starts an index selector.
    		        alt4 = 3;
    		    }
    		    else if ( (LA4_0 == BACKSLASH || LA4_0 == BAND || LA4_0 == BOR || LA4_0 == BSR || LA4_0 == BXOR || LA4_0 == COLON || LA4_0 == COMMA || LA4_0 == DIV || LA4_0 == EQUAL || LA4_0 == GE || LA4_0 == GT || LA4_0 == IN || LA4_0 == LAND || LA4_0 == LBRACE || LA4_0 == LE || LA4_0 == LOR || LA4_0 == LT || LA4_0 == MINUS || LA4_0 == MOD || LA4_0 == NOT_EQUAL || LA4_0 == PLUS || LA4_0 == QUESTION || LA4_0 == RARROW || LA4_0 == RBRACE || LA4_0 == RBRACK || LA4_0 == RPAREN || LA4_0 == SEMI || LA4_0 == SL || LA4_0 == SR || LA4_0 == STAR || LA4_0 == STRUCTURAL_EQUAL) )
    		    {
    		        // These are tokens that may follow a complete expression (binary operators,
    		        // separators, closing brackets, SEMI and others); any of them ends the chain
    		        // without consuming input.
    		        alt4 = 4;
    		    }
    		    else 
    		    {
    		        // Any other token can neither continue nor end the chain, so it is a syntax
    		        // error.
    		        if (state.backtracking > 0) {state.failed = true; return res;}
    		        NoViableAltException nvae = new NoViableAltException("", 88, 0, input, 1);

    		        throw nvae;
    		    }
    		}
    		finally 
    		{
    		}

    		// Alternatives 1 to 3 each build one node and then recurse with it; alternative 4 does
    		// nothing, so res is still prefix.
    		switch (alt4) 
    		{
    		    case 1:
    		        {
    		        	// d is kept for the coordinates of the member access node, the lambda
    		        	// scopes and the error report.
    		        	d=(IToken)Match(input,DOT,Follow._DOT_in_seqExprSelector3511); if (state.failed) return res;
    		        	PushFollow(Follow._seqMemberIdentUse_in_seqExprSelector3515);
    		        	idn = seqMemberIdentUse();
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	// Text is appended only when not backtracking, so speculative parsing
    		        	// never leaves extra text in xg; the same guard protects every Append,
    		        	// node construction and scope change below.
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append("."+ idn.Symbol.Text);
    		        	}
    		        	int alt2 = 5;
    		        	try 
    		        	{
    		        	    // dfa86 chooses what follows the member name: 1 a call with a type
    		        	    // argument, 2 map with a type and lambda block, 3 removeIf with a
    		        	    // lambda block, 4 a plain call, 5 a bare member access.
    		        	    alt2 = dfa86.Predict(input);
    		        	}
    		        	catch (NoViableAltException) 
    		        	{
    		        	    // A failed prediction is rethrown unchanged, so it reaches the
    		        	    // RecognitionException handler at the end of the method.
    		        	    throw;
    		        	}

    		        	switch (alt2) 
    		        	{
    		        	    case 1:
    		        	        {
    		        	        	// Semantic predicate on the token stored just before the
    		        	        	// current lookahead, normally the method name just matched:
    		        	        	// the type-argument form is allowed only if ParserEnvironment
    		        	        	// accepts that text as an array attribute access method name.
    		        	        	if ( !((ParserEnvironment.IsArrayAttributeAccessMethodName(input.Get(input.LT(1).TokenIndex-1).Text))) ) 
    		        	        	{
    		        	        	    if (state.backtracking > 0) {state.failed = true; return res;}
    		        	        	    // Outside backtracking the failed predicate becomes an
    		        	        	    // exception, which the method's catch reports and recovers
    		        	        	    // from.
    		        	        	    throw new FailedPredicateException(input, "seqExprSelector", " ParserEnvironment.IsArrayAttributeAccessMethodName(input.Get(input.LT(1).TokenIndex-1).Text) ");
    		        	        	}
    		        	        	Match(input,LT,Follow._LT_in_seqExprSelector3533); if (state.failed) return res;
    		        	        	PushFollow(Follow._seqMemberIdentUse_in_seqExprSelector3537);
    		        	        	 type =seqMemberIdentUse();
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	Match(input,GT,Follow._GT_in_seqExprSelector3539); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        		// The type is written with its angle brackets; for
    		        	        		// example, type N appends "<N>".
    		        	        		xg.Append("<"+ type.Symbol.Text +">");
    		        	        	}

    		        	        	Match(input,LPAREN,Follow._LPAREN_in_seqExprSelector3546); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("(");
    		        	        	}
    		        	        	// alt3 becomes 1 only if the lookahead can start an
    		        	        	// expression; otherwise the argument list is empty and RPAREN
    		        	        	// must come next.
    		        	        	int alt3 = 2;
    		        	        	int LA3_0 = input.LA(1);

    		        	        	if ( (LA3_0 == AT || LA3_0 == CLONE || LA3_0 == COPY || LA3_0 == DEF || LA3_0 == DOUBLECOLON || LA3_0 == FALSE || LA3_0 == IDENT || LA3_0 == LBRACK || LA3_0 == LPAREN || (LA3_0 >= MATCH && LA3_0 <= MINUS) || LA3_0 == NAMEOF || LA3_0 == NEW || LA3_0 == NOT || LA3_0 == NULL || (LA3_0 >= NUM_BYTE && LA3_0 <= NUM_FLOAT) || (LA3_0 >= NUM_INTEGER && LA3_0 <= NUM_SHORT) || LA3_0 == PLUS || LA3_0 == SCAN || LA3_0 == STRING_LITERAL || LA3_0 == TILDE || (LA3_0 >= TRUE && LA3_0 <= TYPEOF)) )
    		        	        	{
    		        	        	    alt3 = 1;
    		        	        	}
    		        	        	switch (alt3) 
    		        	        	{
    		        	        	    case 1:
    		        	        	        {
    		        	        	        	PushFollow(Follow._seqExpression_in_seqExprSelector3558);
    		        	        	        	i = seqExpression(xg);
    		        	        	        	PopFollow();
    		        	        	        	if (state.failed) return res;
    		        	        	        	if ( state.backtracking == 0 ) 
    		        	        	        	{
    		        	        	        	   childrenSeq.AddChild(i);
    		        	        	        	}
    		        	        	        	// Consumes ", expression" pairs until the lookahead
    		        	        	        	// is not a comma; for (a, b, c) the loop body runs
    		        	        	        	// twice after a, leaving three children.
    		        	        	        	do 
    		        	        	        	{
    		        	        	        	    int alt5 = 2;
    		        	        	        	    try 
    		        	        	        	    {
    		        	        	        	        int LA5_0 = input.LA(1);

    		        	        	        	        if ( (LA5_0 == COMMA) )
    		        	        	        	        {
    		        	        	        	            alt5 = 1;
    		        	        	        	        }


    		        	        	        	    }
    		        	        	        	    finally 
    		        	        	        	    {
    		        	        	        	    }

    		        	        	        	    if (alt5 != 1)
    		        	        	        	        break;

    		        	        	        	    Match(input,COMMA,Follow._COMMA_in_seqExprSelector3569); if (state.failed) return res;
    		        	        	        	    if ( state.backtracking == 0 ) 
    		        	        	        	    {
    		        	        	        	       xg.Append(",");
    		        	        	        	    }
    		        	        	        	    PushFollow(Follow._seqExpression_in_seqExprSelector3575);
    		        	        	        	    i = seqExpression(xg);
    		        	        	        	    PopFollow();
    		        	        	        	    if (state.failed) return res;
    		        	        	        	    if ( state.backtracking == 0 ) 
    		        	        	        	    {
    		        	        	        	       childrenSeq.AddChild(i);
    		        	        	        	    }
    		        	        	        	} while (true);


    		        	        	        }
    		        	        	        break;

    		        	        	}

    		        	        	// The closing parenthesis must follow the last argument; any
    		        	        	// other token raises a mismatch that the outer catch handles.
    		        	        	Match(input,RPAREN,Follow._RPAREN_in_seqExprSelector3590); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append(")");
    		        	        	}
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{

    		        	        	  		// For x.m<T>(1, 2) the node receives the receiver x,
    		        	        	  		// the name m, the arguments [1, 2] and the type T.
    		        	        	  		res = new FunctionMethodInvocationDecisionNode(prefix, idn, childrenSeq, type);
    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 2:
    		        	        {
    		        	        	// The map form is allowed only if the preceding token's text
    		        	        	// is exactly "map", an ordinal case-sensitive comparison.
    		        	        	if ( !((input.Get(input.LT(1).TokenIndex-1).Text.Equals("map"))) ) 
    		        	        	{
    		        	        	    if (state.backtracking > 0) {state.failed = true; return res;}
    		        	        	    throw new FailedPredicateException(input, "seqExprSelector", " input.Get(input.LT(1).TokenIndex-1).Text.Equals(\"map\") ");
    		        	        	}
    		        	        	Match(input,LT,Follow._LT_in_seqExprSelector3612); if (state.failed) return res;
    		        	        	PushFollow(Follow._seqTypeIdentUse_in_seqExprSelector3616);
    		        	        	 // Here the type is parsed with seqTypeIdentUse, not with
    		        	        	 // seqMemberIdentUse as in the type-argument call.
    		        	        	 type2 =seqTypeIdentUse();
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	Match(input,GT,Follow._GT_in_seqExprSelector3618); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        		xg.Append("<"+ type2.Symbol.Text +">");
    		        	        	}
    		        	        	int alt6 = 2;
    		        	        	int LA6_0 = input.LA(1);

    		        	        	// An initializer part is present only when the next token is
    		        	        	// an IDENT; otherwise the block follows the type directly.
    		        	        	if ( (LA6_0 == IDENT) )
    		        	        	{
    		        	        	    alt6 = 1;
    		        	        	}
    		        	        	switch (alt6) 
    		        	        	{
    		        	        	    case 1:
    		        	        	        {
    		        	        	        	PushFollow(Follow._seqInitExpression_in_seqExprSelector3629);
    		        	        	        	// seqInitExpression receives the member name as a
    		        	        	        	// string and returns a method name, which the check
    		        	        	        	// below tests.
    		        	        	        	lambdaMethodName = seqInitExpression(xg, idn.ToString());
    		        	        	        	PopFollow();
    		        	        	        	if (state.failed) return res;
    		        	        	        	if ( state.backtracking == 0 ) 
    		        	        	        	{
    		        	        	        		// Any returned name other than
    		        	        	        		// "mapStartWithAccumulateBy" is reported at the
    		        	        	        		// dot's coordinates, and parsing then continues.
    		        	        	        		if(!lambdaMethodName.Equals("mapStartWithAccumulateBy"))
    		        	        					{
    		        	        						reportError(getCoords(d), "The lambda-expression method " + lambdaMethodName + " is not known. Available are: assign, removeIf, assignStartWithAccumulateBy.");
    		        	        					}
    		        	        	        	}

    		        	        	        }
    		        	        	        break;

    		        	        	}

    		        	        	Match(input,LBRACE,Follow._LBRACE_in_seqExprSelector3647); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("{");
    		        	        	}
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   // A new scope opened at the dot holds the variables
    		        	        	   // declared by the lambda. It is popped after the body, so
    		        	        	   // those names are visible only inside the block.
    		        	        	   env.PushScope("arraymap/exec", getCoords(d));
    		        	        	}
    		        	        	PushFollow(Follow._seqLambdaExprVarDeclPrefix_in_seqExprSelector3657);
    		        	        	// The declarations come first and end with "->", followed by
    		        	        	// the body expression.
    		        	        	seqLambdaExprVarDeclPrefix(xg);
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	PushFollow(Follow._seqExpression_in_seqExprSelector3660);
    		        	        	// The body's text reaches xg, but its returned node is not
    		        	        	// added to childrenSeq.
    		        	        	seqExpression(xg);
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   // This pops the scope pushed above under the same
    		        	        	   // backtracking guard, so pushes and pops stay paired.
    		        	        	   env.PopScope();
    		        	        	}
    		        	        	Match(input,RBRACE,Follow._RBRACE_in_seqExprSelector3669); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("}");
    		        	        	}
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{

    		        	        	  		// childrenSeq is empty here, and the type parsed after
    		        	        	  		// "map" is passed in the type-argument position.
    		        	        	  		res = new FunctionMethodInvocationDecisionNode(prefix, idn, childrenSeq, type2);
    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 3:
    		        	        {
    		        	        	// The removeIf form is allowed only if the preceding token's
    		        	        	// text is exactly "removeIf"; no type or initializer part is
    		        	        	// accepted before the block.
    		        	        	if ( !((input.Get(input.LT(1).TokenIndex-1).Text.Equals("removeIf"))) ) 
    		        	        	{
    		        	        	    if (state.backtracking > 0) {state.failed = true; return res;}
    		        	        	    throw new FailedPredicateException(input, "seqExprSelector", " input.Get(input.LT(1).TokenIndex-1).Text.Equals(\"removeIf\") ");
    		        	        	}
    		        	        	Match(input,LBRACE,Follow._LBRACE_in_seqExprSelector3691); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("{");
    		        	        	}
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   // The scope works the same way as in the map branch, under
    		        	        	   // a different scope name.
    		        	        	   env.PushScope("arrayremoveIf/exec", getCoords(d));
    		        	        	}
    		        	        	PushFollow(Follow._seqLambdaExprVarDeclPrefix_in_seqExprSelector3701);
    		        	        	seqLambdaExprVarDeclPrefix(xg);
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	PushFollow(Follow._seqExpression_in_seqExprSelector3704);
    		        	        	seqExpression(xg);
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   env.PopScope();
    		        	        	}
    		        	        	Match(input,RBRACE,Follow._RBRACE_in_seqExprSelector3713); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("}");
    		        	        	}
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{

    		        	        	  		// type2 is null on this path because only the map
    		        	        	  		// branch assigns it, so the node gets no type
    		        	        	  		// argument.
    		        	        	  		res = new FunctionMethodInvocationDecisionNode(prefix, idn, childrenSeq, type2);
    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 4:
    		        	        {
    		        	        	// A plain call uses the same argument grammar as the
    		        	        	// type-argument call: an optional first expression, then
    		        	        	// comma-separated ones.
    		        	        	Match(input,LPAREN,Follow._LPAREN_in_seqExprSelector3729); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("(");
    		        	        	}
    		        	        	// alt8 is 1 only when the lookahead can start an expression,
    		        	        	// which allows the empty call x.m().
    		        	        	int alt8 = 2;
    		        	        	int LA8_0 = input.LA(1);

    		        	        	if ( (LA8_0 == AT || LA8_0 == CLONE || LA8_0 == COPY || LA8_0 == DEF || LA8_0 == DOUBLECOLON || LA8_0 == FALSE || LA8_0 == IDENT || LA8_0 == LBRACK || LA8_0 == LPAREN || (LA8_0 >= MATCH && LA8_0 <= MINUS) || LA8_0 == NAMEOF || LA8_0 == NEW || LA8_0 == NOT || LA8_0 == NULL || (LA8_0 >= NUM_BYTE && LA8_0 <= NUM_FLOAT) || (LA8_0 >= NUM_INTEGER && LA8_0 <= NUM_SHORT) || LA8_0 == PLUS || LA8_0 == SCAN || LA8_0 == STRING_LITERAL || LA8_0 == TILDE || (LA8_0 >= TRUE && LA8_0 <= TYPEOF)) )
    		        	        	{
    		        	        	    alt8 = 1;
    		        	        	}
    		        	        	switch (alt8) 
    		        	        	{
    		        	        	    case 1:
    		        	        	        {
    		        	        	        	PushFollow(Follow._seqExpression_in_seqExprSelector3741);
    		        	        	        	i = seqExpression(xg);
    		        	        	        	PopFollow();
    		        	        	        	if (state.failed) return res;
    		        	        	        	if ( state.backtracking == 0 ) 
    		        	        	        	{
    		        	        	        	   childrenSeq.AddChild(i);
    		        	        	        	}
    		        	        	        	// Each further comma adds one argument; for x.m(1)
    		        	        	        	// the loop exits at once, leaving one child.
    		        	        	        	do 
    		        	        	        	{
    		        	        	        	    int alt7 = 2;
    		        	        	        	    try 
    		        	        	        	    {
    		        	        	        	        int LA7_0 = input.LA(1);

    		        	        	        	        if ( (LA7_0 == COMMA) )
    		        	        	        	        {
    		        	        	        	            alt7 = 1;
    		        	        	        	        }


    		        	        	        	    }
    		        	        	        	    finally 
    		        	        	        	    {
    		        	        	        	    }

    		        	        	        	    if (alt7 != 1)
    		        	        	        	        break;

    		        	        	        	    Match(input,COMMA,Follow._COMMA_in_seqExprSelector3752); if (state.failed) return res;
    		        	        	        	    if ( state.backtracking == 0 ) 
    		        	        	        	    {
    		        	        	        	       xg.Append(",");
    		        	        	        	    }
    		        	        	        	    PushFollow(Follow._seqExpression_in_seqExprSelector3758);
    		        	        	        	    i = seqExpression(xg);
    		        	        	        	    PopFollow();
    		        	        	        	    if (state.failed) return res;
    		        	        	        	    if ( state.backtracking == 0 ) 
    		        	        	        	    {
    		        	        	        	       childrenSeq.AddChild(i);
    		        	        	        	    }
    		        	        	        	} while (true);


    		        	        	        }
    		        	        	        break;

    		        	        	}

    		        	        	Match(input,RPAREN,Follow._RPAREN_in_seqExprSelector3773); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append(")");
    		        	        	}
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{

    		        	          		// type is null here because this path parses no type
    		        	          		// argument.
    		        	          		res = new FunctionMethodInvocationDecisionNode(prefix, idn, childrenSeq, type);
    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 5:
    		        	        {
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{

    		        	          		// Without parentheses or a block the name is a member
    		        	          		// access, placed at the dot's position.
    		        	          		res = new MemberAccessExprNode(getCoords(d), prefix, idn);
    		        	        	}

    		        	        }
    		        	        break;

    		        	}

    		        	PushFollow(Follow._seqExprSelector_in_seqExprSelector3799);
    		        	// The chain continues with res as the new prefix. For x.a.b, the first
    		        	// call builds member a on x, the recursive call builds b on that node, and
    		        	// the third call sees a terminator and returns its prefix unchanged.
    		        	rhse = seqExprSelector(res, xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	  	// The deepest call's result travels back up, so the outermost caller
    		        	  	// receives the whole chain.
    		        	  	res = rhse;
    		        	}

    		        }
    		        break;
    		    case 2:
    		        {
    		        	// The dot is not kept here; the VISITED token j supplies the coordinates
    		        	// instead.
    		        	Match(input,DOT,Follow._DOT_in_seqExprSelector3807); if (state.failed) return res;
    		        	j=(IToken)Match(input,VISITED,Follow._VISITED_in_seqExprSelector3811); if (state.failed) return res;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append(".visited");
    		        	}
    		        	int alt9 = 2;
    		        	// dfa87 decides whether a bracketed index follows .visited.
    		        	alt9 = dfa87.Predict(input);
    		        	switch (alt9) 
    		        	{
    		        	    case 1:
    		        	        {
    		        	        	Match(input,LBRACK,Follow._LBRACK_in_seqExprSelector3822); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("[");
    		        	        	}
    		        	        	PushFollow(Follow._seqExpression_in_seqExprSelector3831);
    		        	        	// Without brackets this line does not run, and ic stays null.
    		        	        	ic = seqExpression(xg);
    		        	        	PopFollow();
    		        	        	if (state.failed) return res;
    		        	        	Match(input,RBRACK,Follow._RBRACK_in_seqExprSelector3834); if (state.failed) return res;
    		        	        	if ( state.backtracking == 0 ) 
    		        	        	{
    		        	        	   xg.Append("]");
    		        	        	}

    		        	        }
    		        	        break;

    		        	}

    		        	if ( state.backtracking == 0 ) 
    		        	{

    		          		// The node takes the optional index and the receiver; for x.visited[2]
    		          		// that is (2, x).
    		          		res = new VisitedNode(getCoords(j), ic, prefix);
    		        	}
    		        	PushFollow(Follow._seqExprSelector_in_seqExprSelector3848);
    		        	rhse = seqExprSelector(res, xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	  	res = rhse;
    		        	}

    		        }
    		        break;
    		    case 3:
    		        {
    		        	// d now holds the bracket token, which makeBinOp receives below.
    		        	d=(IToken)Match(input,LBRACK,Follow._LBRACK_in_seqExprSelector3858); if (state.failed) return res;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append("[");
    		        	}
    		        	PushFollow(Follow._seqExpression_in_seqExprSelector3864);
    		        	vc = seqExpression(xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	Match(input,RBRACK,Follow._RBRACK_in_seqExprSelector3867); if (state.failed) return res;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append("]");
    		        	}
    		        	if ( state.backtracking == 0 ) 
    		        	{

    		          		// For a[1] makeBinOp receives the LBRACK token, the receiver a and the
    		          		// index 1; a following selector such as .b then uses this node as its
    		          		// prefix.
    		          		res = makeBinOp(d, prefix, vc);
    		        	}
    		        	PushFollow(Follow._seqExprSelector_in_seqExprSelector3880);
    		        	rhse = seqExprSelector(res, xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	  	res = rhse;
    		        	}

    		        }
    		        break;
    		    case 4:
    		        {
    		        }
    		        // Terminator case: no input is consumed and res is still prefix.
    		        break;

    		}
    	}
		catch (RecognitionException e)
    	{
    		// After the error is reported and the input is resynchronized, the method returns
    		// whatever res held at the failure point: either the prefix or the chain built so far.
    		ReportError(e);
    		Recover(input,e);
    	}
        finally 
    	{
            // do for sure before leaving
        }
        return res;
    }
    // $ANTLR end "seqExprSelector"



    // $ANTLR start "seqLambdaExprVarDeclPrefix"
    [GrammarRule("seqLambdaExprVarDeclPrefix")]
    internal void seqLambdaExprVarDeclPrefix(ExecNode xg) {
    	// Parses the declaration part of a lambda block: an optional declaration ended by ";", an
    	// optional one ended by ",", then one or two declarations each ended by "->".
    	try 
    	{
    		int alt10 = 2;
    		// dfa89 decides whether the leading "declaration ;" part is present; both alternatives
    		// continue with the next rule in the chain.
    		alt10 = dfa89.Predict(input);
    		switch (alt10) 
    		{
    		    case 1:
    		        {
    		        	PushFollow(Follow._seqEntityDecl_in_seqLambdaExprVarDeclPrefix3913);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// seqEntityDecl receives xg itself; this rule appends only the separator.
    		        	Match(input,SEMI,Follow._SEMI_in_seqLambdaExprVarDeclPrefix3916); if (state.failed) return ;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append(";");
    		        	}
    		        	PushFollow(Follow._seqMaybePreviousAccumulationAccessLambdaExprVarDecl_in_seqLambdaExprVarDeclPrefix3923);
    		        	seqMaybePreviousAccumulationAccessLambdaExprVarDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 2:
    		        {
    		        	PushFollow(Follow._seqMaybePreviousAccumulationAccessLambdaExprVarDecl_in_seqLambdaExprVarDeclPrefix3931);
    		        	seqMaybePreviousAccumulationAccessLambdaExprVarDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	}
		catch (RecognitionException e)
    	{
    		// The error is reported and the input recovered; the caller continues and parses the
    		// lambda body next.
    		ReportError(e);
    		Recover(input,e);
    	}
        finally 
    	{
            // do for sure before leaving
        }
        return ;
    }
    // $ANTLR end "seqLambdaExprVarDeclPrefix"



    // $ANTLR start "seqMaybePreviousAccumulationAccessLambdaExprVarDecl"
    [GrammarRule("seqMaybePreviousAccumulationAccessLambdaExprVarDecl")]
    internal void seqMaybePreviousAccumulationAccessLambdaExprVarDecl(ExecNode xg) {
    	try 
    	{
    		int alt11 = 2;
    		// dfa90 decides whether a "declaration ," part comes before the final declarations;
    		// both alternatives then delegate to seqMaybeIndexedLambdaExprVarDecl.
    		alt11 = dfa90.Predict(input);
    		switch (alt11) 
    		{
    		    case 1:
    		        {
    		        	PushFollow(Follow._seqEntityDecl_in_seqMaybePreviousAccumulationAccessLambdaExprVarDecl3958);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// The comma must directly follow this declaration; otherwise the mismatch
    		        	// is handled by the catch below.
    		        	Match(input,COMMA,Follow._COMMA_in_seqMaybePreviousAccumulationAccessLambdaExprVarDecl3961); if (state.failed) return ;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append(",");
    		        	}
    		        	PushFollow(Follow._seqMaybeIndexedLambdaExprVarDecl_in_seqMaybePreviousAccumulationAccessLambdaExprVarDecl3968);
    		        	seqMaybeIndexedLambdaExprVarDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 2:
    		        {
    		        	PushFollow(Follow._seqMaybeIndexedLambdaExprVarDecl_in_seqMaybePreviousAccumulationAccessLambdaExprVarDecl3976);
    		        	seqMaybeIndexedLambdaExprVarDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	}
		catch (RecognitionException e)
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
        finally 
    	{
            // do for sure before leaving
        }
        return ;
    }
    // $ANTLR end "seqMaybePreviousAccumulationAccessLambdaExprVarDecl"



    // $ANTLR start "seqMaybeIndexedLambdaExprVarDecl"
    [GrammarRule("seqMaybeIndexedLambdaExprVarDecl")]
    internal void seqMaybeIndexedLambdaExprVarDecl(ExecNode xg) {
    	try 
    	{
    		int alt12 = 2;
    		// dfa91 chooses between two declarations, as in "i -> v ->", and one, as in "v ->"; in
    		// both cases the last "->" is consumed here, so the caller's body expression starts
    		// right after it.
    		alt12 = dfa91.Predict(input);
    		switch (alt12) 
    		{
    		    case 1:
    		        {
    		        	PushFollow(Follow._seqEntityDecl_in_seqMaybeIndexedLambdaExprVarDecl4003);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	// The arrow separates the first declaration from the second, which must
    		        	// follow.
    		        	Match(input,RARROW,Follow._RARROW_in_seqMaybeIndexedLambdaExprVarDecl4006); if (state.failed) return ;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append("->");
    		        	}
    		        	PushFollow(Follow._seqEntityDecl_in_seqMaybeIndexedLambdaExprVarDecl4013);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	Match(input,RARROW,Follow._RARROW_in_seqMaybeIndexedLambdaExprVarDecl4016); if (state.failed) return ;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append("->");
    		        	}

    		        }
    		        break;
    		    case 2:
    		        {
    		        	// Single-declaration form: exactly one declaration and its arrow.
    		        	PushFollow(Follow._seqEntityDecl_in_seqMaybeIndexedLambdaExprVarDecl4025);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	Match(input,RARROW,Follow._RARROW_in_seqMaybeIndexedLambdaExprVarDecl4028); if (state.failed) return ;
    		        	if ( state.backtracking == 0 ) 
    		        	{
    		        	   xg.Append("->");
    		        	}

    		        }
    		        break;

    		}
    	}
		catch (RecognitionException e)
    	{
    		// On error, reporting and recovery happen here, and the caller goes on with the body
    		// expression.
    		ReportError(e);
    		Recover(input,e);
    	}
        finally 
    	{
            // do for sure before leaving
        }
        return ;
    }
    // $ANTLR end "seqMaybeIndexedLambdaExprVarDecl"

    #endregion

}
}
