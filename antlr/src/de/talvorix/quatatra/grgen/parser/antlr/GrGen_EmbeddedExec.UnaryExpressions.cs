/*
 * Parses the multiplicative, unary-prefix and container-cast levels of embedded sequence
 * expressions. It builds ExprNode trees and echoes the recognized source text into the ExecNode
 * xg. seqExprMul takes its left operand from seqExprUnary and recurses on itself for the right
 * operand. seqExprUnary handles casts and the prefix operators !, -, + and ~, calls
 * genericTypeForCast for map/set/array/deque casts, and passes every other operand to
 * seqExprBasic. All three share the parser state: while state.backtracking > 0 they append nothing
 * and build no nodes, and on a mismatch they set state.failed and return instead of throwing.
 * Outside backtracking, a RecognitionException is reported and recovered inside the method, which
 * then returns whatever res holds at that point.
 */
using Antlr.Runtime;

using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.type.container;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    // $ANTLR start "seqExprMul"
    // src/GRGEN_EXEC.g:2105:1: seqExprMul[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : e1= seqExprUnary[ xg ] ( mo= seqMulOp[ xg ] e2= seqExprMul[ xg ] )? ;
    [GrammarRule("seqExprMul")]
    internal ExprNode seqExprMul(ExecNode xg) {
		// res starts as ParserEnvironment.InitExprNode(), so every early return after a failed
		// subrule, and the return after a recovered error, hands back that initial value.
		ExprNode res = ParserEnvironment.InitExprNode();


		ExprNode e1 = null;
		IToken mo = null;
		ExprNode e2 = null;

		try
		{
		    // src/GRGEN_EXEC.g:2106:4: e1= seqExprUnary[ xg ] ( mo= seqMulOp[ xg ] e2= seqExprMul[ xg ] )?
		    {
		    	// Each PushFollow records the follow set that error recovery uses. It is paired
		    	// with a PopFollow right after the subrule returns, which keeps the follow stack
		    	// balanced.
		    	PushFollow(Follow._seqExprUnary_in_seqExprMul2851);
		    	e1 = seqExprUnary(xg);
		    	PopFollow();
		    	// During backtracking a failed subrule sets state.failed instead of throwing.
		    	// Checking the flag after every step stops further matching at once, so a failing
		    	// speculative parse consumes nothing more.
		    	if (state.failed) return res;
		    	// Actions run only when not backtracking, so a speculative parse through this rule
		    	// builds no tree.
		    	if ( (state.backtracking==0) ) {
		    	 		res = e1;
		    	 	}
		    	// src/GRGEN_EXEC.g:2107:2: ( mo= seqMulOp[ xg ] e2= seqExprMul[ xg ] )?
		    	int alt26 = 2;
		    	int LA26_0 = input.LA(1);

		    	// One token of lookahead decides the optional operator part. Only STAR, DIV or MOD
		    	// continue; any other token leaves res as the unary operand alone.
		    	if ( (LA26_0 == STAR || LA26_0 == DIV || LA26_0 == MOD) )
		    	{
		    	    alt26 = 1;
		    	}
		    	switch ( alt26 )
		    	{
		    	    case 1:
		    	        // src/GRGEN_EXEC.g:2107:4: mo= seqMulOp[ xg ] e2= seqExprMul[ xg ]
		    	        {
		    	        	PushFollow(Follow._seqMulOp_in_seqExprMul2863);
		    	        	mo = seqMulOp(xg);
		    	        	PopFollow();
		    	        	if (state.failed) return res;
		    	        	PushFollow(Follow._seqExprMul_in_seqExprMul2868);
		    	        	// The right operand recurses into seqExprMul, so a chain nests to the
		    	        	// right: "a * b % c" gives makeBinOp(*, a, makeBinOp(%, b, c)).
		    	        	e2 = seqExprMul(xg);
		    	        	PopFollow();
		    	        	if (state.failed) return res;
		    	        	if ( (state.backtracking==0) ) {
		    	        	 		res = makeBinOp(mo, e1, e2);
		    	        	 	}

		    	        }
		    	        break;

		    	}


		    }
		}
		catch (RecognitionException re)
		{
			// ReportError and Recover follow the ANTLR runtime's recovery. The method then falls
			// through and returns res as it stood when the exception was raised.
			ReportError(re);
			Recover(input, re);
		}
		return res;

    }
    // $ANTLR end "seqExprMul"


    // $ANTLR start "seqExprUnary"
    // src/GRGEN_EXEC.g:2112:1: seqExprUnary[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : ( LPAREN id= seqTypeIdentUse RPAREN e= seqExprUnary[ xg ] | LPAREN g= genericTypeForCast[ xg ] RPAREN e= seqExprUnary[ xg ] | (not= NOT )? seqExprBasic[ xg ] | MINUS seqExprBasic[ xg ] | PLUS seqExprBasic[ xg ] | TILDE seqExprBasic[ xg ] );
    [GrammarRule("seqExprUnary")]
    internal ExprNode seqExprUnary(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IToken LPAREN151 = null;
		IToken not = null;
		IToken MINUS155 = null;
		IToken LPAREN152 = null;
		IToken PLUS158 = null;
		IToken TILDE159 = null;
		IdentNode id = null;

		ExprNode e = null;

		ExprNode seqExprBasic153 = null;

		BaseNode g = null;

		try
		{
		    // alt29 selects one of six alternatives: 1 is a cast to a named type, 2 is a cast to a
		    // container type, 3 is an optional NOT with a basic expression, and 4, 5 and 6 are
		    // MINUS, PLUS and TILDE.
		    int alt29 = 6;
		    int LA29_0 = input.LA(1);

		    // A leading LPAREN may begin a cast or something that seqExprBasic parses, so the
		    // second token must be inspected.
		    if ( (LA29_0 == LPAREN) )
		    {
		    	int LA29_1 = input.LA(2);

		    	// With "(" IDENT, lookahead alone cannot separate the forms. The syntactic
		    	// predicates synpred8 and synpred9 are tried in that order, and if neither
		    	// matches, the input falls to alternative 3.
		    	if ( (LA29_1 == IDENT) )
		    	{
		    	    int LA29_3 = input.LA(3);

		    	    if ( (EvaluatePredicate(synpred8_EmbeddedExec_fragment)) )
		    	    {
		    	        alt29 = 1;
		    	    }
		    	    else if ( (EvaluatePredicate(synpred9_EmbeddedExec_fragment)) )
		    	    {
		    	        alt29 = 2;
		    	    }
		    	    else
		    	    {
		    	        alt29 = 3;
		    	    }
		    	}
		    	else if ( (LA29_1 == AT || LA29_1 == CLONE || LA29_1 == COPY || LA29_1 == DEF || LA29_1 == DOUBLECOLON || LA29_1 == FALSE || LA29_1 == LBRACK || LA29_1 == LPAREN || (LA29_1 >= MATCH && LA29_1 <= MINUS) || LA29_1 == NAMEOF || LA29_1 == NEW || LA29_1 == NOT || LA29_1 == NULL || (LA29_1 >= NUM_BYTE && LA29_1 <= NUM_FLOAT) || (LA29_1 >= NUM_INTEGER && LA29_1 <= NUM_SHORT) || LA29_1 == PLUS || LA29_1 == SCAN || LA29_1 == STRING_LITERAL || LA29_1 == TILDE || (LA29_1 >= TRUE && LA29_1 <= TYPEOF)) )
		    	{
		    	    // After "(", any other token that can start an expression rules out a cast, so
		    	    // the input goes to alternative 3.
		    	    alt29 = 3;
		    	}
		    	else
		    	{
		    	    // With no viable alternative while backtracking, only state.failed is set, so
		    	    // the enclosing predicate simply fails. Otherwise a NoViableAltException is
		    	    // thrown and handled by the catch below.
		    	    if (state.backtracking > 0) {state.failed = true; return res;}
		    	    NoViableAltException nvae = new NoViableAltException("", 77, 1, input, 2);

		    	    throw nvae;
		    	}
		    }
		    else if ( (LA29_0 == AT || LA29_0 == CLONE || LA29_0 == COPY || LA29_0 == DEF || LA29_0 == DOUBLECOLON || LA29_0 == FALSE || LA29_0 == IDENT || LA29_0 == LBRACK || LA29_0 == MATCH || LA29_0 == NAMEOF || LA29_0 == NEW || LA29_0 == NOT || LA29_0 == NULL || (LA29_0 >= NUM_BYTE && LA29_0 <= NUM_FLOAT) || (LA29_0 >= NUM_INTEGER && LA29_0 <= NUM_SHORT) || LA29_0 == SCAN || LA29_0 == STRING_LITERAL || (LA29_0 >= TRUE && LA29_0 <= TYPEOF)) )
		    {
		    	// A token that starts a basic expression, or NOT, selects alternative 3. MINUS,
		    	// PLUS and TILDE are absent here because each has its own alternative.
		    	alt29 = 3;
		    }
		    else if ( (LA29_0 == MINUS) )
		    {
		    	alt29 = 4;
		    }
		    else if ( (LA29_0 == PLUS) )
		    {
		    	alt29 = 5;
		    }
		    else if ( (LA29_0 == TILDE) )
		    {
		    	alt29 = 6;
		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return res;}
		        NoViableAltException nvae = new NoViableAltException("", 77, 0, input, 1);

		        throw nvae;
		    }
		    switch (alt29)
		    {
		    	case 1:
		    	    // src/GRGEN_EXEC.g:2113:4: LPAREN id= seqTypeIdentUse RPAREN e= seqExprUnary[ xg ]
		    	    {
		    	    	LPAREN151=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqExprUnary2916); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// xg receives the text in source order: "(", then the type name,
		    	    	 		// then ")", then whatever the recursive operand appends.
		    	    	 		xg.Append("(");
		    	    	 	}
		    	    	PushFollow(Follow._seqTypeIdentUse_in_seqExprUnary2922);
		    	    	id = seqTypeIdentUse();
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(id);
		    	    	 	}
		    	    	Match(input,RPAREN,Follow._RPAREN_in_seqExprUnary2926); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(")");
		    	    	 	}
		    	    	PushFollow(Follow._seqExprUnary_in_seqExprUnary2932);
		    	    	// The operand is parsed by seqExprUnary again, so casts and prefix
		    	    	// operators can stack. For example, "(T)-x" casts the negation of x.
		    	    	e = seqExprUnary(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// The cast node is located at the opening parenthesis token.
		    	    	 		res = new CastNode(getCoords(LPAREN151), id, e);
		    	    	 	}

		    	    }
		    	    break;
		    	case 2:
		    	    // src/GRGEN_EXEC.g:2126:4: LPAREN g= genericTypeForCast[ xg ] RPAREN e= seqExprUnary[ xg ]
		    	    {
		    	    	LPAREN152=(IToken)Match(input,LPAREN,Follow._LPAREN_in_seqExprUnary2957); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("(");
		    	    	 	}
		    	    	PushFollow(Follow._genericTypeForCast_in_seqExprUnary2963);
		    	    	g = genericTypeForCast(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	// Nothing is appended between "(" and ")" here, because genericTypeForCast
		    	    	// appends the container type text itself once its closing GT has matched.
		    	    	Match(input,RPAREN,Follow._RPAREN_in_seqExprUnary2966); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(")");
		    	    	 	}
		    	    	PushFollow(Follow._seqExprUnary_in_seqExprUnary2972);
		    	    	e = seqExprUnary(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = new CastNode(getCoords(LPAREN152), g, e);
		    	    	 	}

		    	    }
		    	    break;
		    	case 3:
		    	    // src/GRGEN_EXEC.g:2137:4: (not= NOT )? seqExprBasic[ xg ]
		    	    {
		    	    	// src/GRGEN_EXEC.g:2137:7: (not= NOT )?
		    	    	int alt27 = 2;
		    	    	// NOT is optional, and a single token of lookahead decides whether it is
		    	    	// present.
		    	    	int LA27_0 = input.LA(1);

		    	    	if ( (LA27_0 == NOT) )
		    	    	{
		    	    	    alt27 = 1;
		    	    	}
		    	    	switch (alt27)
		    	    	{
		    	    	    case 1:
		    	    	        // src/GRGEN_EXEC.g:2137:8: not= NOT
		    	    	        {
		    	    	        	not=(IToken)Match(input,NOT,Follow._NOT_in_seqExprUnary2985); if (state.failed) return res;


		    	    	        }
		    	    	        break;

		    	    	}

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// "!" is appended before seqExprBasic runs, so the text in xg
		    	    	 		// keeps source order.
		    	    	 		if(not != null) xg.Append("!");
		    	    	 	}
		    	    	PushFollow(Follow._seqExprBasic_in_seqExprUnary2993);
		    	    	seqExprBasic153 = seqExprBasic(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// At most one NOT is consumed here. Without it, the basic
		    	    	 		// expression is returned unchanged with no wrapping node.
		    	    	 		if(not != null) res = makeUnOp(not, seqExprBasic153);
		    	    	 		else            res = seqExprBasic153;
		    	    	 	}

		    	    }
		    	    break;
		    	case 4:
		    	    // src/GRGEN_EXEC.g:2144:4: MINUS seqExprBasic[ xg ]
		    	    {
		    	    	MINUS155=(IToken)Match(input,MINUS,Follow._MINUS_in_seqExprUnary3005); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("-");
		    	    	 	}
		    	    	PushFollow(Follow._seqExprBasic_in_seqExprUnary3011);
		    	    	// The operands of -, + and ~ come from seqExprBasic rather than
		    	    	// seqExprUnary, so this rule consumes only one prefix operator per call.
		    	    	seqExprBasic153 = seqExprBasic(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// Unary minus becomes an ArithmeticOperatorNode with Operator.NEG,
		    	    	 		// located at the MINUS token, with the basic expression as its
		    	    	 		// single child.
		    	    	 		OperatorNode neg = new ArithmeticOperatorNode(getCoords(MINUS155), Operator.NEG);
		    	    	 		neg.AddChild(seqExprBasic153);
		    	    	 		res = neg;
		    	    	 	}

		    	    }
		    	    break;
		    	case 5:
		    	    // src/GRGEN_EXEC.g:2150:4: PLUS seqExprBasic[ xg ]
		    	    {
		    	    	PLUS158=(IToken)Match(input,PLUS,Follow._PLUS_in_seqExprUnary3023); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("+");
		    	    	 	}
		    	    	PushFollow(Follow._seqExprBasic_in_seqExprUnary3029);
		    	    	seqExprBasic153 = seqExprBasic(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// Unary plus builds no node and returns the operand as is,
		    	    	 		// although "+" is still echoed into xg.
		    	    	 		res = seqExprBasic153;
		    	    	 	}

		    	    }
		    	    break;
		    	case 6:
		    	    // src/GRGEN_EXEC.g:2156:4: TILDE seqExprBasic[ xg ]
		    	    {
		    	    	TILDE159=(IToken)Match(input,TILDE,Follow._TILDE_in_seqExprUnary3041); if (state.failed) return res;

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("~");
		    	    	 	}
		    	    	PushFollow(Follow._seqExprBasic_in_seqExprUnary3047);
		    	    	seqExprBasic153 = seqExprBasic(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// Tilde becomes an ArithmeticOperatorNode with Operator.BIT_NOT
		    	    	 		// and the operand as its child, built the same way as negation.
		    	    	 		OperatorNode compl = new ArithmeticOperatorNode(getCoords(TILDE159), Operator.BIT_NOT);
		    	    	 		compl.AddChild(seqExprBasic153);
		    	    	 		res = compl;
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
		return res;

    }
    // $ANTLR end "seqExprUnary"


    // $ANTLR start "genericTypeForCast"
    // src/GRGEN_EXEC.g:2259:1: genericTypeForCast[ ExecNode xg ] returns [ BaseNode res = null ] : ( { input.LT(1).Text.Equals(\"map\") }? IDENT LT ki= seqTypeIdentUse COMMA vi= seqTypeIdentUse GT | { input.LT(1).Text.Equals(\"set\") }? IDENT LT vi= seqTypeIdentUse GT | { input.LT(1).Text.Equals(\"array\") }? IDENT LT vi= seqTypeIdentUse GT | { input.LT(1).Text.Equals(\"deque\") }? IDENT LT vi= seqTypeIdentUse GT );
    [GrammarRule("genericTypeForCast")]
    internal BaseNode genericTypeForCast(ExecNode xg) {
    		// res starts as null, so a failed or recovered parse of this rule returns null to its
    		// caller.
    		BaseNode res = null;


    	IToken IDENT160 = null;
    	IToken LT161 = null;
    	IToken COMMA162 = null;
    	IToken GT163 = null;
    	IToken IDENT164 = null;
    	IToken LT165 = null;
    	IToken GT166 = null;
    	IToken IDENT167 = null;
    	IToken LT168 = null;
    	IToken GT169 = null;
    	IToken IDENT170 = null;
    	IToken LT171 = null;
    	IToken GT172 = null;
    	IdentNode ki = null;
    	IdentNode vi = null;

    	try
    	{
    	    // The choice needs IDENT followed by LT. The identifier's text then picks map, set,
    	    // array or deque. These are ordinary IDENT tokens, told apart only by predicates on
    	    // their text.
    	    int alt55 = 4;
    	    int LA55_0 = input.LA(1);

    	    if ( (LA55_0 == IDENT) )
    	    {
    	    	int LA55_1 = input.LA(2);

    	    	if ( (LA55_1 == LT) )
    	    	{
    	    	    int LA55_2 = input.LA(3);

    	    	    // string.Equals is ordinal and case-sensitive, so "Map" or "SET" matches none
    	    	    // of the four alternatives.
    	    	    if ( (input.LT(1).Text.Equals("map")) )
    	    	    {
    	    	        alt55 = 1;
    	    	    }
    	    	    else if ( (input.LT(1).Text.Equals("set")) )
    	    	    {
    	    	        alt55 = 2;
    	    	    }
    	    	    else if ( (input.LT(1).Text.Equals("array")) )
    	    	    {
    	    	        alt55 = 3;
    	    	    }
    	    	    else if ( (input.LT(1).Text.Equals("deque")) )
    	    	    {
    	    	        alt55 = 4;
    	    	    }
    	    	    else
    	    	    {
    	    	        // Any other identifier before "<", or an IDENT without a following LT,
    	    	        // ends in a NoViableAltException, or in state.failed while backtracking.
    	    	        if (state.backtracking > 0) {state.failed = true; return res;}
    	    	        NoViableAltException nvae = new NoViableAltException("", 78, 2, input, 3);

    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return res;}
    	    	    NoViableAltException nvae = new NoViableAltException("", 78, 1, input, 2);

    	    	    throw nvae;
    	    	}
    	    }
    	    else
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return res;}
    	        NoViableAltException nvae = new NoViableAltException("", 78, 0, input, 1);

    	        throw nvae;
    	    }
    	    switch (alt55)
    	    {
    	    	case 1:
    	    	    // src/GRGEN_EXEC.g:2261:3: IDENT LT ki= seqTypeIdentUse COMMA vi= seqTypeIdentUse GT
    	    	    {
    	    	    	// The predicate that chose this alternative is checked again before
    	    	    	// matching. Outside backtracking, a false result raises
    	    	    	// FailedPredicateException.
    	    	    	if ( !((input.LT(1).Text.Equals("map"))) )
    	    	    	{
    	    	    		if (state.backtracking > 0) {state.failed = true; return res;}
    	    	    		throw new FailedPredicateException(input, "genericTypeForCast", " input.LT(1).Text.Equals(\"map\") ");
    	    	    	}
    	    	    	IDENT160=(IToken)Match(input,IDENT,Follow._IDENT_in_genericTypeForCast3075); if (state.failed) return res;
    	    	    	LT161=(IToken)Match(input,LT,Follow._LT_in_genericTypeForCast3077); if (state.failed) return res;
    	    	    	PushFollow(Follow._seqTypeIdentUse_in_genericTypeForCast3081);
    	    	    	ki = seqTypeIdentUse();
    	    	    	PopFollow();
    	    	    	if (state.failed) return res;
    	    	    	// Only map takes two type arguments. The key type comes first, then a
    	    	    	// COMMA, then the value type.
    	    	    	COMMA162=(IToken)Match(input,COMMA,Follow._COMMA_in_genericTypeForCast3083); if (state.failed) return res;
    	    	    	PushFollow(Follow._seqTypeIdentUse_in_genericTypeForCast3087);
    	    	    	vi = seqTypeIdentUse();
    	    	    	PopFollow();
    	    	    	if (state.failed) return res;
    	    	    	GT163=(IToken)Match(input,GT,Follow._GT_in_genericTypeForCast3089); if (state.failed) return res;
    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		// The text is appended in one piece after GT has matched, using
    	    	    	 		// each IdentNode's ToString. Key type K and value type V give
    	    	    	 		// "map<K,V>".
    	    	    	 		xg.Append("map<"+ki.ToString()+","+vi.ToString()+">");
    	    	    	 	}

    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		// MapTypeNode receives the key and value identifiers in the same
    	    	    	 		// order they were parsed.
    	    	    	 		res = new MapTypeNode(ki, vi);
    	    	    	 	}

    	    	    }
    	    	    break;
    	    	case 2:
    	    	    // src/GRGEN_EXEC.g:2262:3: IDENT LT vi= seqTypeIdentUse GT
    	    	    {
    	    	    	if ( !((input.LT(1).Text.Equals("set"))) )
    	    	    	{
    	    	    		if (state.backtracking > 0) {state.failed = true; return res;}
    	    	    		throw new FailedPredicateException(input, "genericTypeForCast", " input.LT(1).Text.Equals(\"set\") ");
    	    	    	}
    	    	    	IDENT164=(IToken)Match(input,IDENT,Follow._IDENT_in_genericTypeForCast3108); if (state.failed) return res;
    	    	    	LT165=(IToken)Match(input,LT,Follow._LT_in_genericTypeForCast3110); if (state.failed) return res;
    	    	    	PushFollow(Follow._seqTypeIdentUse_in_genericTypeForCast3114);
    	    	    	vi = seqTypeIdentUse();
    	    	    	PopFollow();
    	    	    	if (state.failed) return res;
    	    	    	GT166=(IToken)Match(input,GT,Follow._GT_in_genericTypeForCast3116); if (state.failed) return res;
    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		// For set, one element type T yields the text "set<T>".
    	    	    	 		xg.Append("set<"+vi.ToString()+">");
    	    	    	 	}

    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		// SetTypeNode wraps the single element type identifier.
    	    	    	 		res = new SetTypeNode(vi);
    	    	    	 	}

    	    	    }
    	    	    break;
    	    	case 3:
    	    	    // src/GRGEN_EXEC.g:2263:3: IDENT LT vi= seqTypeIdentUse GT
    	    	    {
    	    	    	if ( !((input.LT(1).Text.Equals("array"))) )
    	    	    	{
    	    	    		if (state.backtracking > 0) {state.failed = true; return res;}
    	    	    		throw new FailedPredicateException(input, "genericTypeForCast", " input.LT(1).Text.Equals(\"array\") ");
    	    	    	}
    	    	    	IDENT167=(IToken)Match(input,IDENT,Follow._IDENT_in_genericTypeForCast3135); if (state.failed) return res;
    	    	    	LT168=(IToken)Match(input,LT,Follow._LT_in_genericTypeForCast3137); if (state.failed) return res;
    	    	    	PushFollow(Follow._seqTypeIdentUse_in_genericTypeForCast3141);
    	    	    	vi = seqTypeIdentUse();
    	    	    	PopFollow();
    	    	    	if (state.failed) return res;
    	    	    	GT169=(IToken)Match(input,GT,Follow._GT_in_genericTypeForCast3143); if (state.failed) return res;
    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		// For array, the same single-argument pattern appends "array<T>".
    	    	    	 		xg.Append("array<"+vi.ToString()+">");
    	    	    	 	}

    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		res = new ArrayTypeNode(vi);
    	    	    	 	}

    	    	    }
    	    	    break;
    	    	case 4:
    	    	    // src/GRGEN_EXEC.g:2264:3: IDENT LT vi= seqTypeIdentUse GT
    	    	    {
    	    	    	if ( !((input.LT(1).Text.Equals("deque"))) )
    	    	    	{
    	    	    		if (state.backtracking > 0) {state.failed = true; return res;}
    	    	    		throw new FailedPredicateException(input, "genericTypeForCast", " input.LT(1).Text.Equals(\"deque\") ");
    	    	    	}
    	    	    	IDENT170=(IToken)Match(input,IDENT,Follow._IDENT_in_genericTypeForCast3162); if (state.failed) return res;
    	    	    	LT171=(IToken)Match(input,LT,Follow._LT_in_genericTypeForCast3164); if (state.failed) return res;
    	    	    	PushFollow(Follow._seqTypeIdentUse_in_genericTypeForCast3168);
    	    	    	vi = seqTypeIdentUse();
    	    	    	PopFollow();
    	    	    	if (state.failed) return res;
    	    	    	GT172=(IToken)Match(input,GT,Follow._GT_in_genericTypeForCast3170); if (state.failed) return res;
    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		// For deque, the same single-argument pattern appends "deque<T>".
    	    	    	 		xg.Append("deque<"+vi.ToString()+">");
    	    	    	 	}

    	    	    	if ( (state.backtracking==0) ) {
    	    	    	 		res = new DequeTypeNode(vi);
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
        // On success, res is one of the four container type nodes.
        return res;

    }
    // $ANTLR end "genericTypeForCast"
}
