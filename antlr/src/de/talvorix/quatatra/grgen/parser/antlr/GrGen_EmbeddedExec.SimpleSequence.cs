/*
 * Parses the smallest operands of an embedded exec sequence and the tail of for loops, echoing the
 * recognised source text into the ExecNode passed down. The echoed text rebuilds the sequence as a
 * string. seqSimpleSequence asks DFA38.Predict which of its 26 alternatives applies, then recurses
 * into sequence and the other seq rules. A for loop opens a scope in seqSimpleSequence and hands
 * off to seqForSeqRemainder, which closes it; seqForFunctionRemainder handles iteration over a
 * function call. All appends to xg and all scope pushes and pops happen only when
 * state.backtracking is 0, so the trial parses run by the syntactic predicates leave both
 * untouched.
 */
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    /// <summary>
    /// Parses one operand of the sequence operators: an assignment or declaration, a rule call or
    /// query, a constant, a bracketed or special sequence, a computation block, or one of the
    /// if/for/in/lock constructs. The matched text is echoed into xg.
    /// </summary>
    [GrammarRule("seqSimpleSequence")]
    internal void seqSimpleSequence(ExecNode xg)
    {
		// Tokens and identifiers captured by single alternatives, used for echoing or for error
		// coordinates. Each is set only on the path that uses it and stays null elsewhere.
		IToken lb = null;
		IToken lp = null;
		IToken t = null;
		IToken n = null;
		IdentNode id = null;
		IdentNode tid = null;
		// Each rule call gets a fresh returns collection; the "(x)=" of a call fills it.
		CollectNode<BaseNode> returns = new CollectNode<BaseNode>();

		// A RecognitionException thrown in this method lands in the catch at the end, which
		// reports it and resyncs instead of letting it propagate.
		try
		{
			// Predict reads ahead without consuming and may run syntactic predicates. While
			// backtracking, it reports a missing alternative by setting state.failed and returning
			// 0, so the check below must come before the switch uses the value.
			int alt38 = dfa38.Predict(input);
			if (state.failed) return;

			switch (alt38)
			{
			case 1:
				// (seqEntity[null] (ASSIGN|GE))=> seqEntity[xg] ( ASSIGN | GE ) ( seqEntIdentUse LPAREN
				//   | (seqConstant[null])=> seqConstant[xg] | seqInitObjectExpr[xg] | seqVarUse[xg]
				//   | DOLLAR MOD LPAREN seqTypeIdentUse RPAREN | DOLLAR LPAREN ( NUM_INTEGER RPAREN | NUM_DOUBLE RPAREN )
				//   | LPAREN sequence[xg] RPAREN )
				{
				// Alternative 1 is chosen only after synpred1 has parsed the target and seen
				// ASSIGN or GE. Here the target is parsed again for real and echoed into xg.
				PushFollow(Follow._seqEntity_in_seqSimpleSequence570);
				seqEntity(xg);
				PopFollow();
				if (state.failed) return;

				// Either operator is echoed literally; for "x >= y" the output gets ">=" after the
				// target's text. Any other token is a no-viable-alternative error, turned into
				// state.failed while backtracking.
				int alt22 = 2;
				int LA22_0 = input.LA(1);
				if (LA22_0 == ASSIGN)
				{
					alt22 = 1;
				}
				else if (LA22_0 == GE)
				{
					alt22 = 2;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae_d22s0 = new NoViableAltException("", 22, 0, input, 1);
					throw nvae_d22s0;
				}
				switch (alt22)
				{
				case 1:
					Match(input, ASSIGN, Follow._ASSIGN_in_seqSimpleSequence574); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("="); }
					break;
				case 2:
					Match(input, GE, Follow._GE_in_seqSimpleSequence580); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(">="); }
					break;
				}

				// The right-hand side. An identifier is a constant only if synpred2 parses it as
				// one (a type name); "new" is a container constant or an object initialisation.
				int alt24 = 7;
				switch (input.LA(1))
				{
				case IDENT:
					{
					int LA24_1 = input.LA(2);
					// "x = r(" takes alternative 1. Otherwise the predicate trial-parses
					// seqConstant on the identifier before it falls back to a variable use.
					if (LA24_1 == LPAREN)
					{
						alt24 = 1;
					}
					else if (EvaluatePredicate(synpred2_EmbeddedExec_fragment))
					{
						alt24 = 2;
					}
					else
					{
						alt24 = 4;
					}
					}
					break;
				// Literal tokens can only start a constant, so they skip the predicate.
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
					alt24 = 2;
					break;
				case NEW:
					if (EvaluatePredicate(synpred2_EmbeddedExec_fragment))
					{
						alt24 = 2;
					}
					else
					{
						alt24 = 3;
					}
					break;
				case DOUBLECOLON:
					alt24 = 4;
					break;
				case DOLLAR:
					{
					// After DOLLAR, the second token picks between "$%(T)" (alternative 5) and
					// "$(n)" (alternative 6). Any other token is an error.
					int LA24_5 = input.LA(2);
					if (LA24_5 == MOD)
					{
						alt24 = 5;
					}
					else if (LA24_5 == LPAREN)
					{
						alt24 = 6;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae_d24s5 = new NoViableAltException("", 24, 5, input, 2);
						throw nvae_d24s5;
					}
					}
					break;
				case LPAREN:
					alt24 = 7;
					break;
				// Any other first token cannot start a right-hand side.
				default:
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae_d24s0 = new NoViableAltException("", 24, 0, input, 1);
					throw nvae_d24s0;
				}

				switch (alt24)
				{
				case 1:
					{
					// "x = r(" is a rule call whose result variables lack their parentheses.
					PushFollow(Follow._seqEntIdentUse_in_seqSimpleSequence594);
					// This alternative is only an error path. The identifier and the opening
					// parenthesis are consumed, and a message pointing at the parenthesis goes
					// through reportError. The case then ends without throwing, so parsing goes on
					// with whatever follows.
					id = seqEntIdentUse();
					PopFollow();
					if (state.failed) return;
					lp=(IToken)Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence596); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ reportError(getCoords(lp), "the variables a rule call assigns to must be enclosed in parentheses, as in (x)=" + id + "(...)"); }
					}
					break;
				case 2:
					PushFollow(Follow._seqConstant_in_seqSimpleSequence619);
					// Constant, object initialisation and variable use append their own text to
					// xg, so this method adds nothing around them.
					seqConstant(xg);
					PopFollow();
					if (state.failed) return;
					break;
				case 3:
					PushFollow(Follow._seqInitObjectExpr_in_seqSimpleSequence629);
					seqInitObjectExpr(xg);
					PopFollow();
					if (state.failed) return;
					break;
				case 4:
					PushFollow(Follow._seqVarUse_in_seqSimpleSequence639);
					seqVarUse(xg);
					PopFollow();
					if (state.failed) return;
					break;
				case 5:
					{
					Match(input, DOLLAR, Follow._DOLLAR_in_seqSimpleSequence651); if (state.failed) return;
					Match(input, MOD, Follow._MOD_in_seqSimpleSequence653); if (state.failed) return;
					Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence655); if (state.failed) return;
					PushFollow(Follow._seqTypeIdentUse_in_seqSimpleSequence657);
					// The type identifier's string form is echoed between "$%(" and ")", so
					// "$%(Node)" comes out as written.
					tid = seqTypeIdentUse();
					PopFollow();
					if (state.failed) return;
					Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence659); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("$%("); xg.Append(tid); xg.Append(")"); }
					}
					break;
				case 6:
					{
					Match(input, DOLLAR, Follow._DOLLAR_in_seqSimpleSequence675); if (state.failed) return;
					Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence677); if (state.failed) return;
					// n ends up as whichever number token matched, so the echo below always has a
					// token: "$(10)" and "$(0.5)" both come out as "$(" plus the token text plus
					// ")".
					int alt23 = 2;
					int LA23_0 = input.LA(1);
					if (LA23_0 == NUM_INTEGER)
					{
						alt23 = 1;
					}
					else if (LA23_0 == NUM_DOUBLE)
					{
						alt23 = 2;
					}
					else
					{
						if (state.backtracking > 0) { state.failed = true; return; }
						NoViableAltException nvae_d23s0 = new NoViableAltException("", 23, 0, input, 1);
						throw nvae_d23s0;
					}
					switch (alt23)
					{
					case 1:
						n=(IToken)Match(input, NUM_INTEGER, Follow._NUM_INTEGER_in_seqSimpleSequence691); if (state.failed) return;
						Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence693); if (state.failed) return;
						break;
					case 2:
						n=(IToken)Match(input, NUM_DOUBLE, Follow._NUM_DOUBLE_in_seqSimpleSequence705); if (state.failed) return;
						Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence707); if (state.failed) return;
						break;
					}
					if ( (state.backtracking==0) )
					{ xg.Append("$(" + n.Text + ")"); }
					}
					break;
				case 7:
					{
					// A parenthesised sequence as a right-hand side. sequence echoes its own
					// content between the two parentheses added here.
					Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence723); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					PushFollow(Follow._sequence_in_seqSimpleSequence727);
					sequence(xg);
					PopFollow();
					if (state.failed) return;
					Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence730); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }
					}
					break;
				}
				}
				break;
			case 2:
				// seqEntityDecl[xg]: a declaration on its own; it echoes and registers itself.
				PushFollow(Follow._seqEntityDecl_in_seqSimpleSequence743);
				seqEntityDecl(xg);
				PopFollow();
				if (state.failed) return;
				break;
			case 3:
				// YIELD seqEntIdentUse ASSIGN ( (seqConstant[null])=> seqConstant[xg] | seqVarUse[xg] )
				{
				// The yield target is echoed as "yield " plus the identifier's string form plus
				// "=", once ASSIGN has matched.
				Match(input, YIELD, Follow._YIELD_in_seqSimpleSequence749); if (state.failed) return;
				PushFollow(Follow._seqEntIdentUse_in_seqSimpleSequence755);
				id = seqEntIdentUse();
				PopFollow();
				if (state.failed) return;
				Match(input, ASSIGN, Follow._ASSIGN_in_seqSimpleSequence759); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("yield "); xg.Append(id); xg.Append("="); }

				int alt25 = 2;
				// Unlike the assignment above, NEW always goes to seqConstant here, since there is
				// no object-initialisation branch. An identifier goes through synpred3, and
				// DOUBLECOLON always means a global variable use.
				switch (input.LA(1))
				{
				case IDENT:
					if (EvaluatePredicate(synpred3_EmbeddedExec_fragment))
					{
						alt25 = 1;
					}
					else
					{
						alt25 = 2;
					}
					break;
				case FALSE:
				case NEW:
				case NULL:
				case NUM_BYTE:
				case NUM_DOUBLE:
				case NUM_FLOAT:
				case NUM_INTEGER:
				case NUM_LONG:
				case NUM_SHORT:
				case STRING_LITERAL:
				case TRUE:
					alt25 = 1;
					break;
				case DOUBLECOLON:
					alt25 = 2;
					break;
				default:
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae_d25s0 = new NoViableAltException("", 25, 0, input, 1);
					throw nvae_d25s0;
				}
				switch (alt25)
				{
				case 1:
					PushFollow(Follow._seqConstant_in_seqSimpleSequence775);
					seqConstant(xg);
					PopFollow();
					if (state.failed) return;
					break;
				case 2:
					PushFollow(Follow._seqVarUse_in_seqSimpleSequence782);
					seqVarUse(xg);
					PopFollow();
					if (state.failed) return;
					break;
				}
				}
				break;
			case 4:
				// TRUE and FALSE are echoed from the token text rather than from a fixed string.
				t=(IToken)Match(input, TRUE, Follow._TRUE_in_seqSimpleSequence792); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				break;
			case 5:
				t=(IToken)Match(input, FALSE, Follow._FALSE_in_seqSimpleSequence799); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				break;
			case 6:
				// "[for{...}]"
				PushFollow(Follow._seqRulePrefixedSequence_in_seqSimpleSequence806);
				// The returns collection created at the start is handed over, so the call can put
				// any result variables into it.
				seqRulePrefixedSequence(xg, returns);
				PopFollow();
				if (state.failed) return;
				break;
			case 7:
				// "[[for{...}, ...]]"
				PushFollow(Follow._seqMultiRulePrefixedSequence_in_seqSimpleSequence812);
				seqMultiRulePrefixedSequence(xg, returns);
				PopFollow();
				if (state.failed) return;
				break;
			case 8:
				// (seqParallelCallRule[null, null])=> a rule call, bracketed or not, maybe with "(x)=".
				PushFollow(Follow._seqParallelCallRule_in_seqSimpleSequence825);
				seqParallelCallRule(xg, returns);
				PopFollow();
				if (state.failed) return;
				break;
			case 9:
				// "[[r, s]]": all matches of all the rules.
				PushFollow(Follow._seqMultiRuleAllCall_in_seqSimpleSequence831);
				// The third argument is true here and false in the "<<...;;...>>" form below; that
				// is the only difference between the two calls.
				seqMultiRuleAllCall(xg, returns, true);
				PopFollow();
				if (state.failed) return;
				break;
			case 10:
				// DOUBLECOLON seqEntIdentUse: a global variable read as a boolean.
				Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_seqSimpleSequence837); if (state.failed) return;
				PushFollow(Follow._seqEntIdentUse_in_seqSimpleSequence841);
				id = seqEntIdentUse();
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("::" + id); }
				break;
			case 11:
				// (( DOLLAR (MOD)? )? LBRACE LT)=> ( DOLLAR (MOD)? )? LBRACE LT seqParallelCallRule ( COMMA seqParallelCallRule )* GT RBRACE
				{
				// The optional "$" and "%" prefix is echoed token by token. "$%{<r, s>}" comes out
				// as "$", "%", "{<", the first call, ",", the second call, ">}".
				int alt27 = 2;
				if (input.LA(1) == DOLLAR)
				{
					alt27 = 1;
				}
				switch (alt27)
				{
				case 1:
					{
					Match(input, DOLLAR, Follow._DOLLAR_in_seqSimpleSequence872); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("$"); }
					int alt26 = 2;
					if (input.LA(1) == MOD)
					{
						alt26 = 1;
					}
					switch (alt26)
					{
					case 1:
						Match(input, MOD, Follow._MOD_in_seqSimpleSequence878); if (state.failed) return;
						if ( (state.backtracking==0) )
						{ xg.Append("%"); }
						break;
					}
					}
					break;
				}

				Match(input, LBRACE, Follow._LBRACE_in_seqSimpleSequence890); if (state.failed) return;
				Match(input, LT, Follow._LT_in_seqSimpleSequence892); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{<"); }
				PushFollow(Follow._seqParallelCallRule_in_seqSimpleSequence896);
				// The first call fills the collection created at the start of the method.
				seqParallelCallRule(xg, returns);
				PopFollow();
				if (state.failed) return;

				// One iteration per leading COMMA, left through the goto as soon as the next token
				// is anything else; "{<r>}" takes zero iterations. GT and RBRACE are matched only
				// after the list ends.
				do
				{
					int alt28 = 2;
					if (input.LA(1) == COMMA)
					{
						alt28 = 1;
					}

					switch (alt28)
					{
					case 1:
						Match(input, COMMA, Follow._COMMA_in_seqSimpleSequence904); if (state.failed) return;
						// Every call after the first collects into its own returns.
						if ( (state.backtracking==0) )
						{ xg.Append(",");
						  returns = new CollectNode<BaseNode>(); }
						PushFollow(Follow._seqParallelCallRule_in_seqSimpleSequence908);
						seqParallelCallRule(xg, returns);
						PopFollow();
						if (state.failed) return;
						break;

					default:
						goto loop28;
					}
				} while (true);

				loop28:
					;	// Stops C# compiler whinging that label 'loop28' has no statements

				Match(input, GT, Follow._GT_in_seqSimpleSequence917); if (state.failed) return;
				Match(input, RBRACE, Follow._RBRACE_in_seqSimpleSequence919); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">}"); }
				}
				break;
			case 12:
				// DOLLAR (MOD)? ( LOR | LAND | BOR | BAND ) LPAREN sequence ( COMMA sequence )* RPAREN
				{
				// Shape "$%||(a, b, c)": the "$", an optional "%" and the operator are echoed
				// first, then the operand sequences in parentheses separated by commas.
				Match(input, DOLLAR, Follow._DOLLAR_in_seqSimpleSequence926); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("$"); }
				int alt29 = 2;
				if (input.LA(1) == MOD)
				{
					alt29 = 1;
				}
				switch (alt29)
				{
				case 1:
					Match(input, MOD, Follow._MOD_in_seqSimpleSequence932); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("%"); }
					break;
				}

				// The four operator tokens map to literal text: LOR to "||", LAND to "&&", BOR to
				// "|", BAND to "&". Any other token is a no-viable-alternative error.
				int alt30 = 4;
				switch (input.LA(1))
				{
				case LOR:
					alt30 = 1;
					break;
				case LAND:
					alt30 = 2;
					break;
				case BOR:
					alt30 = 3;
					break;
				case BAND:
					alt30 = 4;
					break;
				default:
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae_d30s0 = new NoViableAltException("", 30, 0, input, 1);
					throw nvae_d30s0;
				}
				switch (alt30)
				{
				case 1:
					Match(input, LOR, Follow._LOR_in_seqSimpleSequence943); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("||"); }
					break;
				case 2:
					Match(input, LAND, Follow._LAND_in_seqSimpleSequence949); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("&&"); }
					break;
				case 3:
					Match(input, BOR, Follow._BOR_in_seqSimpleSequence955); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("|"); }
					break;
				case 4:
					Match(input, BAND, Follow._BAND_in_seqSimpleSequence961); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("&"); }
					break;
				}

				Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence969); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("("); }
				PushFollow(Follow._sequence_in_seqSimpleSequence973);
				sequence(xg);
				PopFollow();
				if (state.failed) return;

				// One iteration per extra operand; "$&&(a)" with a single operand skips the loop
				// entirely.
				do
				{
					int alt31 = 2;
					if (input.LA(1) == COMMA)
					{
						alt31 = 1;
					}

					switch (alt31)
					{
					case 1:
						Match(input, COMMA, Follow._COMMA_in_seqSimpleSequence978); if (state.failed) return;
						if ( (state.backtracking==0) )
						{ xg.Append(","); }
						PushFollow(Follow._sequence_in_seqSimpleSequence982);
						sequence(xg);
						PopFollow();
						if (state.failed) return;
						break;

					default:
						goto loop31;
					}
				} while (true);

				loop31:
					;	// Stops C# compiler whinging that label 'loop31' has no statements

				Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence988); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(")"); }
				}
				break;
			case 13:
				// DOLLAR (MOD)? DOT LPAREN NUM_DOUBLE sequence ( COMMA NUM_DOUBLE sequence )* RPAREN
				{
				// A weighted operand list. "$.(0.5 a, 0.5 b)" is echoed as "$.(0.5 ", then a's
				// text, then ",0.5 ", then b's text, then ")".
				Match(input, DOLLAR, Follow._DOLLAR_in_seqSimpleSequence995); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("$"); }
				int alt32 = 2;
				if (input.LA(1) == MOD)
				{
					alt32 = 1;
				}
				switch (alt32)
				{
				case 1:
					Match(input, MOD, Follow._MOD_in_seqSimpleSequence1001); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("%"); }
					break;
				}

				Match(input, DOT, Follow._DOT_in_seqSimpleSequence1008); if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence1015); if (state.failed) return;
				n=(IToken)Match(input, NUM_DOUBLE, Follow._NUM_DOUBLE_in_seqSimpleSequence1021); if (state.failed) return;
				// The weight is followed by a blank so it cannot run into the sequence after it.
				if ( (state.backtracking==0) )
				{ xg.Append(".(" + n.Text + " "); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1025);
				sequence(xg);
				PopFollow();
				if (state.failed) return;

				// Every further operand brings its own weight. A COMMA not followed by NUM_DOUBLE
				// fails in Match.
				do
				{
					int alt33 = 2;
					if (input.LA(1) == COMMA)
					{
						alt33 = 1;
					}

					switch (alt33)
					{
					case 1:
						Match(input, COMMA, Follow._COMMA_in_seqSimpleSequence1034); if (state.failed) return;
						n=(IToken)Match(input, NUM_DOUBLE, Follow._NUM_DOUBLE_in_seqSimpleSequence1040); if (state.failed) return;
						if ( (state.backtracking==0) )
						{ xg.Append("," + n.Text + " "); }
						PushFollow(Follow._sequence_in_seqSimpleSequence1044);
						sequence(xg);
						PopFollow();
						if (state.failed) return;
						break;

					default:
						goto loop33;
					}
				} while (true);

				loop33:
					;	// Stops C# compiler whinging that label 'loop33' has no statements

				Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence1050); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(")"); }
				}
				break;
			case 14:
				// LPAREN sequence RPAREN
				Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence1057); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("("); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1061);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence1064); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(")"); }
				break;
			case 15:
				// LT sequence GT
				Match(input, LT, Follow._LT_in_seqSimpleSequence1071); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("<"); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1075);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, GT, Follow._GT_in_seqSimpleSequence1078); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">"); }
				break;
			case 16:
				// SL seqParallelCallRule ( DOUBLESEMI | SEMI ) sequence SR
				{
				// Shape "<<r;;seq>>": one rule call, a separator, then a sequence, all between
				// "<<" and ">>".
				Match(input, SL, Follow._SL_in_seqSimpleSequence1087); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("<<"); }
				PushFollow(Follow._seqParallelCallRule_in_seqSimpleSequence1096);
				seqParallelCallRule(xg, returns);
				PopFollow();
				if (state.failed) return;
				// The separator is matched as a two-token set. LT(1) is taken before Consume so
				// its text, ";;" or ";", can be echoed afterwards. Clearing errorRecovery and
				// failed is what Match does in the ANTLR runtime after a successful match.
				t = input.LT(1);
				if (input.LA(1) == DOUBLESEMI || input.LA(1) == SEMI)
				{
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else
				{
					// A token other than the two separators is a mismatched-set error, again
					// turned into state.failed while backtracking.
					if (state.backtracking > 0) { state.failed = true; return; }
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1109);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, SR, Follow._SR_in_seqSimpleSequence1114); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">>"); }
				}
				break;
			case 17:
				// SL seqMultiRuleAllCall ( DOUBLESEMI | SEMI ) sequence SR
				{
				Match(input, SL, Follow._SL_in_seqSimpleSequence1123); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("<<"); }
				// The matches of the rules are tried one after the other here.
				PushFollow(Follow._seqMultiRuleAllCall_in_seqSimpleSequence1132);
				seqMultiRuleAllCall(xg, returns, false);
				PopFollow();
				if (state.failed) return;
				// Same separator handling as the single-call form: ";;" or ";" is echoed from the
				// consumed token.
				t = input.LT(1);
				if (input.LA(1) == DOUBLESEMI || input.LA(1) == SEMI)
				{
					input.Consume();
					state.errorRecovery = false;
					state.failed = false;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					MismatchedSetException mse = new MismatchedSetException(null, input);
					throw mse;
				}
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1145);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, SR, Follow._SR_in_seqSimpleSequence1150); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">>"); }
				}
				break;
			case 18:
				// SL seqMultiRulePrefixedSequence SR
				Match(input, SL, Follow._SL_in_seqSimpleSequence1157); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("<<"); }
				PushFollow(Follow._seqMultiRulePrefixedSequence_in_seqSimpleSequence1161);
				seqMultiRulePrefixedSequence(xg, returns);
				PopFollow();
				if (state.failed) return;
				Match(input, SR, Follow._SR_in_seqSimpleSequence1164); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">>"); }
				break;
			case 19:
				// DIV sequence DIV
				Match(input, DIV, Follow._DIV_in_seqSimpleSequence1171); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("/"); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1175);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, DIV, Follow._DIV_in_seqSimpleSequence1178); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("/"); }
				break;
			case 20:
				// LTCOLON sequence GTCOLON
				t=(IToken)Match(input, LTCOLON, Follow._LTCOLON_in_seqSimpleSequence1185); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1189);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				t=(IToken)Match(input, GTCOLON, Follow._GTCOLON_in_seqSimpleSequence1192); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				break;
			case 21:
				// GTLTCOLON stands alone with no inner sequence.
				t=(IToken)Match(input, GTLTCOLON, Follow._GTLTCOLON_in_seqSimpleSequence1199); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text); }
				break;
			case 22:
				// IF LBRACE sequence SEMI sequence ( SEMI sequence )? RBRACE
				{
				// Condition and then-branch are required, the else-branch optional: "if{c;a}" has
				// one SEMI and "if{c;a;b}" has two. The IF token text plus "{" is echoed once the
				// brace has matched.
				t=(IToken)Match(input, IF, Follow._IF_in_seqSimpleSequence1206); if (state.failed) return;
				Match(input, LBRACE, Follow._LBRACE_in_seqSimpleSequence1210); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text + "{"); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1216);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqSimpleSequence1221); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(";"); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1232);
				sequence(xg);
				PopFollow();
				if (state.failed) return;

				// A SEMI after the then-branch means an else-branch follows.
				int alt34 = 2;
				if (input.LA(1) == SEMI)
				{
					alt34 = 1;
				}
				switch (alt34)
				{
				case 1:
					Match(input, SEMI, Follow._SEMI_in_seqSimpleSequence1238); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(";"); }
					PushFollow(Follow._sequence_in_seqSimpleSequence1242);
					sequence(xg);
					PopFollow();
					if (state.failed) return;
					break;
				}

				Match(input, RBRACE, Follow._RBRACE_in_seqSimpleSequence1249); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				}
				break;
			case 23:
				// FOR LBRACE seqEntity seqForSeqRemainder: the remainder closes the brace and the scope.
				Match(input, FOR, Follow._FOR_in_seqSimpleSequence1256); if (state.failed) return;
				// The brace token gives the coordinates of the new scope. The scope is pushed
				// before the loop variable is parsed, so the variable is read inside it. Both this
				// push and the pop in seqForSeqRemainder are skipped while backtracking.
				lb=(IToken)Match(input, LBRACE, Follow._LBRACE_in_seqSimpleSequence1260); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PushScope("for/exec", getCoords(lb)); }
				if ( (state.backtracking==0) )
				{ xg.Append("for{"); }
				PushFollow(Follow._seqEntity_in_seqSimpleSequence1266);
				seqEntity(xg);
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._seqForSeqRemainder_in_seqSimpleSequence1269);
				seqForSeqRemainder(xg);
				PopFollow();
				if (state.failed) return;
				break;
			case 24:
				// IN seqExpression LBRACE sequence RBRACE
				Match(input, IN, Follow._IN_in_seqSimpleSequence1277); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("in "); }
				PushFollow(Follow._seqExpression_in_seqSimpleSequence1283);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, LBRACE, Follow._LBRACE_in_seqSimpleSequence1288); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{"); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1292);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RBRACE, Follow._RBRACE_in_seqSimpleSequence1297); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				break;
			case 25:
				// LOCK LPAREN seqExpression RPAREN LBRACE sequence RBRACE
				t=(IToken)Match(input, LOCK, Follow._LOCK_in_seqSimpleSequence1305); if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_seqSimpleSequence1309); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(t.Text + "("); }
				PushFollow(Follow._seqExpression_in_seqSimpleSequence1315);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RPAREN, Follow._RPAREN_in_seqSimpleSequence1318); if (state.failed) return;
				Match(input, LBRACE, Follow._LBRACE_in_seqSimpleSequence1325); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("){"); }
				PushFollow(Follow._sequence_in_seqSimpleSequence1329);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RBRACE, Follow._RBRACE_in_seqSimpleSequence1334); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				break;
			case 26:
				// LBRACE seqCompoundComputation ( SEMI )? RBRACE
				{
				// A computation block used as an operand, reached for any LBRACE that is not a
				// "{<" call list.
				Match(input, LBRACE, Follow._LBRACE_in_seqSimpleSequence1342); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{"); }
				PushFollow(Follow._seqCompoundComputation_in_seqSimpleSequence1350);
				seqCompoundComputation(xg);
				PopFollow();
				if (state.failed) return;

				// The trailing semicolon that seqCompoundComputation leaves is taken here.
				int alt35 = 2;
				if (input.LA(1) == SEMI)
				{
					alt35 = 1;
				}
				switch (alt35)
				{
				case 1:
					Match(input, SEMI, Follow._SEMI_in_seqSimpleSequence1354); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(";"); }
					break;
				}

				Match(input, RBRACE, Follow._RBRACE_in_seqSimpleSequence1360); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				}
				break;
			}
		}
		catch (RecognitionException re)
		{
			// Errors from any alternative are reported and the input resynchronised, and the
			// method then returns normally. xg keeps whatever was appended before the error.
			ReportError(re);
			Recover(input, re);
		}
		return;
    }

    /// <summary>
    /// Parses the rest of a for loop after "for{ var": what it iterates over, then ";", the body
    /// sequence and the closing brace. It pops the scope the for loop opened.
    /// </summary>
    [GrammarRule("seqForSeqRemainder")]
    internal void seqForSeqRemainder(ExecNode xg)
    {
		// Holds the function name of the index-function form.
		IToken i = null;

		try
		{
			// The forms after "in": a variable, a function call "f(...)", an index query
			// "{idx == e}" or "{f(idx < e, ...)}", the matches "[?r]", or an integer range "[l:r]".
			int alt42 = 6;
			// Up to four tokens decide: RARROW alone means the arrow form, otherwise the token
			// after IN chooses.
			int LA42_0 = input.LA(1);
			if (LA42_0 == RARROW)
			{
				alt42 = 1;
			}
			else if (LA42_0 == IN)
			{
				switch (input.LA(2))
				{
				case IDENT:
					// "in f(" is a function iteration (alternative 2); "in x" is a variable
					// (alternative 1).
					if (input.LA(3) == LPAREN)
					{
						alt42 = 2;
					}
					else
					{
						alt42 = 1;
					}
					break;
				// A global variable "::x" is a variable use too.
				case DOUBLECOLON:
					alt42 = 1;
					break;
				case LBRACE:
					// "in {f(" is an index function (alternative 4); any other brace is an
					// equality lookup (alternative 3).
					if (input.LA(3) == IDENT && input.LA(4) == LPAREN)
					{
						alt42 = 4;
					}
					else
					{
						alt42 = 3;
					}
					break;
				case LBRACK:
					// "in [?" iterates rule matches (alternative 5); any other bracket is a range
					// (alternative 6).
					if (input.LA(3) == QUESTION)
					{
						alt42 = 5;
					}
					else
					{
						alt42 = 6;
					}
					break;
				default:
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae_d42s2 = new NoViableAltException("", 42, 2, input, 2);
					throw nvae_d42s2;
				}
			}
			else
			{
				// A token other than RARROW or IN after the loop variable is an error at the first
				// token.
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae_d42s0 = new NoViableAltException("", 42, 0, input, 1);
				throw nvae_d42s0;
			}

			switch (alt42)
			{
			case 1:
				// ( RARROW seqEntity )? IN seqVarUse SEMI sequence RBRACE
				{
				// An optional second entity after "->". "for{k->v in m; s}" is echoed as "for{",
				// k, "->", v, " in ", m, ";", s, "}".
				int alt39 = 2;
				if (input.LA(1) == RARROW)
				{
					alt39 = 1;
				}
				switch (alt39)
				{
				case 1:
					Match(input, RARROW, Follow._RARROW_in_seqForSeqRemainder1389); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("->"); }
					PushFollow(Follow._seqEntity_in_seqForSeqRemainder1393);
					seqEntity(xg);
					PopFollow();
					if (state.failed) return;
					break;
				}

				Match(input, IN, Follow._IN_in_seqForSeqRemainder1398); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" in "); }
				PushFollow(Follow._seqVarUse_in_seqForSeqRemainder1402);
				seqVarUse(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqForSeqRemainder1408); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(";"); }
				PushFollow(Follow._sequence_in_seqForSeqRemainder1412);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				// The scope opened by the for is popped after the body and before the closing
				// brace is matched. Every alternative here does the same, and only when not
				// backtracking, matching the guarded push.
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1417); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				}
				break;
			case 2:
				// IN seqForFunctionRemainder SEMI sequence RBRACE
				Match(input, IN, Follow._IN_in_seqForSeqRemainder1424); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" in "); }
				// seqForFunctionRemainder parses the function call; its argument count picks the
				// form.
				PushFollow(Follow._seqForFunctionRemainder_in_seqForSeqRemainder1428);
				seqForFunctionRemainder(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqForSeqRemainder1434); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(";"); }
				PushFollow(Follow._sequence_in_seqForSeqRemainder1438);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1443); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				break;
			case 3:
				// IN LBRACE seqIndex EQUAL seqExpression RBRACE SEMI sequence RBRACE
				Match(input, IN, Follow._IN_in_seqForSeqRemainder1450); if (state.failed) return;
				// Shape "in {idx == e}": EQUAL is echoed as " == " with blanks, and the closing
				// brace and SEMI are echoed together as "};".
				Match(input, LBRACE, Follow._LBRACE_in_seqForSeqRemainder1454); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" in {"); }
				PushFollow(Follow._seqIndex_in_seqForSeqRemainder1458);
				seqIndex(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, EQUAL, Follow._EQUAL_in_seqForSeqRemainder1461); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" == "); }
				PushFollow(Follow._seqExpression_in_seqForSeqRemainder1465);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1471); if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqForSeqRemainder1475); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("};"); }
				PushFollow(Follow._sequence_in_seqForSeqRemainder1479);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1484); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				break;
			case 4:
				// IN LBRACE IDENT LPAREN seqIndex ( seqRelOs seqExpression ( COMMA seqIndex seqRelOs seqExpression )? )?
				//   RPAREN RBRACE SEMI sequence RBRACE
				{
				// Shape "in {f(idx > a, idx < b)}": IDENT and LPAREN are both matched before
				// anything is echoed, then " in {" plus the name plus "(".
				Match(input, IN, Follow._IN_in_seqForSeqRemainder1491); if (state.failed) return;
				Match(input, LBRACE, Follow._LBRACE_in_seqForSeqRemainder1495); if (state.failed) return;
				i=(IToken)Match(input, IDENT, Follow._IDENT_in_seqForSeqRemainder1504); if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_seqForSeqRemainder1511); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" in {" + i.Text + "("); }
				PushFollow(Follow._seqIndex_in_seqForSeqRemainder1515);
				seqIndex(xg);
				PopFollow();
				if (state.failed) return;

				int alt41 = 2;
				int LA41_0 = input.LA(1);
				// A relational operator after the index means at least one bound follows. Without
				// one, the call holds only the index, as in "{f(idx)}".
				if (LA41_0 == GE || LA41_0 == GT || LA41_0 == LE || LA41_0 == LT)
				{
					alt41 = 1;
				}
				switch (alt41)
				{
				case 1:
					{
					PushFollow(Follow._seqRelOs_in_seqForSeqRemainder1520);
					seqRelOs(xg);
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._seqExpression_in_seqForSeqRemainder1523);
					seqExpression(xg);
					PopFollow();
					if (state.failed) return;

					int alt40 = 2;
					// At most one further bound is allowed, introduced by COMMA, with its own
					// index, operator and expression.
					if (input.LA(1) == COMMA)
					{
						alt40 = 1;
					}
					switch (alt40)
					{
					case 1:
						Match(input, COMMA, Follow._COMMA_in_seqForSeqRemainder1532); if (state.failed) return;
						if ( (state.backtracking==0) )
						{ xg.Append(","); }
						PushFollow(Follow._seqIndex_in_seqForSeqRemainder1536);
						seqIndex(xg);
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._seqRelOs_in_seqForSeqRemainder1539);
						seqRelOs(xg);
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._seqExpression_in_seqForSeqRemainder1542);
						seqExpression(xg);
						PopFollow();
						if (state.failed) return;
						break;
					}
					}
					break;
				}

				// RPAREN, RBRACE and SEMI are echoed together as ")};" only after all three have
				// matched.
				Match(input, RPAREN, Follow._RPAREN_in_seqForSeqRemainder1554); if (state.failed) return;
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1558); if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqForSeqRemainder1562); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(")};"); }
				PushFollow(Follow._sequence_in_seqForSeqRemainder1566);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1571); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				}
				break;
			case 5:
				// IN LBRACK QUESTION seqCallRule RBRACK SEMI sequence RBRACE: iterates the matches of a rule.
				Match(input, IN, Follow._IN_in_seqForSeqRemainder1578); if (state.failed) return;
				Match(input, LBRACK, Follow._LBRACK_in_seqForSeqRemainder1580); if (state.failed) return;
				Match(input, QUESTION, Follow._QUESTION_in_seqForSeqRemainder1582); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" in [?"); }
				PushFollow(Follow._seqCallRule_in_seqForSeqRemainder1586);
				// The call gets a fresh returns collection that nothing here keeps, and null as
				// its second argument.
				seqCallRule(xg, null, new CollectNode<BaseNode>(), true);
				PopFollow();
				if (state.failed) return;
				Match(input, RBRACK, Follow._RBRACK_in_seqForSeqRemainder1589); if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqForSeqRemainder1596); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("];"); }
				PushFollow(Follow._sequence_in_seqForSeqRemainder1600);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1605); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				break;
			case 6:
				// IN LBRACK seqExpression COLON seqExpression RBRACK SEMI sequence RBRACE
				Match(input, IN, Follow._IN_in_seqForSeqRemainder1612); if (state.failed) return;
				// Range shape "in [l:r]": two expressions around a COLON, echoed as " in [", l,
				// ":", r, then "];" after RBRACK and SEMI.
				Match(input, LBRACK, Follow._LBRACK_in_seqForSeqRemainder1614); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(" in ["); }
				PushFollow(Follow._seqExpression_in_seqForSeqRemainder1620);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, COLON, Follow._COLON_in_seqForSeqRemainder1623); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(":"); }
				PushFollow(Follow._seqExpression_in_seqForSeqRemainder1629);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RBRACK, Follow._RBRACK_in_seqForSeqRemainder1632); if (state.failed) return;
				Match(input, SEMI, Follow._SEMI_in_seqForSeqRemainder1639); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("];"); }
				PushFollow(Follow._sequence_in_seqForSeqRemainder1643);
				sequence(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input, RBRACE, Follow._RBRACE_in_seqForSeqRemainder1648); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				break;
			}
		}
		catch (RecognitionException re)
		{
			// As in the other rules, the error is reported and the input resynchronised, and the
			// method returns without popping the scope itself.
			ReportError(re);
			Recover(input, re);
		}
		return;
    }

    /// <summary>
    /// Parses the function a for loop iterates over, "f(a, b)". A call with up to four arguments
    /// takes the first form; a longer one is an index function call and takes the second.
    /// </summary>
    [GrammarRule("seqForFunctionRemainder")]
    internal void seqForFunctionRemainder(ExecNode xg)
    {
		// Name token of the called function, echoed with "(".
		IToken f = null;

		try
		{
			// Both forms start "IDENT ( expression"; the arguments are counted up to the closing
			// parenthesis, at nesting depth 0.
			int alt47 = 2;
			// Scanning starts at the third token, the first inside the parentheses. An opening
			// parenthesis, bracket or brace raises depth and any closer lowers it; a closer at
			// depth 0 ends the list, as does EOF. "f(g(a, b), c)" counts one comma, since the
			// comma inside g sits at depth 1.
			if (input.LA(1) == IDENT && input.LA(2) == LPAREN)
			{
				int depth = 0;
				int commas = 0;
				for (int k = 3; ; ++k)
				{
					int LA47_k = input.LA(k);
					if (LA47_k == EOF)
						break;
					if (LA47_k == LPAREN || LA47_k == LBRACK || LA47_k == LBRACE)
						++depth;
					else if (LA47_k == RPAREN || LA47_k == RBRACK || LA47_k == RBRACE)
					{
						if (depth == 0)
							break;
						--depth;
					}
					else if (LA47_k == COMMA && depth == 0)
						++commas;
				}
				// Worked: "f(a, b, c, d)" has 3 top-level commas and takes the first form; "f(a,
				// b, c, d, e)" has 4 and takes the second; "f()" has 0 and takes the first.
				alt47 = commas <= 3 ? 1 : 2;
			}
			else
			{
				// Anything not starting with IDENT LPAREN fails here, as state.failed while
				// backtracking, else as an exception.
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae_d47s0 = new NoViableAltException("", 47, 0, input, 1);
				throw nvae_d47s0;
			}

			switch (alt47)
			{
			case 1:
				// IDENT LPAREN ( seqExpression ( COMMA seqExpression ( COMMA seqExpression ( COMMA seqExpression )? )? )? )? RPAREN
				{
				f=(IToken)Match(input, IDENT, Follow._IDENT_in_seqForFunctionRemainder1669); if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_seqForFunctionRemainder1671); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(f.Text + "("); }

				int alt46 = 2;
				// Any token other than RPAREN starts the first argument, so "f()" skips all four.
				if (input.LA(1) != RPAREN)
				{
					alt46 = 1;
				}
				switch (alt46)
				{
				case 1:
					{
					PushFollow(Follow._seqExpression_in_seqForFunctionRemainder1680);
					seqExpression(xg);
					PopFollow();
					if (state.failed) return;

					// Each further argument nests one level deeper, capping this form at four
					// arguments. The comma count above keeps longer lists out of it.
					int alt45 = 2;
					if (input.LA(1) == COMMA)
					{
						alt45 = 1;
					}
					switch (alt45)
					{
					case 1:
						{
						Match(input, COMMA, Follow._COMMA_in_seqForFunctionRemainder1684); if (state.failed) return;
						if ( (state.backtracking==0) )
						{ xg.Append(","); }
						PushFollow(Follow._seqExpression_in_seqForFunctionRemainder1690);
						seqExpression(xg);
						PopFollow();
						if (state.failed) return;

						int alt44 = 2;
						if (input.LA(1) == COMMA)
						{
							alt44 = 1;
						}
						switch (alt44)
						{
						case 1:
							{
							Match(input, COMMA, Follow._COMMA_in_seqForFunctionRemainder1698); if (state.failed) return;
							if ( (state.backtracking==0) )
							{ xg.Append(","); }
							PushFollow(Follow._seqExpression_in_seqForFunctionRemainder1704);
							seqExpression(xg);
							PopFollow();
							if (state.failed) return;

							int alt43 = 2;
							if (input.LA(1) == COMMA)
							{
								alt43 = 1;
							}
							switch (alt43)
							{
							case 1:
								Match(input, COMMA, Follow._COMMA_in_seqForFunctionRemainder1708); if (state.failed) return;
								if ( (state.backtracking==0) )
								{ xg.Append(","); }
								PushFollow(Follow._seqExpression_in_seqForFunctionRemainder1714);
								seqExpression(xg);
								PopFollow();
								if (state.failed) return;
								break;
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

				Match(input, RPAREN, Follow._RPAREN_in_seqForFunctionRemainder1735); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(")"); }
				}
				break;
			case 2:
				// IDENT LPAREN seqForIndexFunctionCallParameters RPAREN
				f=(IToken)Match(input, IDENT, Follow._IDENT_in_seqForFunctionRemainder1748); if (state.failed) return;
				Match(input, LPAREN, Follow._LPAREN_in_seqForFunctionRemainder1750); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(f.Text + "("); }
				PushFollow(Follow._seqForIndexFunctionCallParameters_in_seqForFunctionRemainder1757);
				seqForIndexFunctionCallParameters(xg);
				PopFollow();
				if (state.failed) return;
				Match(input, RPAREN, Follow._RPAREN_in_seqForFunctionRemainder1762); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(")"); }
				break;
			}
		}
		catch (RecognitionException re)
		{
			// Reported and resynchronised like the other rules; the caller then goes on matching
			// SEMI.
			ReportError(re);
			Recover(input, re);
		}
		return;
    }

    /// <summary>
    /// Decision 38, the choice among the alternatives of seqSimpleSequence. Its state tables are
    /// not part of the class, so Predict is written out: it looks at up to four tokens and runs
    /// synpred1 (assignment), synpred4 (rule call) and synpred5 ("{&lt;") where the tokens alone
    /// do not decide. SpecialStateTransition38 stays registered but is not reached.
    /// </summary>
    private class DFA38 : DFA
    {
        /// <summary>
        /// The handler goes to the base class. The recognizer is kept so Predict can reach the
        /// parser's predicates.
        /// </summary>
        public DFA38(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
        {
            this.recognizer = recognizer;
            // The decision number goes into the NoViableAltException the runtime builds in
            // NoViableAlt.
            this.decisionNumber = 38;
        }

        public override string Description
        {
            // Lists the alternatives in order; the ANTLR runtime uses this text as the decision
            // description in no-viable-alternative errors.
            get { return "seqSimpleSequence[ExecNode xg] : ( (seqEntity (ASSIGN|GE))=> assignment | seqEntityDecl | YIELD ... | TRUE | FALSE | seqRulePrefixedSequence | seqMultiRulePrefixedSequence | (seqParallelCallRule)=> seqParallelCallRule | seqMultiRuleAllCall | DOUBLECOLON seqEntIdentUse | ((DOLLAR (MOD)?)? LBRACE LT)=> ... | DOLLAR (MOD)? (LOR|LAND|BOR|BAND) ... | DOLLAR (MOD)? DOT ... | LPAREN sequence RPAREN | LT sequence GT | SL ... SR | DIV sequence DIV | LTCOLON sequence GTCOLON | GTLTCOLON | IF ... | FOR ... | IN ... | LOCK ... | LBRACE seqCompoundComputation (SEMI)? RBRACE );"; }
        }

        /// <summary>
        /// Returns the alternative (1 to 26, in grammar order). Nothing is consumed: the tokens
        /// are read with LA and every synpred rewinds itself. When nothing fits it fails as the
        /// runtime does: state.failed while backtracking, else a NoViableAltException.
        /// </summary>
        public override int Predict(IIntStream input)
        {
            // The recognizer is cast back to this parser to call EvaluatePredicate with its
            // synpred fragments.
            GrGen_EmbeddedExec p = (GrGen_EmbeddedExec)recognizer;
            int LA38_0 = input.LA(1);
            switch (LA38_0)
            {
            case IDENT:
                {
                int LA38_1 = input.LA(2);
                // "x = ..." or "x >= ..." assigns; "x:T" declares, unless an assignment follows
                // the type; everything else must be a rule call.
                if (LA38_1 == ASSIGN || LA38_1 == GE)
                {
                    // If synpred1 fails after "x =" or "x >=", no other reading is tried and
                    // control drops to the error report below.
                    if (p.EvaluatePredicate(p.synpred1_EmbeddedExec_fragment)) return 1;
                }
                else if (LA38_1 == COLON)
                {
                    // "x:int = 5" passes synpred1 and is an assignment; "x:int" alone fails it and
                    // is a declaration.
                    return p.EvaluatePredicate(p.synpred1_EmbeddedExec_fragment) ? 1 : 2;
                }
                else if (p.EvaluatePredicate(p.synpred4_EmbeddedExec_fragment))
                {
                    return 8;
                }
                // NoViableAlt sets state.failed while backtracking and throws otherwise. The 0
                // returned is only seen in the backtracking case, where the caller returns on
                // state.failed.
                NoViableAlt(1, input);
                return 0;
                }
            case DOUBLECOLON:
                {
                // "::x = ..." assigns, "::x.r()" calls a rule on the variable, "::x" alone reads it.
                int LA38_3 = input.LA(3);
                if (input.LA(2) == IDENT)
                {
                    // After "::x", ASSIGN or GE needs synpred1 and DOT needs synpred4. Any other
                    // token is a plain global read, alternative 10, with no predicate.
                    if (LA38_3 == ASSIGN || LA38_3 == GE)
                    {
                        if (p.EvaluatePredicate(p.synpred1_EmbeddedExec_fragment)) return 1;
                    }
                    else if (LA38_3 == DOT)
                    {
                        if (p.EvaluatePredicate(p.synpred4_EmbeddedExec_fragment)) return 8;
                    }
                    else
                    {
                        return 10;
                    }
                }
                NoViableAlt(2, input);
                return 0;
                }
            case MINUS:
                // "-e:E->" declares, or is assigned to.
                return p.EvaluatePredicate(p.synpred1_EmbeddedExec_fragment) ? 1 : 2;
            // YIELD, TRUE and FALSE each start exactly one alternative.
            case YIELD:
                return 3;
            case TRUE:
                return 4;
            case FALSE:
                return 5;
            case LBRACK:
                {
                // "[[for" gives 7, any other "[[" gives 9, "[for" gives 6. Anything else after "["
                // must pass synpred4 as a bracketed rule call such as "[r]".
                int LA38_7 = input.LA(2);
                if (LA38_7 == LBRACK)
                {
                    return input.LA(3) == FOR ? 7 : 9;
                }
                if (LA38_7 == FOR)
                {
                    return 6;
                }
                if (p.EvaluatePredicate(p.synpred4_EmbeddedExec_fragment))
                {
                    return 8;
                }
                NoViableAlt(7, input);
                return 0;
                }
            case LPAREN:
                // "(x, y)=r()" is a rule call, anything else a bracketed sequence.
                return p.EvaluatePredicate(p.synpred4_EmbeddedExec_fragment) ? 8 : 14;
            case DOLLAR:
                {
                // k skips an optional MOD, so "$" and "$%" forms share the same test: "$||(" has
                // the operator at LA(2) and "$%||(" at LA(3), and both give 12.
                int k = 2;
                if (input.LA(k) == MOD)
                {
                    ++k;
                }
                int LA38_9 = input.LA(k);
                switch (LA38_9)
                {
                case LOR:
                case LAND:
                case BOR:
                case BAND:
                    return 12;
                // "$.(" or "$%.(" is the weighted form.
                case DOT:
                    return 13;
                // "${<" counts only if synpred5 parses the call list; otherwise it falls through
                // to the error.
                case LBRACE:
                    if (p.EvaluatePredicate(p.synpred5_EmbeddedExec_fragment)) return 11;
                    break;
                // A "$"-prefixed rule call such as "$r" or "$[r]" must pass synpred4.
                case IDENT:
                case DOUBLECOLON:
                case LBRACK:
                    if (p.EvaluatePredicate(p.synpred4_EmbeddedExec_fragment)) return 8;
                    break;
                }
                // Failed predicates and unlisted tokens after "$" all end here.
                NoViableAlt(9, input);
                return 0;
                }
            // These tokens can only start a rule call, so synpred4 alone decides.
            case COUNT:
            case MOD:
            case QUESTION:
                if (p.EvaluatePredicate(p.synpred4_EmbeddedExec_fragment)) return 8;
                NoViableAlt(0, input);
                return 0;
            case LBRACE:
                // LBRACE goes to alternative 26 whenever the next token is not LT or synpred5
                // fails. A leading brace therefore never raises a no-viable-alternative error
                // here.
                if (input.LA(2) == LT && p.EvaluatePredicate(p.synpred5_EmbeddedExec_fragment)) return 11;
                return 26;
            // LT as the first token always brackets a sequence.
            case LT:
                return 15;
            case SL:
                // "<<[[for{...}]]>>", "<<[[r, s]];;seq>>" or "<<r;;seq>>"
                if (input.LA(2) == LBRACK && input.LA(3) == LBRACK)
                {
                    return input.LA(4) == FOR ? 18 : 17;
                }
                return 16;
            case DIV:
                return 19;
            case LTCOLON:
                return 20;
            case GTLTCOLON:
                return 21;
            case IF:
                return 22;
            case FOR:
                return 23;
            case IN:
                return 24;
            case LOCK:
                return 25;
            }
            // Any token not listed above, such as RPAREN, starts no operand.
            NoViableAlt(0, input);
            return 0;
        }
    }
}
