/*
 * Parses three pieces of the embedded exec syntax: a type that follows an already consumed '<', a
 * constant, and a basic or enum literal. Each rule builds AST nodes and echoes the accepted source
 * text into the ExecNode passed as xg. Each rule first picks an alternative from one to three
 * lookahead tokens, then matches tokens in a switch and calls sub-rules, bracketing every call
 * with PushFollow and state._fsp-- and checking state.failed right after. All three share the
 * parser's input stream and state object, and seqConstant also uses env for type lookups.
 * seqConstant hands literals and enum values to seqConstantOfBasicOrEnumType and container
 * constants to seqConstantOfContainerType, and handles a bare type name itself. Syntax errors
 * either set state.failed while backtracking or are thrown as RecognitionException, then reported
 * and recovered at the end of each rule.
 */
using System;
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Antlr.Runtime.Parser {
    
    #region Rules
    
    /// <summary>
    /// Parses a type that follows an opening '&lt;': either a map, set, array or deque type with
    /// its own brackets, or a simple type name. Echoes the text into xg and returns the node.
    /// </summary>
    [GrammarRule("seqTypeOrContainerTypeContinuation")]
    internal de.talvorix.quatatra.grgen.ast.BaseNode seqTypeOrContainerTypeContinuation(de.talvorix.quatatra.grgen.ast.ExecNode xg)
    {
        // res stays null on every failing or backtracking path.
        de.talvorix.quatatra.grgen.ast.BaseNode res = null;
        // Holds the container keyword token matched in cases 1 to 4. Only its text is used, to
        // echo "map<", "set<", "array<" or "deque<" into xg.
        Antlr.Runtime.IToken mT=null;
        // Key type of a map. Only case 1 assigns it, and it becomes the first argument of
        // MapTypeNode.
        de.talvorix.quatatra.grgen.ast.IdentNode d = default(de.talvorix.quatatra.grgen.ast.IdentNode);

        // Element or value type in every case. In case 5 it is the plain type name, and it is
        // returned as the result itself.
        de.talvorix.quatatra.grgen.ast.IdentNode k = default(de.talvorix.quatatra.grgen.ast.IdentNode);

        // Any RecognitionException thrown below, whether from prediction or from Match, ends up in
        // the catch at the end of the rule.
        try 
    	{
    	    // The initial value is overwritten on every prediction path that neither returns nor
    	    // throws, so the switch below never runs with an unchosen value.
    	    int alt5 = 5;
    	    try 
    	    {
    	        // LA peeks at token types without consuming them. Every alternative of this rule
    	        // starts with an IDENT, so any other first token is rejected at once.
    	        int LA5_0 = input.LA(1);

    	         
    	        if ((LA5_0 == IDENT)) 
    	        {
    	            // The second token separates the two shapes. '<' means a container keyword is
    	            // being opened, while '::' or '>' means a simple or qualified type name.
    	            int LA5_1 = input.LA(2);

    	             
    	            if ((LA5_1 == LT)) 
    	            {
    	                int LA5_4 = input.LA(3);

    	                 
    	                // The container names are not keywords. They arrive as IDENT and are told
    	                // apart only by token text, so an ordinary type named e.g. "set" is still
    	                // taken as a container whenever it is followed by '<'.
    	                if ((input.LT(1).Text.Equals("map"))) 
    	                {
    	                    // Map is the only container with two type arguments, so case 1 alone
    	                    // also matches a comma and fills d.
    	                    alt5 = 1;
    	                }
    	                else if ((input.LT(1).Text.Equals("set"))) 
    	                {
    	                    // Set, array and deque each take one type argument and differ only in
    	                    // the node they build.
    	                    alt5 = 2;
    	                }
    	                else if ((input.LT(1).Text.Equals("array"))) 
    	                {
    	                    alt5 = 3;
    	                }
    	                else if ((input.LT(1).Text.Equals("deque"))) 
    	                {
    	                    alt5 = 4;
    	                }
    	                else 
    	                {
    	                    // While backtracking, a mismatch sets state.failed and returns instead
    	                    // of throwing. The caller checks state.failed after each call and
    	                    // unwinds the same way.
    	                    if (state.backtracking > 0) {state.failed = true; return res;}
    	                    // Reached for an identifier followed by '<' whose text is none of the
    	                    // four container names, e.g. "foo<". Outside backtracking the
    	                    // exception goes to the catch at the end, and res is still null there.
    	                    NoViableAltException nvae = new NoViableAltException("", 107, 2, input, 3);

    	                    throw nvae;
    	                }
    	            }
    	            else if (((LA5_1 == DOUBLECOLON) || (LA5_1 == GT)))
    	            {
    	                // '::' or '>' after the identifier means a plain or qualified type name
    	                // with no nested container. It is handled by case 5, which closes only one
    	                // bracket.
    	                alt5 = 5;
    	            }
    	            else 
    	            {
    	                if (state.backtracking > 0) {state.failed = true; return res;}
    	                // Reached when the identifier is followed by any other token, for example
    	                // a comma. This includes '>>' lexed as one SR token, since only GT and
    	                // '::' lead to case 5.
    	                NoViableAltException nvae = new NoViableAltException("", 107, 1, input, 2);

    	                throw nvae;
    	            }
    	        }
    	        else 
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return res;}
    	            // Reached when the first token is not an identifier, for example a literal.
    	            NoViableAltException nvae = new NoViableAltException("", 107, 0, input, 1);

    	            throw nvae;
    	        }
    	    }
    	    finally 
    	    {
    	    }
    	    // Cases 1 to 4 share one shape: keyword, '<', one or two argument types, two closing
    	    // brackets, then the container node. Case 5 parses a bare name and one '>'.
    	    switch (alt5) 
    	    {
    	        case 1 :
    	            {
    	                // This repeats the prediction's text test. It only fails if this
    	                // alternative is entered without going through the prediction above.
    	                if (!(input.LT(1).Text.Equals("map")))
    	                {
    	                    if (state.backtracking > 0) {state.failed = true; return res;}
    	                    throw new FailedPredicateException(input, "seqTypeOrContainerTypeContinuation", " input.LT(1).Text.Equals(\"map\") ");
    	                }
    	                // Match consumes the expected token and returns it. On a mismatch while
    	                // backtracking it sets state.failed instead of throwing, and the check on
    	                // the same line turns that into an early return of null.
    	                mT=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqTypeOrContainerTypeContinuation4373); if (state.failed) return res;
    	                Match(input,LT,Follow._LT_in_seqTypeOrContainerTypeContinuation4375); if (state.failed) return res;
    	                // Text is appended and nodes are built only when not backtracking. A
    	                // speculative pass must leave xg and res untouched, because it may be
    	                // rewound and the input parsed again.
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append(mT.Text+"<"); 
    	                }
    	                // PushFollow records which tokens may follow the sub-rule, so that error
    	                // recovery inside seqTypeIdentUse can resynchronise. The state._fsp--
    	                // after the call pops that entry, and the two must stay paired or the
    	                // follow stack drifts.
    	                PushFollow(Follow._seqTypeIdentUse_in_seqTypeOrContainerTypeContinuation4381);
    	                d = seqTypeIdentUse();
    	                state._fsp--;
    	                // Checked only after the pop, so the follow stack stays balanced even when
    	                // the sub-rule failed while backtracking.
    	                if (state.failed) return res;
    	                Match(input,COMMA,Follow._COMMA_in_seqTypeOrContainerTypeContinuation4383); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   // d is turned into text by its ToString(), so the echoed statement
    	                   // depends on how IdentNode prints itself.
    	                   xg.Append(d+","); 
    	                }
    	                PushFollow(Follow._seqTypeIdentUse_in_seqTypeOrContainerTypeContinuation4389);
    	                // k is the value type and becomes the second argument of MapTypeNode.
    	                k = seqTypeIdentUse();
    	                state._fsp--;
    	                if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   // k is appended with no separator. For input map<A,B>> the text so far
    	                   // is "map<A,B", and the closing branch below adds ">>" for one SR token
    	                   // or "> >" for two GT tokens.
    	                   xg.Append( k ); 
    	                }
    	                int alt2 = 2;
    	                try 
    	                {
    	                    int LA2_0 = input.LA(1);

    	                    // After the type arguments, two closing brackets are required: this
    	                    // container's and the enclosing one opened before this rule was
    	                    // entered. A single '>' followed by anything else fails at the second
    	                    // Match.
    	                    if ((LA2_0 == GT))
    	                    {
    	                        alt2 = 1;
    	                    }
    	                    else if ((LA2_0 == SR))
    	                    {
    	                        alt2 = 2;
    	                    }
    	                    else 
    	                    {
    	                        if (state.backtracking > 0) {state.failed = true; return res;}
    	                        // Reached when the token after the type arguments is neither '>'
    	                        // nor '>>', e.g. a third comma-separated type.
    	                        NoViableAltException nvae = new NoViableAltException("", 103, 0, input, 1);

    	                        throw nvae;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt2) 
    	                {
    	                    case 1 :
    	                        {
    	                            // Two separate '>' tokens close both this container's bracket
    	                            // and the one enclosing bracket that the single GT in case 5
    	                            // would otherwise close. The text is written back as "> >"
    	                            // with a space so that it cannot be read again as one SR
    	                            // token.
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4394); if (state.failed) return res;
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4396); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append("> >"); 
    	                            }

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            // The lexer can merge the two closing brackets into a single
    	                            // SR token. This branch accepts that form, so "map<A,B>>" and
    	                            // "map<A,B> >" give the same node.
    	                            Match(input,SR,Follow._SR_in_seqTypeOrContainerTypeContinuation4402); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append(">>"); 
    	                            }

    	                        }
    	                        break;
    	                
    	                }

    	                if ( (state.backtracking==0) )
    	                {
    	                   // The node is built only after both brackets are matched, so a failure
    	                   // anywhere earlier leaves res null.
    	                   res = new de.talvorix.quatatra.grgen.ast.type.container.MapTypeNode(d,k); 
    	                }

    	            }
    	            break;
    	        // Same steps as the map case, but with a single element type and no comma. d stays
    	        // unset.
    	        case 2 :
    	            {
    	                if (!(input.LT(1).Text.Equals("set")))
    	                {
    	                    if (state.backtracking > 0) {state.failed = true; return res;}
    	                    throw new FailedPredicateException(input, "seqTypeOrContainerTypeContinuation", " input.LT(1).Text.Equals(\"set\") ");
    	                }
    	                mT=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqTypeOrContainerTypeContinuation4421); if (state.failed) return res;
    	                Match(input,LT,Follow._LT_in_seqTypeOrContainerTypeContinuation4423); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append(mT.Text+"<"); 
    	                }
    	                PushFollow(Follow._seqTypeIdentUse_in_seqTypeOrContainerTypeContinuation4429);
    	                k = seqTypeIdentUse();
    	                state._fsp--;
    	                if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append( k ); 
    	                }
    	                int alt3 = 2;
    	                try 
    	                {
    	                    int LA3_0 = input.LA(1);

    	                    // As with the map, the set must be followed by two closing brackets,
    	                    // given either as two '>' tokens or as one '>>'.
    	                    if ((LA3_0 == GT))
    	                    {
    	                        alt3 = 1;
    	                    }
    	                    else if ((LA3_0 == SR))
    	                    {
    	                        alt3 = 2;
    	                    }
    	                    else 
    	                    {
    	                        if (state.backtracking > 0) {state.failed = true; return res;}
    	                        NoViableAltException nvae = new NoViableAltException("", 104, 0, input, 1);

    	                        throw nvae;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt3) 
    	                {
    	                    case 1 :
    	                        {
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4434); if (state.failed) return res;
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4436); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append("> >"); 
    	                            }

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            Match(input,SR,Follow._SR_in_seqTypeOrContainerTypeContinuation4442); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append(">>"); 
    	                            }

    	                        }
    	                        break;
    	                
    	                }

    	                if ( (state.backtracking==0) )
    	                {
    	                   // SetTypeNode wraps only the element type. At this point the echo reads
    	                   // e.g. "set<A> >" or "set<A>>".
    	                   res = new de.talvorix.quatatra.grgen.ast.type.container.SetTypeNode(k); 
    	                }

    	            }
    	            break;
    	        // Identical in structure to the set case. It differs only in the keyword text and
    	        // in building an ArrayTypeNode.
    	        case 3 :
    	            {
    	                if (!(input.LT(1).Text.Equals("array")))
    	                {
    	                    if (state.backtracking > 0) {state.failed = true; return res;}
    	                    throw new FailedPredicateException(input, "seqTypeOrContainerTypeContinuation", " input.LT(1).Text.Equals(\"array\") ");
    	                }
    	                mT=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqTypeOrContainerTypeContinuation4460); if (state.failed) return res;
    	                Match(input,LT,Follow._LT_in_seqTypeOrContainerTypeContinuation4462); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append(mT.Text+"<"); 
    	                }
    	                PushFollow(Follow._seqTypeIdentUse_in_seqTypeOrContainerTypeContinuation4468);
    	                k = seqTypeIdentUse();
    	                state._fsp--;
    	                if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append( k ); 
    	                }
    	                int alt4 = 2;
    	                try 
    	                {
    	                    int LA4_0 = input.LA(1);

    	                    if ((LA4_0 == GT))
    	                    {
    	                        alt4 = 1;
    	                    }
    	                    else if ((LA4_0 == SR))
    	                    {
    	                        alt4 = 2;
    	                    }
    	                    else 
    	                    {
    	                        if (state.backtracking > 0) {state.failed = true; return res;}
    	                        NoViableAltException nvae = new NoViableAltException("", 105, 0, input, 1);

    	                        throw nvae;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt4) 
    	                {
    	                    case 1 :
    	                        {
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4473); if (state.failed) return res;
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4475); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append("> >"); 
    	                            }

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            Match(input,SR,Follow._SR_in_seqTypeOrContainerTypeContinuation4481); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append(">>"); 
    	                            }

    	                        }
    	                        break;
    	                
    	                }

    	                if ( (state.backtracking==0) )
    	                {
    	                   res = new de.talvorix.quatatra.grgen.ast.type.container.ArrayTypeNode(k); 
    	                }

    	            }
    	            break;
    	        // Same shape as set and array, except that the keyword text and '<' are appended
    	        // before '<' is matched rather than after. The prediction already saw '<' as the
    	        // second token, so the echoed text comes out as in the other cases.
    	        case 4 :
    	            {
    	                if (!(input.LT(1).Text.Equals("deque")))
    	                {
    	                    if (state.backtracking > 0) {state.failed = true; return res;}
    	                    throw new FailedPredicateException(input, "seqTypeOrContainerTypeContinuation", " input.LT(1).Text.Equals(\"deque\") ");
    	                }
    	                mT=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqTypeOrContainerTypeContinuation4499); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append(mT.Text+"<"); 
    	                }
    	                Match(input,LT,Follow._LT_in_seqTypeOrContainerTypeContinuation4503); if (state.failed) return res;
    	                PushFollow(Follow._seqTypeIdentUse_in_seqTypeOrContainerTypeContinuation4507);
    	                k = seqTypeIdentUse();
    	                state._fsp--;
    	                if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append( k ); 
    	                }
    	                int alt106 = 2;
    	                try 
    	                {
    	                    int LA106_0 = input.LA(1);

    	                    if ((LA106_0 == GT))
    	                    {
    	                        alt106 = 1;
    	                    }
    	                    else if ((LA106_0 == SR))
    	                    {
    	                        alt106 = 2;
    	                    }
    	                    else 
    	                    {
    	                        if (state.backtracking > 0) {state.failed = true; return res;}
    	                        NoViableAltException nvae = new NoViableAltException("", 106, 0, input, 1);

    	                        throw nvae;
    	                    }
    	                }
    	                finally 
    	                {
    	                }
    	                switch (alt106) 
    	                {
    	                    case 1 :
    	                        {
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4512); if (state.failed) return res;
    	                            Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4514); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append("> >"); 
    	                            }

    	                        }
    	                        break;
    	                    case 2 :
    	                        {
    	                            Match(input,SR,Follow._SR_in_seqTypeOrContainerTypeContinuation4520); if (state.failed) return res;
    	                            if ( (state.backtracking==0) )
    	                            {
    	                               xg.Append(">>"); 
    	                            }

    	                        }
    	                        break;
    	                
    	                }

    	                if ( (state.backtracking==0) )
    	                {
    	                   res = new de.talvorix.quatatra.grgen.ast.type.container.DequeTypeNode(k); 
    	                }

    	            }
    	            break;
    	        case 5 :
    	            {
    	                // A non-container type consumes exactly one '>'. It returns the identifier
    	                // node itself rather than wrapping it in a container node.
    	                PushFollow(Follow._seqTypeIdentUse_in_seqTypeOrContainerTypeContinuation4534);
    	                k = seqTypeIdentUse();
    	                state._fsp--;
    	                if (state.failed) return res;
    	                // Only one '>' is consumed here. The enclosing brackets, if any, are
    	                // closed by the caller.
    	                Match(input,GT,Follow._GT_in_seqTypeOrContainerTypeContinuation4536); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   // The result is the IdentNode returned by seqTypeIdentUse, not a new
    	                   // wrapper node.
    	                   res = k; 
    	                }
    	                if ( (state.backtracking==0) )
    	                {
    	                   // The name is echoed first, then one '>', so input A> yields "A>".
    	                   xg.Append(k); 
    	                }
    	                if ( (state.backtracking==0) )
    	                {
    	                   xg.Append(">"); 
    	                }

    	            }
    	            break;
    	    
    	    }
    	}
    	
		catch (RecognitionException e) 
    	{
    		// After reporting and recovering, the rule returns whatever res held at that point.
    		// That may be null if the error came before a node was built.
    		ReportError(e);
    		// Recover skips tokens until it finds one the current context can resynchronise on, so
    		// parsing can continue after a bad type.
    		Recover(input, e);
    	}
        finally 
    	{
        }
        // This is null after any failure that came before a node was built, and after every
        // speculative pass, since nodes are created only at depth zero.
        return res;
    }

    /// <summary>
    /// Parses a constant inside an exec statement: a literal or enum value, a container constant,
    /// or a type name used as a value. Each is echoed into xg.
    /// </summary>
    [GrammarRule("seqConstant")]
    internal de.talvorix.quatatra.grgen.ast.expr.ExprNode seqConstant(de.talvorix.quatatra.grgen.ast.ExecNode xg)
    {
        // Every early return, on failure or while backtracking, yields the value produced by
        // InitExprNode.
        de.talvorix.quatatra.grgen.ast.expr.ExprNode res = de.talvorix.quatatra.grgen.parser.ParserEnvironment.InitExprNode();

        // Token of a bare type name, set only in case 3.
        Antlr.Runtime.IToken i=null;


        	// Used only in case 3, to resolve the name against the type table and wrap it as an
        	// expression.
        	String ident=null;
        	de.talvorix.quatatra.grgen.ast.IdentNode id = null;

        try 
    	{
    	    // Starts at 3, but every prediction path that does not fail sets it explicitly.
    	    int alt7 = 3;
    	    try 
    	    {
    	        int LA7_0 = input.LA(1);

    	         
    	        // The range checks rely on the numeric order of the token type constants. Any
    	        // token type numbered between NUM_BYTE and NUM_FLOAT, or between NUM_INTEGER and
    	        // NUM_SHORT, is taken as a literal, so renumbering tokens changes what is accepted
    	        // here.
    	        if ((LA7_0 == FALSE || LA7_0 == NULL || (LA7_0 >= NUM_BYTE && LA7_0 <= NUM_FLOAT) || (LA7_0 >= NUM_INTEGER && LA7_0 <= NUM_SHORT) || LA7_0 == STRING_LITERAL || LA7_0 == TRUE)) 
    	        {
    	            alt7 = 1;
    	        }
    	        else if ((LA7_0 == NEW))
    	        {
    	            // A leading 'new' also starts a container constant, handled by the same
    	            // sub-rule as an identifier followed by '<'.
    	            alt7 = 2;
    	        }
    	        else if ((LA7_0 == IDENT))
    	        {
    	            // An identifier alone is ambiguous, so the second token decides between a type
    	            // name, a container constant and an enum value.
    	            int LA7_3 = input.LA(2);

    	             
    	            // These are the tokens that may follow a bare type name used as a constant.
    	            // Any other token after the identifier is a syntax error at this point.
    	            if ((LA7_3 == EOF || LA7_3 == ASSIGN_TO || LA7_3 == BAND || (LA7_3 >= BAND_TO && LA7_3 <= BOR) || LA7_3 == BOR_TO || LA7_3 == BXOR || LA7_3 == COMMA || LA7_3 == DIV || LA7_3 == DOLLAR || (LA7_3 >= GT && LA7_3 <= GTCOLON) || LA7_3 == LAND || LA7_3 == LBRACK || LA7_3 == LOR || LA7_3 == PLUS || LA7_3 == RBRACE || LA7_3 == RPAREN || LA7_3 == SEMI || (LA7_3 >= SR && LA7_3 <= STAR) || (LA7_3 >= THENLEFT && LA7_3 <= THENRIGHT))) 
    	            {
    	                alt7 = 3;
    	            }
    	            else if ((LA7_3 == LT))
    	            {
    	                // An identifier followed by '<' starts a container constant, such as a map
    	                // or set literal with its element types.
    	                alt7 = 2;
    	            }
    	            else if ((LA7_3 == DOUBLECOLON))
    	            {
    	                // An identifier followed by '::' is an enum value, e.g. Color::red, and is
    	                // handled with the basic constants.
    	                alt7 = 1;
    	            }
    	            else 
    	            {
    	                if (state.backtracking > 0) {state.failed = true; return res;}
    	                // Reached when an identifier is followed by a token outside the accepted
    	                // set. Outside backtracking the exception goes to the catch below.
    	                NoViableAltException nvae = new NoViableAltException("", 108, 11, input, 2);

    	                throw nvae;
    	            }
    	        }
    	        else 
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return res;}
    	            // Reached when the first token is none of the literals, 'new' or an
    	            // identifier.
    	            NoViableAltException nvae = new NoViableAltException("", 108, 0, input, 1);

    	            throw nvae;
    	        }
    	    }
    	    finally 
    	    {
    	    }
    	    switch (alt7) 
    	    {
    	        case 1 :
    	            {
    	                PushFollow(Follow._seqConstantOfBasicOrEnumType_in_seqConstant4567);
    	                // xg is passed down so the sub-rule does the echoing. This rule appends
    	                // nothing itself in cases 1 and 2.
    	                res = seqConstantOfBasicOrEnumType(xg);
    	                state._fsp--;
    	                // On failure res holds whatever the sub-rule returned, and that value is
    	                // passed up unchanged.
    	                if (state.failed) return res;

    	            }
    	            break;
    	        case 2 :
    	            {
    	                PushFollow(Follow._seqConstantOfContainerType_in_seqConstant4573);
    	                // Container constants are parsed by seqConstantOfContainerType, whether
    	                // they start with 'new' or with an identifier and '<'.
    	                res = seqConstantOfContainerType(xg);
    	                state._fsp--;
    	                if (state.failed) return res;

    	            }
    	            break;
    	        case 3 :
    	            {
    	                // The identifier must be declared as a type and not also as an entity. A
    	                // name declared as both is rejected here rather than read as a type.
    	                if (!(env.Test(ParserEnvironment.TYPES, input.LT(1).Text) && !env.Test(ParserEnvironment.ENTITIES, input.LT(1).Text)))
    	                {
    	                    if (state.backtracking > 0) {state.failed = true; return res;}
    	                    throw new FailedPredicateException(input, "seqConstant", "env.Test(ParserEnvironment.TYPES, input.LT(1).Text) && !env.Test(ParserEnvironment.ENTITIES, input.LT(1).Text)");
    	                }
    	                // Consumed only after the predicate passes. A failed predicate leaves the
    	                // identifier in the input.
    	                i=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqConstant4583); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {

    	                  			ident=(i!=null?i.Text:null);
    	                  				// Occurs records this use of the type name at the token's
    	                  				// position. The resulting node refers to the type, not to
    	                  				// a value.
    	                  				id=new de.talvorix.quatatra.grgen.ast.IdentNode(
    	                  					env.Occurs(ParserEnvironment.TYPES, ident, getCoords(i)));
    	                  			// The type reference is wrapped in IdentExprNode so it can
    	                  			// stand where an expression is expected.
    	                  			res=new de.talvorix.quatatra.grgen.ast.expr.IdentExprNode(id);
    	                  			// Only the bare name is echoed, with no prefix.
    	                  			xg.Append(ident);
    	                  		
    	                }

    	            }
    	            break;
    	    
    	    }
    	}
    	
		catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input, e);
    	}
        finally 
    	{
        }
        // Unless a sub-rule or case 3 replaced it first, res keeps the InitExprNode value through
        // early returns and error recovery.
        return res;
    }

    /// <summary>
    /// Parses a literal of a basic type, or an enum value written as Type::value. Echoes the token
    /// text into xg and returns the matching constant node.
    /// </summary>
    [GrammarRule("seqConstantOfBasicOrEnumType")]
    internal de.talvorix.quatatra.grgen.ast.expr.ExprNode seqConstantOfBasicOrEnumType(de.talvorix.quatatra.grgen.ast.ExecNode xg)
    {
        // Same default as seqConstant, so on failure seqConstant receives this value and passes it
        // up.
        de.talvorix.quatatra.grgen.ast.expr.ExprNode res = de.talvorix.quatatra.grgen.parser.ParserEnvironment.InitExprNode();

        // Token of a numeric or string literal, or the type name of an enum value.
        Antlr.Runtime.IToken i=null;
        // The '::' token of an enum value. It is matched here and handed on to the continuation
        // rule.
        Antlr.Runtime.IToken d=null;
        // The value name after '::' in an enum value.
        Antlr.Runtime.IToken j=null;
        // Token of true, false or null, used for its text and its coordinates.
        Antlr.Runtime.IToken c=null;
        // Result of the enum continuation rule, copied into res only at depth zero.
        de.talvorix.quatatra.grgen.ast.expr.ExprNode constant = default(de.talvorix.quatatra.grgen.ast.expr.ExprNode);

        try 
    	{
    	    // Starts at 11, but the switch below assigns it for every accepted token and returns
    	    // or throws for the rest.
    	    int alt8 = 11;
    	    try 
    	    {
    	        // One token of lookahead is enough, because every basic literal has its own token
    	        // type. Only an IDENT leads to the enum form.
    	        switch ( input.LA(1) ) 
    	        {
    	        case NUM_BYTE:
    	        	{
    	            alt8 = 1;
    	            }
    	            break;
    	        case NUM_SHORT:
    	        	{
    	            alt8 = 2;
    	            }
    	            break;
    	        case NUM_INTEGER:
    	        	{
    	            alt8 = 3;
    	            }
    	            break;
    	        case NUM_LONG:
    	        	{
    	            alt8 = 4;
    	            }
    	            break;
    	        case NUM_FLOAT:
    	        	{
    	            alt8 = 5;
    	            }
    	            break;
    	        case NUM_DOUBLE:
    	        	{
    	            alt8 = 6;
    	            }
    	            break;
    	        case STRING_LITERAL:
    	        	{
    	            alt8 = 7;
    	            }
    	            break;
    	        case TRUE:
    	        	{
    	            alt8 = 8;
    	            }
    	            break;
    	        case FALSE:
    	        	{
    	            alt8 = 9;
    	            }
    	            break;
    	        case NULL:
    	        	{
    	            alt8 = 10;
    	            }
    	            break;
    	        case IDENT:
    	        	{
    	            alt8 = 11;
    	            }
    	            break;
    	        	default:
    	        	    // Any first token that is not a literal, true, false, null or an
    	        	    // identifier ends here.
    	        	    if (state.backtracking > 0) {state.failed = true; return res;}
    	        	    NoViableAltException nvae = new NoViableAltException("", 109, 0, input, 1);

    	        	    throw nvae;
    	        }

    	    }
    	    finally 
    	    {
    	    }
    	    switch (alt8) 
    	    {
    	        case 1 :
    	            {
    	                // RemoveSuffix is applied before parsing, while xg still receives the text
    	                // as written.
    	                i=(Antlr.Runtime.IToken)Match(input,NUM_BYTE,Follow._NUM_BYTE_in_seqConstantOfBasicOrEnumType4607); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   // The text is appended before the parse below, so xg already holds the
    	                   // literal even if parsing then throws.
    	                   xg.Append(i.Text); 
    	                }
    	                if ( (state.backtracking==0) )
    	                {
    	                   // sbyte.Parse accepts only -128 to 127. A literal such as 200 throws
    	                   // OverflowException, which is not a RecognitionException, so it escapes
    	                   // this rule's handler.
    	                   res = new de.talvorix.quatatra.grgen.ast.expr.numeric.ByteConstNode(
    	                      		getCoords(i), sbyte.Parse(de.talvorix.quatatra.grgen.ast.expr.numeric.ByteConstNode.RemoveSuffix(i.Text))); 
    	                }

    	            }
    	            break;
    	        case 2 :
    	            {
    	                i=(Antlr.Runtime.IToken)Match(input,NUM_SHORT,Follow._NUM_SHORT_in_seqConstantOfBasicOrEnumType4616); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                  			xg.Append(i.Text);
    	                  			// short.Parse throws OverflowException outside -32768 to
    	                  			// 32767, and this is not caught below.
    	                  			res = new de.talvorix.quatatra.grgen.ast.expr.numeric.ShortConstNode(
    	                          		getCoords(i), short.Parse(de.talvorix.quatatra.grgen.ast.expr.numeric.ShortConstNode.RemoveSuffix(i.Text)));
    	                  		
    	                }

    	            }
    	            break;
    	        case 3 :
    	            {
    	                i=(Antlr.Runtime.IToken)Match(input,NUM_INTEGER,Follow._NUM_INTEGER_in_seqConstantOfBasicOrEnumType4625); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                  			xg.Append(i.Text);
    	                  			// Unlike the other numeric cases, no suffix is removed before
    	                  			// parsing. int.Parse also uses the current culture and throws
    	                  			// OverflowException above 2147483647.
    	                  			res = new de.talvorix.quatatra.grgen.ast.expr.numeric.IntConstNode(
    	                          		getCoords(i), int.Parse(i.Text));
    	                  		
    	                }

    	            }
    	            break;
    	        case 4 :
    	            {
    	                // long.Parse here uses the current culture, unlike the float and double
    	                // cases, and it throws OverflowException outside the 64-bit range.
    	                i=(Antlr.Runtime.IToken)Match(input,NUM_LONG,Follow._NUM_LONG_in_seqConstantOfBasicOrEnumType4634); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                  			xg.Append(i.Text);
    	                  			res = new de.talvorix.quatatra.grgen.ast.expr.numeric.LongConstNode(
    	                          		getCoords(i), long.Parse(de.talvorix.quatatra.grgen.ast.expr.numeric.LongConstNode.RemoveSuffix(i.Text)));
    	                  		
    	                }

    	            }
    	            break;
    	        case 5 :
    	            {
    	                i=(Antlr.Runtime.IToken)Match(input,NUM_FLOAT,Follow._NUM_FLOAT_in_seqConstantOfBasicOrEnumType4643); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                  			xg.Append(i.Text);
    	                  			// InvariantCulture makes '.' the decimal separator whatever
    	                  			// the machine's locale. Under a culture that uses ',', "1.5"
    	                  			// would otherwise fail to parse.
    	                  			res = new de.talvorix.quatatra.grgen.ast.expr.numeric.FloatConstNode(
    	                          		getCoords(i), float.Parse(de.talvorix.quatatra.grgen.ast.expr.numeric.FloatConstNode.RemoveSuffix(i.Text), System.Globalization.CultureInfo.InvariantCulture)); 
    	                  		
    	                }

    	            }
    	            break;
    	        case 6 :
    	            {
    	                // Parsed with InvariantCulture after the suffix is removed, as in the
    	                // float case.
    	                i=(Antlr.Runtime.IToken)Match(input,NUM_DOUBLE,Follow._NUM_DOUBLE_in_seqConstantOfBasicOrEnumType4652); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                  			xg.Append(i.Text);
    	                  			res = new de.talvorix.quatatra.grgen.ast.expr.numeric.DoubleConstNode(
    	                          		getCoords(i), double.Parse(de.talvorix.quatatra.grgen.ast.expr.numeric.DoubleConstNode.RemoveSuffix(i.Text), System.Globalization.CultureInfo.InvariantCulture));
    	                  		
    	                }

    	            }
    	            break;
    	        case 7 :
    	            {
    	                i=(Antlr.Runtime.IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_seqConstantOfBasicOrEnumType4661); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {

    	                  			xg.Append(i.Text);
    	                  			String str = i.Text;
    	                  			// Strips the first and last character, the surrounding quotes:
    	                  			// "\"abc\"" becomes "abc". Escape sequences inside are kept as
    	                  			// written, and xg still gets the quoted text. The token must
    	                  			// hold both delimiters, or Substring throws.
    	                  			str = str.Substring(1, str.Length-2);
    	                  			res = new de.talvorix.quatatra.grgen.ast.expr.@string.StringConstNode(
    	                          		getCoords(i), str);  // remove "
    	                  		
    	                }

    	            }
    	            break;
    	        case 8 :
    	            {
    	                c=(Antlr.Runtime.IToken)Match(input,TRUE,Follow._TRUE_in_seqConstantOfBasicOrEnumType4670); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {

    	                  			xg.Append(c.Text);
    	                  			// The node value is fixed by the token type, while xg receives
    	                  			// the token's text as written.
    	                  			res=new de.talvorix.quatatra.grgen.ast.expr.BoolConstNode(getCoords(c), true);
    	                  		
    	                }

    	            }
    	            break;
    	        case 9 :
    	            {
    	                c=(Antlr.Runtime.IToken)Match(input,FALSE,Follow._FALSE_in_seqConstantOfBasicOrEnumType4679); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {

    	                  			xg.Append(c.Text);
    	                  			res=new de.talvorix.quatatra.grgen.ast.expr.BoolConstNode(getCoords(c), false);
    	                  		
    	                }

    	            }
    	            break;
    	        case 10 :
    	            {
    	                c=(Antlr.Runtime.IToken)Match(input,NULL,Follow._NULL_in_seqConstantOfBasicOrEnumType4688); if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {

    	                  			xg.Append(c.Text);
    	                  			// The null constant carries only its coordinates and no type.
    	                  			res=new de.talvorix.quatatra.grgen.ast.expr.NullConstNode(getCoords(c));
    	                  		
    	                }

    	            }
    	            break;
    	        case 11 :
    	            {
    	                // The prediction checked only the first IDENT. The '::' and the value name
    	                // are enforced by these matches, so an identifier followed by anything
    	                // else is a mismatch reported through Match.
    	                i=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqConstantOfBasicOrEnumType4697); if (state.failed) return res;
    	                d=(Antlr.Runtime.IToken)Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqConstantOfBasicOrEnumType4701); if (state.failed) return res;
    	                j=(Antlr.Runtime.IToken)Match(input,IDENT,Follow._IDENT_in_seqConstantOfBasicOrEnumType4705); if (state.failed) return res;
    	                PushFollow(Follow._seqConstantOfBasicOrEnumTypeCont_in_seqConstantOfBasicOrEnumType4709);
    	                // Nothing is appended for the three matched tokens here. They are passed
    	                // on so the continuation rule can echo and resolve the whole qualified
    	                // name.
    	                constant = seqConstantOfBasicOrEnumTypeCont(xg, i, d, j);
    	                state._fsp--;
    	                if (state.failed) return res;
    	                if ( (state.backtracking==0) )
    	                {
    	                   // At depth zero res becomes the continuation's node. Otherwise it keeps
    	                   // the InitExprNode value.
    	                   res = constant; 
    	                }

    	            }
    	            break;
    	    
    	    }
    	}
    	
		catch (RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input, e);
    	}
        finally 
    	{
        }
        // After a caught RecognitionException the caller gets whatever res held, which is the
        // InitExprNode value if no case had finished.
        return res;
    }

    
    #endregion
}
