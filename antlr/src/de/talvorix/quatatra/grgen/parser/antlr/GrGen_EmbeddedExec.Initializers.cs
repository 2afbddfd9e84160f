/*
 * Parses the initializer expressions of embedded sequence code: map, set, array and deque
 * literals, their copy-construction forms, key-to-value pairs, comma-separated element lists, and
 * object creation with new. Each rule chooses its alternative by peeking at upcoming tokens and
 * then consumes them. It mirrors the accepted text into the ExecNode xg it is given and builds an
 * expression node from the container type passed in. The container rules hand their contents to
 * seqKeyToValue or seqInitializerOfSingleElements, which call seqExpression, and all of them share
 * the same xg and parser state. While state.backtracking is above zero, tokens are only matched:
 * nothing is appended, no node is built, and the decision points report failure through
 * state.failed.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;




#pragma warning disable 168
#pragma warning disable 219

using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.decl;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.ast.type;
using de.talvorix.quatatra.grgen.ast.type.container;
using de.talvorix.quatatra.grgen.ast.expr.array;
using de.talvorix.quatatra.grgen.ast.expr.graph;
using de.talvorix.quatatra.grgen.ast.expr.invocation;
using de.talvorix.quatatra.grgen.ast.expr.map;
using de.talvorix.quatatra.grgen.ast.expr.@set;
using de.talvorix.quatatra.grgen.ast.expr.deque;

using System.Collections;
namespace  de.talvorix.quatatra.grgen.parser.antlr 
{



public partial class GrGen_EmbeddedExec : Parser
{
    /// <summary>
    /// Parses either a brace-enclosed list of key-to-value pairs into a MapInitNode, or a
    /// parenthesised expression into a MapCopyConstructorNode, both typed by the supplied mapType.
    /// It returns null while backtracking, when the first token is rejected during speculation, or
    /// when the copy form fails before its node exists. After a caught RecognitionException it
    /// returns whatever had been built up to that point.
    /// </summary>
    [GrammarRule("seqInitMapExpr")]
    internal ExprNode seqInitMapExpr(ExecNode xg, MapTypeNode mapType)
    {
        ExprNode res = null;

        IToken lp = null;
        ExprPairNode pe = null;
        ExprPairNode pe2 = null;
        ExprNode e = null;
        // In the brace form, map and res refer to the same node, so pairs can be added through the
        // concrete MapInitNode type while res is returned as an ExprNode.
        MapInitNode map = null;

        try
        {
            // One token of lookahead decides the form. LBRACE selects the literal (1) and LPAREN
            // selects the copy constructor (2). Any other token is a syntax error.
            int alt45 = 2;
            try
            {
                int LA45_0 = input.LA(1);

                if ( (LA45_0 == LBRACE) )
                {
                    alt45 = 1;
                }
                else if ( (LA45_0 == LPAREN) )
                {
                    alt45 = 2;
                }
                else
                {
                    // While speculating, a mismatch sets state.failed and returns null so the
                    // enclosing attempt can try another path. Outside speculation a
                    // NoViableAltException is thrown and handled by the catch at the end of the
                    // method.
                    if ( state.backtracking > 0 ) {state.failed = true; return res;}
                    NoViableAltException nvae = new NoViableAltException("", 118, 0, input, 1);

                    throw nvae;
                }
            }
            finally 
            {
            }
            switch (alt45) 
            {
                case 1 :
                    {
                    	lp=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqInitMapExpr5040); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("{"); 
                    	}
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // The node is created right after the opening brace, so its source
                    	   // position comes from that token, and before any pair is read, so each
                    	   // pair can be added as soon as it is parsed. This assignment and every
                    	   // AddPairItem call sit behind the same backtracking check, so map is
                    	   // never null when an item is added.
                    	   res = map = new MapInitNode(getCoords(lp), null, mapType);  
                    	}
                    	int alt47 = 2;
                    	try 
                    	{
                    	    int LA47_0 = input.LA(1);

                    	    // The pair list is optional. If the next token can begin an
                    	    // expression, pairs are parsed. Otherwise the parser goes straight to
                    	    // the closing brace, so {} yields an empty MapInitNode.
                    	    if ( (LA47_0 == AT || LA47_0 == CLONE || LA47_0 == COPY || LA47_0 == DEF || LA47_0 == DOUBLECOLON || LA47_0 == FALSE || LA47_0 == IDENT || LA47_0 == LBRACK || LA47_0 == LPAREN || (LA47_0 >= MATCH && LA47_0 <= MINUS) || LA47_0 == NAMEOF || LA47_0 == NEW || LA47_0 == NOT || LA47_0 == NULL || (LA47_0 >= NUM_BYTE && LA47_0 <= NUM_FLOAT) || (LA47_0 >= NUM_INTEGER && LA47_0 <= NUM_SHORT) || LA47_0 == PLUS || LA47_0 == SCAN || LA47_0 == STRING_LITERAL || LA47_0 == TILDE || (LA47_0 >= TRUE && LA47_0 <= TYPEOF)) )
                    	    {
                    	        alt47 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt47) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._seqKeyToValue_in_seqInitMapExpr5052);
                    	        	pe = seqKeyToValue(xg);
                    	        	PopFollow();
                    	        	if (state.failed) return res;
                    	        	if ( (state.backtracking == 0) )
                    	        	{
                    	        	   map.AddPairItem(pe); 
                    	        	}
                    	        	try 
                    	        	{
                    	        	    // Reads further pairs for as long as a comma follows. For
                    	        	    // {a->1, b->2} the first pair is read above, the loop runs
                    	        	    // once for ", b->2", then sees RBRACE and breaks, leaving
                    	        	    // two items in the map in source order.
                    	        	    while ( true )
                    	        	    {
                    	        	        int alt46 = 2;
                    	        	        try 
                    	        	        {
                    	        	            int LA46_0 = input.LA(1);

                    	        	            if ( (LA46_0 == COMMA) )
                    	        	            {
                    	        	                alt46 = 1;
                    	        	            }


                    	        	        }
                    	        	        finally 
                    	        	        {
                    	        	        }

                    	        	        if (alt46 != 1)
                    	        	        {
                    	        	            break;
                    	        	        }

                    	        	        // The comma is appended before the next pair is
                    	        	        // parsed, so xg keeps the source order. After a comma
                    	        	        // another pair is always required, so a trailing comma
                    	        	        // before the closing brace is not accepted here.
                    	        	        Match(input,COMMA,Follow._COMMA_in_seqInitMapExpr5062); if (state.failed) return res;
                    	        	        if ( (state.backtracking == 0) )
                    	        	        {
                    	        	           xg.Append(","); 
                    	        	        }
                    	        	        PushFollow(Follow._seqKeyToValue_in_seqInitMapExpr5068);
                    	        	        pe2 = seqKeyToValue(xg);
                    	        	        PopFollow();
                    	        	        if (state.failed) return res;
                    	        	        if ( (state.backtracking == 0) )
                    	        	        {
                    	        	           map.AddPairItem(pe2); 
                    	        	        }
                    	        	    }
                    	        	}
                    	        	finally 
                    	        	{
                    	        	}


                    	        }
                    	        break;

                    	}

                    	// The closing brace is required whether or not any pairs were read. It is
                    	// appended only after it has actually matched.
                    	Match(input,RBRACE,Follow._RBRACE_in_seqInitMapExpr5084); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("}"); 
                    	}

                    }
                    break;
                case 2 :
                    {
                    	// The copy form is a parenthesised expression whose value supplies the map
                    	// contents. Its opening parenthesis gives the node its position.
                    	lp=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqInitMapExpr5093); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("(");
                    	}
                    	PushFollow(Follow._seqExpression_in_seqInitMapExpr5099);
                    	e = seqExpression(xg);
                    	PopFollow();
                    	if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // The node is created only after the inner expression has been parsed,
                    	   // because it takes that expression as its source. If the inner parse
                    	   // fails, res is still null when returned.
                    	   res = new MapCopyConstructorNode(getCoords(lp), null, mapType, e);
                    	}
                    	Match(input,RPAREN,Follow._RPAREN_in_seqInitMapExpr5109); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append(")");
                    	}

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // Recovery reports the problem and then lets the parser skip ahead. res may be null or
            // a literal node holding only the pairs read before the error.
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
        }
        return res;
    }

    /// <summary>
    /// Same structure as seqInitMapExpr, but for sets. The brace form holds plain element
    /// expressions instead of key-to-value pairs and fills a SetInitNode. The parenthesised form
    /// builds a SetCopyConstructorNode typed by setType.
    /// </summary>
    [GrammarRule("seqInitSetExpr")]
    internal ExprNode seqInitSetExpr(ExecNode xg, SetTypeNode setType)
    {
        ExprNode res = null;

        IToken lp = null;
        ExprNode e = null;
        SetInitNode set = null;

        try
        {
            int alt47 = 2;
            try
            {
                int LA47_0 = input.LA(1);

                // As with maps, LBRACE starts a set literal and LPAREN starts a copy construction.
                // Any other first token is rejected.
                if ( (LA47_0 == LBRACE) )
                {
                    alt47 = 1;
                }
                else if ( (LA47_0 == LPAREN) )
                {
                    alt47 = 2;
                }
                else
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return res;}
                    NoViableAltException nvae = new NoViableAltException("", 120, 0, input, 1);

                    throw nvae;
                }
            }
            finally 
            {
            }
            switch (alt47) 
            {
                case 1 :
                    {
                    	lp=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqInitSetExpr5136); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("{"); 
                    	}
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // set is created before the elements are read and is handed to
                    	   // seqInitializerOfSingleElements, which adds each parsed element to it.
                    	   // During backtracking it stays null, but the callee adds items only
                    	   // when not backtracking.
                    	   res = set = new SetInitNode(getCoords(lp), null, setType);  
                    	}
                    	int alt48 = 2;
                    	try 
                    	{
                    	    int LA48_0 = input.LA(1);

                    	    // The element list is optional and is entered only when the next token
                    	    // can start an expression, so {} gives an empty set node.
                    	    if ( (LA48_0 == AT || LA48_0 == CLONE || LA48_0 == COPY || LA48_0 == DEF || LA48_0 == DOUBLECOLON || LA48_0 == FALSE || LA48_0 == IDENT || LA48_0 == LBRACK || LA48_0 == LPAREN || (LA48_0 >= MATCH && LA48_0 <= MINUS) || LA48_0 == NAMEOF || LA48_0 == NEW || LA48_0 == NOT || LA48_0 == NULL || (LA48_0 >= NUM_BYTE && LA48_0 <= NUM_FLOAT) || (LA48_0 >= NUM_INTEGER && LA48_0 <= NUM_SHORT) || LA48_0 == PLUS || LA48_0 == SCAN || LA48_0 == STRING_LITERAL || LA48_0 == TILDE || (LA48_0 >= TRUE && LA48_0 <= TYPEOF)) )
                    	    {
                    	        alt48 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt48) 
                    	{
                    	    case 1 :
                    	        {
                    	        	// The callee returns nothing. Its only results are the items
                    	        	// added to set and the text appended to xg, so success here is
                    	        	// judged by state.failed alone.
                    	        	PushFollow(Follow._seqInitializerOfSingleElements_in_seqInitSetExpr5146);
                    	        	seqInitializerOfSingleElements(xg, set);
                    	        	PopFollow();
                    	        	if (state.failed) return res;

                    	        }
                    	        break;

                    	}

                    	Match(input,RBRACE,Follow._RBRACE_in_seqInitSetExpr5155); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("}"); 
                    	}

                    }
                    break;
                case 2 :
                    {
                    	lp=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqInitSetExpr5164); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("(");
                    	}
                    	PushFollow(Follow._seqExpression_in_seqInitSetExpr5170);
                    	e = seqExpression(xg);
                    	PopFollow();
                    	if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   res = new SetCopyConstructorNode(getCoords(lp), null, setType, e);
                    	}
                    	Match(input,RPAREN,Follow._RPAREN_in_seqInitSetExpr5180); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append(")");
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
    /// Parses an array initializer: either [e1, e2, ...] filled into an ArrayInitNode, or (expr)
    /// built as an ArrayCopyConstructorNode, both typed by arrayType. Error and backtracking
    /// behaviour match the map and set rules.
    /// </summary>
    [GrammarRule("seqInitArrayExpr")]
    internal ExprNode seqInitArrayExpr(ExecNode xg, ArrayTypeNode arrayType)
    {
        ExprNode res = null;

        IToken lp = null;
        ExprNode e = null;
        ArrayInitNode array = null;

        try
        {
            int alt49 = 2;
            try
            {
                int LA49_0 = input.LA(1);

                // Array literals open with LBRACK, unlike maps and sets, which use braces. The
                // copy form still uses LPAREN.
                if ( (LA49_0 == LBRACK) )
                {
                    alt49 = 1;
                }
                else if ( (LA49_0 == LPAREN) )
                {
                    alt49 = 2;
                }
                else
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return res;}
                    NoViableAltException nvae = new NoViableAltException("", 122, 0, input, 1);

                    throw nvae;
                }
            }
            finally 
            {
            }
            switch (alt49) 
            {
                case 1 :
                    {
                    	lp=(IToken)Match(input,LBRACK,Follow._LBRACK_in_seqInitArrayExpr5207); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("["); 
                    	}
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // Positioned at the opening bracket. Like the set case, the node must
                    	   // exist before seqInitializerOfSingleElements is called, because that
                    	   // rule adds elements to it directly.
                    	   res = array = new ArrayInitNode(getCoords(lp), null, arrayType);  
                    	}
                    	int alt50 = 2;
                    	try 
                    	{
                    	    int LA50_0 = input.LA(1);

                    	    if ( (LA50_0 == AT || LA50_0 == CLONE || LA50_0 == COPY || LA50_0 == DEF || LA50_0 == DOUBLECOLON || LA50_0 == FALSE || LA50_0 == IDENT || LA50_0 == LBRACK || LA50_0 == LPAREN || (LA50_0 >= MATCH && LA50_0 <= MINUS) || LA50_0 == NAMEOF || LA50_0 == NEW || LA50_0 == NOT || LA50_0 == NULL || (LA50_0 >= NUM_BYTE && LA50_0 <= NUM_FLOAT) || (LA50_0 >= NUM_INTEGER && LA50_0 <= NUM_SHORT) || LA50_0 == PLUS || LA50_0 == SCAN || LA50_0 == STRING_LITERAL || LA50_0 == TILDE || (LA50_0 >= TRUE && LA50_0 <= TYPEOF)) )
                    	    {
                    	        alt50 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt50) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._seqInitializerOfSingleElements_in_seqInitArrayExpr5218);
                    	        	// For [1, 2, 3] the callee adds three elements in order and
                    	        	// appends the commas to xg. The closing bracket is then
                    	        	// matched here.
                    	        	seqInitializerOfSingleElements(xg, array);
                    	        	PopFollow();
                    	        	if (state.failed) return res;

                    	        }
                    	        break;

                    	}

                    	// An empty literal [] skips the element list and arrives here immediately.
                    	Match(input,RBRACK,Follow._RBRACK_in_seqInitArrayExpr5227); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("]"); 
                    	}

                    }
                    break;
                case 2 :
                    {
                    	lp=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqInitArrayExpr5236); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("(");
                    	}
                    	PushFollow(Follow._seqExpression_in_seqInitArrayExpr5242);
                    	e = seqExpression(xg);
                    	PopFollow();
                    	if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   res = new ArrayCopyConstructorNode(getCoords(lp), null, arrayType, e);
                    	}
                    	Match(input,RPAREN,Follow._RPAREN_in_seqInitArrayExpr5252); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append(")");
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
    /// Parses a deque initializer with exactly the same syntax as arrays: [elements] or (expr).
    /// Which node kind results, DequeInitNode or DequeCopyConstructorNode, depends only on the
    /// caller invoking this method with a dequeType.
    /// </summary>
    [GrammarRule("seqInitDequeExpr")]
    internal ExprNode seqInitDequeExpr(ExecNode xg, DequeTypeNode dequeType)
    {
        ExprNode res = null;

        IToken lp = null;
        ExprNode e = null;
        DequeInitNode deque = null;

        try
        {
            int alt51 = 2;
            try
            {
                int LA51_0 = input.LA(1);

                // The decision is the same as for arrays: LBRACK gives a literal, LPAREN gives a
                // copy construction.
                if ( (LA51_0 == LBRACK) )
                {
                    alt51 = 1;
                }
                else if ( (LA51_0 == LPAREN) )
                {
                    alt51 = 2;
                }
                else
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return res;}
                    NoViableAltException nvae = new NoViableAltException("", 124, 0, input, 1);

                    throw nvae;
                }
            }
            finally 
            {
            }
            switch (alt51) 
            {
                case 1 :
                    {
                    	lp=(IToken)Match(input,LBRACK,Follow._LBRACK_in_seqInitDequeExpr5279); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("["); 
                    	}
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // The node is created before any element so items can be added as they
                    	   // are parsed. It is guarded by the same backtracking check as the adds
                    	   // in the callee.
                    	   res = deque = new DequeInitNode(getCoords(lp), null, dequeType);  
                    	}
                    	int alt52 = 2;
                    	try 
                    	{
                    	    int LA52_0 = input.LA(1);

                    	    if ( (LA52_0 == AT || LA52_0 == CLONE || LA52_0 == COPY || LA52_0 == DEF || LA52_0 == DOUBLECOLON || LA52_0 == FALSE || LA52_0 == IDENT || LA52_0 == LBRACK || LA52_0 == LPAREN || (LA52_0 >= MATCH && LA52_0 <= MINUS) || LA52_0 == NAMEOF || LA52_0 == NEW || LA52_0 == NOT || LA52_0 == NULL || (LA52_0 >= NUM_BYTE && LA52_0 <= NUM_FLOAT) || (LA52_0 >= NUM_INTEGER && LA52_0 <= NUM_SHORT) || LA52_0 == PLUS || LA52_0 == SCAN || LA52_0 == STRING_LITERAL || LA52_0 == TILDE || (LA52_0 >= TRUE && LA52_0 <= TYPEOF)) )
                    	    {
                    	        alt52 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt52) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._seqInitializerOfSingleElements_in_seqInitDequeExpr5290);
                    	        	// Shares the element-list rule with sets and arrays. That rule
                    	        	// accepts any ContainerSingleElementInitNode, so deque items
                    	        	// are added through the same AddItem path.
                    	        	seqInitializerOfSingleElements(xg, deque);
                    	        	PopFollow();
                    	        	if (state.failed) return res;

                    	        }
                    	        break;

                    	}

                    	Match(input,RBRACK,Follow._RBRACK_in_seqInitDequeExpr5299); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("]"); 
                    	}

                    }
                    break;
                case 2 :
                    {
                    	lp=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqInitDequeExpr5308); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("(");
                    	}
                    	PushFollow(Follow._seqExpression_in_seqInitDequeExpr5314);
                    	e = seqExpression(xg);
                    	PopFollow();
                    	if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // The source expression must be fully parsed before the node is built.
                    	   // If it fails while speculating, null is returned.
                    	   res = new DequeCopyConstructorNode(getCoords(lp), null, dequeType, e);
                    	}
                    	Match(input,RPAREN,Follow._RPAREN_in_seqInitDequeExpr5324); if (state.failed) return res;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append(")");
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
   	/// Parses one or more comma-separated expressions and adds each, in source order, to initNode,
   	/// which is the set, array or deque node built by the caller. At least one expression is
   	/// required. The callers only enter this rule after checking that the next token can start an
   	/// expression.
   	/// </summary>
   	[GrammarRule("seqInitializerOfSingleElements")]
   	internal void seqInitializerOfSingleElements(ExecNode xg, ContainerSingleElementInitNode initNode)
   	{


   	            ExprNode e = null;
   	            ExprNode e2 = null;

   	    // Any RecognitionException from the expressions or commas is reported and recovered from
   	    // here. Elements parsed before the error stay in initNode.
   	    try 
    	{
   	        {
   	        	PushFollow(Follow._seqExpression_in_seqInitializerOfSingleElements5341);
   	        	e = seqExpression(xg);
   	        	PopFollow();
   	        	if (state.failed) return ;
   	        	if ( (state.backtracking == 0) )
   	        	{
   	        	   // Under backtracking the callers pass a null node, so this guard is what keeps
   	        	   // AddItem from being reached in that case.
   	        	   initNode.AddItem(e); 
   	        	}
   	        	try 
   	        	{
   	        	    // Loops while a comma follows. For (a, b, c) inside brackets, a is read above
   	        	    // and the loop runs twice, for b and for c. It then stops at the first token
   	        	    // that is not a comma, leaving the closing bracket or brace for the caller.
   	        	    while ( true )
   	        	    {
   	        	        int alt53 = 2;
   	        	        try 
   	        	        {
   	        	            int LA53_0 = input.LA(1);

   	        	            if ( (LA53_0 == COMMA) )
   	        	            {
   	        	                alt53 = 1;
   	        	            }


   	        	        }
   	        	        finally 
   	        	        {
   	        	        }

   	        	        if (alt53 != 1)
   	        	        {
   	        	            break;
   	        	        }

   	        	        // Each comma is appended to xg before the next expression. After a comma
   	        	        // another expression is always required.
   	        	        Match(input,COMMA,Follow._COMMA_in_seqInitializerOfSingleElements5350); if (state.failed) return ;
   	        	        if ( (state.backtracking == 0) )
   	        	        {
   	        	           xg.Append(","); 
   	        	        }
   	        	        PushFollow(Follow._seqExpression_in_seqInitializerOfSingleElements5356);
   	        	        e2 = seqExpression(xg);
   	        	        PopFollow();
   	        	        if (state.failed) return ;
   	        	        if ( (state.backtracking == 0) )
   	        	        {
   	        	           initNode.AddItem(e2); 
   	        	        }
   	        	    }
   	        	}
   	        	finally 
   	        	{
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
   	/// Parses key -&gt; value as two expressions around RARROW and returns them as an ExprPairNode
   	/// positioned at the arrow token. Because the key is parsed before the arrow is matched, xg
   	/// receives the key's text, then "-&gt;", then the value's text.
   	/// </summary>
   	[GrammarRule("seqKeyToValue")]
   	internal ExprPairNode seqKeyToValue(ExecNode xg)
   	{
   		ExprPairNode res = null;

   		IToken rarrow = null;
   		ExprNode key = null;
   		ExprNode value = null;

   		try 
    	{
   	        {
   	        	PushFollow(Follow._seqExpression_in_seqKeyToValue5381);
   	        	key = seqExpression(xg);
   	        	PopFollow();
   	        	if (state.failed) return res;
   	        	// The arrow token is kept so the pair's position can be taken from it rather than
   	        	// from the key.
   	        	rarrow=(IToken)Match(input,RARROW,Follow._RARROW_in_seqKeyToValue5386); if (state.failed) return res;
   	        	if ( (state.backtracking == 0) )
   	        	{
   	        	   xg.Append("->"); 
   	        	}
   	        	PushFollow(Follow._seqExpression_in_seqKeyToValue5392);
   	        	value = seqExpression(xg);
   	        	PopFollow();
   	        	if (state.failed) return res;
   	        	if ( (state.backtracking == 0) )
   	        	{
   	        	   // The pair is built only after both sides have parsed. If either side fails,
   	        	   // res remains null and the map rule would then add nothing for it.
   	        	   res = new ExprPairNode(getCoords(rarrow), key, value);  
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
        return res;
    }



    /// <summary>
    /// Parses new T() or new T@(attributes), where T may be qualified as A::B. The returned node
    /// comes from ParserEnvironment.InitExprNode() before any token is read and is never
    /// reassigned. Every path returns that same object, and the parsed text reaches the caller only
    /// through what is appended to xg.
    /// </summary>
    [GrammarRule("seqInitObjectExpr")]
    internal ExprNode seqInitObjectExpr(ExecNode xg)
    {
        // Obtained before parsing, so the method returns this object even on early returns and
        // after error recovery.
        ExprNode objectInitExpr = ParserEnvironment.InitExprNode();

        IToken lp = null;
        IdentNode t = null;

        try
        {
            // Both alternatives start with NEW and a type name, so the decision looks past the
            // name, up to five tokens ahead. For new A::B( the token at LA(5) is LPAREN and
            // alternative 1 is chosen. For new B@( the token at LA(3) is AT and alternative 2 is
            // chosen. A missing IDENT, or anything other than LPAREN or AT after the name, is a
            // syntax error.
            int alt56 = 2;
            try
            {
                int LA56_0 = input.LA(1);

                if ( (LA56_0 == NEW) )
                {
                    int LA56_1 = input.LA(2);

                    if ( (LA56_1 == IDENT) )
                    {
                        int LA56_2 = input.LA(3);

                        if ( (LA56_2 == DOUBLECOLON) )
                        {
                            int LA56_3 = input.LA(4);

                            if ( (LA56_3 == IDENT) )
                            {
                                int LA56_6 = input.LA(5);

                                // Reached only for a qualified name NEW IDENT DOUBLECOLON IDENT,
                                // so the fifth token is the first one after the full type name.
                                if ( (LA56_6 == LPAREN) )
                                {
                                    alt56 = 1;
                                }
                                else if ( (LA56_6 == AT) )
                                {
                                    alt56 = 2;
                                }
                                else
                                {
                                    if ( state.backtracking > 0 ) {state.failed = true; return objectInitExpr;}
                                    NoViableAltException nvae = new NoViableAltException("", 127, 6, input, 5);

                                    throw nvae;
                                }
                            }
                            else
                            {
                                if ( state.backtracking > 0 ) {state.failed = true; return objectInitExpr;}
                                NoViableAltException nvae = new NoViableAltException("", 127, 3, input, 4);

                                throw nvae;
                            }
                        }
                        else if ( (LA56_2 == LPAREN) )
                        {
                            // Unqualified name followed directly by an opening parenthesis: the
                            // plain constructor form.
                            alt56 = 1;
                        }
                        else if ( (LA56_2 == AT) )
                        {
                            alt56 = 2;
                        }
                        else
                        {
                            if ( state.backtracking > 0 ) {state.failed = true; return objectInitExpr;}
                            NoViableAltException nvae = new NoViableAltException("", 127, 2, input, 3);

                            throw nvae;
                        }
                    }
                    else
                    {
                        if ( state.backtracking > 0 ) {state.failed = true; return objectInitExpr;}
                        NoViableAltException nvae = new NoViableAltException("", 127, 1, input, 2);

                        throw nvae;
                    }
                }
                else
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return objectInitExpr;}
                    NoViableAltException nvae = new NoViableAltException("", 127, 0, input, 1);

                    throw nvae;
                }
            }
            finally 
            {
            }
            switch (alt56) 
            {
                case 1 :
                    {
                    	// Plain form: the parentheses must be empty, because nothing is parsed
                    	// between LPAREN and RPAREN.
                    	Match(input,NEW,Follow._NEW_in_seqInitObjectExpr5426); if (state.failed) return objectInitExpr;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("new "); 
                    	}
                    	PushFollow(Follow._seqTypeIdentUse_in_seqInitObjectExpr5432);
                    	t = seqTypeIdentUse();
                    	PopFollow();
                    	if (state.failed) return objectInitExpr;
                    	Match(input,LPAREN,Follow._LPAREN_in_seqInitObjectExpr5434); if (state.failed) return objectInitExpr;
                    	Match(input,RPAREN,Follow._RPAREN_in_seqInitObjectExpr5436); if (state.failed) return objectInitExpr;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   // The type and "()" are appended together only after both parentheses
                    	   // have matched, so xg ends up with "new ", the type, then "()".
                    	   xg.Append(t); xg.Append("()"); 
                    	}

                    }
                    break;
                case 2 :
                    {
                    	Match(input,NEW,Follow._NEW_in_seqInitObjectExpr5443); if (state.failed) return objectInitExpr;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("new "); 
                    	}
                    	PushFollow(Follow._seqTypeIdentUse_in_seqInitObjectExpr5449);
                    	t = seqTypeIdentUse();
                    	PopFollow();
                    	if (state.failed) return objectInitExpr;
                    	// In the attribute form the type is appended before AT is matched, and
                    	// "@(" is appended after the opening parenthesis. Together these give xg
                    	// the complete "new T@(" prefix.
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append(t); 
                    	}
                    	Match(input,AT,Follow._AT_in_seqInitObjectExpr5455); if (state.failed) return objectInitExpr;
                    	// lp is assigned here but is not needed later, because this rule builds no
                    	// node from positions.
                    	lp=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqInitObjectExpr5459); if (state.failed) return objectInitExpr;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append("@("); 
                    	}
                    	int alt55 = 2;
                    	try 
                    	{
                    	    int LA55_0 = input.LA(1);

                    	    // The attribute list is optional. It is parsed only when the next
                    	    // token is IDENT or REPLACE; otherwise new T@() is accepted with no
                    	    // attributes.
                    	    if ( (LA55_0 == IDENT || LA55_0 == REPLACE) )
                    	    {
                    	        alt55 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt55) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._seqAttributesInitializationList_in_seqInitObjectExpr5464);
                    	        	// The list receives xg so its own text lands between "@(" and
                    	        	// the closing ")" appended below.
                    	        	seqAttributesInitializationList(xg);
                    	        	PopFollow();
                    	        	if (state.failed) return objectInitExpr;

                    	        }
                    	        break;

                    	}

                    	Match(input,RPAREN,Follow._RPAREN_in_seqInitObjectExpr5469); if (state.failed) return objectInitExpr;
                    	if ( (state.backtracking == 0) )
                    	{
                    	   xg.Append(")"); 
                    	}

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // After recovery, the same preallocated node is returned, so callers cannot tell from
            // the return value alone whether this rule succeeded.
            ReportError(re);
            Recover(input, re);
        }
        finally 
        {
        }
        return objectInitExpr;
    }
}
} // namespace de.talvorix.quatatra.grgen.parser.antlr
