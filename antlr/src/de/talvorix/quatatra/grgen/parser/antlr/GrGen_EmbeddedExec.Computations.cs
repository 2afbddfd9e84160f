/*
 * Recognizes the computation part of an embedded execution sequence: semicolon-separated
 * computations, assignments with their targets and selectors, entity declarations, procedure or
 * method calls, braced expressions, and the top levels of the expression precedence chain. Each
 * rule receives the same ExecNode and appends the text of every token it matches, so xg builds up
 * a textual copy of the parsed sequence. Control goes downward from seqCompoundComputation through
 * seqComputation into the assignment-target rules, and then from seqExpression through lazy or,
 * lazy and, and strict or to seqExprStrictXor. The rules share the parser's state flags (failed,
 * backtracking) and the follow-set stack kept by PushFollow and PopFollow. Every append, and every
 * ExprNode assignment in the expression rules, runs only when backtracking is zero, so speculative
 * trials leave both the text and the trees unchanged.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.ast.expr.array;
using de.talvorix.quatatra.grgen.ast.expr.map;
using de.talvorix.quatatra.grgen.ast.expr.set;
using de.talvorix.quatatra.grgen.ast.expr.graph;
using de.talvorix.quatatra.grgen.parser;
using static de.talvorix.quatatra.grgen.ast.IdentNode;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser {
    /// <summary>
    /// Parses one required expression followed by any number of ", expression" pairs, and echoes
    /// each comma as "," without spaces. The method returns nothing, so the parameter list reaches
    /// the caller only as text in xg.
    /// </summary>
    [GrammarRule("seqForIndexFunctionCallParameters")]
    internal void seqForIndexFunctionCallParameters(ExecNode xg) {
        ExprNode seqExpressionForIndexFunctionCallParameter = null;
    
        ExprNode e = null;
    
        try 
    	{
    	    {
    	    	// While backtracking, a failed sub-rule sets state.failed instead of throwing, so
    	    	// every call is followed by this check to unwind at once.
    	    	PushFollow(Follow._seqExpression_in_seqForIndexFunctionCallParameters1779);
    	    	seqExpressionForIndexFunctionCallParameter = seqExpression(xg);
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	try 
    	    	{
    	    	    while ( true )
    	    	    {
    	    	        // One token of lookahead drives the loop. COMMA starts another round, and
    	    	        // any other token ends the list and is left for the caller. For "a, b)"
    	    	        // the loop parses b after the comma, then sees RPAREN and breaks.
    	    	        int alt1 = 2;
    	    	        try 
    	    	    	{
    	    	    	    int LA1_0 = input.LA(1);

    	    	    	    if ((LA1_0==COMMA))
    	    	    	    {
    	    	    	        alt1 = 1;
    	    	    	    }


    	    	    	}
    	    		finally 
    	    	    	{
    	    	    	}
    	    	        if (alt1 != 1)
    	    	        {
    	    	            break;
    	    	        }

    	    	        Match(input,COMMA,Follow._COMMA_in_seqForIndexFunctionCallParameters1784); if (state.failed) return ;
    	    	        if ( (state.backtracking==0) ) {
    	    	           xg.Append(",");
    	    	        }
    	    	        PushFollow(Follow._seqExpression_in_seqForIndexFunctionCallParameters1790);
    	    	        e = seqExpression(xg);
    	    	        PopFollow();
    	    	        if (state.failed) return ;
    	    	    }

    	    	}
    	    	finally 
    	    	{
    	    	}


    	    }

    	}
        
            catch (RecognitionException re) {
                // An error outside speculation is reported, and Recover skips input. The method
                // then returns normally, so the enclosing rule keeps parsing.
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return ;
    }

    /// <summary>
    /// Parses one computation, then optionally a semicolon and another compound computation by
    /// right recursion. For "a=1; b=2" this calls itself once, and xg receives "a=1;b=2" plus
    /// whatever the sub-rules append.
    /// </summary>
    [GrammarRule("seqCompoundComputation")]
    internal void seqCompoundComputation(ExecNode xg) {
        try 
    	{
    	    {
    	    	PushFollow(Follow._seqComputation_in_seqCompoundComputation1807);
    	    	seqComputation(xg);
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	int alt2 = 2;
    	    	try 
    	    	{
    	    	    int LA2_0 = input.LA(1);

    	    	    // A semicolon is consumed only when the token after it can begin a computation
    	    	    // (YIELD, DELETE, EMIT through EMITDEBUG, IDENT, DOUBLECOLON, MINUS, LBRACE or
    	    	    // LPAREN). In "a=1;" followed by something else, the trailing SEMI is left
    	    	    // unconsumed for the enclosing rule.
    	    	    if ((LA2_0==SEMI))
    	    	    {
    	    	        int LA2_1 = input.LA(2);

    	    	        if ((LA2_1==YIELD||LA2_1==DELETE||(LA2_1 >= EMIT && LA2_1 <= EMITDEBUG)||LA2_1==IDENT||LA2_1==DOUBLECOLON||LA2_1==MINUS||LA2_1==LBRACE||LA2_1==LPAREN))
    	    	        {
    	    	            alt2 = 1;
    	    	        }
    	    	    }
    	    	}
    		finally 
    	    	{
    	    	}
    	    	switch (alt2) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,SEMI,Follow._SEMI_in_seqCompoundComputation1811); if (state.failed) return ;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append(";");
    		        	}
    		        	// Recursing here rather than looping makes the chain nest one call deeper
    		        	// per computation.
    		        	PushFollow(Follow._seqCompoundComputation_in_seqCompoundComputation1815);
    		        	seqCompoundComputation(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	    }


    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return ;
    }


    /// <summary>
    /// Chooses one of four computation forms: an assignment (target, operator, right side), a
    /// standalone entity declaration, a procedure or method call, or an expression in braces.
    /// </summary>
    [GrammarRule("seqComputation")]
    internal void seqComputation(ExecNode xg) {
        try 
    	{
    	    // Where one or two tokens cannot separate an assignment from a call or a declaration,
    	    // EvaluatePredicate runs the synpred6 fragment speculatively and rewinds the input. If
    	    // the fragment succeeds, alternative 1 (assignment) wins.
    	    int alt6 = 4;
    	    try 
    		{
    		    int LA6_0 = input.LA(1);

    		    // YIELD is accepted only when the predicate holds. No later branch tests for
    		    // YIELD, so a failed predicate ends in the final no-viable-alternative error.
    		    if ((LA6_0==YIELD) && (EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		    {
    		        alt6 = 1;
    		    }
    		    else if ((LA6_0==IDENT))
    		    {
    		        int LA6_2 = input.LA(2);

    		        // An identifier followed directly by "::" or "(" can only start a call.
    		        if ((LA6_2==DOUBLECOLON||LA6_2==LPAREN))
    		        {
    		            alt6 = 3;
    		        }
    		        else if ((LA6_2==DOT))
    		        {
    		            // "ident." can begin an attribute assignment target or a method call. The
    		            // predicate decides, and a call is the fallback.
    		            int LA6_9 = input.LA(3);

    		            if ((EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		            {
    		                alt6 = 1;
    		            }
    		            else 
    		            {
    		                alt6 = 3;
    		            }
    		        }
    		        else if ((LA6_2==LBRACK) && (EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		        {
    		            alt6 = 1;
    		        }
    		        else if ((LA6_2==ASSIGN) && (EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		        {
    		            alt6 = 1;
    		        }
    		        else if ((LA6_2==GE) && (EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		        {
    		            alt6 = 1;
    		        }
    		        else if ((LA6_2==COLON))
    		        {
    		            // "ident :" can begin a declaration that is itself the assignment target,
    		            // or a declaration standing alone. The predicate chooses between
    		            // assignment and declaration.
    		            int LA6_7 = input.LA(3);

    		            if ((EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		            {
    		                alt6 = 1;
    		            }
    		            else 
    		            {
    		                alt6 = 2;
    		            }
    		        }
    		        else 
    		        {
    		            // Inside a speculative trial, failure is signalled through state.failed so
    		            // that the predicate evaluation simply returns false. Only a real parse
    		            // throws NoViableAltException.
    		            if (state.backtracking > 0) {state.failed = true; return ;}
    		            NoViableAltException nvae_d6s2 =
    		                new NoViableAltException("", 51, 2, input, 2);

    		            throw nvae_d6s2;
    		        }
    		    }
    		    else if ((LA6_0==DOUBLECOLON))
    		    {
    		        // A leading "::" must be followed by an identifier. The predicate then splits
    		        // assignment from call.
    		        int LA6_3 = input.LA(2);

    		        if ((LA6_3==IDENT))
    		        {
    		            int LA6_12 = input.LA(3);

    		            if ((EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		            {
    		                alt6 = 1;
    		            }
    		            else 
    		            {
    		                alt6 = 3;
    		            }
    		        }
    		        else 
    		        {
    		            if (state.backtracking > 0) {state.failed = true; return ;}
    		            NoViableAltException nvae_d6s3 =
    		                new NoViableAltException("", 51, 3, input, 2);

    		            throw nvae_d6s3;
    		        }
    		    }
    		    else if ((LA6_0==MINUS))
    		    {
    		        // MINUS followed by an identifier goes to the assignment form if the predicate
    		        // holds, and otherwise to a plain declaration.
    		        int LA6_4 = input.LA(2);

    		        if ((LA6_4==IDENT))
    		        {
    		            int LA6_13 = input.LA(3);

    		            if ((EvaluatePredicate(synpred6_EmbeddedExec_fragment)))
    		            {
    		                alt6 = 1;
    		            }
    		            else 
    		            {
    		                alt6 = 2;
    		            }
    		        }
    		        else 
    		        {
    		            if (state.backtracking > 0) {state.failed = true; return ;}
    		            NoViableAltException nvae_d6s4 =
    		                new NoViableAltException("", 51, 4, input, 2);

    		            throw nvae_d6s4;
    		        }
    		    }
    		    else if ((LA6_0==DELETE||(LA6_0 >= EMIT && LA6_0 <= EMITDEBUG)||LA6_0==LPAREN))
    		    {
    		        // These tokens can only begin a call. The range test assumes that the token
    		        // types from EMIT to EMITDEBUG are numbered contiguously.
    		        alt6 = 3;
    		    }
    		    else if ((LA6_0==LBRACE))
    		    {
    		        // A leading brace always selects the braced-expression form, without
    		        // speculation.
    		        alt6 = 4;
    		    }
    		    else 
    		    {
    		        if (state.backtracking > 0) {state.failed = true; return ;}
    		        NoViableAltException nvae_d6s0 =
    		            new NoViableAltException("", 51, 0, input, 1);

    		        throw nvae_d6s0;
    		    }
    		}
    		finally 
        		{
        		}
    	    switch (alt6) 
    		{
    		    case 1 :
    		        {
    		        	// Assignment form. The target may be a yield, a variable with a selector,
    		        	// or a declaration, as chosen by seqAssignTarget.
    		        	PushFollow(Follow._seqAssignTarget_in_seqComputation1844);
    		        	seqAssignTarget(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	int alt7 = 2;
    		        	try 
    		        	{
    		        	    int LA7_0 = input.LA(1);

    		        	    // Two assignment operators are accepted. ASSIGN is rebuilt as "=" and
    		        	    // GE as ">=". Any other token after a target is an error.
    		        	    if ((LA7_0==ASSIGN))
    		        	    {
    		        	        alt7 = 1;
    		        	    }
    		        	    else if ((LA7_0==GE))
    		        	    {
    		        	        alt7 = 2;
    		        	    }
    		        	    else 
    		        	    {
    		        	        if (state.backtracking > 0) {state.failed = true; return ;}
    		        	        NoViableAltException nvae_d7s0 =
    		        	            new NoViableAltException("", 50, 0, input, 1);

    		        	        throw nvae_d7s0;
    		        	    }
    		        	}
    		        	finally 
    		        		{
    		        		}
    		        	switch (alt7) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	Match(input,ASSIGN,Follow._ASSIGN_in_seqComputation1848); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) ) {
    		        	        	   xg.Append("=");
    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 2 :
    		        	        {
    		        	        	Match(input,GE,Follow._GE_in_seqComputation1854); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) ) {
    		        	        	   xg.Append(">=");
    		        	        	}

    		        	        }
    		        	        break;

    		        	}

    		        	// The right side may itself be another assignment, which allows chains
    		        	// such as "x = y = e".
    		        	PushFollow(Follow._seqExpressionOrAssign_in_seqComputation1861);
    		        	seqExpressionOrAssign(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// A declaration with no operator after it.
    		        	PushFollow(Follow._seqEntityDecl_in_seqComputation1867);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 3 :
    		        {
    		        	// Call form; DELETE, EMIT and parenthesized starts also come here.
    		        	PushFollow(Follow._seqProcedureOrMethodCall_in_seqComputation1873);
    		        	seqProcedureOrMethodCall(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 4 :
    		        {
    		        	// The braces are echoed around the inner expression's text, so xg receives
    		        	// "{" + expression + "}".
    		        	Match(input,LBRACE,Follow._LBRACE_in_seqComputation1879); if (state.failed) return ;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append("{");
    		        	}
    		        	PushFollow(Follow._seqExpression_in_seqComputation1883);
    		        	seqExpression(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	Match(input,RBRACE,Follow._RBRACE_in_seqComputation1886); if (state.failed) return ;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append("}");
    		        	}

    		        }
    		        break;

    		}
    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return ;
    }


    /// <summary>
    /// Parses either a further assignment link or a final plain expression. It is used as the right
    /// side of an assignment, so "x = y = f()" becomes the target x in seqComputation, then y with
    /// "=" here, then a recursive call that parses f() as an expression.
    /// </summary>
    [GrammarRule("seqExpressionOrAssign")]
    internal void seqExpressionOrAssign(ExecNode xg) {
        try 
    	{
    	    int alt9 = 2;
    	    try 
    		{
    		    // The choice is made by the DFA held in dfa53. A NoViableAltException is rethrown
    		    // unchanged, and because it is a RecognitionException the outer catch reports it
    		    // and recovers.
    		    alt9 = dfa53.Predict(input);
    		}
    		catch (NoViableAltException nvae_d9s0) 
    		{
    		    throw;
    		}
    	    switch (alt9) 
    		{
    		    case 1 :
    		        {
    		        	// The operator after the target is mandatory. Only ASSIGN ("=") and GE
    		        	// (">=") are accepted, the same as in seqComputation.
    		        	PushFollow(Follow._seqAssignTarget_in_seqExpressionOrAssign1914);
    		        	seqAssignTarget(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	int alt8 = 2;
    		        	try 
    		        	{
    		        	    int LA8_0 = input.LA(1);

    		        	    if ((LA8_0==ASSIGN))
    		        	    {
    		        	        alt8 = 1;
    		        	    }
    		        	    else if ((LA8_0==GE))
    		        	    {
    		        	        alt8 = 2;
    		        	    }
    		        	    else 
    		        	    {
    		        	        if (state.backtracking > 0) {state.failed = true; return ;}
    		        	        NoViableAltException nvae_d8s0 =
    		        	            new NoViableAltException("", 52, 0, input, 1);

    		        	        throw nvae_d8s0;
    		        	    }
    		        	}
    		        	finally 
    		        		{
    		        		}
    		        	switch (alt8) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	Match(input,ASSIGN,Follow._ASSIGN_in_seqExpressionOrAssign1918); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) ) {
    		        	        	   xg.Append("=");
    		        	        	}

    		        	        }
    		        	        break;
    		        	    case 2 :
    		        	        {
    		        	        	Match(input,GE,Follow._GE_in_seqExpressionOrAssign1924); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) ) {
    		        	        	   xg.Append(">=");
    		        	        	}

    		        	        }
    		        	        break;

    		        	}

    		        	// Right recursion, so any number of chained targets can come before the
    		        	// final expression.
    		        	PushFollow(Follow._seqExpressionOrAssign_in_seqExpressionOrAssign1931);
    		        	seqExpressionOrAssign(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 2 :
    		        {
    		        	// Plain-expression case. The resulting ExprNode is discarded here; only
    		        	// the text in xg remains.
    		        	PushFollow(Follow._seqExpression_in_seqExpressionOrAssign1937);
    		        	seqExpression(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return ;
    }


    /// <summary>
    /// Parses what can stand left of an assignment operator: a yielded variable, a variable
    /// followed by a selector, or an entity declaration.
    /// </summary>
    [GrammarRule("seqAssignTarget")]
    internal void seqAssignTarget(ExecNode xg) {
        try 
    	{
    	    int alt11 = 3;
    	    try 
    		{
    		    int LA11_0 = input.LA(1);

    		    // "yield" is followed by a variable use only. This alternative never calls
    		    // seqAssignTargetSelector.
    		    if ((LA11_0==YIELD))
    		    {
    		        alt11 = 1;
    		    }
    		    else if ((LA11_0==IDENT))
    		    {
    		        int LA11_2 = input.LA(2);

    		        // An identifier followed by an operator, ".", or "[" is a variable use with a
    		        // selector. An identifier followed by ":" starts a declaration. Any other
    		        // second token is an error.
    		        if ((LA11_2==ASSIGN||LA11_2==DOT||LA11_2==LBRACK||LA11_2==GE))
    		        {
    		            alt11 = 2;
    		        }
    		        else if ((LA11_2==COLON))
    		        {
    		            alt11 = 3;
    		        }
    		        else 
    		        {
    		            if (state.backtracking > 0) {state.failed = true; return ;}
    		            NoViableAltException nvae_d11s2 =
    		                new NoViableAltException("", 54, 2, input, 2);

    		            throw nvae_d11s2;
    		        }
    		    }
    		    else if ((LA11_0==DOUBLECOLON))
    		    {
    		        // A leading "::" is always treated as a variable use and never as a
    		        // declaration.
    		        alt11 = 2;
    		    }
    		    else if ((LA11_0==MINUS))
    		    {
    		        // A leading MINUS always starts a declaration.
    		        alt11 = 3;
    		    }
    		    else 
    		    {
    		        if (state.backtracking > 0) {state.failed = true; return ;}
    		        NoViableAltException nvae_d11s0 =
    		            new NoViableAltException("", 54, 0, input, 1);

    		        throw nvae_d11s0;
    		    }
    		}
    		finally 
        		{
        		}
    	    switch (alt11) 
    		{
    		    case 1 :
    		        {
    		        	// The trailing space keeps "yield" apart from the variable name that is
    		        	// appended next.
    		        	Match(input,YIELD,Follow._YIELD_in_seqAssignTarget1952); if (state.failed) return ;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append("yield ");
    		        	}
    		        	PushFollow(Follow._seqVarUse_in_seqAssignTarget1956);
    		        	seqVarUse(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 2 :
    		        {
    		        	PushFollow(Follow._seqVarUse_in_seqAssignTarget1963);
    		        	seqVarUse(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	PushFollow(Follow._seqAssignTargetSelector_in_seqAssignTarget1966);
    		        	seqAssignTargetSelector(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 3 :
    		        {
    		        	PushFollow(Follow._seqEntityDecl_in_seqAssignTarget1972);
    		        	seqEntityDecl(xg);
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}
    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return ;
    }


    /// <summary>
    /// Parses the optional access that follows a target variable: an attribute with an optional
    /// index, ".visited" with an optional index, a bare index, or nothing.
    /// </summary>
    [GrammarRule("seqAssignTargetSelector")]
    internal void seqAssignTargetSelector(ExecNode xg) {
    
        IToken attrName = null;
    
        try 
    	{
    	    int alt16 = 4;
    	    try 
    		{
    		    // The first token picks the form. After DOT, a second token distinguishes an
    		    // attribute name (IDENT) from the visited keyword (VISITED).
    		    switch (input.LA(1)) 
    		    {
    		    case DOT:
    		    	{
    		        int LA16_1 = input.LA(2);

    		        if ((LA16_1==IDENT))
    		        {
    		            alt16 = 1;
    		        }
    		        else if ((LA16_1==VISITED))
    		        {
    		            alt16 = 2;
    		        }
    		        else 
    		        {
    		            if (state.backtracking > 0) {state.failed = true; return ;}
    		            NoViableAltException nvae_d16s1 =
    		                new NoViableAltException("", 57, 1, input, 2);

    		            throw nvae_d16s1;
    		        }
    		        }
    		        break;
    		    case LBRACK:
    		    	{
    		        alt16 = 3;
    		        }
    		        break;
    		    // The operator comes next, so the selector is empty. The operator token is left
    		    // for the caller to match.
    		    case ASSIGN:
    		    case GE:
    		    	{
    		        alt16 = 4;
    		        }
    		        break;
    		    	default:
    		    	    if (state.backtracking > 0) {state.failed = true; return ;}
    		    	    NoViableAltException nvae_d16s0 =
    		    	        new NoViableAltException("", 57, 0, input, 1);

    		    	    throw nvae_d16s0;
    		    }

    		}
    		finally 
        		{
        		}
    	    switch (alt16) 
    		{
    		    case 1 :
    		        {
    		        	Match(input,DOT,Follow._DOT_in_seqAssignTargetSelector1986); if (state.failed) return ;
    		        	// The attribute token is kept so that its text can be appended after a
    		        	// dot; "x.len" yields ".len" in xg.
    		        	attrName=(IToken)Match(input,IDENT,Follow._IDENT_in_seqAssignTargetSelector1990); if (state.failed) return ;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append("." + attrName.Text);
    		        	}
    		        	// A single optional "[expression]" may follow the attribute. Only one
    		        	// index is consumed here.
    		        	int alt13 = 2;
    		        	try 
    		        	{
    		        	    int LA13_0 = input.LA(1);

    		        	    if ((LA13_0==LBRACK))
    		        	    {
    		        	        alt13 = 1;
    		        	    }
    		        	}
    		        	finally 
    		        	{
    		        	}
    		        	switch (alt13) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	Match(input,LBRACK,Follow._LBRACK_in_seqAssignTargetSelector1998); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) ) {
    		        	        	   xg.Append("[");
    		        	        	}
    		        	        	PushFollow(Follow._seqExpression_in_seqAssignTargetSelector2002);
    		        	        	seqExpression(xg);
    		        	        	PopFollow();
    		        	        	if (state.failed) return ;
    		        	        	Match(input,RBRACK,Follow._RBRACK_in_seqAssignTargetSelector2005); if (state.failed) return ;
    		        	        	if ( (state.backtracking==0) ) {
    		        	        	   xg.Append("]");
    		        	        	}

    		        	        }
    		        	        break;

    		        	}


    		        }
    		        break;
    		    case 2 :
    		        	{
    		        		// The visited flag, optionally indexed with "[expression]". The text
    		        		// ".visited" is appended as a whole.
    		        		Match(input,DOT,Follow._DOT_in_seqAssignTargetSelector2014); if (state.failed) return ;
    		        		Match(input,VISITED,Follow._VISITED_in_seqAssignTargetSelector2016); if (state.failed) return ;
    		        		if ( (state.backtracking==0) ) {
    		        		   xg.Append(".visited");
    		        		}
    		        		int alt14 = 2;
    		        		try 
    		        		{
    		        		    int LA14_0 = input.LA(1);

    		        		    if ((LA14_0==LBRACK))
    		        		    {
    		        		        alt14 = 1;
    		        		    }
    		        		}
    		        		finally 
    		        		{
    		        		}
    		        		switch (alt14) 
    		        		{
    		        		    case 1 :
    		        		        {
    		        		        	Match(input,LBRACK,Follow._LBRACK_in_seqAssignTargetSelector2021); if (state.failed) return ;
    		        		        	if ( (state.backtracking==0) ) {
    		        		        	   xg.Append("[");
    		        		        	}
    		        		        	PushFollow(Follow._seqExpression_in_seqAssignTargetSelector2025);
    		        		        	seqExpression(xg);
    		        		        	PopFollow();
    		        		        	if (state.failed) return ;
    		        		        	Match(input,RBRACK,Follow._RBRACK_in_seqAssignTargetSelector2028); if (state.failed) return ;
    		        		        	if ( (state.backtracking==0) ) {
    		        		        	   xg.Append("]");
    		        		        	}

    		        		        }
    		        		        break;

    		        		}


    		        	}
    		        	break;
    		    case 3 :
    		        	{
    		        		// A bare index directly on the variable, e.g. "a[i]" gives "[" + i +
    		        		// "]".
    		        		Match(input,LBRACK,Follow._LBRACK_in_seqAssignTargetSelector2037); if (state.failed) return ;
    		        		if ( (state.backtracking==0) ) {
    		        		   xg.Append("[");
    		        		}
    		        		PushFollow(Follow._seqExpression_in_seqAssignTargetSelector2041);
    		        		seqExpression(xg);
    		        		PopFollow();
    		        		if (state.failed) return ;
    		        		Match(input,RBRACK,Follow._RBRACK_in_seqAssignTargetSelector2044); if (state.failed) return ;
    		        		if ( (state.backtracking==0) ) {
    		        		   xg.Append("]");
    		        		}

    		        	}
    		        	break;
    		    // The empty alternative consumes no tokens.
    		    case 4 :
    		        	{
    		        	}
    		        	break;

    		}
    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return ;
    }


    /// <summary>
    /// Parses a conditional expression: a lazy-or condition, optionally followed by "? expr :
    /// expr". The method returns the ExprNode tree as well as appending text.
    /// </summary>
    [GrammarRule("seqExpression")]
    internal ExprNode seqExpression(ExecNode xg) {
        // res starts as the value from ParserEnvironment.InitExprNode and is replaced only outside
        // backtracking. A speculative run therefore returns that initial value, and an early
        // failure returns whatever was last stored.
        ExprNode res = ParserEnvironment.InitExprNode();
        IToken ternOp = null;
        ExprNode seqExprCondition = null;
    
        ExprNode alternativeLHS = null;
    
        ExprNode alternativeRHS = null;
    
        try 
    	{
    	    {
    	    	PushFollow(Follow._seqExprLazyOr_in_seqExpression2072);
    	    	seqExprCondition = seqExprLazyOr(xg);
    	    	PopFollow();
    	    	if (state.failed) return res;
    	    	if ( (state.backtracking==0) ) {
    	    	   res = seqExprCondition;
    	    	}
    	    	int alt17 = 2;
    	    	try 
    	    	{
    	    	    int LA17_0 = input.LA(1);

    	    	    // A QUESTION right after the condition is the only way into the ternary form.
    	    	    // Otherwise res stays the bare condition.
    	    	    if ((LA17_0==QUESTION))
    	    	    {
    	    	        alt17 = 1;
    	    	    }
    	    	}
    		finally 
    	    	{
    	    	}
    	    	switch (alt17) 
    		{
    		    case 1 :
    		        {
    		        	// The matched token is kept and passed to makeTernOp along with the three
    		        	// operands.
    		        	ternOp=(IToken)Match(input,QUESTION,Follow._QUESTION_in_seqExpression2083); if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append("?");
    		        	}
    		        	PushFollow(Follow._seqExpression_in_seqExpression2089);
    		        	alternativeLHS = seqExpression(xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	Match(input,COLON,Follow._COLON_in_seqExpression2092); if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   // The colon is echoed with surrounding spaces, whereas the question
    		        	   // mark is appended bare.
    		        	   xg.Append(" : ");
    		        	}
    		        	PushFollow(Follow._seqExpression_in_seqExpression2098);
    		        	// Both branches are full expressions, so "a ? b : c ? d : e" nests as a ?
    		        	// b : (c ? d : e).
    		        	alternativeRHS = seqExpression(xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   res = makeTernOp(ternOp, seqExprCondition, alternativeLHS, alternativeRHS);
    		        	}

    		        }
    		        break;

    		}
    	    }


    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return res;
    }


    /// <summary>
    /// Parses a chain of "||" operators over lazy-and operands and builds binary nodes with
    /// makeBinOp.
    /// </summary>
    [GrammarRule("seqExprLazyOr")]
    internal ExprNode seqExprLazyOr(ExecNode xg) {
        ExprNode res = ParserEnvironment.InitExprNode();
        IToken op = null;
        ExprNode left = null;
    
        ExprNode right = null;
    
        try 
    	{
    	    {
    	    	PushFollow(Follow._seqExprLazyAnd_in_seqExprLazyOr2128);
    	    	left = seqExprLazyAnd(xg);
    	    	PopFollow();
    	    	if (state.failed) return res;
    	    	if ( (state.backtracking==0) ) {
    	    	   res = left;
    	    	}
    	    	int alt18 = 2;
    	    	try 
    	    	{
    	    	    int LA18_0 = input.LA(1);

    	    	    // A single LOR token of lookahead decides whether the chain goes on.
    	    	    if ((LA18_0==LOR))
    	    	    {
    	    	        alt18 = 1;
    	    	    }
    	    	}
    		finally 
    	    	{
    	    	}
    	    	switch (alt18) 
    		{
    		    case 1 :
    		        {
    		        	op=(IToken)Match(input,LOR,Follow._LOR_in_seqExprLazyOr2140); if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append(" || ");
    		        	}
    		        	// Right recursion makes the operator right-associative: "a || b || c"
    		        	// becomes makeBinOp(first op, a, makeBinOp(second op, b, c)).
    		        	PushFollow(Follow._seqExprLazyOr_in_seqExprLazyOr2146);
    		        	right = seqExprLazyOr(xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   // If a later operand fails, or an error is recovered before this line,
    		        	   // res still holds the left operand alone.
    		        	   res = makeBinOp(op, left, right);
    		        	}

    		        }
    		        break;

    		}
    	    }


    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return res;
    }


    /// <summary>
    /// Parses a chain of "&amp;&amp;" operators over strict-or operands. Because seqExprLazyOr
    /// calls this rule for its operands, &amp;&amp; binds tighter than ||.
    /// </summary>
    [GrammarRule("seqExprLazyAnd")]
    internal ExprNode seqExprLazyAnd(ExecNode xg) {
        ExprNode res = ParserEnvironment.InitExprNode();
        IToken op = null;
        ExprNode left = null;
    
        ExprNode right = null;
    
        try 
    	{
    	    {
    	    	PushFollow(Follow._seqExprStrictOr_in_seqExprLazyAnd2176);
    	    	left = seqExprStrictOr(xg);
    	    	PopFollow();
    	    	if (state.failed) return res;
    	    	if ( (state.backtracking==0) ) {
    	    	   res = left;
    	    	}
    	    	int alt19 = 2;
    	    	try 
    	    	{
    	    	    int LA19_0 = input.LA(1);

    	    	    // Only LAND continues the chain. Any other token ends this level and returns
    	    	    // to the lazy-or rule.
    	    	    if ((LA19_0==LAND))
    	    	    {
    	    	        alt19 = 1;
    	    	    }
    	    	}
    		finally 
    	    	{
    	    	}
    	    	switch (alt19) 
    		{
    		    case 1 :
    		        {
    		        	op=(IToken)Match(input,LAND,Follow._LAND_in_seqExprLazyAnd2187); if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append(" && ");
    		        	}
    		        	PushFollow(Follow._seqExprLazyAnd_in_seqExprLazyAnd2193);
    		        	// Right-recursive, like the lazy-or rule: "a && b && c" groups as a && (b
    		        	// && c).
    		        	right = seqExprLazyAnd(xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   res = makeBinOp(op, left, right);
    		        	}

    		        }
    		        break;

    		}
    	    }


    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        return res;
    }


    /// <summary>
    /// Parses a chain of "|" operators over operands from seqExprStrictXor. This places | below the
    /// strict-xor level and above &amp;&amp;. For example, "a || b &amp;&amp; c | d" parses as a ||
    /// (b &amp;&amp; (c | d)).
    /// </summary>
    [GrammarRule("seqExprStrictOr")]
    internal ExprNode seqExprStrictOr(ExecNode xg) {
        ExprNode res = ParserEnvironment.InitExprNode();
        IToken op = null;
        ExprNode left = null;
    
        ExprNode right = null;
    
        try 
    	{
    	    {
    	    	PushFollow(Follow._seqExprStrictXor_in_seqExprStrictOr2223);
    	    	left = seqExprStrictXor(xg);
    	    	PopFollow();
    	    	if (state.failed) return res;
    	    	if ( (state.backtracking==0) ) {
    	    	   res = left;
    	    	}
    	    	int alt20 = 2;
    	    	try 
    	    	{
    	    	    int LA20_0 = input.LA(1);

    	    	    // One token of lookahead: BOR continues the chain, and anything else returns
    	    	    // to the lazy-and rule.
    	    	    if ((LA20_0==BOR))
    	    	    {
    	    	        alt20 = 1;
    	    	    }
    	    	}
    		finally 
    	    	{
    	    	}
    	    	switch (alt20) 
    		{
    		    case 1 :
    		        {
    		        	op=(IToken)Match(input,BOR,Follow._BOR_in_seqExprStrictOr2234); if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   xg.Append(" | ");
    		        	}
    		        	PushFollow(Follow._seqExprStrictOr_in_seqExprStrictOr2240);
    		        	// Right recursion again, so "a | b | c" becomes makeBinOp(|, a,
    		        	// makeBinOp(|, b, c)).
    		        	right = seqExprStrictOr(xg);
    		        	PopFollow();
    		        	if (state.failed) return res;
    		        	if ( (state.backtracking==0) ) {
    		        	   res = makeBinOp(op, left, right);
    		        	}

    		        }
    		        break;

    		}
    	    }


    	}
        
            catch (RecognitionException re) {
                ReportError(re);
                Recover(input,re);
            }
        finally 
    	{
        }
        // After a recovered error, the caller receives the last value stored in res, which may be
        // the left operand only.
        return res;
    }

}
