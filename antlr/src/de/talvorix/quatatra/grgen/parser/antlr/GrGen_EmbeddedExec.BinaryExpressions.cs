/*
 * Parses the binary operator levels of embedded sequence expressions by recursive descent. Each
 * rule returns an ExprNode tree and appends a spaced rendering of every operator to the ExecNode
 * passed along. Each level rule parses one operand through the next tighter level and peeks one
 * token for its operator. If the operator is there, the rule parses the right side by calling
 * itself, so strict xor binds loosest, then strict and, except, equality, relation, shift and
 * additive. Separate operator rules match one token, append its spelling and return the token for
 * makeBinOp. Nodes are built and text is appended only when state.backtracking is zero, and
 * state.failed makes each rule return early during speculative parsing.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using Hashtable = System.Collections.Hashtable;
using IDictionary = System.Collections.IDictionary;
using de.talvorix.quatatra.grgen.parser;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;


using System.Collections;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
	/// <summary>
	/// A strict-xor expression is one strict-and operand, optionally followed by ^ and another
	/// strict-xor expression. The right side recurses, so a ^ b ^ c yields makeBinOp(^, a,
	/// makeBinOp(^, b, c)). A single operand is returned as it is, with no binary node around it.
	/// </summary>
	[GrammarRule("seqExprStrictXor")]
	internal ExprNode seqExprStrictXor(ExecNode xg)
	{
		// This default node is what comes back when a sub-rule fails during backtracking, or when
		// a recognition error is recovered before res is assigned.
		ExprNode res = ParserEnvironment.InitExprNode();
		IToken BXOR21 = default(IToken);
		ExprNode left = default(ExprNode);
		ExprNode right = default(ExprNode);

		try
		{
			{
			// The follow set is pushed around each sub-rule call so that Recover inside the callee
			// can resynchronise on tokens that may legally follow it here.
			PushFollow(Follow._seqExprStrictAnd_in_seqExprStrictXor2270);
			left=seqExprStrictAnd(xg);
			PopFollow();
			// During a syntactic predicate, Match and the sub-rules set state.failed instead of
			// throwing, so every caller returns at once and the failure travels up to the
			// predicate.
			if (state.failed) return res;
			// Actions run only when not speculating, so trial parses build no nodes and append
			// nothing to xg.
			if (state.backtracking == 0)
			{
			res = left;
			}
			// The value 2 means no operator follows: the switch below has no case 2, and the left
			// operand becomes the result. One token of lookahead decides, and any token other than
			// BXOR ends the expression without an error here.
			int alt18 = 2;
			try
			{
				try
				{
					int LA18_1 = input.LA(1);

					if ((LA18_1 == BXOR))
					{
						alt18 = 1;
					}
				}
				finally
				{
				}
				switch (alt18)
				{
				case 1:
					{
					BXOR21=(IToken)Match(input,BXOR,Follow._BXOR_in_seqExprStrictXor2281); if (state.failed) return res;
					if (state.backtracking == 0)
					{
					// The left operand's text was already appended by the sub-rule, so the
					// operator text lands between the two operands in source order.
					xg.Append(" ^ ");
					}
					PushFollow(Follow._seqExprStrictXor_in_seqExprStrictXor2287);
					// Calling this same rule on the right lets one call absorb the whole remaining
					// chain, which is why there is no loop.
					right=seqExprStrictXor(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					// BXOR21 is the matched token; makeBinOp gets the operator from it and pairs
					// left with the right side, which may already be nested.
					res = makeBinOp(BXOR21, left, right);
					}
					}
					break;

				}
			}
			finally
			{
			}
			}

		}
		catch (RecognitionException re)
		{
			// Errors inside the rule are reported and the input is resynchronised instead of
			// rethrown, so the caller goes on with whatever res held, possibly just the left
			// operand.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
		}
		return res;
	}


	// $ANTLR start "seqExprStrictAnd"
	[GrammarRule("seqExprStrictAnd")]
	internal ExprNode seqExprStrictAnd(ExecNode xg)
	{
		// This is the strict-and level: a chain of & over except-level operands, nested to the
		// right like the xor level. It returns the lone operand when no BAND follows.
		ExprNode res = ParserEnvironment.InitExprNode();
		IToken BAND22 = default(IToken);
		ExprNode left = default(ExprNode);
		ExprNode right = default(ExprNode);

		try
		{
			{
			PushFollow(Follow._seqExprExcept_in_seqExprStrictAnd2317);
			left=seqExprExcept(xg);
			PopFollow();
			if (state.failed) return res;
			if (state.backtracking == 0)
			{
			res = left;
			}
			int alt19 = 2;
			try
			{
				try
				{
					int LA19_1 = input.LA(1);

					if ((LA19_1 == BAND))
					{
						alt19 = 1;
					}
				}
				finally
				{
				}
				switch (alt19)
				{
				case 1:
					{
					BAND22=(IToken)Match(input,BAND,Follow._BAND_in_seqExprStrictAnd2328); if (state.failed) return res;
					if (state.backtracking == 0)
					{
					xg.Append(" & ");
					}
					PushFollow(Follow._seqExprStrictAnd_in_seqExprStrictAnd2334);
					right=seqExprStrictAnd(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					res = makeBinOp(BAND22, left, right);
					}
					}
					break;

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
		return res;
	}


	// $ANTLR start "seqExprExcept"
	[GrammarRule("seqExprExcept")]
	internal ExprNode seqExprExcept(ExecNode xg)
	{
		// This is the except level: equality-level operands joined by a backslash operator, nested
		// to the right, so a \ b \ c becomes a \ (b \ c).
		ExprNode res = ParserEnvironment.InitExprNode();
		IToken BACKSLASH23 = default(IToken);
		ExprNode left = default(ExprNode);
		ExprNode right = default(ExprNode);

		try
		{
			{
			PushFollow(Follow._seqExprEquality_in_seqExprExcept2364);
			left=seqExprEquality(xg);
			PopFollow();
			if (state.failed) return res;
			if (state.backtracking == 0)
			{
			res = left;
			}
			int alt20 = 2;
			try
			{
				try
				{
					int LA20_1 = input.LA(1);

					if ((LA20_1 == BACKSLASH))
					{
						alt20 = 1;
					}
				}
				finally
				{
				}
				switch (alt20)
				{
				case 1:
					{
					BACKSLASH23=(IToken)Match(input,BACKSLASH,Follow._BACKSLASH_in_seqExprExcept2375); if (state.failed) return res;
					if (state.backtracking == 0)
					{
					// The escaped literal appends a single backslash with a space on each side.
					xg.Append(" \\ ");
					}
					PushFollow(Follow._seqExprExcept_in_seqExprExcept2381);
					right=seqExprExcept(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					res = makeBinOp(BACKSLASH23, left, right);
					}
					}
					break;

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
		return res;
	}


	// $ANTLR start "seqEqOp"
	[GrammarRule("seqEqOp")]
	internal IToken seqEqOp(ExecNode xg)
	{
		// Matches exactly one of ==, != or ~~ and returns its token for makeBinOp. t stays null if
		// matching fails or an error is recovered from.
		IToken t = null;
		IToken EQUAL24 = default(IToken);
		IToken NOT_EQUAL25 = default(IToken);
		IToken STRUCTURAL_EQUAL26 = default(IToken);

		try
		{
			int alt21 = 3;
			try
			{
				try
				{
					switch (input.LA(1))
					{
					case EQUAL:
						{
						alt21 = 1;
						}
						break;
					case NOT_EQUAL:
						{
						alt21 = 2;
						}
						break;
					case STRUCTURAL_EQUAL:
						{
						alt21 = 3;
						}
						break;
					default:
						// While speculating, an unexpected token only marks failure. Otherwise a
						// NoViableAltException is thrown, caught by the catch below, reported, and
						// t is left null.
						if (state.backtracking > 0) {state.failed = true; return t;}
						NoViableAltException nvae_d21s0 =
							new NoViableAltException("", 65, 0, input, 1);

						throw nvae_d21s0;
					}

				}
				finally
				{
				}
				switch (alt21)
				{
				case 1:
					{
					EQUAL24=(IToken)Match(input,EQUAL,Follow._EQUAL_in_seqEqOp2412); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					// The returned token carries the operator kind; the appended text is only its
					// spelling with spaces around it.
					xg.Append(" == ");t = EQUAL24;
					}
					}
					break;
				case 2:
					{
					NOT_EQUAL25=(IToken)Match(input,NOT_EQUAL,Follow._NOT_EQUAL_in_seqEqOp2421); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" != ");t = NOT_EQUAL25;
					}
					}
					break;
				case 3:
					{
					STRUCTURAL_EQUAL26=(IToken)Match(input,STRUCTURAL_EQUAL,Follow._STRUCTURAL_EQUAL_in_seqEqOp2430); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" ~~ ");t = STRUCTURAL_EQUAL26;
					}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
		}
		return t;
	}


	// $ANTLR start "seqExprEquality"
	[GrammarRule("seqExprEquality")]
	internal ExprNode seqExprEquality(ExecNode xg)
	{
		// This is the equality level: relation operands joined by any of the three seqEqOp
		// operators and nested to the right. The operator comes back from seqEqOp as a token and
		// is passed on to makeBinOp.
		ExprNode res = ParserEnvironment.InitExprNode();
		ExprNode left = default(ExprNode);
		IToken eq = default(IToken);
		ExprNode right = default(ExprNode);

		try
		{
			{
			PushFollow(Follow._seqExprRelation_in_seqExprEquality2451);
			left=seqExprRelation(xg);
			PopFollow();
			if (state.failed) return res;
			if (state.backtracking == 0)
			{
			res = left;
			}
			int alt22 = 2;
			try
			{
				try
				{
					// These three cases must stay equal to the alternatives in seqEqOp. Otherwise
					// a token admitted here would reach seqEqOp's no-viable-alternative branch.
					switch (input.LA(1))
					{
						case EQUAL:
						case NOT_EQUAL:
						case STRUCTURAL_EQUAL:
							{
							alt22 = 1;
							}
							break;
					}

				}
				finally
				{
				}
				switch (alt22)
				{
				case 1:
					{
					PushFollow(Follow._seqEqOp_in_seqExprEquality2462);
					eq=seqEqOp(xg);
					PopFollow();
					// seqEqOp appends the operator text itself, so unlike the xor level nothing is
					// appended here between the operands.
					if (state.failed) return res;
					PushFollow(Follow._seqExprEquality_in_seqExprEquality2467);
					right=seqExprEquality(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					res = makeBinOp(eq, left, right);
					}
					}
					break;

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
		return res;
	}


	// $ANTLR start "seqRelOp"
	[GrammarRule("seqRelOp")]
	internal IToken seqRelOp(ExecNode xg)
	{
		// Matches <, <=, >, >= or in and returns the token, so membership tests share precedence
		// with the ordering comparisons.
		IToken t = null;
		IToken LT27 = default(IToken);
		IToken LE28 = default(IToken);
		IToken GT29 = default(IToken);
		IToken GE30 = default(IToken);
		IToken IN31 = default(IToken);

		try
		{
			int alt23 = 5;
			try
			{
				try
				{
					switch (input.LA(1))
					{
					case LT:
						{
						alt23 = 1;
						}
						break;
					case LE:
						{
						alt23 = 2;
						}
						break;
					case GT:
						{
						alt23 = 3;
						}
						break;
					case GE:
						{
						alt23 = 4;
						}
						break;
					case IN:
						{
						alt23 = 5;
						}
						break;
					default:
						// When the token is none of the five, a speculative parse fails quietly;
						// otherwise the exception is reported by the catch below and null is
						// returned.
						if (state.backtracking > 0) {state.failed = true; return t;}
						NoViableAltException nvae_d23s0 =
							new NoViableAltException("", 67, 0, input, 1);

						throw nvae_d23s0;
					}

				}
				finally
				{
				}
				switch (alt23)
				{
				case 1:
					{
					LT27=(IToken)Match(input,LT,Follow._LT_in_seqRelOp2497); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" < ");t = LT27;
					}
					}
					break;
				case 2:
					{
					LE28=(IToken)Match(input,LE,Follow._LE_in_seqRelOp2506); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" <= ");t = LE28;
					}
					}
					break;
				case 3:
					{
					GT29=(IToken)Match(input,GT,Follow._GT_in_seqRelOp2515); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" > ");t = GT29;
					}
					}
					break;
				case 4:
					{
					GE30=(IToken)Match(input,GE,Follow._GE_in_seqRelOp2524); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" >= ");t = GE30;
					}
					}
					break;
				case 5:
					{
					IN31=(IToken)Match(input,IN,Follow._IN_in_seqRelOp2533); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" in "); t = IN31;
					}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
		}
		return t;
	}


	// $ANTLR start "seqRelOs"
	[GrammarRule("seqRelOs")]
	internal IToken seqRelOs(ExecNode xg)
	{
		// Works like seqRelOp but accepts only the four ordering comparisons. An in token is not
		// an alternative here and reaches the no-viable-alternative branch.
		IToken t = null;
		IToken LT32 = default(IToken);
		IToken LE33 = default(IToken);
		IToken GT34 = default(IToken);
		IToken GE35 = default(IToken);

		try
		{
			int alt24 = 4;
			try
			{
				try
				{
					switch (input.LA(1))
					{
					case LT:
						{
						alt24 = 1;
						}
						break;
					case LE:
						{
						alt24 = 2;
						}
						break;
					case GT:
						{
						alt24 = 3;
						}
						break;
					case GE:
						{
						alt24 = 4;
						}
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return t;}
						NoViableAltException nvae_d24s0 =
							new NoViableAltException("", 68, 0, input, 1);

						throw nvae_d24s0;
					}

				}
				finally
				{
				}
				switch (alt24)
				{
				case 1:
					{
					LT32=(IToken)Match(input,LT,Follow._LT_in_seqRelOs2554); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" < ");t = LT32;
					}
					}
					break;
				case 2:
					{
					LE33=(IToken)Match(input,LE,Follow._LE_in_seqRelOs2563); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" <= ");t = LE33;
					}
					}
					break;
				case 3:
					{
					GT34=(IToken)Match(input,GT,Follow._GT_in_seqRelOs2572); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" > ");t = GT34;
					}
					}
					break;
				case 4:
					{
					GE35=(IToken)Match(input,GE,Follow._GE_in_seqRelOs2581); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" >= ");t = GE35;
					}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
		}
		return t;
	}


	// $ANTLR start "seqExprRelation"
	[GrammarRule("seqExprRelation")]
	internal ExprNode seqExprRelation(ExecNode xg)
	{
		// This is the relation level: shift operands joined by seqRelOp operators. The right side
		// recurses into this rule, so a < b < c parses as makeBinOp(<, a, makeBinOp(<, b, c)) and
		// is not rejected.
		ExprNode res = ParserEnvironment.InitExprNode();
		ExprNode left = default(ExprNode);
		IToken rel = default(IToken);
		ExprNode right = default(ExprNode);

		try
		{
			{
			PushFollow(Follow._seqExprShift_in_seqExprRelation2602);
			left=seqExprShift(xg);
			PopFollow();
			if (state.failed) return res;
			if (state.backtracking == 0)
			{
			res = left;
			}
			int alt25 = 2;
			try
			{
				try
				{
					// These five lookahead cases mirror the alternatives of seqRelOp, including
					// IN, not the four of seqRelOs.
					switch (input.LA(1))
					{
						case LT:
						case LE:
						case GT:
						case GE:
						case IN:
							{
							alt25 = 1;
							}
							break;
					}

				}
				finally
				{
				}
				switch (alt25)
				{
				case 1:
					{
					PushFollow(Follow._seqRelOp_in_seqExprRelation2614);
					rel=seqRelOp(xg);
					PopFollow();
					if (state.failed) return res;
					PushFollow(Follow._seqExprRelation_in_seqExprRelation2619);
					right=seqExprRelation(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					res = makeBinOp(rel, left, right);
					}
					}
					break;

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
		return res;
	}


	// $ANTLR start "seqShiftOp"
	[GrammarRule("seqShiftOp")]
	internal IToken seqShiftOp(ExecNode xg)
	{
		// Matches <<, >> or >>> as the tokens SL, SR and BSR. Each is one token, so >>> is matched
		// whole as BSR.
		IToken t = null;
		IToken SL36 = default(IToken);
		IToken SR37 = default(IToken);
		IToken BSR38 = default(IToken);

		try
		{
			int alt26 = 3;
			try
			{
				try
				{
					switch (input.LA(1))
					{
					case SL:
						{
						alt26 = 1;
						}
						break;
					case SR:
						{
						alt26 = 2;
						}
						break;
					case BSR:
						{
						alt26 = 3;
						}
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return t;}
						NoViableAltException nvae_d26s0 =
							new NoViableAltException("", 70, 0, input, 1);

						throw nvae_d26s0;
					}

				}
				finally
				{
				}
				switch (alt26)
				{
				case 1:
					{
					SL36=(IToken)Match(input,SL,Follow._SL_in_seqShiftOp2649); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" << ");t = SL36;
					}
					}
					break;
				case 2:
					{
					SR37=(IToken)Match(input,SR,Follow._SR_in_seqShiftOp2658); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" >> ");t = SR37;
					}
					}
					break;
				case 3:
					{
					BSR38=(IToken)Match(input,BSR,Follow._BSR_in_seqShiftOp2667); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" >>> ");t = BSR38;
					}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
		}
		return t;
	}


	// $ANTLR start "seqExprShift"
	[GrammarRule("seqExprShift")]
	internal ExprNode seqExprShift(ExecNode xg)
	{
		// This is the shift level over additive operands. a << b >> c gives makeBinOp(<<, a,
		// makeBinOp(>>, b, c)), because this same rule parses the right side.
		ExprNode res = ParserEnvironment.InitExprNode();
		ExprNode left = default(ExprNode);
		IToken op = default(IToken);
		ExprNode right = default(ExprNode);

		try
		{
			{
			PushFollow(Follow._seqExprAdd_in_seqExprShift2688);
			left=seqExprAdd(xg);
			PopFollow();
			if (state.failed) return res;
			if (state.backtracking == 0)
			{
			res = left;
			}
			int alt27 = 2;
			try
			{
				try
				{
					switch (input.LA(1))
					{
						case BSR:
						case SL:
						case SR:
							{
							alt27 = 1;
							}
							break;
					}

				}
				finally
				{
				}
				switch (alt27)
				{
				case 1:
					{
					PushFollow(Follow._seqShiftOp_in_seqExprShift2700);
					op=seqShiftOp(xg);
					PopFollow();
					if (state.failed) return res;
					PushFollow(Follow._seqExprShift_in_seqExprShift2705);
					right=seqExprShift(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					res = makeBinOp(op, left, right);
					}
					}
					break;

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
		return res;
	}


	// $ANTLR start "seqAddOp"
	[GrammarRule("seqAddOp")]
	internal IToken seqAddOp(ExecNode xg)
	{
		// Matches the binary + or - between two additive operands and returns the token, or null
		// after a recovered error.
		IToken t = null;
		IToken PLUS39 = default(IToken);
		IToken MINUS40 = default(IToken);

		try
		{
			int alt28 = 2;
			try
			{
				try
				{
					switch (input.LA(1))
					{
					case PLUS:
						{
						alt28 = 1;
						}
						break;
					case MINUS:
						{
						alt28 = 2;
						}
						break;
					default:
						if (state.backtracking > 0) {state.failed = true; return t;}
						NoViableAltException nvae_d28s0 =
							new NoViableAltException("", 72, 0, input, 1);

						throw nvae_d28s0;
					}

				}
				finally
				{
				}
				switch (alt28)
				{
				case 1:
					{
					PLUS39=(IToken)Match(input,PLUS,Follow._PLUS_in_seqAddOp2735); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" + ");t = PLUS39;
					}
					}
					break;
				case 2:
					{
					MINUS40=(IToken)Match(input,MINUS,Follow._MINUS_in_seqAddOp2744); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" - ");t = MINUS40;
					}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
		}
		return t;
	}


	// $ANTLR start "seqExprAdd"
	[GrammarRule("seqExprAdd")]
	internal ExprNode seqExprAdd(ExecNode xg)
	{
		// This is the additive level over operands from seqExprMul. Because of the right nesting,
		// 5 - 3 - 1 becomes makeBinOp(-, 5, makeBinOp(-, 3, 1)).
		ExprNode res = ParserEnvironment.InitExprNode();
		ExprNode left = default(ExprNode);
		IToken op = default(IToken);
		ExprNode right = default(ExprNode);

		try
		{
			{
			PushFollow(Follow._seqExprMul_in_seqExprAdd2765);
			left=seqExprMul(xg);
			PopFollow();
			if (state.failed) return res;
			if (state.backtracking == 0)
			{
			res = left;
			}
			int alt29 = 2;
			try
			{
				try
				{
					// Only PLUS or MINUS starts the operator branch; any other token leaves the
					// left operand as the result, without consuming input.
					switch (input.LA(1))
					{
						case MINUS:
						case PLUS:
							{
							alt29 = 1;
							}
							break;
					}

				}
				finally
				{
				}
				switch (alt29)
				{
				case 1:
					{
					PushFollow(Follow._seqAddOp_in_seqExprAdd2777);
					op=seqAddOp(xg);
					PopFollow();
					if (state.failed) return res;
					PushFollow(Follow._seqExprAdd_in_seqExprAdd2782);
					right=seqExprAdd(xg);
					PopFollow();
					if (state.failed) return res;
					if (state.backtracking == 0)
					{
					res = makeBinOp(op, left, right);
					}
					}
					break;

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
		return res;
	}


	// $ANTLR start "seqMulOp"
	[GrammarRule("seqMulOp")]
	internal IToken seqMulOp(ExecNode xg)
	{
		// Matches *, % or / and returns the matched token, or null if an error was reported and
		// recovered from.
		IToken t = null;
		IToken STAR41 = default(IToken);
		IToken MOD42 = default(IToken);
		IToken DIV43 = default(IToken);

		try
		{
			int alt30 = 3;
			try
			{
				try
				{
					switch (input.LA(1))
					{
					case STAR:
						{
						alt30 = 1;
						}
						break;
					case MOD:
						{
						alt30 = 2;
						}
						break;
					case DIV:
						{
						alt30 = 3;
						}
						break;
					default:
						// Here too, speculative parsing only sets state.failed; outside it, the
						// exception is caught by the handler below, which calls ReportError and
						// Recover.
						if (state.backtracking > 0) {state.failed = true; return t;}
						NoViableAltException nvae_d30s0 =
							new NoViableAltException("", 74, 0, input, 1);

						throw nvae_d30s0;
					}

				}
				finally
				{
				}
				switch (alt30)
				{
				case 1:
					{
					STAR41=(IToken)Match(input,STAR,Follow._STAR_in_seqMulOp2812); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" * ");t = STAR41;
					}
					}
					break;
				case 2:
					{
					MOD42=(IToken)Match(input,MOD,Follow._MOD_in_seqMulOp2821); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" % ");t = MOD42;
					}
					}
					break;
				case 3:
					{
					DIV43=(IToken)Match(input,DIV,Follow._DIV_in_seqMulOp2830); if (state.failed) return t;
					if (state.backtracking == 0)
					{
					xg.Append(" / ");t = DIV43;
					}
					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
		}
		finally
		{
		}
		return t;
	}
}
