/*
 * Parses the operands of embedded execution sequences and returns an AST node for each one. An
 * operand is either a variable use, optionally prefixed with ::, or a variable declaration with a
 * plain, container or match type. Each rule picks its alternative by peeking one or two tokens
 * ahead, and for containers also by the text of the leading identifier. It then calls a fixed
 * chain of rules: seqEntity, seqEntityDecl, seqEntityDeclCont, seqEntityDeclGenericTypeCont, and
 * finally the map, set, array, deque or match continuation. The ExecNode passed down as xg
 * collects the sequence text through Append and receives declarations and write usages, so the
 * order of the Append calls fixes the order of the rebuilt text. Actions on xg run only when
 * state.backtracking is zero, and in backtracking mode a failure sets state.failed and returns
 * instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using IList       = System.Collections.IList;
using ArrayList   = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable   = System.Collections.Hashtable;


using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.decl;
using de.talvorix.quatatra.grgen.ast.type.container;
namespace  de.talvorix.quatatra.grgen.parser.antlr 
{
public partial class GrGen_EmbeddedExec : Parser
{
    /// <summary>
    /// Returns the IdentNode for a variable use, or the ExecVarDeclNode for a declaration, while
    /// writing the entity's text into xg; it is the entry point of the chain below.
    /// </summary>
    [GrammarRule("seqEntity")]
    internal BaseNode seqEntity(ExecNode xg)
    {
    	// Every assignment to res sits inside a backtracking==0 block, so a speculative parse
    	// always returns null here and a real parse returns null if it fails before the action.
    	BaseNode res = null;
    	IdentNode i = null;
    	ExecVarDeclNode d = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:465:3: ( seqEntIdentUse | DOUBLECOLON i= seqEntIdentUse | d= seqEntityDecl[xg] )
            int alt187 = 3;
            // Decision 187 needs two tokens of lookahead for an identifier: x followed by COLON is
            // a declaration such as x:T, while x followed by an operator, separator, closing
            // bracket or end of input is a plain use. DOUBLECOLON always starts a prefixed use,
            // and MINUS always starts the -name:Type-> declaration form.
            switch ( input.LA( 1 ) ) 
            {
            	case IDENT:
            		{
            		switch ( input.LA( 2 ) ) 
            		{
            		case EOF:
            		case ASSIGN:
            		case BAND:
            		case BOR:
            		case BXOR:
            		case COMMA:
            		case DIV:
            		case DOLLAR:
            		case GE:
            		case GT:
            		case GTCOLON:
            		case IN:
            		case LAND:
            		case LOR:
            		case RARROW:
            		case RBRACE:
            		case RPAREN:
            		case SEMI:
            		case SR:
            		case THENLEFT:
            		case THENRIGHT:
            			{
            			alt187 = 1;
            			}
            			break;
            		// The colon after the identifier is left unconsumed; seqEntityDecl matches it
            		// after reading the name.
            		case COLON:
            			{
            			alt187 = 3;
            			}
            			break;

            		// An identifier followed by any token not listed, for example LT, fits no
            		// alternative. While backtracking this only flags failure so an enclosing
            		// speculative parse can try another path; otherwise the exception reports
            		// decision 187, state 1.
            		default:
            			if ( state.backtracking > 0 ) {state.failed = true; return res;}
            		    NoViableAltException nvae_d187s1 =
            		        new NoViableAltException("", 187, 1, input, 2);

            		    throw nvae_d187s1;
            		}

            		}
            		break;
            	case DOUBLECOLON:
            		{
            		alt187 = 2;
            		}
            		break;
            	case MINUS:
            		{
            		alt187 = 3;
            		}
            		break;
            // Any token other than IDENT, DOUBLECOLON or MINUS cannot start an entity here.
            default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d187s0 =
            	        new NoViableAltException("", 187, 0, input, 1);

            	    throw nvae_d187s0;
            }

            // Prediction above only peeked with LA, so no token has been consumed yet and the
            // chosen alternative matches from the start.
            switch (alt187) 
            {
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:465:5: seqEntIdentUse
                    {
                    	// Every sub-rule call is bracketed by PushFollow and state._fsp-- to keep
                    	// the follow-set stack balanced for error recovery; dropping the decrement
                    	// would leave a stale entry on that stack.
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntIdentUse_in_seqEntity7255);
                    	i = seqEntIdentUse();
                    	state._fsp--;
                    	// While backtracking, a failed sub-rule propagates upward as an early
                    	// return, with nothing written to xg.
                    	if (state.failed) return res;
                    	// The use is echoed into xg's text unchanged and passed to AddWriteUsage;
                    	// both happen only on the real parse.
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = i;
                    	  xg.Append(i); xg.AddWriteUsage(i);
                    	}

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:466:4: DOUBLECOLON i= seqEntIdentUse
                    {
                    	// The :: token is consumed here, so seqEntIdentUse sees the plain
                    	// identifier that follows it.
                    	Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqEntity7265); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntIdentUse_in_seqEntity7269);
                    	i = seqEntIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = i;
                    	  // The :: prefix is not part of the returned IdentNode but is restored in
                    	  // the text, so for ::g the result is the node for g while xg receives ::
                    	  // followed by that node's string form.
                    	  xg.Append("::" + i); xg.AddWriteUsage(i);
                    	}

                    }
                    break;
                case 3 :
                    // bootstrap/GrGen_EmbeddedExec.g3:467:4: d= seqEntityDecl[xg]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDecl_in_seqEntity7281);
                    	d = seqEntityDecl(xg);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// Declarations write their own text and registration further down the
                    	// chain, so this branch only forwards the node.
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d;
                    	}

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		// Errors are reported and recovered from inside the rule, so callers see no exception
    		// and get res as it stood, usually null.
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        return res;
    }

    /// <summary>
    /// Handles both declaration shapes. In name:type the name is parsed here and the rest is
    /// delegated to seqEntityDeclCont. The -name:Type-&gt; form is completed entirely in this rule.
    /// </summary>
    [GrammarRule("seqEntityDecl")]
    internal ExecVarDeclNode seqEntityDecl(ExecNode xg)
    {
    	ExecVarDeclNode res = null;
    	IdentNode name = null;
    	ExecVarDeclNode d = null;
    	IdentNode tid = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:469:3: (name= seqEntIdentDecl COLON d= seqEntityDeclCont[xg, name] | MINUS name= seqEntIdentDecl COLON tid= seqTypeIdentUse RARROW )
            int alt188 = 2;
            // One token is enough here, because seqEntity only routes IDENT-then-COLON and MINUS
            // to this rule.
            switch ( input.LA( 1 ) ) 
            {
            case IDENT:
            	{
                alt188 = 1;
                }
                break;
            case MINUS:
            	{
                alt188 = 2;
                }
                break;
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d188s0 =
            	        new NoViableAltException("", 188, 0, input, 1);

            	    throw nvae_d188s0;
            }

            switch (alt188) 
            {
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:469:5: name= seqEntIdentDecl COLON d= seqEntityDeclCont[xg, name]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntIdentDecl_in_seqEntityDecl7305);
                    	// The name is parsed before the colon and handed on as a parameter,
                    	// because the continuation builds the node and writes both name and type
                    	// to xg.
                    	name = seqEntIdentDecl();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	Match(input,COLON,Follow._COLON_in_seqEntityDecl7307); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclCont_in_seqEntityDecl7311);
                    	d = seqEntityDeclCont(xg, name);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d;
                    	}

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:470:4: MINUS name= seqEntIdentDecl COLON tid= seqTypeIdentUse RARROW
                    {
                    	// This form accepts only minus, name, colon, a single type and the closing
                    	// arrow; seqTypeIdentUse is called directly, so no container or match type
                    	// can appear.
                    	Match(input,MINUS,Follow._MINUS_in_seqEntityDecl7322); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntIdentDecl_in_seqEntityDecl7326);
                    	name = seqEntIdentDecl();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	Match(input,COLON,Follow._COLON_in_seqEntityDecl7328); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqTypeIdentUse_in_seqEntityDecl7332);
                    	tid = seqTypeIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	Match(input,RARROW,Follow._RARROW_in_seqEntityDecl7334); if (state.failed) return res;
                    	// The text written is the string forms of the node's Ident and
                    	// typeUnresolved joined by a colon, without the minus or the arrow. The
                    	// declaration is then registered with xg through AddVarDecl.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(name, tid);
                              xg.Append(res.Ident + ":" + res.typeUnresolved);
                              xg.AddVarDecl(res);
                        }

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		// On an error after the name was parsed, the partial declaration is not registered,
    		// and null is returned unless the continuation had already produced a node.
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        return res;
    }

    /// <summary>
    /// Continues a declaration after name: using the already parsed name id. It returns the node
    /// built here for a plain type, or the node built by the generic-type rule for a container or
    /// match type.
    /// </summary>
    [GrammarRule("seqEntityDeclCont")]
    internal ExecVarDeclNode seqEntityDeclCont(ExecNode xg, IdentNode id)
    {
    	ExecVarDeclNode res = null;
    	IdentNode tid = null;
    	ExecVarDeclNode d = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:472:3: ( seqTypeIdentUse | seqEntityDeclGenericTypeCont[xg, id] )
            int alt189 = 2;
            // Decision 189 treats an IDENT followed by a closing, separating or operator token as
            // a plain type; this follow set is a superset of seqEntity's and adds ASSIGN_TO,
            // BAND_TO, BOR_TO, DOUBLECOLON, LBRACK, PLUS and STAR. An IDENT followed by LT opens a
            // container, and MATCH always begins a match container.
            switch ( input.LA( 1 ) ) 
            {
            case IDENT:
            	{
                switch ( input.LA( 2 ) ) 
                {
                case EOF:
                case ASSIGN:
                case ASSIGN_TO:
                case BAND:
                case BAND_TO:
                case BOR:
                case BOR_TO:
                case BXOR:
                case COMMA:
                case DIV:
                case DOLLAR:
                case DOUBLECOLON:
                case GE:
                case GT:
                case GTCOLON:
                case IN:
                case LAND:
                case LBRACK:
                case LOR:
                case PLUS:
                case RARROW:
                case RBRACE:
                case RPAREN:
                case SEMI:
                case SR:
                case STAR:
                case THENLEFT:
                case THENRIGHT:
                    {
                    alt189 = 1;
                    }
                    break;
                // Any identifier followed by LT goes to the generic rule without checking its
                // text; a name such as foo< is rejected only there, by decision 190.
                case LT:
                    {
                    alt189 = 2;
                    }
                    break;
                	// An identifier followed by an unlisted token, COLON for example, fails with
                	// decision 189, state 1.
                	default:
                	    if (state.backtracking > 0) {state.failed = true; return res;}
                	    NoViableAltException nvae_d189s1 =
                	        new NoViableAltException("", 189, 1, input, 2);

                	    throw nvae_d189s1;
                }

                }
                break;
            case MATCH:
            	{
                alt189 = 2;
                }
                break;
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d189s0 =
            	        new NoViableAltException("", 189, 0, input, 1);

            	    throw nvae_d189s0;
            }

            switch (alt189) 
            {
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:472:5: tid= seqTypeIdentUse
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqTypeIdentUse_in_seqEntityDeclCont7360);
                    	tid = seqTypeIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// For x:T, the node pairs the name with the type identifier, and xg
                    	// receives the string forms of x and T joined by a colon before the
                    	// declaration is registered; this is the first text written for a
                    	// name:type declaration.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, tid);
                              xg.Append(id + ":" + tid);
                              xg.AddVarDecl(res);
                        }

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:473:27: d= seqEntityDeclGenericTypeCont[xg, id]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclGenericTypeCont_in_seqEntityDeclCont7374);
                    	// The name is passed through unchanged, because every container
                    	// continuation builds its own node from it.
                    	d = seqEntityDeclGenericTypeCont(xg, id);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d;
                    	}

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        return res;
    }

    /// <summary>
    /// Selects the container kind. map, set, array and deque arrive as ordinary IDENT tokens, so
    /// they are told apart by semantic predicates on the token text, while match has its own MATCH
    /// token.
    /// </summary>
    [GrammarRule("seqEntityDeclGenericTypeCont")]
    internal ExecVarDeclNode seqEntityDeclGenericTypeCont(ExecNode xg, IdentNode id)
    {
    	ExecVarDeclNode res = null;
    	IdentNode tid = null;
    	ExecVarDeclNode d2 = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:475:3: ( {...}? IDENT LT tid= seqTypeIdentUse COMMA seqEntityDeclGenericTypeMapCont[xg, id, tid] | {...}? IDENT LT seqEntityDeclGenericTypeSetCont[xg, id] | {...}? IDENT LT seqEntityDeclGenericTypeArrayCont[xg, id] | {...}? IDENT LT seqEntityDeclGenericTypeDequeCont[xg, id] | MATCH LT seqEntityDeclGenericTypeMatchCont[xg, id] )
            int alt190 = 5;
            switch ( input.LA( 1 ) ) 
            {
            case IDENT:
            	{
                // Only an IDENT followed by LT is a container. The predicates are tested in the
                // order map, set, array, deque, and any other identifier text ends in decision
                // 190, state 3.
                switch ( input.LA( 2 ) ) 
                {
                case LT:
                    {
                    // String.Equals compares case-sensitively, so Map or SET do not satisfy any
                    // predicate.
                    if ( (input.LT(1).Text.Equals("map")) ) 
                    {
                        alt190 = 1;
                    }
                    else if ( (input.LT(1).Text.Equals("set")) ) 
                    {
                        alt190 = 2;
                    }
                    else if ( (input.LT(1).Text.Equals("array")) ) 
                    {
                        alt190 = 3;
                    }
                    else if ( (input.LT(1).Text.Equals("deque")) ) 
                    {
                        alt190 = 4;
                    }
                    else 
                    {
                    	    if (state.backtracking > 0) {state.failed = true; return res;}
                    	    NoViableAltException nvae_d190s3 =
                    	        new NoViableAltException("", 190, 3, input, 3);

                    	    throw nvae_d190s3;
                    }

                    }
                    break;
                    default:
                	    if (state.backtracking > 0) {state.failed = true; return res;}
                	    NoViableAltException nvae_d190s1 =
                	        new NoViableAltException("", 190, 1, input, 2);

                	    throw nvae_d190s1;
                }

                }
                break;
            case MATCH:
            	{
                alt190 = 5;
                }
                break;
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d190s0 =
            	        new NoViableAltException("", 190, 0, input, 1);

            	    throw nvae_d190s0;
            }

            switch (alt190) 
            {
                // Prediction and matching are separate steps, so each alternative checks its
                // predicate again. While backtracking a false predicate only sets state.failed;
                // otherwise it throws FailedPredicateException naming this rule.
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:475:5: {...}? IDENT LT tid= seqTypeIdentUse COMMA seqEntityDeclGenericTypeMapCont[xg, id, tid]
                    {
                    	if ( !((input.LT(1).Text.Equals("map"))) ) 
                    	{
                    	    if (state.backtracking > 0) {state.failed = true; return res;}
                    	    throw new FailedPredicateException(input, "seqEntityDeclGenericTypeCont", " input.LT(1).Text.Equals(\"map\") ");
                    	}
                    	Match(input,IDENT,Follow._IDENT_in_seqEntityDeclGenericTypeCont7401); if (state.failed) return res;
                    	Match(input,LT,Follow._LT_in_seqEntityDeclGenericTypeCont7403); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqTypeIdentUse_in_seqEntityDeclGenericTypeCont7407);
                    	tid = seqTypeIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	Match(input,COMMA,Follow._COMMA_in_seqEntityDeclGenericTypeCont7409); if (state.failed) return res;
                    	// Only the map branch writes text at this level. After the key type and
                    	// comma are matched, and before the value rule runs, xg receives the id,
                    	// :map<, the key type's string form and a comma; for m:map<K,V> that is
                    	// m:map<K, and the continuation adds the rest.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  xg.Append(id + ":map<" + tid + ",");
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclGenericTypeMapCont_in_seqEntityDeclGenericTypeCont7417);
                    	// The key type is passed down because the MapTypeNode can only be built in
                    	// the continuation, once the value type is known.
                    	d2 = seqEntityDeclGenericTypeMapCont(xg, id, tid);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d2;
                    	}

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:476:5: {...}? IDENT LT seqEntityDeclGenericTypeSetCont[xg, id]
                    {
                    	if ( !((input.LT(1).Text.Equals("set"))) ) 
                    	{
                    	    if (state.backtracking > 0) {state.failed = true; return res;}
                    	    throw new FailedPredicateException(input, "seqEntityDeclGenericTypeCont", " input.LT(1).Text.Equals(\"set\") ");
                    	}
                    	// Set, array and deque defer all text output to their continuation, which
                    	// receives only id because the element type is still unparsed.
                    	Match(input,IDENT,Follow._IDENT_in_seqEntityDeclGenericTypeCont7431); if (state.failed) return res;
                    	Match(input,LT,Follow._LT_in_seqEntityDeclGenericTypeCont7433); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclGenericTypeSetCont_in_seqEntityDeclGenericTypeCont7437);
                    	d2 = seqEntityDeclGenericTypeSetCont(xg, id);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d2;
                    	}

                    }
                    break;
                case 3 :
                    // bootstrap/GrGen_EmbeddedExec.g3:477:5: {...}? IDENT LT seqEntityDeclGenericTypeArrayCont[xg, id]
                    {
                    	if ( !((input.LT(1).Text.Equals("array"))) ) 
                    	{
                    	    if (state.backtracking > 0) {state.failed = true; return res;}
                    	    throw new FailedPredicateException(input, "seqEntityDeclGenericTypeCont", " input.LT(1).Text.Equals(\"array\") ");
                    	}
                    	Match(input,IDENT,Follow._IDENT_in_seqEntityDeclGenericTypeCont7451); if (state.failed) return res;
                    	Match(input,LT,Follow._LT_in_seqEntityDeclGenericTypeCont7453); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclGenericTypeArrayCont_in_seqEntityDeclGenericTypeCont7457);
                    	d2 = seqEntityDeclGenericTypeArrayCont(xg, id);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d2;
                    	}

                    }
                    break;
                case 4 :
                    // bootstrap/GrGen_EmbeddedExec.g3:478:5: {...}? IDENT LT seqEntityDeclGenericTypeDequeCont[xg, id]
                    {
                    	if ( !((input.LT(1).Text.Equals("deque"))) ) 
                    	{
                    	    if (state.backtracking > 0) {state.failed = true; return res;}
                    	    throw new FailedPredicateException(input, "seqEntityDeclGenericTypeCont", " input.LT(1).Text.Equals(\"deque\") ");
                    	}
                    	Match(input,IDENT,Follow._IDENT_in_seqEntityDeclGenericTypeCont7471); if (state.failed) return res;
                    	Match(input,LT,Follow._LT_in_seqEntityDeclGenericTypeCont7473); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclGenericTypeDequeCont_in_seqEntityDeclGenericTypeCont7477);
                    	d2 = seqEntityDeclGenericTypeDequeCont(xg, id);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d2;
                    	}

                    }
                    break;
                case 5 :
                    // bootstrap/GrGen_EmbeddedExec.g3:479:5: MATCH LT seqEntityDeclGenericTypeMatchCont[xg, id]
                    {
                    	// match< needs no predicate because MATCH is a distinct token; the
                    	// identifier-based predicates above cannot apply to it.
                    	Match(input,MATCH,Follow._MATCH_in_seqEntityDeclGenericTypeCont7487); if (state.failed) return res;
                    	Match(input,LT,Follow._LT_in_seqEntityDeclGenericTypeCont7489); if (state.failed) return res;
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqEntityDeclGenericTypeMatchCont_in_seqEntityDeclGenericTypeCont7493);
                    	d2 = seqEntityDeclGenericTypeMatchCont(xg, id);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	if ( (state.backtracking==0) ) 
                    	{
                    		res = d2;
                    	}

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        return res;
    }

    /// <summary>
    /// Finishes a map declaration after the caller has consumed and written map&lt;KeyType,. It
    /// builds the MapTypeNode from the passed keyType and the value type parsed here.
    /// </summary>
    [GrammarRule("seqEntityDeclGenericTypeMapCont")]
    internal ExecVarDeclNode seqEntityDeclGenericTypeMapCont(ExecNode xg, IdentNode id, IdentNode keyType)
    {
    	ExecVarDeclNode res = null;
    	IdentNode valueType = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:481:3: (valueType= seqTypeIdentUse genericTypeEnd[xg] | valueType= seqMatchTypeIdentUseInContainerType[xg] genericTypeEndPastMatchType[xg] )
            int alt191 = 2;
            // Decision 191: IDENT begins a plain value type and MATCH begins a match value type;
            // any other token cannot be a map value.
            switch ( input.LA( 1 ) ) 
            {
            case IDENT:
            	{
                alt191 = 1;
                }
                break;
            case MATCH:
            	{
                alt191 = 2;
                }
                break;
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d191s0 =
            	        new NoViableAltException("", 191, 0, input, 1);

            	    throw nvae_d191s0;
            }

            switch (alt191) 
            {
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:481:5: valueType= seqTypeIdentUse genericTypeEnd[xg]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqTypeIdentUse_in_seqEntityDeclGenericTypeMapCont7517);
                    	valueType = seqTypeIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// Only the value type's string form is appended, because the caller
                    	// already wrote the id, map< and the key; together these read m:map<K,V
                    	// before genericTypeEnd, which also receives xg, parses the close.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, new MapTypeNode(keyType, valueType));
                              xg.Append(valueType.ToString());
                              xg.AddVarDecl(res);
                        }
                    	// The declaration is already built and registered at this point, so it
                    	// stays in xg even if the closing part fails to parse afterwards.
                    	PushFollow(GrGen_EmbeddedExec.Follow._genericTypeEnd_in_seqEntityDeclGenericTypeMapCont7526);
                    	genericTypeEnd(xg);
                    	state._fsp--;
                    	if (state.failed) return res;

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:481:137: valueType= seqMatchTypeIdentUseInContainerType[xg] genericTypeEndPastMatchType[xg]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqMatchTypeIdentUseInContainerType_in_seqEntityDeclGenericTypeMapCont7536);
                    	valueType = seqMatchTypeIdentUseInContainerType(xg);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// Nothing is appended in this branch: seqMatchTypeIdentUseInContainerType
                    	// receives xg itself, and the caller's prefix already precedes whatever it
                    	// adds.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, new MapTypeNode(keyType, valueType));
                              xg.AddVarDecl(res);
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._genericTypeEndPastMatchType_in_seqEntityDeclGenericTypeMapCont7546);
                    	// The match branch closes through genericTypeEndPastMatchType rather than
                    	// genericTypeEnd, and that rule also receives xg.
                    	genericTypeEndPastMatchType(xg);
                    	state._fsp--;
                    	if (state.failed) return res;

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        return res;
    }

    /// <summary>
    /// Finishes a set declaration after the caller has consumed set&lt;. Unlike the map case, the
    /// caller wrote nothing, so each branch here writes the id:set&lt; prefix itself.
    /// </summary>
    [GrammarRule("seqEntityDeclGenericTypeSetCont")]
    internal ExecVarDeclNode seqEntityDeclGenericTypeSetCont(ExecNode xg, IdentNode id)
    {
    	ExecVarDeclNode res = null;
    	IdentNode valueType = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:482:3: (valueType= seqTypeIdentUse genericTypeEnd[xg] | { xg.Append(id + \":set<\"); } valueType= seqMatchTypeIdentUseInContainerType[xg] genericTypeEndPastMatchType[xg] )
            int alt192 = 2;
            // Decision 192 uses the same one-token choice as the map continuation: IDENT for a
            // plain element type, MATCH for a match element type.
            switch ( input.LA( 1 ) ) 
            {
            case IDENT:
            	{
                alt192 = 1;
                }
                break;
            case MATCH:
            	{
                alt192 = 2;
                }
                break;
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d192s0 =
            	        new NoViableAltException("", 192, 0, input, 1);

            	    throw nvae_d192s0;
            }

            switch (alt192) 
            {
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:482:5: valueType= seqTypeIdentUse genericTypeEnd[xg]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqTypeIdentUse_in_seqEntityDeclGenericTypeSetCont7568);
                    	valueType = seqTypeIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// For a plain element type, the prefix and the element type go out in one
                    	// call, so for s:set<T the text s:set<T is written before genericTypeEnd
                    	// handles the close.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, new SetTypeNode(valueType));
                              xg.Append(id + ":set<" + valueType);
                              xg.AddVarDecl(res);
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._genericTypeEnd_in_seqEntityDeclGenericTypeSetCont7577);
                    	genericTypeEnd(xg);
                    	state._fsp--;
                    	if (state.failed) return res;

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:483:5: { xg.Append(id + \":set<\"); } valueType= seqMatchTypeIdentUseInContainerType[xg] genericTypeEndPastMatchType[xg]
                    {
                    	// The prefix must be written before seqMatchTypeIdentUseInContainerType
                    	// runs, because that rule also receives xg and its output has to follow
                    	// set< in the text; only the node creation waits until the element type is
                    	// known.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  xg.Append(id + ":set<");
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqMatchTypeIdentUseInContainerType_in_seqEntityDeclGenericTypeSetCont7589);
                    	valueType = seqMatchTypeIdentUseInContainerType(xg);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// The SetTypeNode wraps the type returned by the match rule, and
                    	// registration with xg happens before the closing part is parsed.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, new SetTypeNode(valueType));
                              xg.AddVarDecl(res);
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._genericTypeEndPastMatchType_in_seqEntityDeclGenericTypeSetCont7599);
                    	genericTypeEndPastMatchType(xg);
                    	state._fsp--;
                    	if (state.failed) return res;

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        // Returns null if the element type failed to parse, or the registered declaration
        // otherwise, even when the closing part had an error.
        return res;
    }

    /// <summary>
    /// Mirrors the set continuation for array&lt;...&gt; and produces an ArrayTypeNode. The
    /// id:array&lt; prefix is written by this rule in both branches, never by its caller.
    /// </summary>
    [GrammarRule("seqEntityDeclGenericTypeArrayCont")]
    internal ExecVarDeclNode seqEntityDeclGenericTypeArrayCont(ExecNode xg, IdentNode id)
    {
    	ExecVarDeclNode res = null;
    	IdentNode valueType = null;


        try 
    	{
            // bootstrap/GrGen_EmbeddedExec.g3:484:3: (valueType= seqTypeIdentUse genericTypeEnd[xg] | { xg.Append(id + \":array<\"); } valueType= seqMatchTypeIdentUseInContainerType[xg] genericTypeEndPastMatchType[xg] )
            int alt193 = 2;
            // Decision 193: IDENT selects a plain element type and MATCH a match element type; any
            // other token raises decision 193, state 0.
            switch ( input.LA( 1 ) ) 
            {
            case IDENT:
            	{
                alt193 = 1;
                }
                break;
            case MATCH:
            	{
                alt193 = 2;
                }
                break;
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return res;}
            	    NoViableAltException nvae_d193s0 =
            	        new NoViableAltException("", 193, 0, input, 1);

            	    throw nvae_d193s0;
            }

            switch (alt193) 
            {
                case 1 :
                    // bootstrap/GrGen_EmbeddedExec.g3:484:5: valueType= seqTypeIdentUse genericTypeEnd[xg]
                    {
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqTypeIdentUse_in_seqEntityDeclGenericTypeArrayCont7621);
                    	valueType = seqTypeIdentUse();
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// For a:array<T the text a:array<T is appended in one call, after which
                    	// the declaration is registered and genericTypeEnd parses the close.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, new ArrayTypeNode(valueType));
                              xg.Append(id + ":array<" + valueType);
                              xg.AddVarDecl(res);
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._genericTypeEnd_in_seqEntityDeclGenericTypeArrayCont7630);
                    	genericTypeEnd(xg);
                    	state._fsp--;
                    	if (state.failed) return res;

                    }
                    break;
                case 2 :
                    // bootstrap/GrGen_EmbeddedExec.g3:485:5: { xg.Append(id + \":array<\"); } valueType= seqMatchTypeIdentUseInContainerType[xg] genericTypeEndPastMatchType[xg]
                    {
                    	// Written before the match element rule runs, so that the text from that
                    	// rule, which also receives xg, follows array< in order.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  xg.Append(id + ":array<");
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._seqMatchTypeIdentUseInContainerType_in_seqEntityDeclGenericTypeArrayCont7642);
                    	valueType = seqMatchTypeIdentUseInContainerType(xg);
                    	state._fsp--;
                    	if (state.failed) return res;
                    	// The node is built only after the element type returns, because
                    	// ArrayTypeNode needs it; the closing part is parsed afterwards.
                    	if ( (state.backtracking==0) ) 
                    	{
                    	  res = new ExecVarDeclNode(id, new ArrayTypeNode(valueType));
                              xg.AddVarDecl(res);
                        }
                    	PushFollow(GrGen_EmbeddedExec.Follow._genericTypeEndPastMatchType_in_seqEntityDeclGenericTypeArrayCont7652);
                    	genericTypeEndPastMatchType(xg);
                    	state._fsp--;
                    	if (state.failed) return res;

                    }
                    break;

            }
        }
         	catch (RecognitionException re) 
    	{
    		// As in the other rules, the error is reported and recovered from here, and res is
    		// returned as it stood, null or the declaration already registered.
    		ReportError(re);
    		Recover(input, re);
    	}

        finally 
    	{
        }
        return res;
    }
}
}
