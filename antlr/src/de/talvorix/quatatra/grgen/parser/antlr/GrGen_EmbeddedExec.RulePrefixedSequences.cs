/*
 * Recognizes the bracketed and prefixed rule-call forms of embedded exec sequences, and attribute
 * initialization lists, by reading tokens from the ANTLR token stream. Whenever the parser is not
 * backtracking, each method appends the matched text, piece by piece, to the ExecNode passed in as
 * xg, so the sequence source is rebuilt while it is parsed. The two multi-call rules put each call
 * into one shared ruleCalls collection and any backslash-introduced filters into a filter
 * collection. Once the final bracket matches, they register a single MultiCallActionNode on xg.
 * Prefixed-sequence atoms open a scope in env around their rule call and nested sequence. Every
 * method stops at the first failed match by checking state.failed, and reports and recovers from a
 * thrown RecognitionException itself, so the caller sees a normal return.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.parser;

/** Grammar for parsing inlined exec statements. */
namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser {
    /// <summary>
    /// Parses one required attribute initialization, then any number more, each preceded by a
    /// comma, all written into the same xg. For "a=1, b=2" the text is the first initialization,
    /// then ",", then the second.
    /// </summary>
    [GrammarRule("seqAttributesInitializationList")]
    internal void seqAttributesInitializationList(ExecNode xg)
    {

		// Everything in this block either returns early on state.failed or falls into the catch
		// below; the method itself never lets a RecognitionException escape.
		try 
    	{
            // GrGen_EmbeddedExec.g:42:2: ( seqAttributeInitialization[xg] ( COMMA seqAttributeInitialization[xg] )* )
            
            // GrGen_EmbeddedExec.g:43:4: seqAttributeInitialization[xg] ( COMMA seqAttributeInitialization[xg] )*
            {

                // The follow set is pushed before the subrule call and popped after it, so error
                // recovery inside the callee knows which tokens may come next here.
                PushFollow(Follow._seqAttributeInitialization_in_seqAttributesInitializationList5484);
                seqAttributeInitialization(xg);
                PopFollow();


                // During backtracking a mismatch sets state.failed instead of throwing, so this
                // check unwinds at once without further side effects on xg.
                if (state.failed) return ;


                // Loops while the next token is a comma. Any other token leaves alt1 at 2 and
                // jumps to loop1, so a list with a single initialization ends here directly.
                do 
                {
                    int alt1 = 2;
                    int LA1_0 = input.LA(1);

                    if ( (LA1_0 == COMMA) )
                    {
                        alt1 = 1;
                    }


                    switch (alt1) 
                    {
                	case 1 :
                	    // GrGen_EmbeddedExec.g:43:36: COMMA seqAttributeInitialization[xg]
                	    {
                	    	// Match consumes the comma and returns early if it failed while
                	    	// backtracking.
                	    	Match(input,COMMA,Follow._COMMA_in_seqAttributesInitializationList5489); if (state.failed) return ;
                	    	
                	    	// Text is only appended when not backtracking, so speculative parses
                	    	// leave xg unchanged.
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append(",");}
                	    	PushFollow(Follow._seqAttributeInitialization_in_seqAttributesInitializationList5493);
                	    	seqAttributeInitialization(xg);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    }
                	    break;

                	default:
                	    goto loop1;
                    }
                } while (true);

                loop1:
                	;	// Stops C# compiler whinging that label 'loop1' has no statements
            }

     	}

        catch (RecognitionException re) 
    	{
    	    // The error is reported and the parser resynchronizes. The method then returns
    	    // normally, and xg keeps whatever text was appended before the error.
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Matches "member = expression" and appends the member name, "=" and then the expression text,
    /// in source order, to the same xg.
    /// </summary>
    [GrammarRule("seqAttributeInitialization")]
    internal void seqAttributeInitialization(ExecNode xg)
    {
		de.talvorix.quatatra.grgen.ast.IdentNode member = null;
		de.talvorix.quatatra.grgen.ast.expr.ExprNode e = null;

		try 
    	{
            // GrGen_EmbeddedExec.g:51:2: (member= seqMemberIdentUse ASSIGN e= seqExpression[xg] )
            
            // GrGen_EmbeddedExec.g:51:4: member= seqMemberIdentUse ASSIGN e= seqExpression[xg]
            {

                PushFollow(Follow._seqMemberIdentUse_in_seqAttributeInitialization5512);
                // The member identifier node is needed only for its symbol text below.
                member = seqMemberIdentUse();
                PopFollow();


                if (state.failed) return ;


                // The identifier's symbol text is appended, so "a = x" is rebuilt as "a=" followed
                // by whatever text seqExpression appends for "x".
                if ( (state.backtracking==0) )
                {xg.Append(member.Symbol.Text);}


                // The ASSIGN token is required between member and expression; "=" is appended only
                // after it has matched.
                Match(input,ASSIGN,Follow._ASSIGN_in_seqAttributeInitialization5516); if (state.failed) return ;


                if ( (state.backtracking==0) )
                {xg.Append("=");}


                PushFollow(Follow._seqExpression_in_seqAttributeInitialization5522);
                // The expression is parsed with the same xg, so its text follows the "=" directly.
                e = seqExpression(xg);
                PopFollow();


                if (state.failed) return ;

            }

     	}

        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Parses "[[ atom, atom, ... ] filters ]", where each atom is a for{...} prefixed sequence.
    /// All atoms add their calls to one ruleCalls collection, and the whole construct becomes one
    /// MultiCallActionNode on xg.
    /// </summary>
    [GrammarRule("seqMultiRulePrefixedSequence")]
    internal void seqMultiRulePrefixedSequence(ExecNode xg, CollectNode<BaseNode> returns)
    {
		// lb keeps the first opening bracket, so the resulting node carries the coordinates of the
		// construct's start.
		Antlr.Runtime.IToken lb = null;
		// ruleCalls is shared by every atom in this construct, and filter collects the filters
		// that follow the inner closing bracket.
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode>();
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> filter = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();

		try 
    	{
            // GrGen_EmbeddedExec.g:61:2: (lb= LBRACK LBRACK seqRulePrefixedSequenceAtom[xg, ruleCalls, returns] ( COMMA seqRulePrefixedSequenceAtom[xg, ruleCalls, returns] )* RBRACK ( seqCallRuleOrMatchClassFilter[xg, filter, true] )* RBRACK )
            
            // GrGen_EmbeddedExec.g:62:2: lb= LBRACK LBRACK seqRulePrefixedSequenceAtom[xg, ruleCalls, returns] ( COMMA seqRulePrefixedSequenceAtom[xg, ruleCalls, returns] )* RBRACK ( seqCallRuleOrMatchClassFilter[xg, filter, true] )* RBRACK
            {

            	// The first LBRACK is kept as lb for the position of the node built at the end.
            	lb=(Antlr.Runtime.IToken)Match(input,LBRACK,Follow._LBRACK_in_seqMultiRulePrefixedSequence5544); if (state.failed) return ;

            	
            	// Two separate LBRACK tokens are matched, and the pair is appended as "[[" only
            	// after both have matched.
            	Match(input,LBRACK,Follow._LBRACK_in_seqMultiRulePrefixedSequence5546); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("[[");}
            	PushFollow(Follow._seqRulePrefixedSequenceAtom_in_seqMultiRulePrefixedSequence5553);
            	// At least one atom is required; it receives the caller's returns collection.
            	seqRulePrefixedSequenceAtom(xg, ruleCalls, returns);
            	PopFollow();


            	if (state.failed) return ;


                // Continues while a comma follows the previous atom and stops at any other token.
                do 
                {
                    int alt2 = 2;
                    int LA2_0 = input.LA(1);

                    if ( (LA2_0 == COMMA) )
                    {
                        alt2 = 1;
                    }


                    switch (alt2) 
                    {
                	case 1 :
                	    // GrGen_EmbeddedExec.g:64:3: COMMA seqRulePrefixedSequenceAtom[xg, ruleCalls, returns]
                	    {
                	    	// The comma must match before anything for the next atom is appended.
                	    	Match(input,COMMA,Follow._COMMA_in_seqMultiRulePrefixedSequence5560); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append(",");
                	    	                // Each atom after a comma gets a fresh returns
                	    	                // collection, so only the first atom writes into the
                	    	                // collection the caller passed in.
                	    	                returns = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();}
                	    	PushFollow(Follow._seqRulePrefixedSequenceAtom_in_seqMultiRulePrefixedSequence5564);
                	    	seqRulePrefixedSequenceAtom(xg, ruleCalls, returns);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    }
                	    break;

                	default:
                	    goto loop2;
                    }
                } while (true);

                loop2:
                	;	// Stops C# compiler whinging that label 'loop2' has no statements


            	// The first closing bracket ends the atom list; filters, if any, come between it
            	// and the final bracket.
            	Match(input,RBRACK,Follow._RBRACK_in_seqMultiRulePrefixedSequence5573); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("]");}
            	// Zero or more filters, each starting with a backslash. With input ending in "]]"
            	// the loop exits at once; with input ending in "]\f]" one filter is parsed before
            	// the final bracket.
            	do 
                {
                    int alt3 = 2;
                    int LA3_0 = input.LA(1);

                    if ( (LA3_0 == BACKSLASH) )
                    {
                        alt3 = 1;
                    }


                    switch (alt3) 
                    {
                	case 1 :
                	    // GrGen_EmbeddedExec.g:65:47: seqCallRuleOrMatchClassFilter[xg, filter, true]
                	    {
                	    	PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqMultiRulePrefixedSequence5579);
                	    	// Every filter goes into the same filter collection, and the true flag
                	    	// is passed for each one.
                	    	seqCallRuleOrMatchClassFilter(xg, filter, true);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    }
                	    break;

                	default:
                	    goto loop3;
                    }
                } while (true);

                loop3:
                	;	// Stops C# compiler whinging that label 'loop3' has no statements


            	// The final bracket closes the construct; "]" is appended for it just as for the
            	// inner bracket.
            	Match(input,RBRACK,Follow._RBRACK_in_seqMultiRulePrefixedSequence5585); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("]");}
            	// The node is built only after the final bracket has matched and only outside
            	// backtracking, so a failed or speculative parse registers no multi-call action on
            	// xg.
            	if ( (state.backtracking==0) )
            	{xg.AddMultiCallAction(new de.talvorix.quatatra.grgen.ast.MultiCallActionNode(getCoords(lb), ruleCalls, filter));}

            }

     	}

        catch (RecognitionException re) 
    	{
    	    // After recovery, no MultiCallActionNode is added for this construct, since that step
    	    // comes after every match above.
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Single-atom form "[ for{...} ]". Unlike the multi form, it passes null for ruleCalls and
    /// builds no MultiCallActionNode.
    /// </summary>
    [GrammarRule("seqRulePrefixedSequence")]
    internal void seqRulePrefixedSequence(ExecNode xg, CollectNode<BaseNode> returns)
    {
		try 
    	{
            // GrGen_EmbeddedExec.g:73:2: ( LBRACK seqRulePrefixedSequenceAtom[xg, null, returns] RBRACK )
            
            // GrGen_EmbeddedExec.g:74:2: LBRACK seqRulePrefixedSequenceAtom[xg, null, returns] RBRACK
            {

            	// One opening bracket here, where the multi form needs two consecutive ones.
            	Match(input,LBRACK,Follow._LBRACK_in_seqRulePrefixedSequence5604); if (state.failed) return ;

            	
            	if ( (state.backtracking==0) )
            	{xg.Append("[");}
            	PushFollow(Follow._seqRulePrefixedSequenceAtom_in_seqRulePrefixedSequence5608);
            	// The caller's returns collection goes straight to the single atom.
            	seqRulePrefixedSequenceAtom(xg, null, returns);
            	PopFollow();


            	if (state.failed) return ;


            	// The closing bracket must follow the atom directly; no filters are accepted in
            	// this form.
            	Match(input,RBRACK,Follow._RBRACK_in_seqRulePrefixedSequence5611); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("]");}

            }

     	}

        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Parses "for{ ruleCall ; sequence }" and rebuilds it as "for{", the call text, ";", the
    /// sequence text and "}".
    /// </summary>
    [GrammarRule("seqRulePrefixedSequenceAtom")]
    internal void seqRulePrefixedSequenceAtom(ExecNode xg, CollectNode<CallActionNode> ruleCalls, CollectNode<BaseNode> returns)
    {
		IToken lb = null;

		// ruleCalls may be null here, as passed by seqRulePrefixedSequence, or the shared
		// collection from seqMultiRulePrefixedSequence; it is handed on unchanged.
		try 
    	{
            // GrGen_EmbeddedExec.g:80:2: ( FOR lb= LBRACE seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, false] SEMI sequence[xg] RBRACE )
            
            // GrGen_EmbeddedExec.g:81:3: FOR lb= LBRACE seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, false] SEMI sequence[xg] RBRACE
            {

            	Match(input,FOR,Follow._FOR_in_seqRulePrefixedSequenceAtom5626); if (state.failed) return ;

            	// The brace token is kept so the new scope is opened at its coordinates.
            	lb=(Antlr.Runtime.IToken)Match(input,LBRACE,Follow._LBRACE_in_seqRulePrefixedSequenceAtom5630); if (state.failed) return ;
            	
            	// The scope named "ruleprefixedsequence/exec" is pushed at the brace and popped
            	// after the nested sequence, before the closing brace is matched. Push and pop
            	// share the same backtracking guard.
            	if ( (state.backtracking==0) )
            	{env.PushScope("ruleprefixedsequence/exec", getCoords(lb));}
            	if ( (state.backtracking==0) )
            	{xg.Append("for{");}
            	PushFollow(Follow._seqCallRuleWithOptionalReturns_in_seqRulePrefixedSequenceAtom5639);
            	// The last argument is false here, unlike seqMultiRuleAllCall, which forwards its
            	// caller's flag.
            	seqCallRuleWithOptionalReturns(xg, ruleCalls, returns, false);
            	PopFollow();


            	if (state.failed) return ;


            	// The semicolon separates the rule call from the sequence it prefixes.
            	Match(input,SEMI,Follow._SEMI_in_seqRulePrefixedSequenceAtom5642); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append(";");}
            	PushFollow(Follow._sequence_in_seqRulePrefixedSequenceAtom5649);
            	// The nested sequence is parsed with the same xg, so its text lands between ";"
            	// and "}".
            	sequence(xg);
            	PopFollow();


            	if (state.failed) return ;


            	// The scope is closed here, before the RBRACE match, so the closing brace is
            	// matched outside it.
            	if ( (state.backtracking==0) )
            	{env.PopScope();}
            	Match(input,RBRACE,Follow._RBRACE_in_seqRulePrefixedSequenceAtom5654); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("}");}

            }

     	}

        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Same shape as seqMultiRulePrefixedSequence, but each element is a rule call with optional
    /// returns instead of a for{...} atom. The caller's isAllBracketed flag is forwarded to every
    /// element.
    /// </summary>
    [GrammarRule("seqMultiRuleAllCall")]
    internal void seqMultiRuleAllCall(ExecNode xg, CollectNode<BaseNode> returns, bool isAllBracketed)
    {
		IToken lb = null;
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode> ruleCalls = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.CallActionNode>();
		de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode> filter = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();

		try 
    	{
            // GrGen_EmbeddedExec.g:87:2: (lb= LBRACK LBRACK seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, isAllBracketed] ( COMMA seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, isAllBracketed] )* RBRACK ( seqCallRuleOrMatchClassFilter[xg, filter, true] )* RBRACK )
            
            // GrGen_EmbeddedExec.g:88:2: lb= LBRACK LBRACK seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, isAllBracketed] ( COMMA seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, isAllBracketed] )* RBRACK ( seqCallRuleOrMatchClassFilter[xg, filter, true] )* RBRACK
            {

            	// As in the prefixed form, the first bracket supplies the node's coordinates.
            	lb=(Antlr.Runtime.IToken)Match(input,LBRACK,Follow._LBRACK_in_seqMultiRuleAllCall5677); if (state.failed) return ;

            	
            	Match(input,LBRACK,Follow._LBRACK_in_seqMultiRuleAllCall5679); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("[[");}
            	PushFollow(Follow._seqCallRuleWithOptionalReturns_in_seqMultiRuleAllCall5686);
            	// The first call uses the caller's returns collection.
            	seqCallRuleWithOptionalReturns(xg, ruleCalls, returns, isAllBracketed);
            	PopFollow();


            	if (state.failed) return ;


                do 
                {
                    int alt4 = 2;
                    int LA4_0 = input.LA(1);

                    if ( (LA4_0 == COMMA) )
                    {
                        alt4 = 1;
                    }


                    switch (alt4) 
                    {
                	case 1 :
                	    // GrGen_EmbeddedExec.g:90:3: COMMA seqCallRuleWithOptionalReturns[xg, ruleCalls, returns, isAllBracketed]
                	    {
                	    	Match(input,COMMA,Follow._COMMA_in_seqMultiRuleAllCall5693); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append(",");
                	    	                // Each call after a comma gets its own new returns
                	    	                // collection, leaving the caller's collection to the
                	    	                // first call only.
                	    	                returns = new de.talvorix.quatatra.grgen.ast.CollectNode<de.talvorix.quatatra.grgen.ast.BaseNode>();}
                	    	PushFollow(Follow._seqCallRuleWithOptionalReturns_in_seqMultiRuleAllCall5701);
                	    	seqCallRuleWithOptionalReturns(xg, ruleCalls, returns, isAllBracketed);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    }
                	    break;

                	default:
                	    goto loop4;
                    }
                } while (true);

                loop4:
                	;	// Stops C# compiler whinging that label 'loop4' has no statements


            	// Closes the list of calls; any filters follow before the last bracket.
            	Match(input,RBRACK,Follow._RBRACK_in_seqMultiRuleAllCall5710); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("]");}
            	do 
                {
                    int alt5 = 2;
                    int LA5_0 = input.LA(1);

                    if ( (LA5_0 == BACKSLASH) )
                    {
                        alt5 = 1;
                    }


                    switch (alt5) 
                    {
                	case 1 :
                	    // GrGen_EmbeddedExec.g:91:47: seqCallRuleOrMatchClassFilter[xg, filter, true]
                	    {
                	    	PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqMultiRuleAllCall5716);
                	    	// Filters are gathered the same way as in
                	    	// seqMultiRulePrefixedSequence, each introduced by a backslash.
                	    	seqCallRuleOrMatchClassFilter(xg, filter, true);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    }
                	    break;

                	default:
                	    goto loop5;
                    }
                } while (true);

                loop5:
                	;	// Stops C# compiler whinging that label 'loop5' has no statements


            	// Without this final bracket the construct fails and no node is added.
            	Match(input,RBRACK,Follow._RBRACK_in_seqMultiRuleAllCall5722); if (state.failed) return ;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("]");}
            	// One MultiCallActionNode covering all calls and filters is added, positioned at
            	// the first bracket.
            	if ( (state.backtracking==0) )
            	{xg.AddMultiCallAction(new de.talvorix.quatatra.grgen.ast.MultiCallActionNode(getCoords(lb), ruleCalls, filter));}

            }

     	}

        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Parses an optional "(vars)=" return assignment followed by one rule call in one of three
    /// forms: bracketed with optional "$" modifiers, "count[...]", or plain. All three forms pass
    /// null for ruleCalls.
    /// </summary>
    [GrammarRule("seqParallelCallRule")]
    internal void seqParallelCallRule(ExecNode xg, CollectNode<BaseNode> returns)
    {
		try 
    	{
            // GrGen_EmbeddedExec.g:100:2: ( LPAREN seqVariableList[xg, returns] RPAREN ASSIGN )? ( (d= DOLLAR (m= MOD )? ( seqVarUse[xg] ( COMMA ( seqVarUse[xg] | s= STAR ) )? )? )? LBRACK seqCallRule[xg, null, returns, true] RBRACK | COUNT LBRACK seqCallRule[xg, null, returns, true] RBRACK | seqCallRule[xg, null, returns, false] )
            {

            	// GrGen_EmbeddedExec.g:100:2: ( LPAREN seqVariableList[xg, returns] RPAREN ASSIGN )?
                int alt6 = 2;
                // A leading parenthesis can only start the return assignment here, so one token
                // decides whether it is present.
                int LA6_0 = input.LA(1);

                if ( (LA6_0 == LPAREN) )
                {
                    alt6 = 1;
                }
                switch (alt6) 
                {
            	    case 1 :
            	        // GrGen_EmbeddedExec.g:100:3: LPAREN seqVariableList[xg, returns] RPAREN ASSIGN
            	        {
            	        	// Once LPAREN is taken, RPAREN and ASSIGN are both required; there is
            	        	// no fallback to a call form.
            	        	Match(input,LPAREN,Follow._LPAREN_in_seqParallelCallRule5744); if (state.failed) return ;
            	        	
            	        	// "(" is appended before the variables and ")=" only after both RPAREN
            	        	// and ASSIGN have matched. For "(x)=r" the text is "(", the variable
            	        	// text, ")=", then the call text.
            	        	if ( (state.backtracking==0) )
            	        	{xg.Append("(");}
            	        	PushFollow(Follow._seqVariableList_in_seqParallelCallRule5748);
            	        	// The variable list gets the same returns collection that is later
            	        	// passed to the rule call.
            	        	seqVariableList(xg, returns);
            	        	PopFollow();


            	        	if (state.failed) return ;


            	        	Match(input,RPAREN,Follow._RPAREN_in_seqParallelCallRule5751); if (state.failed) return ;

            	        	Match(input,ASSIGN,Follow._ASSIGN_in_seqParallelCallRule5753); if (state.failed) return ;
            	        	
            	        	if ( (state.backtracking==0) )
            	        	{xg.Append(")=");}

            	        }
            	        break;

                }


                // One token of lookahead picks the form. "$" or "[" gives the bracketed call,
                // "count" gives the counted call, and "::", an identifier, "%" or "?" gives a
                // plain call. A leading "%" here means a plain call; a "%" after "$" is handled
                // inside the first form.
                int alt15 = 3;
                switch ( input.LA(1) ) 
                {
                case DOLLAR:
                case LBRACK:
                	{
                    alt15 = 1;
                    }
                    break;
                case COUNT:
                	{
                    alt15 = 2;
                    }
                    break;
                case DOUBLECOLON:
                case IDENT:
                case MOD:
                case QUESTION:
                	{
                    alt15 = 3;
                    }
                    break;
                	default:
                	    // With no viable alternative, a backtracking parse only marks failure and
                	    // returns; otherwise the exception is thrown and handled by the catch at
                	    // the end of this method.
                	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	    NoViableAltException nvae_d15s0 =
                	        new NoViableAltException("", 139, 0, input, 1);

                	    throw nvae_d15s0;
                }

                // Exactly one of the three forms is parsed, as chosen above.
                switch (alt15) 
                {
                	case 1 :
                	    {
                	    	// GrGen_EmbeddedExec.g:102:11: (d= DOLLAR (m= MOD )? ( seqVarUse[xg] ( COMMA ( seqVarUse[xg] | s= STAR ) )? )? )?
                	        int alt7 = 2;
                	        // The "$" prefix is optional inside this branch, so a bare "[" also
                	        // takes it and goes straight to the bracket.
                	        int LA7_0 = input.LA(1);

                	        if ( (LA7_0 == DOLLAR) )
                	        {
                	            alt7 = 1;
                	        }
                	        switch (alt7) 
                	        {
                	            case 1 :
                	                {
                	                	// For "$%x,*[r]" the text becomes "$", "%", the variable
                	                	// text, ",", "*", "[", the call text and "]".
                	                	Match(input,DOLLAR,Follow._DOLLAR_in_seqParallelCallRule5766); if (state.failed) return ;
                	                	
                	                	if ( (state.backtracking==0) )
                	                	{xg.Append("$");}

                	                	// GrGen_EmbeddedExec.g:102:54: (m= MOD )?
                	                	int alt8 = 2;
                	                	int LA8_0 = input.LA(1);

                	                	// An optional "%" directly after "$".
                	                	if ( (LA8_0 == MOD) )
                	                	{
                	                	    alt8 = 1;
                	                	}
                	                	switch (alt8) 
                	                	{
                	                	    case 1 :
                	                	        // GrGen_EmbeddedExec.g:102:55: m= MOD
                	                	        {
                	                	        	Match(input,MOD,Follow._MOD_in_seqParallelCallRule5771); if (state.failed) return ;
                	                	        	
                	                	        	if ( (state.backtracking==0) )
                	                	        	{xg.Append("%");}

                	                	        }
                	                	        break;

                	                	}


                	                	// GrGen_EmbeddedExec.g:103:3: ( seqVarUse[xg] ( COMMA ( seqVarUse[xg] | s= STAR ) )? )?
                	                	int alt11 = 2;
                	                	int LA11_0 = input.LA(1);

                	                	// A variable use starts with "::" or an identifier.
                	                	// Anything else skips the bounds, so "$[r]" and "$%[r]"
                	                	// are both accepted.
                	                	if ( (LA11_0 == DOUBLECOLON || LA11_0 == IDENT) )
                	                	{
                	                	    alt11 = 1;
                	                	}
                	                	switch (alt11) 
                	                	{
                	                	    case 1 :
                	                	        // GrGen_EmbeddedExec.g:103:4: seqVarUse[xg] ( COMMA ( seqVarUse[xg] | s= STAR ) )?
                	                	        {
                	                	        	PushFollow(Follow._seqVarUse_in_seqParallelCallRule5779);
                	                	        	seqVarUse(xg);
                	                	        	PopFollow();


                	                	        	if (state.failed) return ;


                	                	        	// GrGen_EmbeddedExec.g:103:18: ( COMMA ( seqVarUse[xg] | s= STAR ) )?
                	                	        	int alt10 = 2;
                	                	        	int LA10_0 = input.LA(1);

                	                	        	// A second bound after the comma is optional as a
                	                	        	// whole, but once a comma is present, something must
                	                	        	// follow it.
                	                	        	if ( (LA10_0 == COMMA) )
                	                	        	{
                	                	        	    alt10 = 1;
                	                	        	}
                	                	        	switch (alt10) 
                	                	        	{
                	                	        	    case 1 :
                	                	        	        // GrGen_EmbeddedExec.g:103:19: COMMA ( seqVarUse[xg] | s= STAR )
                	                	        	        {
                	                	        	        	// "," is appended before the second bound is
                	                	        	        	// checked.
                	                	        	        	Match(input,COMMA,Follow._COMMA_in_seqParallelCallRule5790); if (state.failed) return ;
                	                	        	        	
                	                	        	        	if ( (state.backtracking==0) )
                	                	        	        	{xg.Append(",");}
                	                	        	        	// GrGen_EmbeddedExec.g:103:34: ( seqVarUse[xg] | s= STAR )
                	                	        	        	{
                	                	        	        		int alt9 = 2;
                	                	        	        		int LA9_0 = input.LA(1);

                	                	        	        		if ( (LA9_0 == DOUBLECOLON || LA9_0 == IDENT) )
                	                	        	        		{
                	                	        	        		    alt9 = 1;
                	                	        	        		}
                	                	        	        		else if ( (LA9_0 == STAR) )
                	                	        	        		{
                	                	        	        		    alt9 = 2;
                	                	        	        		}
                	                	        	        		else 
                	                	        	        		{
                	                	        	        		    // After the comma, a token that is neither a
                	                	        	        		    // variable start nor "*" leaves no viable
                	                	        	        		    // alternative.
                	                	        	        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	                	        	        		    NoViableAltException nvae_d9s0 =
                	                	        	        		        new NoViableAltException("", 135, 0, input, 1);

                	                	        	        		    throw nvae_d9s0;
                	                	        	        		}
                	                	        	        		switch (alt9) 
                	                	        	        		{
                	                	        	        		    case 1 :
                	                	        	        		        // GrGen_EmbeddedExec.g:103:35: seqVarUse[xg]
                	                	        	        		        {
                	                	        	        		        	PushFollow(Follow._seqVarUse_in_seqParallelCallRule5795);
                	                	        	        		        	seqVarUse(xg);
                	                	        	        		        	PopFollow();


                	                	        	        		        	if (state.failed) return ;


                	                	        	        		        }
                	                	        	        		        break;
                	                	        	        		    case 2 :
                	                	        	        		        // GrGen_EmbeddedExec.g:103:52: s= STAR
                	                	        	        		        {
                	                	        	        		        	// "*" is accepted only as the second bound, never as
                	                	        	        		        	// the first.
                	                	        	        		        	Match(input,STAR,Follow._STAR_in_seqParallelCallRule5800); if (state.failed) return ;
                	                	        	        		        	
                	                	        	        		        	if ( (state.backtracking==0) )
                	                	        	        		        	{xg.Append("*");}

                	                	        	        		        }
                	                	        	        		        break;

                	                	        	        		}


                	                	        	        	}


                	                	        	        }
                	                	        	        break;

                	                	        	}


                	                	        }
                	                	        break;

                	                	}

                	                }
                	                break;

                	        }


                	    	// Whether or not the "$" prefix was present, the bracketed call is
                	    	// required here.
                	    	Match(input,LBRACK,Follow._LBRACK_in_seqParallelCallRule5817); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append("[");}
                	    	PushFollow(Follow._seqCallRule_in_seqParallelCallRule5826);
                	    	// The bracketed form passes true as the last argument of seqCallRule,
                	    	// as does the count form; only the plain form passes false.
                	    	seqCallRule(xg, null, returns, true);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    	Match(input,RBRACK,Follow._RBRACK_in_seqParallelCallRule5833); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append("]");}

                	    }
                	    break;
                	case 2 :
                	    // GrGen_EmbeddedExec.g:104:4: COUNT LBRACK seqCallRule[xg, null, returns, true] RBRACK
                	    {
                	    	// "count" is appended before the bracket, so "count[r]" is rebuilt as
                	    	// "count", "[", the call text and "]".
                	    	Match(input,COUNT,Follow._COUNT_in_seqParallelCallRule5845); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append("count");}
                	    	Match(input,LBRACK,Follow._LBRACK_in_seqParallelCallRule5853); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append("[");}
                	    	PushFollow(Follow._seqCallRule_in_seqParallelCallRule5862);
                	    	// Same call as the bracketed form, including null ruleCalls and the
                	    	// true flag.
                	    	seqCallRule(xg, null, returns, true);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    	Match(input,RBRACK,Follow._RBRACK_in_seqParallelCallRule5869); if (state.failed) return ;
                	    	
                	    	if ( (state.backtracking==0) )
                	    	{xg.Append("]");}

                	    }
                	    break;
                	case 3 :
                	    // GrGen_EmbeddedExec.g:105:4: seqCallRule[xg, null, returns, false]
                	    {
                	    	PushFollow(Follow._seqCallRule_in_seqParallelCallRule5880);
                	    	// Plain call without brackets, chosen when the form starts with "::",
                	    	// an identifier, "%" or "?".
                	    	seqCallRule(xg, null, returns, false);
                	    	PopFollow();


                	    	if (state.failed) return ;


                	    }
                	    break;

                }


            }

     	}

        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        return ;
    }
    /// <summary>
    /// Parses "[ ruleCallExpression ]" and returns the expression node. When matching fails or the
    /// parse is backtracking, it returns the value from ParserEnvironment.InitExprNode() instead.
    /// </summary>
    [GrammarRule("seqRuleQuery")]
    internal de.talvorix.quatatra.grgen.ast.expr.ExprNode seqRuleQuery(ExecNode xg)
    {
		// res starts from ParserEnvironment.InitExprNode(), so every early return hands back that
		// value rather than an unset one.
		de.talvorix.quatatra.grgen.ast.expr.ExprNode res =  de.talvorix.quatatra.grgen.parser.ParserEnvironment.InitExprNode();

		de.talvorix.quatatra.grgen.ast.expr.ExprNode i = null;

		try 
    	{
            // GrGen_EmbeddedExec.g:119:2: ( LBRACK i= seqCallRuleExpression[xg] RBRACK )
            
            // GrGen_EmbeddedExec.g:120:2: LBRACK i= seqCallRuleExpression[xg] RBRACK
            {

            	// A missing opening bracket returns the initial value.
            	Match(input,LBRACK,Follow._LBRACK_in_seqRuleQuery5902); if (state.failed) return res;

            	
            	if ( (state.backtracking==0) )
            	{xg.Append("[");}
            	PushFollow(Follow._seqCallRuleExpression_in_seqRuleQuery5910);
            	// The inner expression parser appends its own text to the same xg, between "[" and
            	// "]".
            	i = seqCallRuleExpression(xg);
            	PopFollow();


            	if (state.failed) return res;


            	// The parsed expression becomes the result only outside backtracking; a
            	// speculative parse keeps the initial value.
            	if ( (state.backtracking==0) )
            	{res = i;}
            	// res may already hold the parsed expression when this closing match fails, and
            	// that expression is then what is returned.
            	Match(input,RBRACK,Follow._RBRACK_in_seqRuleQuery5917); if (state.failed) return res;
            	
            	if ( (state.backtracking==0) )
            	{xg.Append("]");}

            }

     	}

        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally 
    	{
        }
        // After an error has been reported and recovered, res is whichever value it held when the
        // error occurred.
        return res;
    }
}
