using Antlr.Runtime;

using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.ast.expr.invocation;
using de.talvorix.quatatra.grgen.ast.type.container;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    // $ANTLR start "seqExprBasic"
    // seqExprBasic[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : ( v= seqVarUseInExpr[xg] sel= seqExprSelector[v, xg] | {this}? i= IDENT sel= seqExprSelector[.., xg] | fc= seqFunctionCall[xg] sel= seqExprSelector[fc, xg] | fc= seqScanFunctionCall[xg] sel= seqExprSelector[fc, xg] | d= DEF LPAREN seqVariableList[xg, vars] RPAREN | a= AT LPAREN (n= IDENT | n= STRING_LITERAL) RPAREN | e= seqRuleQuery[xg] sel= seqExprSelector[e, xg] | e= seqMultiRuleQuery[xg] sel= seqExprSelector[e, xg] | e= seqMappingClause[xg] sel= seqExprSelector[e, xg] | LPAREN e= seqExpression[xg] RPAREN | e= seqConstantOfBasicOrEnumType[xg] sel= seqExprSelector[e, xg] | (seqConstantOfContainerType[null])=> e= seqConstantOfContainerType[xg] sel= seqExprSelector[e, xg] | e= seqConstantOfMatchClassType[xg] | e= seqInitObjectExpr[xg] | {type}? i= IDENT );
    /// <summary>
    /// Parses a primary expression: a variable, "this", a function or scan call, def(...), @(...),
    /// a rule query, a mapping clause, a parenthesized expression, a constant or an object
    /// initializer, each with its selectors where the grammar allows them. Appends the operand's
    /// text to xg and returns its node.
    /// </summary>
    [GrammarRule("seqExprBasic")]
    internal ExprNode seqExprBasic(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IToken i = null;
		IToken d = null;
		IToken a = null;
		IToken n = null;
		ExprNode v = null;
		ExprNode fc = null;
		ExprNode e = null;
		ExprNode sel = null;
		ExprNode prefix = null;

		CollectNode<BaseNode> vars = new CollectNode<BaseNode>();
		try
		{
		    int alt80 = 15;
		    try
		    {
		        // The alternatives are told apart by dfa80: by token type where that is enough, by
		        // SpecialStateTransition80 after a leading IDENT or after NEW IDENT.
		        alt80 = dfa80.Predict(input);
		    }
		    catch (NoViableAltException)
		    {
		        throw;
		    }
		    switch (alt80)
		    {
		    	case 1:
		    	    // seqVarUseInExpr[xg] seqExprSelector[v, xg]
		    	    {
		    	    	PushFollow(Follow._seqVarUseInExpr_in_seqExprBasic3217);
		    	    	v = seqVarUseInExpr(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3222);
		    	    	sel = seqExprSelector(v, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 2:
		    	    // {this}? IDENT seqExprSelector[.., xg]
		    	    {
		    	    	// Validated again on entry, as the other predicated alternatives do.
		    	    	if ( !((input.LT(1).Text.Equals("this"))) )
		    	    	{
		    	    		if (state.backtracking > 0) {state.failed = true; return res;}
		    	    		throw new FailedPredicateException(input, "seqExprBasic", " input.LT(1).Text.Equals(\"this\") ");
		    	    	}
		    	    	i=(IToken)Match(input,IDENT,Follow._IDENT_in_seqExprBasic3234); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(i.Text);
		    	    	 		prefix = new IdentExprNode(new IdentNode(env.Occurs(ParserEnvironment.ENTITIES, i.Text, getCoords(i))));
		    	    	 	}
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3240);
		    	    	sel = seqExprSelector(prefix, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 3:
		    	    // seqFunctionCall[xg] seqExprSelector[fc, xg]
		    	    {
		    	    	PushFollow(Follow._seqFunctionCall_in_seqExprBasic3250);
		    	    	fc = seqFunctionCall(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3257);
		    	    	sel = seqExprSelector(fc, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 4:
		    	    // seqScanFunctionCall[xg] seqExprSelector[fc, xg]
		    	    {
		    	    	PushFollow(Follow._seqScanFunctionCall_in_seqExprBasic3267);
		    	    	fc = seqScanFunctionCall(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3274);
		    	    	sel = seqExprSelector(fc, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 5:
		    	    // DEF LPAREN seqVariableList[xg, vars] RPAREN
		    	    {
		    	    	d=(IToken)Match(input,DEF,Follow._DEF_in_seqExprBasic3282); if (state.failed) return res;
		    	    	Match(input,LPAREN,Follow._LPAREN_in_seqExprBasic3284); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(d.Text + "(");
		    	    	 	}
		    	    	PushFollow(Follow._seqVariableList_in_seqExprBasic3288);
		    	    	seqVariableList(xg, vars);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,RPAREN,Follow._RPAREN_in_seqExprBasic3291); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(")");
		    	    	 		res = new DefExprNode(getCoords(d), vars);
		    	    	 	}

		    	    }
		    	    break;
		    	case 6:
		    	    // AT LPAREN ( IDENT | STRING_LITERAL ) RPAREN
		    	    {
		    	    	a=(IToken)Match(input,AT,Follow._AT_in_seqExprBasic3301); if (state.failed) return res;
		    	    	Match(input,LPAREN,Follow._LPAREN_in_seqExprBasic3303); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("@(");
		    	    	 	}
		    	    	int alt79 = 2;
		    	    	int LA79_0 = input.LA(1);

		    	    	if ( (LA79_0 == IDENT) )
		    	    	{
		    	    	    alt79 = 1;
		    	    	}
		    	    	else if ( (LA79_0 == STRING_LITERAL) )
		    	    	{
		    	    	    alt79 = 2;
		    	    	}
		    	    	else
		    	    	{
		    	    	    if (state.backtracking > 0) {state.failed = true; return res;}
		    	    	    NoViableAltException nvae = new NoViableAltException("", 79, 0, input, 1);

		    	    	    throw nvae;
		    	    	}
		    	    	switch (alt79)
		    	    	{
		    	    	    case 1:
		    	    	        {
		    	    	        	n=(IToken)Match(input,IDENT,Follow._IDENT_in_seqExprBasic3313); if (state.failed) return res;

		    	    	        }
		    	    	        break;
		    	    	    case 2:
		    	    	        {
		    	    	        	n=(IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_seqExprBasic3321); if (state.failed) return res;

		    	    	        }
		    	    	        break;

		    	    	}

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(n.Text);
		    	    	 	}
		    	    	Match(input,RPAREN,Follow._RPAREN_in_seqExprBasic3326); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(")");
		    	    	 		// The name is the identifier as written, or the string without its
		    	    	 		// quotes.
		    	    	 		res = new ElementByNameExprNode(getCoords(a),
		    	    	 			n.Type == STRING_LITERAL ? n.Text.Substring(1, n.Text.Length-2) : n.Text);
		    	    	 	}

		    	    }
		    	    break;
		    	case 7:
		    	    // seqRuleQuery[xg] seqExprSelector[e, xg]
		    	    {
		    	    	PushFollow(Follow._seqRuleQuery_in_seqExprBasic3335);
		    	    	e = seqRuleQuery(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3340);
		    	    	sel = seqExprSelector(e, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 8:
		    	    // seqMultiRuleQuery[xg] seqExprSelector[e, xg]
		    	    {
		    	    	PushFollow(Follow._seqMultiRuleQuery_in_seqExprBasic3350);
		    	    	e = seqMultiRuleQuery(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3355);
		    	    	sel = seqExprSelector(e, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 9:
		    	    // seqMappingClause[xg] seqExprSelector[e, xg]
		    	    {
		    	    	PushFollow(Follow._seqMappingClause_in_seqExprBasic3365);
		    	    	e = seqMappingClause(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3370);
		    	    	sel = seqExprSelector(e, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 10:
		    	    // LPAREN seqExpression[xg] RPAREN
		    	    {
		    	    	Match(input,LPAREN,Follow._LPAREN_in_seqExprBasic3378); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("(");
		    	    	 	}
		    	    	PushFollow(Follow._seqExpression_in_seqExprBasic3382);
		    	    	e = seqExpression(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,RPAREN,Follow._RPAREN_in_seqExprBasic3385); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// The parentheses only group; the inner node is the result.
		    	    	 		xg.Append(")");
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 11:
		    	    // seqConstantOfBasicOrEnumType[xg] seqExprSelector[e, xg]
		    	    {
		    	    	PushFollow(Follow._seqConstantOfBasicOrEnumType_in_seqExprBasic3395);
		    	    	e = seqConstantOfBasicOrEnumType(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3400);
		    	    	sel = seqExprSelector(e, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 12:
		    	    // (seqConstantOfContainerType[null])=> seqConstantOfContainerType[xg] seqExprSelector[e, xg]
		    	    {
		    	    	PushFollow(Follow._seqConstantOfContainerType_in_seqExprBasic3417);
		    	    	e = seqConstantOfContainerType(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	PushFollow(Follow._seqExprSelector_in_seqExprBasic3422);
		    	    	sel = seqExprSelector(e, xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = sel;
		    	    	 	}

		    	    }
		    	    break;
		    	case 13:
		    	    // seqConstantOfMatchClassType[xg]
		    	    {
		    	    	PushFollow(Follow._seqConstantOfMatchClassType_in_seqExprBasic3430);
		    	    	e = seqConstantOfMatchClassType(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 14:
		    	    // seqInitObjectExpr[xg]
		    	    {
		    	    	PushFollow(Follow._seqInitObjectExpr_in_seqExprBasic3438);
		    	    	e = seqInitObjectExpr(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 15:
		    	    // {type}? IDENT
		    	    {
		    	    	// A type name used as a value: declared as a type and not also as an
		    	    	// entity, the same test seqConstant makes.
		    	    	if ( !((env.Test(ParserEnvironment.TYPES, input.LT(1).Text) && !env.Test(ParserEnvironment.ENTITIES, input.LT(1).Text))) )
		    	    	{
		    	    		if (state.backtracking > 0) {state.failed = true; return res;}
		    	    		throw new FailedPredicateException(input, "seqExprBasic", "env.Test(ParserEnvironment.TYPES, input.LT(1).Text) && !env.Test(ParserEnvironment.ENTITIES, input.LT(1).Text)");
		    	    	}
		    	    	i=(IToken)Match(input,IDENT,Follow._IDENT_in_seqExprBasic3448); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = new IdentExprNode(new IdentNode(env.Occurs(ParserEnvironment.TYPES, i.Text, getCoords(i))));
		    	    	 		xg.Append(i.Text);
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
    // $ANTLR end "seqExprBasic"


    // $ANTLR start "seqProcedureOrMethodCall"
    // seqProcedureOrMethodCall[ ExecNode xg ] : ( LPAREN seqVariableList[xg, returns] RPAREN ASSIGN )? (p= IDENT DOUBLECOLON )? ( seqVarUse[xg] DOT (a= IDENT DOT )? )? (f= IDENT | f= EMIT | f= EMITDEBUG | f= DELETE ) LPAREN ( seqFunctionCallParameters[xg, args] )? RPAREN ;
    /// <summary>
    /// Parses a procedure call or a method call on a variable (or on an attribute of a variable),
    /// with optional "(v1,v2)=" return assignment and package prefix. The whole call text is
    /// appended to xg; no node is built.
    /// </summary>
    [GrammarRule("seqProcedureOrMethodCall")]
    internal void seqProcedureOrMethodCall(ExecNode xg) {
		IToken p = null;
		IToken a = null;
		IToken f = null;

		CollectNode<BaseNode> returns = new CollectNode<BaseNode>();
		CollectNode<ExprNode> args = new CollectNode<ExprNode>();
		try
		{
		    // ( LPAREN seqVariableList[xg, returns] RPAREN ASSIGN )?
		    int alt92 = 2;
		    int LA92_0 = input.LA(1);

		    if ( (LA92_0 == LPAREN) )
		    {
		        alt92 = 1;
		    }
		    switch (alt92)
		    {
		        case 1:
		            {
		            	Match(input,LPAREN,Follow._LPAREN_in_seqProcedureOrMethodCall4053); if (state.failed) return ;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append("(");
		            	}
		            	PushFollow(Follow._seqVariableList_in_seqProcedureOrMethodCall4057);
		            	seqVariableList(xg, returns);
		            	PopFollow();
		            	if (state.failed) return ;
		            	Match(input,RPAREN,Follow._RPAREN_in_seqProcedureOrMethodCall4060); if (state.failed) return ;
		            	Match(input,ASSIGN,Follow._ASSIGN_in_seqProcedureOrMethodCall4062); if (state.failed) return ;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append(")=");
		            	}

		            }
		            break;

		    }

		    // ( IDENT DOUBLECOLON )?: a package prefix needs the "::" right after the name.
		    int alt93 = 2;
		    int LA93_0 = input.LA(1);

		    if ( (LA93_0 == IDENT) )
		    {
		        int LA93_1 = input.LA(2);

		        if ( (LA93_1 == DOUBLECOLON) )
		        {
		            alt93 = 1;
		        }
		    }
		    switch (alt93)
		    {
		        case 1:
		            {
		            	p=(IToken)Match(input,IDENT,Follow._IDENT_in_seqProcedureOrMethodCall4075); if (state.failed) return ;
		            	Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqProcedureOrMethodCall4077); if (state.failed) return ;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append(p.Text + "::");
		            	}

		            }
		            break;

		    }

		    // ( seqVarUse[xg] DOT ( IDENT DOT )? )?: a receiver is a variable followed by ".",
		    // so IDENT counts only when DOT follows; DOUBLECOLON always starts a variable.
		    int alt95 = 2;
		    int LA95_0 = input.LA(1);

		    if ( (LA95_0 == IDENT) )
		    {
		        int LA95_1 = input.LA(2);

		        if ( (LA95_1 == DOT) )
		        {
		            alt95 = 1;
		        }
		    }
		    else if ( (LA95_0 == DOUBLECOLON) )
		    {
		        alt95 = 1;
		    }
		    switch (alt95)
		    {
		        case 1:
		            {
		            	PushFollow(Follow._seqVarUse_in_seqProcedureOrMethodCall4088);
		            	seqVarUse(xg);
		            	PopFollow();
		            	if (state.failed) return ;
		            	Match(input,DOT,Follow._DOT_in_seqProcedureOrMethodCall4093); if (state.failed) return ;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append(".");
		            	}
		            	// An attribute of the variable: IDENT DOT, told from the method name by
		            	// the token after it.
		            	int alt94 = 2;
		            	int LA94_0 = input.LA(1);

		            	if ( (LA94_0 == IDENT) )
		            	{
		            	    int LA94_1 = input.LA(2);

		            	    if ( (LA94_1 == DOT) )
		            	    {
		            	        alt94 = 1;
		            	    }
		            	}
		            	switch (alt94)
		            	{
		            	    case 1:
		            	        {
		            	        	a=(IToken)Match(input,IDENT,Follow._IDENT_in_seqProcedureOrMethodCall4100); if (state.failed) return ;
		            	        	Match(input,DOT,Follow._DOT_in_seqProcedureOrMethodCall4102); if (state.failed) return ;
		            	        	if ( (state.backtracking==0) ) {
		            	        	   xg.Append(a.Text + ".");
		            	        	}

		            	        }
		            	        break;

		            	}


		            }
		            break;

		    }

		    int alt96 = 4;
		    switch ( input.LA(1) )
		    {
		    case IDENT:
		    	{
		        alt96 = 1;
		        }
		        break;
		    case EMIT:
		    	{
		        alt96 = 2;
		        }
		        break;
		    case EMITDEBUG:
		    	{
		        alt96 = 3;
		        }
		        break;
		    case DELETE:
		    	{
		        alt96 = 4;
		        }
		        break;
		    	default:
		    	    if (state.backtracking > 0) {state.failed = true; return ;}
		    	    NoViableAltException nvae = new NoViableAltException("", 95, 0, input, 1);

		    	    throw nvae;
		    }

		    switch (alt96)
		    {
		        case 1:
		            {
		            	f=(IToken)Match(input,IDENT,Follow._IDENT_in_seqProcedureOrMethodCall4117); if (state.failed) return ;

		            }
		            break;
		        case 2:
		            {
		            	f=(IToken)Match(input,EMIT,Follow._EMIT_in_seqProcedureOrMethodCall4123); if (state.failed) return ;

		            }
		            break;
		        case 3:
		            {
		            	f=(IToken)Match(input,EMITDEBUG,Follow._EMITDEBUG_in_seqProcedureOrMethodCall4129); if (state.failed) return ;

		            }
		            break;
		        case 4:
		            {
		            	f=(IToken)Match(input,DELETE,Follow._DELETE_in_seqProcedureOrMethodCall4135); if (state.failed) return ;

		            }
		            break;

		    }

		    Match(input,LPAREN,Follow._LPAREN_in_seqProcedureOrMethodCall4138); if (state.failed) return ;
		    if ( (state.backtracking==0) ) {
		       // The name is echoed as written, so emit, emitdebug and delete need no spelling
		       // of their own here.
		       xg.Append(f.Text + "(");
		    }
		    int alt97 = 2;
		    int LA97_0 = input.LA(1);

		    // The tokens that can start a seqExpression; with any other token the argument list
		    // is empty.
		    if ( (LA97_0 == AT || LA97_0 == CLONE || LA97_0 == COPY || LA97_0 == DEF || LA97_0 == DOUBLECOLON || LA97_0 == FALSE || LA97_0 == IDENT || LA97_0 == LBRACK || LA97_0 == LPAREN || (LA97_0 >= MATCH && LA97_0 <= MINUS) || LA97_0 == NAMEOF || LA97_0 == NEW || LA97_0 == NOT || LA97_0 == NULL || (LA97_0 >= NUM_BYTE && LA97_0 <= NUM_FLOAT) || (LA97_0 >= NUM_INTEGER && LA97_0 <= NUM_SHORT) || LA97_0 == PLUS || LA97_0 == SCAN || LA97_0 == STRING_LITERAL || LA97_0 == TILDE || (LA97_0 >= TRUE && LA97_0 <= TYPEOF)) )
		    {
		        alt97 = 1;
		    }
		    switch (alt97)
		    {
		        case 1:
		            {
		            	PushFollow(Follow._seqFunctionCallParameters_in_seqProcedureOrMethodCall4146);
		            	seqFunctionCallParameters(xg, args);
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;

		    }

		    Match(input,RPAREN,Follow._RPAREN_in_seqProcedureOrMethodCall4149); if (state.failed) return ;
		    if ( (state.backtracking==0) ) {
		       xg.Append(")");
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return ;

    }
    // $ANTLR end "seqProcedureOrMethodCall"


    // $ANTLR start "seqFunctionCall"
    // seqFunctionCall[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : (p= IDENT DOUBLECOLON )? (f= IDENT | f= COPY | f= CLONE | f= NAMEOF | f= TYPEOF ) LPAREN ( seqFunctionCallParameters[xg, args] )? RPAREN ;
    /// <summary>
    /// Parses a function call, possibly package-qualified, including the built-in functions
    /// copy, clone, nameof and typeof. Appends the call text to xg and returns the call node.
    /// </summary>
    [GrammarRule("seqFunctionCall")]
    internal ExprNode seqFunctionCall(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IToken p = null;
		IToken f = null;
		IdentNode name = null;

		CollectNode<ExprNode> args = new CollectNode<ExprNode>();
		try
		{
		    // ( IDENT DOUBLECOLON )?: with "::" after the first name that name is the package.
		    int alt97 = 2;
		    int LA97_0 = input.LA(1);

		    if ( (LA97_0 == IDENT) )
		    {
		        int LA97_1 = input.LA(2);

		        if ( (LA97_1 == DOUBLECOLON) )
		        {
		            alt97 = 1;
		        }
		    }
		    switch (alt97)
		    {
		        case 1:
		            {
		            	p=(IToken)Match(input,IDENT,Follow._IDENT_in_seqFunctionCall4179); if (state.failed) return res;
		            	Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqFunctionCall4181); if (state.failed) return res;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append(p.Text + "::");
		            	}

		            }
		            break;

		    }

		    int alt98 = 5;
		    switch ( input.LA(1) )
		    {
		    case IDENT:
		    	{
		        alt98 = 1;
		        }
		        break;
		    case COPY:
		    	{
		        alt98 = 2;
		        }
		        break;
		    case CLONE:
		    	{
		        alt98 = 3;
		        }
		        break;
		    case NAMEOF:
		    	{
		        alt98 = 4;
		        }
		        break;
		    case TYPEOF:
		    	{
		        alt98 = 5;
		        }
		        break;
		    	default:
		    	    if (state.backtracking > 0) {state.failed = true; return res;}
		    	    NoViableAltException nvae = new NoViableAltException("", 98, 0, input, 1);

		    	    throw nvae;
		    }

		    switch (alt98)
		    {
		        case 1:
		            {
		            	f=(IToken)Match(input,IDENT,Follow._IDENT_in_seqFunctionCall4195); if (state.failed) return res;

		            }
		            break;
		        case 2:
		            {
		            	f=(IToken)Match(input,COPY,Follow._COPY_in_seqFunctionCall4201); if (state.failed) return res;

		            }
		            break;
		        case 3:
		            {
		            	f=(IToken)Match(input,CLONE,Follow._CLONE_in_seqFunctionCall4207); if (state.failed) return res;

		            }
		            break;
		        case 4:
		            {
		            	f=(IToken)Match(input,NAMEOF,Follow._NAMEOF_in_seqFunctionCall4213); if (state.failed) return res;

		            }
		            break;
		        case 5:
		            {
		            	f=(IToken)Match(input,TYPEOF,Follow._TYPEOF_in_seqFunctionCall4219); if (state.failed) return res;

		            }
		            break;

		    }

		    if ( (state.backtracking==0) ) {
		       // Like a rule name, a function name is recorded as an action; with a package
		       // prefix the package is recorded too, as seqActionIdentUse does.
		       if(p != null)
		           name = new PackageIdentNode(env.Occurs(ParserEnvironment.PACKAGES, p.Text, getCoords(p)), env.Occurs(ParserEnvironment.ACTIONS, f.Text, getCoords(f)));
		       else
		           name = new IdentNode(env.Occurs(ParserEnvironment.ACTIONS, f.Text, getCoords(f)));
		    }
		    Match(input,LPAREN,Follow._LPAREN_in_seqFunctionCall4223); if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       xg.Append(f.Text + "(");
		    }
		    int alt99 = 2;
		    int LA99_0 = input.LA(1);

		    if ( (LA99_0 == AT || LA99_0 == CLONE || LA99_0 == COPY || LA99_0 == DEF || LA99_0 == DOUBLECOLON || LA99_0 == FALSE || LA99_0 == IDENT || LA99_0 == LBRACK || LA99_0 == LPAREN || (LA99_0 >= MATCH && LA99_0 <= MINUS) || LA99_0 == NAMEOF || LA99_0 == NEW || LA99_0 == NOT || LA99_0 == NULL || (LA99_0 >= NUM_BYTE && LA99_0 <= NUM_FLOAT) || (LA99_0 >= NUM_INTEGER && LA99_0 <= NUM_SHORT) || LA99_0 == PLUS || LA99_0 == SCAN || LA99_0 == STRING_LITERAL || LA99_0 == TILDE || (LA99_0 >= TRUE && LA99_0 <= TYPEOF)) )
		    {
		        alt99 = 1;
		    }
		    switch (alt99)
		    {
		        case 1:
		            {
		            	PushFollow(Follow._seqFunctionCallParameters_in_seqFunctionCall4232);
		            	seqFunctionCallParameters(xg, args);
		            	PopFollow();
		            	if (state.failed) return res;

		            }
		            break;

		    }

		    Match(input,RPAREN,Follow._RPAREN_in_seqFunctionCall4235); if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       xg.Append(")");
		       res = new FunctionInvocationDecisionNode(name, args, null);
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return res;

    }
    // $ANTLR end "seqFunctionCall"


    // $ANTLR start "seqFunctionCallParameters"
    // seqFunctionCallParameters[ ExecNode xg, CollectNode<ExprNode> args ] : e= seqExpression[xg] ( COMMA e= seqExpression[xg] )* ;
    /// <summary>
    /// Parses the comma-separated arguments of a function, procedure or method call and adds
    /// their nodes to args. Each later argument is preceded by an appended ",".
    /// </summary>
    [GrammarRule("seqFunctionCallParameters")]
    internal void seqFunctionCallParameters(ExecNode xg, CollectNode<ExprNode> args) {
		ExprNode e = null;

		try
		{
		    PushFollow(Follow._seqExpression_in_seqFunctionCallParameters4261);
		    e = seqExpression(xg);
		    PopFollow();
		    if (state.failed) return ;
		    if ( (state.backtracking==0) ) {
		       args.AddChild(e);
		    }
		    do
		    {
		        int alt100 = 2;
		        int LA100_0 = input.LA(1);

		        if ( (LA100_0 == COMMA) )
		        {
		            alt100 = 1;
		        }

		        if (alt100 != 1)
		            break;

		        Match(input,COMMA,Follow._COMMA_in_seqFunctionCallParameters4270); if (state.failed) return ;
		        if ( (state.backtracking==0) ) {
		           xg.Append(",");
		        }
		        PushFollow(Follow._seqExpression_in_seqFunctionCallParameters4276);
		        e = seqExpression(xg);
		        PopFollow();
		        if (state.failed) return ;
		        if ( (state.backtracking==0) ) {
		           args.AddChild(e);
		        }
		    } while (true);

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return ;

    }
    // $ANTLR end "seqFunctionCallParameters"


    // $ANTLR start "seqScanFunctionCall"
    // seqScanFunctionCall[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : (f= SCAN | f= TRYSCAN ) ( LT t= seqTypeOrContainerTypeContinuation[xg] )? LPAREN ( seqFunctionCallParameters[xg, args] )? RPAREN ;
    /// <summary>
    /// Parses scan or tryscan with an optional target type in angle brackets. Appends the call text
    /// to xg and returns the call node, whose type argument is null without brackets.
    /// </summary>
    [GrammarRule("seqScanFunctionCall")]
    internal ExprNode seqScanFunctionCall(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IToken f = null;
		BaseNode t = null;

		CollectNode<ExprNode> args = new CollectNode<ExprNode>();
		try
		{
		    int alt101 = 2;
		    int LA101_0 = input.LA(1);

		    if ( (LA101_0 == SCAN) )
		    {
		        alt101 = 1;
		    }
		    else if ( (LA101_0 == TRYSCAN) )
		    {
		        alt101 = 2;
		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return res;}
		        NoViableAltException nvae = new NoViableAltException("", 101, 0, input, 1);

		        throw nvae;
		    }
		    switch (alt101)
		    {
		        case 1:
		            {
		            	f=(IToken)Match(input,SCAN,Follow._SCAN_in_seqScanFunctionCall4306); if (state.failed) return res;

		            }
		            break;
		        case 2:
		            {
		            	f=(IToken)Match(input,TRYSCAN,Follow._TRYSCAN_in_seqScanFunctionCall4314); if (state.failed) return res;

		            }
		            break;

		    }

		    if ( (state.backtracking==0) ) {
		       xg.Append(f.Text);
		    }
		    int alt102 = 2;
		    int LA102_0 = input.LA(1);

		    if ( (LA102_0 == LT) )
		    {
		        alt102 = 1;
		    }
		    switch (alt102)
		    {
		        case 1:
		            {
		            	Match(input,LT,Follow._LT_in_seqScanFunctionCall4321); if (state.failed) return res;
		            	if ( (state.backtracking==0) ) {
		            	   // seqTypeOrContainerTypeContinuation echoes the type and the closing
		            	   // '>' itself.
		            	   xg.Append("<");
		            	}
		            	PushFollow(Follow._seqTypeOrContainerTypeContinuation_in_seqScanFunctionCall4327);
		            	t = seqTypeOrContainerTypeContinuation(xg);
		            	PopFollow();
		            	if (state.failed) return res;

		            }
		            break;

		    }

		    Match(input,LPAREN,Follow._LPAREN_in_seqScanFunctionCall4332); if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       xg.Append("(");
		    }
		    int alt103 = 2;
		    int LA103_0 = input.LA(1);

		    if ( (LA103_0 == AT || LA103_0 == CLONE || LA103_0 == COPY || LA103_0 == DEF || LA103_0 == DOUBLECOLON || LA103_0 == FALSE || LA103_0 == IDENT || LA103_0 == LBRACK || LA103_0 == LPAREN || (LA103_0 >= MATCH && LA103_0 <= MINUS) || LA103_0 == NAMEOF || LA103_0 == NEW || LA103_0 == NOT || LA103_0 == NULL || (LA103_0 >= NUM_BYTE && LA103_0 <= NUM_FLOAT) || (LA103_0 >= NUM_INTEGER && LA103_0 <= NUM_SHORT) || LA103_0 == PLUS || LA103_0 == SCAN || LA103_0 == STRING_LITERAL || LA103_0 == TILDE || (LA103_0 >= TRUE && LA103_0 <= TYPEOF)) )
		    {
		        alt103 = 1;
		    }
		    switch (alt103)
		    {
		        case 1:
		            {
		            	PushFollow(Follow._seqFunctionCallParameters_in_seqScanFunctionCall4341);
		            	seqFunctionCallParameters(xg, args);
		            	PopFollow();
		            	if (state.failed) return res;

		            }
		            break;

		    }

		    Match(input,RPAREN,Follow._RPAREN_in_seqScanFunctionCall4344); if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       xg.Append(")");
		       res = new FunctionInvocationDecisionNode(new IdentNode(env.Occurs(ParserEnvironment.ACTIONS, f.Text, getCoords(f))), args, t);
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return res;

    }
    // $ANTLR end "seqScanFunctionCall"


    // $ANTLR start "seqConstantOfMatchClassType"
    // seqConstantOfMatchClassType[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : (n= NEW )? m= MATCH LT CLASS t= seqTypeIdentUse GT LPAREN RPAREN ;
    /// <summary>
    /// Parses "new match&lt;class T&gt;()", the new keyword being optional. Appends the text to xg
    /// and returns the node of the new match of class T.
    /// </summary>
    [GrammarRule("seqConstantOfMatchClassType")]
    internal ExprNode seqConstantOfMatchClassType(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IToken n = null;
		IToken m = null;
		IdentNode t = null;

		try
		{
		    int alt110 = 2;
		    int LA110_0 = input.LA(1);

		    if ( (LA110_0 == NEW) )
		    {
		        alt110 = 1;
		    }
		    switch (alt110)
		    {
		        case 1:
		            {
		            	n=(IToken)Match(input,NEW,Follow._NEW_in_seqConstantOfMatchClassType4730); if (state.failed) return res;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append("new ");
		            	}

		            }
		            break;

		    }

		    m=(IToken)Match(input,MATCH,Follow._MATCH_in_seqConstantOfMatchClassType4736); if (state.failed) return res;
		    Match(input,LT,Follow._LT_in_seqConstantOfMatchClassType4738); if (state.failed) return res;
		    Match(input,CLASS,Follow._CLASS_in_seqConstantOfMatchClassType4740); if (state.failed) return res;
		    PushFollow(Follow._seqTypeIdentUse_in_seqConstantOfMatchClassType4746);
		    t = seqTypeIdentUse();
		    PopFollow();
		    if (state.failed) return res;
		    Match(input,GT,Follow._GT_in_seqConstantOfMatchClassType4748); if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       xg.Append("match<class " + t + ">");
		    }
		    Match(input,LPAREN,Follow._LPAREN_in_seqConstantOfMatchClassType4750); if (state.failed) return res;
		    Match(input,RPAREN,Follow._RPAREN_in_seqConstantOfMatchClassType4752); if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       xg.Append("()");
		       res = new MatchClassConstructorNode(getCoords(n != null ? n : m), t);
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return res;

    }
    // $ANTLR end "seqConstantOfMatchClassType"


    // $ANTLR start "seqConstantOfContainerType"
    // seqConstantOfContainerType[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : ( NEW )? c= seqConstantOfContainerTypeCont[xg] ;
    /// <summary>
    /// Parses a container constant such as map&lt;K,V&gt;{...} or array&lt;T&gt;[...], the new
    /// keyword in front being optional. Appends the text to xg and returns the init node.
    /// </summary>
    [GrammarRule("seqConstantOfContainerType")]
    internal ExprNode seqConstantOfContainerType(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		ExprNode c = null;

		try
		{
		    int alt111 = 2;
		    int LA111_0 = input.LA(1);

		    if ( (LA111_0 == NEW) )
		    {
		        alt111 = 1;
		    }
		    switch (alt111)
		    {
		        case 1:
		            {
		            	Match(input,NEW,Follow._NEW_in_seqConstantOfContainerType4773); if (state.failed) return res;
		            	if ( (state.backtracking==0) ) {
		            	   xg.Append("new ");
		            	}

		            }
		            break;

		    }

		    PushFollow(Follow._seqConstantOfContainerTypeCont_in_seqConstantOfContainerType4781);
		    c = seqConstantOfContainerTypeCont(xg);
		    PopFollow();
		    if (state.failed) return res;
		    if ( (state.backtracking==0) ) {
		       res = c;
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return res;

    }
    // $ANTLR end "seqConstantOfContainerType"


    // $ANTLR start "seqConstantOfContainerTypeCont"
    // seqConstantOfContainerTypeCont[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : ( { input.LT(1).Text.Equals(\"map\") }? IDENT LT k= seqTypeIdentUse COMMA v= seqTypeIdentUse GT e= seqInitMapExpr[xg, mapType] | { input.LT(1).Text.Equals(\"set\") }? IDENT LT v= seqTypeIdentUse GT e= seqInitSetExpr[xg, setType] | { input.LT(1).Text.Equals(\"array\") }? IDENT LT e= seqConstantOfContainerTypeArrayCont[xg] | { input.LT(1).Text.Equals(\"deque\") }? IDENT LT v= seqTypeIdentUse GT e= seqInitDequeExpr[xg, dequeType] );
    /// <summary>
    /// Parses the container type of a container constant and hands it to the matching init rule,
    /// whose node is returned. The container is told by the identifier's text, as in
    /// genericTypeForCast; the type is echoed before the init rule appends the elements.
    /// </summary>
    [GrammarRule("seqConstantOfContainerTypeCont")]
    internal ExprNode seqConstantOfContainerTypeCont(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IdentNode k = null;
		IdentNode v = null;
		ExprNode e = null;
		MapTypeNode mapType = null;
		SetTypeNode setType = null;
		DequeTypeNode dequeType = null;

		try
		{
		    int alt112 = 4;
		    int LA112_0 = input.LA(1);

		    if ( (LA112_0 == IDENT) )
		    {
		    	int LA112_1 = input.LA(2);

		    	if ( (LA112_1 == LT) )
		    	{
		    	    int LA112_2 = input.LA(3);

		    	    if ( (input.LT(1).Text.Equals("map")) )
		    	    {
		    	        alt112 = 1;
		    	    }
		    	    else if ( (input.LT(1).Text.Equals("set")) )
		    	    {
		    	        alt112 = 2;
		    	    }
		    	    else if ( (input.LT(1).Text.Equals("array")) )
		    	    {
		    	        alt112 = 3;
		    	    }
		    	    else if ( (input.LT(1).Text.Equals("deque")) )
		    	    {
		    	        alt112 = 4;
		    	    }
		    	    else
		    	    {
		    	        if (state.backtracking > 0) {state.failed = true; return res;}
		    	        NoViableAltException nvae = new NoViableAltException("", 112, 2, input, 3);

		    	        throw nvae;
		    	    }
		    	}
		    	else
		    	{
		    	    if (state.backtracking > 0) {state.failed = true; return res;}
		    	    NoViableAltException nvae = new NoViableAltException("", 112, 1, input, 2);

		    	    throw nvae;
		    	}
		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return res;}
		        NoViableAltException nvae = new NoViableAltException("", 112, 0, input, 1);

		        throw nvae;
		    }
		    switch (alt112)
		    {
		    	case 1:
		    	    {
		    	    	if ( !((input.LT(1).Text.Equals("map"))) )
		    	    	{
		    	    		if (state.backtracking > 0) {state.failed = true; return res;}
		    	    		throw new FailedPredicateException(input, "seqConstantOfContainerTypeCont", " input.LT(1).Text.Equals(\"map\") ");
		    	    	}
		    	    	Match(input,IDENT,Follow._IDENT_in_seqConstantOfContainerTypeCont4805); if (state.failed) return res;
		    	    	Match(input,LT,Follow._LT_in_seqConstantOfContainerTypeCont4807); if (state.failed) return res;
		    	    	PushFollow(Follow._seqTypeIdentUse_in_seqConstantOfContainerTypeCont4811);
		    	    	k = seqTypeIdentUse();
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,COMMA,Follow._COMMA_in_seqConstantOfContainerTypeCont4813); if (state.failed) return res;
		    	    	PushFollow(Follow._seqTypeIdentUse_in_seqConstantOfContainerTypeCont4817);
		    	    	v = seqTypeIdentUse();
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,GT,Follow._GT_in_seqConstantOfContainerTypeCont4819); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// Rebuilt without spaces, as genericTypeForCast echoes a map type.
		    	    	 		xg.Append("map<"+k.ToString()+","+v.ToString()+">");
		    	    	 		mapType = new MapTypeNode(k, v);
		    	    	 	}
		    	    	PushFollow(Follow._seqInitMapExpr_in_seqConstantOfContainerTypeCont4828);
		    	    	e = seqInitMapExpr(xg, mapType);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 2:
		    	    {
		    	    	if ( !((input.LT(1).Text.Equals("set"))) )
		    	    	{
		    	    		if (state.backtracking > 0) {state.failed = true; return res;}
		    	    		throw new FailedPredicateException(input, "seqConstantOfContainerTypeCont", " input.LT(1).Text.Equals(\"set\") ");
		    	    	}
		    	    	Match(input,IDENT,Follow._IDENT_in_seqConstantOfContainerTypeCont4840); if (state.failed) return res;
		    	    	Match(input,LT,Follow._LT_in_seqConstantOfContainerTypeCont4842); if (state.failed) return res;
		    	    	PushFollow(Follow._seqTypeIdentUse_in_seqConstantOfContainerTypeCont4846);
		    	    	v = seqTypeIdentUse();
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,GT,Follow._GT_in_seqConstantOfContainerTypeCont4848); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("set<"+v.ToString()+">");
		    	    	 		setType = new SetTypeNode(v);
		    	    	 	}
		    	    	PushFollow(Follow._seqInitSetExpr_in_seqConstantOfContainerTypeCont4857);
		    	    	e = seqInitSetExpr(xg, setType);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 3:
		    	    {
		    	    	if ( !((input.LT(1).Text.Equals("array"))) )
		    	    	{
		    	    		if (state.backtracking > 0) {state.failed = true; return res;}
		    	    		throw new FailedPredicateException(input, "seqConstantOfContainerTypeCont", " input.LT(1).Text.Equals(\"array\") ");
		    	    	}
		    	    	Match(input,IDENT,Follow._IDENT_in_seqConstantOfContainerTypeCont4869); if (state.failed) return res;
		    	    	Match(input,LT,Follow._LT_in_seqConstantOfContainerTypeCont4871); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		// The element type and the closing bracket are echoed by
		    	    	 		// seqConstantOfContainerTypeArrayCont.
		    	    	 		xg.Append("array<");
		    	    	 	}
		    	    	PushFollow(Follow._seqConstantOfContainerTypeArrayCont_in_seqConstantOfContainerTypeCont4877);
		    	    	e = seqConstantOfContainerTypeArrayCont(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 4:
		    	    {
		    	    	if ( !((input.LT(1).Text.Equals("deque"))) )
		    	    	{
		    	    		if (state.backtracking > 0) {state.failed = true; return res;}
		    	    		throw new FailedPredicateException(input, "seqConstantOfContainerTypeCont", " input.LT(1).Text.Equals(\"deque\") ");
		    	    	}
		    	    	Match(input,IDENT,Follow._IDENT_in_seqConstantOfContainerTypeCont4889); if (state.failed) return res;
		    	    	Match(input,LT,Follow._LT_in_seqConstantOfContainerTypeCont4891); if (state.failed) return res;
		    	    	PushFollow(Follow._seqTypeIdentUse_in_seqConstantOfContainerTypeCont4895);
		    	    	v = seqTypeIdentUse();
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,GT,Follow._GT_in_seqConstantOfContainerTypeCont4897); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append("deque<"+v.ToString()+">");
		    	    	 		dequeType = new DequeTypeNode(v);
		    	    	 	}
		    	    	PushFollow(Follow._seqInitDequeExpr_in_seqConstantOfContainerTypeCont4906);
		    	    	e = seqInitDequeExpr(xg, dequeType);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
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
    // $ANTLR end "seqConstantOfContainerTypeCont"


    // $ANTLR start "seqConstantOfBasicOrEnumTypeCont"
    // seqConstantOfBasicOrEnumTypeCont[ ExecNode xg, IToken i, IToken d, IToken j ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : ( DOUBLECOLON k= IDENT )? ;
    /// <summary>
    /// Completes an enum value whose first three tokens i, d, j (IDENT "::" IDENT) the caller has
    /// matched: "Enum::item", or "Pkg::Enum::item" when one more "::" IDENT follows. Appends the
    /// whole qualified name to xg and returns the enum value node.
    /// </summary>
    [GrammarRule("seqConstantOfBasicOrEnumTypeCont")]
    internal ExprNode seqConstantOfBasicOrEnumTypeCont(ExecNode xg, IToken i, IToken d, IToken j) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IToken k = null;

		try
		{
		    int alt113 = 2;
		    int LA113_0 = input.LA(1);

		    if ( (LA113_0 == DOUBLECOLON) )
		    {
		        alt113 = 1;
		    }
		    switch (alt113)
		    {
		        case 1:
		            {
		            	Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqConstantOfBasicOrEnumTypeCont4943); if (state.failed) return res;
		            	k=(IToken)Match(input,IDENT,Follow._IDENT_in_seqConstantOfBasicOrEnumTypeCont4947); if (state.failed) return res;

		            }
		            break;

		    }

		    if ( (state.backtracking==0) ) {
		       if(k != null)
		       {
		           // i is the package and j the enum type, as in a package-qualified type name.
		           xg.Append(i.Text + "::" + j.Text + "::" + k.Text);
		           res = new EnumExprNode(getCoords(i),
		               new PackageIdentNode(env.Occurs(ParserEnvironment.PACKAGES, i.Text, getCoords(i)), env.Occurs(ParserEnvironment.TYPES, j.Text, getCoords(j))),
		               k.Text);
		       }
		       else
		       {
		           xg.Append(i.Text + "::" + j.Text);
		           res = new EnumExprNode(getCoords(i),
		               new IdentNode(env.Occurs(ParserEnvironment.TYPES, i.Text, getCoords(i))),
		               j.Text);
		       }
		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return res;

    }
    // $ANTLR end "seqConstantOfBasicOrEnumTypeCont"


    // $ANTLR start "seqConstantOfContainerTypeArrayCont"
    // seqConstantOfContainerTypeArrayCont[ ExecNode xg ] returns [ ExprNode res = ParserEnvironment.InitExprNode() ] : ( t= seqTypeIdentUse GT e= seqInitArrayExpr[xg, arrayType] | t= seqMatchTypeIdentUseInContainerType[xg] ( GT GT | SR ) e= seqInitArrayExpr[xg, arrayType] );
    /// <summary>
    /// Parses the element type of an array constant after "array&lt;", a plain type or a match
    /// type, and hands the array type to seqInitArrayExpr, whose node is returned. A match type
    /// closes both brackets, written "&gt; &gt;" or, lexed as one token, "&gt;&gt;".
    /// </summary>
    [GrammarRule("seqConstantOfContainerTypeArrayCont")]
    internal ExprNode seqConstantOfContainerTypeArrayCont(ExecNode xg) {
		ExprNode res = ParserEnvironment.InitExprNode();


		IdentNode t = null;
		ExprNode e = null;
		ArrayTypeNode arrayType = null;

		try
		{
		    int alt115 = 2;
		    int LA115_0 = input.LA(1);

		    if ( (LA115_0 == IDENT) )
		    {
		        alt115 = 1;
		    }
		    else if ( (LA115_0 == MATCH) )
		    {
		        alt115 = 2;
		    }
		    else
		    {
		        if (state.backtracking > 0) {state.failed = true; return res;}
		        NoViableAltException nvae = new NoViableAltException("", 115, 0, input, 1);

		        throw nvae;
		    }
		    switch (alt115)
		    {
		    	case 1:
		    	    {
		    	    	PushFollow(Follow._seqTypeIdentUse_in_seqConstantOfContainerTypeArrayCont4970);
		    	    	t = seqTypeIdentUse();
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	Match(input,GT,Follow._GT_in_seqConstantOfContainerTypeArrayCont4972); if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		xg.Append(t);
		    	    	 		xg.Append(">");
		    	    	 		arrayType = new ArrayTypeNode(t);
		    	    	 	}
		    	    	PushFollow(Follow._seqInitArrayExpr_in_seqConstantOfContainerTypeArrayCont4981);
		    	    	e = seqInitArrayExpr(xg, arrayType);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
		    	    	 	}

		    	    }
		    	    break;
		    	case 2:
		    	    {
		    	    	PushFollow(Follow._seqMatchTypeIdentUseInContainerType_in_seqConstantOfContainerTypeArrayCont4991);
		    	    	t = seqMatchTypeIdentUseInContainerType(xg);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	int alt114 = 2;
		    	    	int LA114_0 = input.LA(1);

		    	    	if ( (LA114_0 == GT) )
		    	    	{
		    	    	    alt114 = 1;
		    	    	}
		    	    	else if ( (LA114_0 == SR) )
		    	    	{
		    	    	    alt114 = 2;
		    	    	}
		    	    	else
		    	    	{
		    	    	    if (state.backtracking > 0) {state.failed = true; return res;}
		    	    	    NoViableAltException nvae = new NoViableAltException("", 114, 0, input, 1);

		    	    	    throw nvae;
		    	    	}
		    	    	switch (alt114)
		    	    	{
		    	    	    case 1:
		    	    	        {
		    	    	        	Match(input,GT,Follow._GT_in_seqConstantOfContainerTypeArrayCont4995); if (state.failed) return res;
		    	    	        	Match(input,GT,Follow._GT_in_seqConstantOfContainerTypeArrayCont4997); if (state.failed) return res;
		    	    	        	if ( (state.backtracking==0) ) {
		    	    	        	 		xg.Append("> >");
		    	    	        	 	}

		    	    	        }
		    	    	        break;
		    	    	    case 2:
		    	    	        {
		    	    	        	Match(input,SR,Follow._SR_in_seqConstantOfContainerTypeArrayCont5003); if (state.failed) return res;
		    	    	        	if ( (state.backtracking==0) ) {
		    	    	        	 		xg.Append(">>");
		    	    	        	 	}

		    	    	        }
		    	    	        break;

		    	    	}

		    	    	if ( (state.backtracking==0) ) {
		    	    	 		arrayType = new ArrayTypeNode(t);
		    	    	 	}
		    	    	PushFollow(Follow._seqInitArrayExpr_in_seqConstantOfContainerTypeArrayCont5012);
		    	    	e = seqInitArrayExpr(xg, arrayType);
		    	    	PopFollow();
		    	    	if (state.failed) return res;
		    	    	if ( (state.backtracking==0) ) {
		    	    	 		res = e;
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
    // $ANTLR end "seqConstantOfContainerTypeArrayCont"


    /// <summary>
    /// Decision 80, the choice among the 15 alternatives of seqExprBasic. There are no tables: the
    /// prediction is written out. Most starts decide by token type; after a leading IDENT and
    /// after NEW IDENT it asks SpecialStateTransition80 (special states 0 and 1), which looks at
    /// the next token, at synpred10 and at the identifier's text and env, and maps the DFA
    /// state it returns to the alternative.
    /// </summary>
    private class DFA80 : DFA
    {
        public DFA80(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 80;
        }

        public override string Description { get { return "seqExprBasic[ ExecNode xg ] returns [ ExprNode res ] : ( seqVarUseInExpr[xg] seqExprSelector[...] | {this}? IDENT seqExprSelector[...] | seqFunctionCall[xg] seqExprSelector[...] | seqScanFunctionCall[xg] seqExprSelector[...] | DEF LPAREN seqVariableList[...] RPAREN | AT LPAREN ( IDENT | STRING_LITERAL ) RPAREN | seqRuleQuery[xg] seqExprSelector[...] | seqMultiRuleQuery[xg] seqExprSelector[...] | seqMappingClause[xg] seqExprSelector[...] | LPAREN seqExpression[xg] RPAREN | seqConstantOfBasicOrEnumType[xg] seqExprSelector[...] | (seqConstantOfContainerType[null])=> seqConstantOfContainerType[xg] seqExprSelector[...] | seqConstantOfMatchClassType[xg] | seqInitObjectExpr[xg] | {type}? IDENT );"; } }

        /// <summary>
        /// Like DFA.Predict, consumes the tokens it has looked at and rewinds to the decision
        /// start at the end. Returns 0 after a dead end while backtracking (state.failed is then
        /// set); otherwise a dead end throws NoViableAltException.
        /// </summary>
        public override int Predict(IIntStream input)
        {
            int start = input.Mark();
            try
            {
                int s;
                switch (input.LA(1))
                {
                case IDENT:
                    input.Consume();
                    s = SpecialState(0, start, input);
                    switch (s)
                    {
                    case 2: return 1;   // a variable
                    case 60: return 2;  // "this"
                    case 3: return 3;   // f(
                    case 26: return 12; // a container constant (synpred10)
                    case 61: return 15; // a type name as value
                    case 25:
                        // IDENT "::": a package-qualified function or an enum value.
                        input.Consume();
                        switch (input.LA(1))
                        {
                        case IDENT:
                            input.Consume();
                            return input.LA(1) == LPAREN ? 3 : 11;
                        case CLONE:
                        case COPY:
                        case NAMEOF:
                        case TYPEOF:
                            return 3;
                        }
                        NoViableAlt(25, input);
                        return 0;
                    }
                    NoViableAlt(s, input);
                    return 0;
                case NEW:
                    input.Consume();
                    if (input.LA(1) == MATCH)
                        return 13;
                    if (input.LA(1) == IDENT)
                    {
                        input.Consume();
                        s = SpecialState(1, start, input);
                        if (s == 76) return 12; // new container constant (synpred10)
                        if (s == 77) return 14; // new T(), new T@(...), new p::T...
                        NoViableAlt(s, input);
                        return 0;
                    }
                    NoViableAlt(1, input);
                    return 0;
                case DOUBLECOLON:
                    return 1;
                case SCAN:
                case TRYSCAN:
                    return 4;
                case CLONE:
                case COPY:
                case NAMEOF:
                case TYPEOF:
                    return 3;
                case DEF:
                    return 5;
                case AT:
                    return 6;
                case LBRACK:
                    // "[:" is a mapping clause, "[?[" a multi rule query, any other "[" a rule query.
                    input.Consume();
                    switch (input.LA(1))
                    {
                    case COLON:
                        return 9;
                    case MOD:
                        return 7;
                    case QUESTION:
                        input.Consume();
                        switch (input.LA(1))
                        {
                        case LBRACK:
                            return 8;
                        case DOUBLECOLON:
                        case IDENT:
                        case MOD:
                            return 7;
                        }
                        break;
                    }
                    NoViableAlt(4, input);
                    return 0;
                case LPAREN:
                    return 10;
                case FALSE:
                case NULL:
                case NUM_BYTE:
                case NUM_DOUBLE:
                case NUM_FLOAT:
                case NUM_INTEGER:
                case NUM_LONG:
                case NUM_SHORT:
                case STRING_LITERAL:
                case TRUE:
                    return 11;
                case MATCH:
                    return 13;
                }
                NoViableAlt(0, input);
                return 0;
            }
            finally
            {
                input.Rewind(start);
            }
        }

        /// <summary>
        /// Runs the handler for a special state with the input after the tokens looked at so far.
        /// The handler rewinds to the last marker to read the decision's first token and to run
        /// synpred10; a nested prediction may have moved that marker, so it is set to the decision
        /// start again first.
        /// </summary>
        private int SpecialState(int special, int start, IIntStream input)
        {
            int cur = input.Index;
            input.Seek(start);
            input.Mark();
            input.Seek(cur);
            return SpecialStateTransition(this, special, input);
        }
    }
}
