/*
 * Parses the bracketed rule query and mapping clause forms of embedded sequences, along with plain
 * rule calls. It echoes the consumed source text into the ExecNode passed as xg and registers each
 * parsed call on it. seqMultiRuleQuery and seqMappingClause each parse a comma-separated list of
 * items, then a run of backslash filters, then a closing bracket, and gather the CallActionNodes
 * their items create into one MultiCallActionNode. seqCallRuleWithOptionalReturns handles an
 * optional "(vars)=" prefix before passing the same returns collection to seqCallRule. Every
 * method returns at once on state.failed, and all appending and node building is skipped while
 * state.backtracking is nonzero, so speculative parses leave xg untouched.
 */
using System.CodeDom.Compiler;

using de.talvorix.quatatra.grgen.ast;


using Antlr.Runtime;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Antlr.Runtime.Parser {
	/// <summary>
	/// Parses "[?[" call, call, ... "]" filters "\&lt;class T&gt;]" and returns a
	/// MultiRuleQueryExprNode whose type is an array of the named match class T. Each call is
	/// parsed by seqCallRuleExpressionForMulti, which also adds its CallActionNode to ruleCalls.
	/// The filters land in seqMatchClassFilterCalls, and both lists end up in one
	/// MultiCallActionNode registered on xg. At least one call is required, because the first is
	/// parsed outside the comma loop.
	/// </summary>
	[GrammarRule("seqMultiRuleQuery")]
	internal de.talvorix.quatatra.grgen.ast.expr.ExprNode seqMultiRuleQuery(
		de.talvorix.quatatra.grgen.ast.ExecNode xg)
	{
		// Returned unchanged whenever a match fails or an error is recovered from, so on bad input
		// callers get this initial node instead of a query node.
		de.talvorix.quatatra.grgen.ast.expr.ExprNode res = de.talvorix.quatatra.grgen.parser.ParserEnvironment.InitExprNode();

		// The opening bracket token; its coordinates become the position of both nodes built at
		// the end.
		Antlr.Runtime.IToken re = null;
		de.talvorix.quatatra.grgen.ast.expr.ExprNode crfm = null;

		de.talvorix.quatatra.grgen.ast.IdentNode act = null;

		// Filled by every item parse, so the MultiCallActionNode sees each rule of the query.
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode>();
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> seqMatchClassFilterCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();

		// Query expressions returned by the items, in source order; they become the rule list of
		// the result node.
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.expr.ExprNode> seqRules = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.expr.ExprNode>();
		try 
    	{
    		{
    			// The three opening tokens are matched separately but echoed as one string once
    			// all three have matched.
    			re=(Antlr.Runtime.IToken)Match(input,LBRACK,Follow._LBRACK_in_seqMultiRuleQuery5944); if (state.failed) return res;
    			Match(input,QUESTION,Follow._QUESTION_in_seqMultiRuleQuery5946); if (state.failed) return res;
    			Match(input,LBRACK,Follow._LBRACK_in_seqMultiRuleQuery5948); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append("[?["); }
    			PushFollow(Follow._seqCallRuleExpressionForMulti_in_seqMultiRuleQuery5957);
    			crfm = seqCallRuleExpressionForMulti(xg, ruleCalls);
    			PopFollow();
    			if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ seqRules.AddChild(crfm); }
    			// Another item follows only while the next token is a comma; for "[?[r, s, t]"
    			// this loop runs twice after the first item.
    			while (true)
    			{
    				int alt86 = 2;
    				int LA86_0 = input.LA(1);

    				if ((LA86_0 == COMMA))
    				{
    					alt86 = 1;
    				}

    				if (alt86 != 1)
    					break;

    				Match(input,COMMA,Follow._COMMA_in_seqMultiRuleQuery5966); if (state.failed) return res;
    				if ( (state.backtracking==0) )
    				{ xg.Append(","); }
    				PushFollow(Follow._seqCallRuleExpressionForMulti_in_seqMultiRuleQuery5972);
    				crfm = seqCallRuleExpressionForMulti(xg, ruleCalls);
    				PopFollow();
    				if (state.failed) return res;
    				if ( (state.backtracking==0) )
    				{ seqRules.AddChild(crfm); }
    			}

    			Match(input,RBRACK,Follow._RBRACK_in_seqMultiRuleQuery5983); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append("]"); }
    			// Both filters and the mandatory closing "\<class T>" begin with a backslash, so
    			// one token of lookahead cannot tell them apart. A second token of AUTO or IDENT
    			// marks a filter, while "\<" ends the loop. For "]\f\<class C>]" the loop runs
    			// once for "\f" and stops at "\<".
    			while (true)
    			{
    				int alt87 = 2;
    				int LA87_0 = input.LA(1);

    				if ((LA87_0 == BACKSLASH))
    				{
    					int LA87_1 = input.LA(2);

    					if ((LA87_1 == AUTO || LA87_1 == IDENT))
    					{
    						alt87 = 1;
    					}
    				}

    				if (alt87 != 1)
    					break;

    				PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqMultiRuleQuery5991);
    				// Passes true here and in seqMappingClause, whereas the single-call parsers
    				// pass false; these filters go into the list later handed to the
    				// MultiCallActionNode.
    				seqCallRuleOrMatchClassFilter(xg, seqMatchClassFilterCalls, true);
    				PopFollow();
    				if (state.failed) return res;
    			}

    			Match(input,BACKSLASH,Follow._BACKSLASH_in_seqMultiRuleQuery5999); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append("\\"); }
    			Match(input,LT,Follow._LT_in_seqMultiRuleQuery6003); if (state.failed) return res;
    			Match(input,CLASS,Follow._CLASS_in_seqMultiRuleQuery6005); if (state.failed) return res;
    			PushFollow(Follow._seqTypeIdentUse_in_seqMultiRuleQuery6009);
    			// The match class name is echoed inside "<class ...>" only after the closing GT
    			// has matched. It serves both as the query's class and as the element type of the
    			// result array.
    			act = seqTypeIdentUse();
    			PopFollow();
    			if (state.failed) return res;
    			Match(input,GT,Follow._GT_in_seqMultiRuleQuery6011); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append("<class " + act.ToString() + ">"); }
    			Match(input,RBRACK,Follow._RBRACK_in_seqMultiRuleQuery6021); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append("]"); }
    			// Node building uses the same backtracking check as the echoes, so a speculative
    			// parse registers nothing on xg.
    			if ( (state.backtracking==0) )
    			{
    			 MultiCallActionNode mca = new MultiCallActionNode(getCoords(re), ruleCalls, seqMatchClassFilterCalls);
    			 xg.AddMultiCallAction(mca);
    			 // The result type is an array whose elements are the match class named after
    			 // "class", regardless of which rules were listed.
    			 res = new de.talvorix.quatatra.grgen.ast.expr.invocation.MultiRuleQueryExprNode(getCoords(re), seqRules, act, new de.talvorix.quatatra.grgen.ast.type.container.ArrayTypeNode(act));
    			}

    		}

    		}
    		catch (Antlr.Runtime.RecognitionException e)
    		{
    		    // Errors are reported and the input is resynchronized rather than propagated.
    		    // Since res is assigned only as the last step, the initial node is returned.
    		    ReportError(e);
    		    Recover(input,e);
    		}
        return res;
    }

    /// <summary>
    /// Parses "[:" atom, atom, ... filters ":]", where each atom is a rule-prefixed sequence, and
    /// registers a MultiCallActionNode built from the calls and filters collected on the way.
    /// Unlike seqMultiRuleQuery, it builds no expression node, so it returns the initial res from
    /// InitExprNode.
    /// </summary>
    [GrammarRule("seqMappingClause")]
    internal de.talvorix.quatatra.grgen.ast.expr.ExprNode seqMappingClause(de.talvorix.quatatra.grgen.ast.ExecNode xg)
    {
    	de.talvorix.quatatra.grgen.ast.expr.ExprNode res = de.talvorix.quatatra.grgen.parser.ParserEnvironment.InitExprNode();

    	Antlr.Runtime.IToken lb = null;

    	// Shared by every atom, so all rule calls of the clause reach the one MultiCallActionNode.
    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode>();
    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> returns = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> seqMatchClassFilterCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	try
    	{
    		{
    		lb=(Antlr.Runtime.IToken)Match(input,LBRACK,Follow._LBRACK_in_seqMappingClause6052); if (state.failed) return res;
    		Match(input,COLON,Follow._COLON_in_seqMappingClause6054); if (state.failed) return res;
    		if ( (state.backtracking==0) )
    		{ xg.Append("[:"); }
    		PushFollow(Follow._seqRulePrefixedSequenceAtom_in_seqMappingClause6061);
    		seqRulePrefixedSequenceAtom(xg, ruleCalls, returns);
    		PopFollow();
    		if (state.failed) return res;
    		while (true)
    		{
    			int alt88 = 2;
    			int LA88_0 = input.LA(1);

    			if ((LA88_0 == COMMA))
    			{
    				alt88 = 1;
    			}

    			if (alt88 != 1)
    				break;

    			Match(input,COMMA,Follow._COMMA_in_seqMappingClause6068); if (state.failed) return res;
    			// Each atom after a comma gets a fresh returns collection, so the return
    			// variables of one atom do not accumulate onto the next. The first atom uses the
    			// collection created above.
    			if ( (state.backtracking==0) )
    			{ xg.Append(","); returns = new CollectNode<BaseNode>(); }
    			PushFollow(Follow._seqRulePrefixedSequenceAtom_in_seqMappingClause6072);
    			seqRulePrefixedSequenceAtom(xg, ruleCalls, returns);
    			PopFollow();
    			if (state.failed) return res;
    		}

    		// Here any backslash starts a filter, since the clause closes with ":]" rather than a
    		// backslash form; for "[:r, s\f:]" the loop parses "\f" once and then the colon is
    		// matched.
    		while (true)
    		{
    			int alt89 = 2;
    			int LA89_0 = input.LA(1);

    			if ((LA89_0 == BACKSLASH))
    			{
    				alt89 = 1;
    			}

    			if (alt89 != 1)
    				break;

    			PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqMappingClause6083);
    			seqCallRuleOrMatchClassFilter(xg, seqMatchClassFilterCalls, true);
    			PopFollow();
    			if (state.failed) return res;
    		}

    		// The closing needs COLON then RBRACK as two tokens; they are echoed together as ":]".
    		Match(input,COLON,Follow._COLON_in_seqMappingClause6089); if (state.failed) return res;
    		Match(input,RBRACK,Follow._RBRACK_in_seqMappingClause6091); if (state.failed) return res;
    		if ( (state.backtracking==0) )
    		{ xg.Append(":]"); }
    		if ( (state.backtracking==0) )
    		{ xg.AddMultiCallAction(new MultiCallActionNode(getCoords(lb), ruleCalls, seqMatchClassFilterCalls)); }

    		}

    		}
    		catch (Antlr.Runtime.RecognitionException re)
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
        return res;
    }

    /// <summary>
    /// Parses one item of a multi rule query: an action or entity name, an optional parenthesized
    /// argument list, and per-call filters. It creates a CallActionNode with empty returns and the
    /// bracketed flag false, and registers it on xg. It adds the node to ruleCalls when that is not
    /// null, and returns a RuleQueryExprNode typed as an array of the action's match type.
    /// </summary>
    [GrammarRule("seqCallRuleExpressionForMulti")]
    internal de.talvorix.quatatra.grgen.ast.expr.ExprNode seqCallRuleExpressionForMulti(de.talvorix.quatatra.grgen.ast.ExecNode xg, de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls)
    {
    	de.talvorix.quatatra.grgen.ast.expr.ExprNode res = de.talvorix.quatatra.grgen.parser.ParserEnvironment.InitExprNode();

    	de.talvorix.quatatra.grgen.ast.IdentNode act = null;

    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> args = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> returns = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> seqMatchClassFilterCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	try
    	{
    		{
    		PushFollow(Follow._seqActionOrEntIdentUse_in_seqCallRuleExpressionForMulti6123);
    		act = seqActionOrEntIdentUse();
    		PopFollow();
    		if (state.failed) return res;
    		if ( (state.backtracking==0) )
    		{ xg.Append(act); }
    		// The parentheses are optional, so both "r" and "r()" yield an empty argument list.
    		int alt92 = 2;
    		int LA92_0 = input.LA(1);

    		if ((LA92_0 == LPAREN))
    		{
    			alt92 = 1;
    		}
    		switch ( alt92 )
    		{
    		case 1:
    			{
    			Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleExpressionForMulti6130); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append("("); }
    			int alt91 = 2;
    			// Arguments are parsed only when the next token can start an expression; any other
    			// token, such as RPAREN in "r()", skips the parameter list and leaves args empty.
    			switch ( input.LA(1) )
    			{
    			case AT:
    			case CLONE:
    			case COPY:
    			case DEF:
    			case DOUBLECOLON:
    			case FALSE:
    			case IDENT:
    			case LBRACK:
    			case LPAREN:
    			case MATCH:
    			case MINUS:
    			case NAMEOF:
    			case NEW:
    			case NOT:
    			case NULL:
    			case NUM_BYTE:
    			case NUM_DOUBLE:
    			case NUM_FLOAT:
    			case NUM_INTEGER:
    			case NUM_LONG:
    			case NUM_SHORT:
    			case PLUS:
    			case SCAN:
    			case STRING_LITERAL:
    			case TILDE:
    			case TRUE:
    			case TRYSCAN:
    			case TYPEOF:
    				alt91 = 1;
    				break;
    			}
    			switch ( alt91 )
    			{
    			case 1:
    				{
    				PushFollow(Follow._seqRuleParams_in_seqCallRuleExpressionForMulti6136);
    				seqRuleParams(xg, args);
    				PopFollow();
    				if (state.failed) return res;

    				}
    				break;

    			}

    			Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleExpressionForMulti6142); if (state.failed) return res;
    			if ( (state.backtracking==0) )
    			{ xg.Append(")"); }

    			}
    			break;

    		}

    		// Each backslash starts a filter for this single call; these are kept apart from the
    		// query-level filters collected by the caller.
    		while (true)
    		{
    			int alt93 = 2;
    			int LA93_0 = input.LA(1);

    			if ((LA93_0 == BACKSLASH))
    			{
    				alt93 = 1;
    			}

    			if (alt93 != 1)
    				break;

    			PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqCallRuleExpressionForMulti6152);
    			seqCallRuleOrMatchClassFilter(xg, seqMatchClassFilterCalls, false);
    			PopFollow();
    			if (state.failed) return res;
    		}

    		if ( (state.backtracking==0) )
    		{
    		   // No return variables can be written inside a query item, so the returns collection
    		   // passed here is always empty.
    		   CallActionNode ruleCall = new CallActionNode(act.Coords, act, args, returns, seqMatchClassFilterCalls, false);
    		   xg.AddCallAction(ruleCall);
    		   if(ruleCalls!=null) ruleCalls.AddChild(ruleCall);
    		   // The match type identifier is looked up through the parser environment from the
    		   // action name; the query result is an array of such matches.
    		   res = new de.talvorix.quatatra.grgen.ast.expr.invocation.RuleQueryExprNode(act.Coords, ruleCall,
    		   	new de.talvorix.quatatra.grgen.ast.type.container.ArrayTypeNode(de.talvorix.quatatra.grgen.ast.type.MatchTypeActionNode.GetMatchTypeIdentNode(env, act)));
    		}

    		}

    		}
    		catch (Antlr.Runtime.RecognitionException re)
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
        return res;
    }

    /// <summary>
    /// Parses an optional "(v1, v2)=" assignment prefix and then a rule call. The same returns
    /// collection receives the variables from seqVariableList and is then passed to seqCallRule,
    /// which stores it in the CallActionNode. A call without the prefix keeps whatever returns the
    /// caller supplied.
    /// </summary>
    [GrammarRule("seqCallRuleWithOptionalReturns")]
    internal void seqCallRuleWithOptionalReturns(de.talvorix.quatatra.grgen.ast.ExecNode xg, de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls, de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> returns, bool isAllBracketed)
    {
    	try
    	{
    		{
    		int alt94 = 2;
    		int LA94_0 = input.LA(1);

    		// A leading parenthesis always means a return list here; for "(a,b)=r(x)" the text "("
    		// is echoed, then the variables, then ")=" before the call itself.
    		if ((LA94_0 == LPAREN))
    		{
    			alt94 = 1;
    		}
    		switch ( alt94 )
    		{
    		case 1:
    			{
    			Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleWithOptionalReturns6174); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("("); }
    			PushFollow(Follow._seqVariableList_in_seqCallRuleWithOptionalReturns6178);
    			seqVariableList(xg, returns);
    			PopFollow();
    			if (state.failed) return;
    			Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleWithOptionalReturns6181); if (state.failed) return;
    			Match(input,ASSIGN,Follow._ASSIGN_in_seqCallRuleWithOptionalReturns6183); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append(")="); }

    			}
    			break;

    		}

    		PushFollow(Follow._seqCallRule_in_seqCallRuleWithOptionalReturns6192);
    		seqCallRule(xg, ruleCalls, returns, isAllBracketed);
    		PopFollow();
    		if (state.failed) return;

    		}

    		}
    		catch (Antlr.Runtime.RecognitionException re)
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
        return;
    }

    /// <summary>
    /// Parses a single rule call: an optional prefix of "%", "%?", "?" or "?%", an optional "var."
    /// target, the action name, optional arguments and filters. It builds a CallActionNode with the
    /// given returns and isAllBracketed flag, registers it on xg, and appends it to ruleCalls
    /// unless that is null.
    /// </summary>
    [GrammarRule("seqCallRule")]
    internal void seqCallRule(de.talvorix.quatatra.grgen.ast.ExecNode xg, de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls, de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> returns, bool isAllBracketed)
    {
    	de.talvorix.quatatra.grgen.ast.IdentNode act = null;

    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> args = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> seqMatchClassFilterCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();
    	try
    	{
    		{
    		// Alternative 1 is a call with no prefix; alternatives 2 to 5 are "%", "%?", "?" and
    		// "?%". The initial value 5 is overwritten on every path that does not fail.
    		int alt95 = 5;
    		int LA95_0 = input.LA(1);

    		// MOD and QUESTION need a second token to decide. "%?r" picks 3, "%r" or "%::x" picks
    		// 2, "?%r" picks 5, and "?r" picks 4.
    		switch ( LA95_0 )
    		{
    		case DOUBLECOLON:
    		case IDENT:
    			alt95 = 1;
    			break;
    		case MOD:
    			{
    			int LA95_1 = input.LA(2);

    			if ((LA95_1 == QUESTION))
    			{
    				alt95 = 3;
    			}
    			else if ((LA95_1 == DOUBLECOLON || LA95_1 == IDENT))
    			{
    				alt95 = 2;
    			}
    			else
    			{
    				// While backtracking, a dead end only sets state.failed and returns, letting
    				// the caller try another alternative. Otherwise the exception is thrown and
    				// caught below, where it is reported and the input is recovered.
    				if (state.backtracking > 0) { state.failed = true; return; }
    				NoViableAltException nvae = new NoViableAltException("", 148, 3, input, 2);
    				throw nvae;
    			}
    			}
    			break;
    		case QUESTION:
    			{
    			int LA95_2 = input.LA(2);

    			if ((LA95_2 == MOD))
    			{
    				alt95 = 5;
    			}
    			else if ((LA95_2 == DOUBLECOLON || LA95_2 == IDENT))
    			{
    				alt95 = 4;
    			}
    			else
    			{
    				if (state.backtracking > 0) { state.failed = true; return; }
    				NoViableAltException nvae = new NoViableAltException("", 148, 4, input, 2);
    				throw nvae;
    			}
    			}
    			break;
    		default:
    			{
    				// Any first token other than IDENT, DOUBLECOLON, MOD or QUESTION cannot start
    				// a call.
    				if (state.backtracking > 0) { state.failed = true; return; }
    				NoViableAltException nvae = new NoViableAltException("", 148, 0, input, 1);
    				throw nvae;
    			}
    		}

    		// Alternative 1 has no case, so no prefix is matched or echoed.
    		switch ( alt95 )
    		{
    		case 2:
    			{
    			Match(input,MOD,Follow._MOD_in_seqCallRule6216); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("%"); }

    			}
    			break;
    		case 3:
    			{
    			Match(input,MOD,Follow._MOD_in_seqCallRule6222); if (state.failed) return;
    			Match(input,QUESTION,Follow._QUESTION_in_seqCallRule6224); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("%?"); }

    			}
    			break;
    		case 4:
    			{
    			Match(input,QUESTION,Follow._QUESTION_in_seqCallRule6230); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("?"); }

    			}
    			break;
    		case 5:
    			{
    			Match(input,QUESTION,Follow._QUESTION_in_seqCallRule6236); if (state.failed) return;
    			Match(input,MOD,Follow._MOD_in_seqCallRule6238); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("?%"); }

    			}
    			break;

    		}

    		// A target variable is assumed when an identifier is followed by a dot, or when the
    		// text begins with DOUBLECOLON. For "x.r()", x is parsed via seqVarUse and "." is
    		// echoed before r is taken as the action, whereas "r()" skips this block.
    		int alt96 = 2;
    		int LA96_0 = input.LA(1);

    		if ((LA96_0 == IDENT))
    		{
    			int LA96_1 = input.LA(2);

    			if ((LA96_1 == DOT))
    			{
    				alt96 = 1;
    			}
    		}
    		else if ((LA96_0 == DOUBLECOLON))
    		{
    			alt96 = 1;
    		}
    		switch ( alt96 )
    		{
    		case 1:
    			{
    			PushFollow(Follow._seqVarUse_in_seqCallRule6247);
    			seqVarUse(xg);
    			PopFollow();
    			if (state.failed) return;
    			Match(input,DOT,Follow._DOT_in_seqCallRule6250); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("."); }

    			}
    			break;

    		}

    		// The action name is echoed as the IdentNode itself; any prefix and target were echoed
    		// before it.
    		PushFollow(Follow._seqActionOrEntIdentUse_in_seqCallRule6260);
    		act = seqActionOrEntIdentUse();
    		PopFollow();
    		if (state.failed) return;
    		if ( (state.backtracking==0) )
    		{ xg.Append(act); }
    		int alt99 = 2;
    		int LA99_0 = input.LA(1);

    		if ((LA99_0 == LPAREN))
    		{
    			alt99 = 1;
    		}
    		switch ( alt99 )
    		{
    		case 1:
    			{
    			Match(input,LPAREN,Follow._LPAREN_in_seqCallRule6267); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append("("); }
    			// As in seqCallRuleExpressionForMulti, a parameter list is attempted only when the
    			// next token can begin an expression.
    			int alt98 = 2;
    			switch ( input.LA(1) )
    			{
    			case AT:
    			case CLONE:
    			case COPY:
    			case DEF:
    			case DOUBLECOLON:
    			case FALSE:
    			case IDENT:
    			case LBRACK:
    			case LPAREN:
    			case MATCH:
    			case MINUS:
    			case NAMEOF:
    			case NEW:
    			case NOT:
    			case NULL:
    			case NUM_BYTE:
    			case NUM_DOUBLE:
    			case NUM_FLOAT:
    			case NUM_INTEGER:
    			case NUM_LONG:
    			case NUM_SHORT:
    			case PLUS:
    			case SCAN:
    			case STRING_LITERAL:
    			case TILDE:
    			case TRUE:
    			case TRYSCAN:
    			case TYPEOF:
    				alt98 = 1;
    				break;
    			}
    			switch ( alt98 )
    			{
    			case 1:
    				{
    				PushFollow(Follow._seqRuleParams_in_seqCallRule6272);
    				seqRuleParams(xg, args);
    				PopFollow();
    				if (state.failed) return;

    				}
    				break;

    			}

    			Match(input,RPAREN,Follow._RPAREN_in_seqCallRule6277); if (state.failed) return;
    			if ( (state.backtracking==0) )
    			{ xg.Append(")"); }

    			}
    			break;

    		}

    		// Filters attached to this one call are parsed with false, unlike the multi-call
    		// parsers that pass true.
    		while (true)
    		{
    			int alt100 = 2;
    			int LA100_0 = input.LA(1);

    			if ((LA100_0 == BACKSLASH))
    			{
    				alt100 = 1;
    			}

    			if (alt100 != 1)
    				break;

    			PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqCallRule6287);
    			seqCallRuleOrMatchClassFilter(xg, seqMatchClassFilterCalls, false);
    			PopFollow();
    			if (state.failed) return;
    		}

    		if ( (state.backtracking==0) )
    		{
    		   // isAllBracketed is passed through from the caller, whereas
    		   // seqCallRuleExpressionForMulti always passes false.
    		   CallActionNode ruleCall = new CallActionNode(act.Coords, act, args, returns, seqMatchClassFilterCalls, isAllBracketed);
    		   xg.AddCallAction(ruleCall);
    		   if(ruleCalls!=null) ruleCalls.AddChild(ruleCall);
    		}

    		}

    		}
    		catch (Antlr.Runtime.RecognitionException re)
    		{
    		    ReportError(re);
    		    Recover(input,re);
    		}
        return;
    }

}
