/*
 * Parses identifier uses and loop range specifications inside embedded execution sequences, and
 * holds the speculative fragments and helpers that back the parser's lookahead decisions. The
 * identifier rules peek one or two tokens ahead to pick a branch, then resolve the name through
 * env.Occurs into an IdentNode, a PackageIdentNode or an AmbiguousIdentNode. seqRangeSpecLoop
 * echoes a bracketed range into an ExecNode as text. The fragments are meant to run under
 * EvaluatePredicate. All of this code shares state.backtracking and state.failed: while
 * backtracking is above zero, a mismatch only sets failed and no nodes or text are produced, and
 * outside backtracking a mismatch throws and is reported.
 */
#pragma warning disable 164, 219, 168, 162
using System;
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
	/// <summary>
	/// Resolves an action name, plain or package-qualified, by peeking at two tokens: IDENT
	/// followed by DOUBLECOLON takes the qualified branch, IDENT followed by a listed follow token
	/// takes the plain branch, and anything else is a no-viable-alternative error.
	/// </summary>
	[GrammarRule("seqActionIdentUse")]
	internal IdentNode seqActionIdentUse()
	{
		// Starting from DummyIdent means every early return and every recovered error yields a
		// non-null node.
		IdentNode res = ParserEnvironment.DummyIdent;
		IToken i = null;
		IToken p = null;
		try
		{
			int alt = 2;
			int firstType = input.LA(1);
			if (firstType == IDENT)
			{
				int secondType = input.LA(2);
				// For "pkg::rule" the tokens are IDENT and DOUBLECOLON, so alternative 2 is chosen
				// before any token is consumed.
				if (secondType == DOUBLECOLON)
				{
					alt = 2;
				}
				else
				{
					switch (secondType)
					{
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
						alt = 1;
						break;
					default:
						// While speculating, a failed decision only sets the flag so the
						// surrounding predicate can report false. Otherwise it throws, and the
						// catch below reports the error and recovers.
						if (state.backtracking > 0)
						{
							state.failed = true;
							return res;
						}
						throw new NoViableAltException("", 200, 1, input, 2);
					}
				}
			}
			else
			{
				if (state.backtracking > 0)
				{
					state.failed = true;
					return res;
				}
				throw new NoViableAltException("", 200, 0, input, 1);
			}

			switch (alt)
			{
			case 1:
				i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqActionIdentUse8030);
				if (state.failed) return res;
				// Nodes are built and env.Occurs is called only outside speculation, so a
				// speculative pass leaves res as DummyIdent.
				if (state.backtracking == 0 && i != null)
				{
					res = new IdentNode(env.Occurs(ParserEnvironment.ACTIONS, i.Text, getCoords(i)));
				}
				break;
			case 2:
				p = (IToken)Match(input, IDENT, Follow._IDENT_in_seqActionIdentUse8041);
				if (state.failed) return res;
				Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_seqActionIdentUse8043);
				if (state.failed) return res;
				i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqActionIdentUse8047);
				if (state.failed) return res;
				if (state.backtracking == 0 && i != null)
				{
					// The qualifier is resolved as a package and the name after it as an action.
					res = new PackageIdentNode(env.Occurs(ParserEnvironment.PACKAGES, p.Text, getCoords(p)), env.Occurs(ParserEnvironment.ACTIONS, i.Text, getCoords(i)));
				}
				break;
			}
		}
		catch (RecognitionException re)
		{
			// The exception comes from a Match before res is assigned, so after recovery the
			// method returns DummyIdent.
			ReportError(re);
			Recover(input, re);
		}
		return res;
	}

	/// <summary>
	/// Same two-token decision as seqActionIdentUse but with a different follow set. It adds EOF,
	/// BACKSLASH, DOUBLESEMI, LPAREN and RBRACK, and it lacks ASSIGN, GE, IN and RARROW.
	/// </summary>
	[GrammarRule("seqActionOrEntIdentUse")]
	internal IdentNode seqActionOrEntIdentUse()
	{
		IdentNode res = ParserEnvironment.DummyIdent;
		IToken i = null;
		IToken p = null;
		try
		{
			int alt = 2;
			int firstType = input.LA(1);
			if (firstType == IDENT)
			{
				int secondType = input.LA(2);
				if (secondType == DOUBLECOLON)
				{
					alt = 2;
				}
				else
				{
					switch (secondType)
					{
					// The name may be the last token of the sequence.
					case EOF:
					case ASSIGN_TO:
					case BACKSLASH:
					case BAND:
					case BAND_TO:
					case BOR:
					case BOR_TO:
					case BXOR:
					case COMMA:
					case DIV:
					case DOLLAR:
					case DOUBLESEMI:
					case GT:
					case GTCOLON:
					case LAND:
					case LBRACK:
					case LOR:
					case LPAREN:
					case PLUS:
					case RBRACE:
					case RBRACK:
					case RPAREN:
					case SEMI:
					case SR:
					case STAR:
					case THENLEFT:
					case THENRIGHT:
						alt = 1;
						break;
					default:
						if (state.backtracking > 0)
						{
							state.failed = true;
							return res;
						}
						throw new NoViableAltException("", 201, 1, input, 2);
					}
				}
			}
			else
			{
				if (state.backtracking > 0)
				{
					state.failed = true;
					return res;
				}
				throw new NoViableAltException("", 201, 0, input, 1);
			}

			switch (alt)
			{
			case 1:
				i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqActionOrEntIdentUse8081);
				if (state.failed) return res;
				if (state.backtracking == 0 && i != null)
				{
					// An unqualified name is resolved under both kinds, ACTIONS and ENTITIES, and the choice
					// between them is left to the AmbiguousIdentNode. A qualified name is never
					// ambiguous.
					res = new AmbiguousIdentNode(env.Occurs(ParserEnvironment.ACTIONS, i.Text, getCoords(i)), env.Occurs(ParserEnvironment.ENTITIES, i.Text, getCoords(i)));
				}
				break;
			case 2:
				p = (IToken)Match(input, IDENT, Follow._IDENT_in_seqActionOrEntIdentUse8092);
				if (state.failed) return res;
				Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_seqActionOrEntIdentUse8094);
				if (state.failed) return res;
				i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqActionOrEntIdentUse8098);
				if (state.failed) return res;
				if (state.backtracking == 0 && i != null)
				{
					// Even here the qualified name is resolved only under ACTIONS, never under
					// ENTITIES.
					res = new PackageIdentNode(env.Occurs(ParserEnvironment.PACKAGES, p.Text, getCoords(p)), env.Occurs(ParserEnvironment.ACTIONS, i.Text, getCoords(i)));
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

	/// <summary>
	/// No lookahead decision is needed because the rule is a single IDENT, which is resolved in the
	/// INDICES namespace.
	/// </summary>
	[GrammarRule("seqIndexIdentUse")]
	internal IdentNode seqIndexIdentUse()
	{
		IdentNode res = ParserEnvironment.DummyIdent;
		IToken i = null;
		try
		{
			i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqIndexIdentUse8120);
			if (state.failed) return res;
			if (state.backtracking == 0 && i != null)
			{
				res = new IdentNode(env.Occurs(ParserEnvironment.INDICES, i.Text, getCoords(i)));
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		return res;
	}

	/// <summary>
	/// A member name may be an ordinary IDENT or the REPLACE keyword token, and the first token
	/// alone decides which.
	/// </summary>
	[GrammarRule("seqMemberIdentUse")]
	internal IdentNode seqMemberIdentUse()
	{
		IdentNode res = ParserEnvironment.DummyIdent;
		IToken i = null;
		IToken r = null;
		try
		{
			int alt = 2;
			int firstType = input.LA(1);
			if (firstType == IDENT)
			{
				alt = 1;
			}
			else if (firstType == REPLACE)
			{
				alt = 2;
			}
			else
			{
				if (state.backtracking > 0)
				{
					state.failed = true;
					return res;
				}
				throw new NoViableAltException("", 202, 0, input, 1);
			}

			switch (alt)
			{
			case 1:
				i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqMemberIdentUse8141);
				if (state.failed) return res;
				if (state.backtracking == 0 && i != null)
				{
					res = new IdentNode(env.Occurs(ParserEnvironment.ENTITIES, i.Text, getCoords(i)));
				}
				break;
			case 2:
				r = (IToken)Match(input, REPLACE, Follow._REPLACE_in_seqMemberIdentUse8152);
				if (state.failed) return res;
				if (state.backtracking == 0 && r != null)
				{
					// The keyword token is retyped to IDENT before resolution, so later users of
					// this token object see it as an identifier. Its text is resolved under
					// ENTITIES like a plain name.
					r.Type = IDENT;
					res = new IdentNode(env.Occurs(ParserEnvironment.ENTITIES, r.Text, getCoords(r)));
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

	/// <summary>
	/// Optional loop range. If the next token is not LBRACK, nothing is consumed or appended. The
	/// accepted forms are [*], [+], [e], [e : *] and [e : e], and each matched piece is appended to
	/// xg outside speculation.
	/// </summary>
	[GrammarRule("seqRangeSpecLoop")]
	internal void seqRangeSpecLoop(ExecNode xg)
	{
		try
		{
			// Example "[2:*]": "[" is appended, NUM_INTEGER selects alternative 3, seqExpression
			// handles 2, COLON appends " : ", STAR appends "*", and RBRACK appends "]".
			if (input.LA(1) == LBRACK)
			{
				Match(input, LBRACK, Follow._LBRACK_in_seqRangeSpecLoop8179);
				if (state.failed) return;
				if (state.backtracking == 0)
				{
					xg.Append("[");
				}

				// MINUS, NOT and TILDE can start a lower bound, but after a leading PLUS only the
				// narrower set in the inner switch is accepted, so PLUS followed by MINUS takes
				// the failure path.
				int alt = 3;
				int firstType = input.LA(1);
				switch (firstType)
				{
				case STAR:
					alt = 1;
					break;
				case PLUS:
					{
						// PLUS directly followed by RBRACK takes the plus alternative.
						// Followed by a token that can start an expression, it is instead the
						// start of the lower-bound expression.
						int secondType = input.LA(2);
						if (secondType == RBRACK)
						{
							alt = 2;
						}
						else
						{
							switch (secondType)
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
							case NAMEOF:
							case NEW:
							case NULL:
							case NUM_BYTE:
							case NUM_DOUBLE:
							case NUM_FLOAT:
							case NUM_INTEGER:
							case NUM_LONG:
							case NUM_SHORT:
							case SCAN:
							case STRING_LITERAL:
							case TRUE:
							case TRYSCAN:
							case TYPEOF:
								alt = 3;
								break;
							default:
								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}
								throw new NoViableAltException("", 205, 2, input, 2);
							}
						}
					}
					break;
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
				case SCAN:
				case STRING_LITERAL:
				case TILDE:
				case TRUE:
				case TRYSCAN:
				case TYPEOF:
					alt = 3;
					break;
				default:
					if (state.backtracking > 0)
					{
						state.failed = true;
						return;
					}
					throw new NoViableAltException("", 205, 0, input, 1);
				}

				switch (alt)
				{
				case 1:
					Match(input, STAR, Follow._STAR_in_seqRangeSpecLoop8192);
					if (state.failed) return;
					if (state.backtracking == 0)
					{
						xg.Append("*");
					}
					break;
				case 2:
					Match(input, PLUS, Follow._PLUS_in_seqRangeSpecLoop8205);
					if (state.failed) return;
					if (state.backtracking == 0)
					{
						xg.Append("+");
					}
					break;
				case 3:
					PushFollow(Follow._seqExpression_in_seqRangeSpecLoop8218);
					seqExpression(xg);
					PopFollow();
					if (state.failed) return;

					// Without a COLON, the single expression is the entire range.
					if (input.LA(1) == COLON)
					{
						Match(input, COLON, Follow._COLON_in_seqRangeSpecLoop8232);
						if (state.failed) return;
						if (state.backtracking == 0)
						{
							xg.Append(" : ");
						}

						// For the upper bound, STAR alone means unbounded. Any expression-start
						// token, including PLUS, leads to an expression.
						int altUpper = 2;
						int upperType = input.LA(1);
						if (upperType == STAR)
						{
							altUpper = 1;
						}
						else
						{
							switch (upperType)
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
								altUpper = 2;
								break;
							default:
								if (state.backtracking > 0)
								{
									state.failed = true;
									return;
								}
								throw new NoViableAltException("", 203, 0, input, 1);
							}
						}

						switch (altUpper)
						{
						case 1:
							Match(input, STAR, Follow._STAR_in_seqRangeSpecLoop8238);
							if (state.failed) return;
							if (state.backtracking == 0)
							{
								xg.Append("*");
							}
							break;
						case 2:
							PushFollow(Follow._seqExpression_in_seqRangeSpecLoop8244);
							seqExpression(xg);
							PopFollow();
							if (state.failed) return;
							break;
						}
					}
					break;
				}

				// Each of the three alternatives must end with the closing bracket.
				Match(input, RBRACK, Follow._RBRACK_in_seqRangeSpecLoop8264);
				if (state.failed) return;
				if (state.backtracking == 0)
				{
					xg.Append("]");
				}
			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
	}

	/// <summary>
	/// Checks speculatively that a sequence entity is followed by ASSIGN or GE. Passing null for
	/// the ExecNode is possible because this runs while backtracking.
	/// </summary>
	internal void synpred1_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqEntity_in_synpred1_EmbeddedExec553);
		seqEntity(null);
		PopFollow();
		if (state.failed) return;
		// This is an inlined set match: either ASSIGN or GE is consumed directly, and the
		// recovery and failure flags are cleared as Match would clear them.
		if (input.LA(1) == ASSIGN || input.LA(1) == GE)
		{
			input.Consume();
			state.errorRecovery = false;
			state.failed = false;
			return;
		}
		// When this runs outside speculation, a missing ASSIGN or GE raises a set mismatch instead
		// of setting the flag.
		if (state.backtracking > 0)
		{
			state.failed = true;
			return;
		}
		throw new MismatchedSetException(null, input);
	}

	/// <summary>
	/// Succeeds exactly when a constant parses at this point. Nothing follows, so state.failed is
	/// left for the caller to read.
	/// </summary>
	internal void synpred2_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqConstant_in_synpred2_EmbeddedExec613);
		seqConstant(null);
		PopFollow();
	}

	internal void synpred3_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqConstant_in_synpred3_EmbeddedExec769);
		seqConstant(null);
		PopFollow();
	}

	/// <summary>
	/// Tests only whether a parallel rule call parses here. Both arguments are null because no
	/// output is built.
	/// </summary>
	internal void synpred4_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqParallelCallRule_in_synpred4_EmbeddedExec819);
		seqParallelCallRule(null, null);
		PopFollow();
	}

	/// <summary>
	/// Accepts an optional DOLLAR, itself optionally followed by MOD, then LBRACE and LT. For
	/// example "$%{&lt;", "${&lt;" and "{&lt;" all match.
	/// </summary>
	internal void synpred5_EmbeddedExec_fragment()
	{
		if (input.LA(1) == DOLLAR)
		{
			Match(input, DOLLAR, Follow._DOLLAR_in_synpred5_EmbeddedExec851);
			if (state.failed) return;
			if (input.LA(1) == MOD)
			{
				Match(input, MOD, Follow._MOD_in_synpred5_EmbeddedExec855);
				if (state.failed) return;
			}
		}
		Match(input, LBRACE, Follow._LBRACE_in_synpred5_EmbeddedExec863);
		if (state.failed) return;
		// The result of this final Match is left in state.failed for EvaluatePredicate to read.
		Match(input, LT, Follow._LT_in_synpred5_EmbeddedExec865);
	}

	/// <summary>
	/// Same shape as the first fragment, but the left side is an assignment target rather than an
	/// entity.
	/// </summary>
	internal void synpred6_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqAssignTarget_in_synpred6_EmbeddedExec1832);
		seqAssignTarget(null);
		PopFollow();
		if (state.failed) return;
		if (input.LA(1) == ASSIGN || input.LA(1) == GE)
		{
			input.Consume();
			state.errorRecovery = false;
			state.failed = false;
			return;
		}
		if (state.backtracking > 0)
		{
			state.failed = true;
			return;
		}
		throw new MismatchedSetException(null, input);
	}

	internal void synpred7_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqAssignTarget_in_synpred7_EmbeddedExec1902);
		seqAssignTarget(null);
		PopFollow();
		if (state.failed) return;
		if (input.LA(1) == ASSIGN || input.LA(1) == GE)
		{
			input.Consume();
			state.errorRecovery = false;
			state.failed = false;
			return;
		}
		if (state.backtracking > 0)
		{
			state.failed = true;
			return;
		}
		throw new MismatchedSetException(null, input);
	}

	/// <summary>
	/// Tests for a parenthesised type name, that is LPAREN, a type use and RPAREN.
	/// </summary>
	internal void synpred8_EmbeddedExec_fragment()
	{
		Match(input, LPAREN, Follow._LPAREN_in_synpred8_EmbeddedExec2903);
		if (state.failed) return;
		PushFollow(Follow._seqTypeIdentUse_in_synpred8_EmbeddedExec2905);
		seqTypeIdentUse();
		PopFollow();
		if (state.failed) return;
		Match(input, RPAREN, Follow._RPAREN_in_synpred8_EmbeddedExec2907);
	}

	/// <summary>
	/// Like the previous check, but the parentheses may enclose a generic type.
	/// </summary>
	internal void synpred9_EmbeddedExec_fragment()
	{
		Match(input, LPAREN, Follow._LPAREN_in_synpred9_EmbeddedExec2943);
		if (state.failed) return;
		PushFollow(Follow._genericTypeForCast_in_synpred9_EmbeddedExec2945);
		genericTypeForCast(null);
		PopFollow();
		if (state.failed) return;
		Match(input, RPAREN, Follow._RPAREN_in_synpred9_EmbeddedExec2948);
	}

	internal void synpred10_EmbeddedExec_fragment()
	{
		PushFollow(Follow._seqConstantOfContainerType_in_synpred10_EmbeddedExec3409);
		seqConstantOfContainerType(null);
		PopFollow();
	}

	/// <summary>
	/// Single-token checks like this one let a decision depend on whether the next token is LBRACK
	/// without consuming it for real.
	/// </summary>
	internal void synpred11_EmbeddedExec_fragment()
	{
		Match(input, LBRACK, Follow._LBRACK_in_synpred11_EmbeddedExec3817);
	}

	internal void synpred12_EmbeddedExec_fragment()
	{
		Match(input, GE, Follow._GE_in_synpred12_EmbeddedExec7842);
	}

	/// <summary>
	/// Matches GT and GE as two separate consecutive tokens.
	/// </summary>
	internal void synpred13_EmbeddedExec_fragment()
	{
		Match(input, GT, Follow._GT_in_synpred13_EmbeddedExec7880);
		if (state.failed) return;
		Match(input, GE, Follow._GE_in_synpred13_EmbeddedExec7882);
	}

	/// <summary>
	/// Runs a fragment speculatively and reports whether it matched. Raising backtracking makes
	/// rules set failed instead of throwing and skip building nodes. Marking and rewinding return
	/// the input to where it was, so nothing is consumed either way. The counter is raised and
	/// lowered rather than set, so nested predicates keep it above zero.
	/// </summary>
	private bool EvaluatePredicate(Action fragment)
	{
		bool success = false;
		state.backtracking++;
		int start = input.Mark();
		try
		{
			fragment();
		}
		catch (RecognitionException re)
		{
			// Under backtracking the fragments signal failure through the flag. If an exception
			// does arrive, it is printed and the result still comes from state.failed.
			Console.Error.WriteLine("impossible: " + re);
		}
		success = !state.failed;
		// The rewind happens before backtracking is lowered, so the outer context resumes at the
		// original position.
		input.Rewind(start);
		state.backtracking--;
		// The flag is cleared so the caller continues as if nothing had failed, whatever the
		// fragment set.
		state.failed = false;
		return success;
	}

	/// <summary>
	/// The base setup runs first. Five of the decision tables get a handler for special state
	/// transitions and three are built without one.
	/// </summary>
	protected override void InitDFAs()
	{
		base.InitDFAs();
		dfa38 = new DFA38(this, new SpecialStateTransitionHandler(SpecialStateTransition38));
		dfa53 = new DFA53(this, new SpecialStateTransitionHandler(SpecialStateTransition53));
		dfa80 = new DFA80(this, new SpecialStateTransitionHandler(SpecialStateTransition80));
		dfa86 = new DFA86(this, new SpecialStateTransitionHandler(SpecialStateTransition86));
		dfa87 = new DFA87(this, new SpecialStateTransitionHandler(SpecialStateTransition87));
		dfa89 = new DFA89(this);
		dfa90 = new DFA90(this);
		dfa91 = new DFA91(this);
	}
}
