/*
 * Resolves the lookahead states of four parser decisions (38, 53, 80 and 86) that a plain token
 * table cannot settle, because the choice also depends on syntactic predicates, on symbol-table
 * lookups or on the text of the previous token. Each method takes a DFA, the state to resolve and
 * the token stream, and returns the number of the next state. It reads the lookahead token type
 * and the stream index once, on entry, before it switches on the incoming state. Within each case
 * the stream is rewound and then sought back to the saved index, so the position after the call is
 * the one at entry. If no branch matches, the method either sets the shared `state.failed` flag
 * and returns -1 during backtracking, or reports and throws `NoViableAltException`.
 */
using System;
using Antlr.Runtime;


using de.talvorix.quatatra.grgen.ast;

using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser {

	/// <summary>
	/// Branches inside each case are tried in order and the first match wins, so a predicate runs
	/// only when its token test has already passed.
	/// </summary>
	private int SpecialStateTransition38(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		// `_s` keeps the incoming state for the switch and for the error report, and `s` is reused
		// as the result; -1 means that no branch matched.
		int _s = s;
		s = -1;
		// The token type is read before `Rewind`, so every token test in the switch uses the token
		// at the entry position.
		int LA38 = input.LA(1);
		// Saved so that each case can restore the entry position with `Seek` after rewinding and
		// evaluating predicates.
		int index38 = input.Index;
		switch ( _s )
		{
					// COUNT, MOD and QUESTION are accepted here only when `synpred4` succeeds; for
					// example, COUNT with a failing predicate leaves `s` at -1, and the method
					// then fails or throws.
					case 0:
						input.Rewind();
						if ( (LA38 == IDENT) ) { s = 1; }

						else if ( (LA38 == DOUBLECOLON) ) { s = 2; }

						else if ( (LA38 == MINUS) ) { s = 3; }

						else if ( (LA38 == YIELD) ) { s = 4; }

						else if ( (LA38 == TRUE) ) { s = 5; }

						else if ( (LA38 == FALSE) ) { s = 6; }

						else if ( (LA38 == LBRACK) ) { s = 7; }

						else if ( (LA38 == LPAREN) ) { s = 8; }

						else if ( (LA38 == DOLLAR) ) { s = 9; }

						else if ( (LA38 == COUNT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 10; }

						else if ( (LA38 == MOD) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 11; }

						else if ( (LA38 == QUESTION) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 12; }

						else if ( (LA38 == LBRACE) ) { s = 13; }

						else if ( (LA38 == LT) ) { s = 14; }

						else if ( (LA38 == SL) ) { s = 15; }

						else if ( (LA38 == DIV) ) { s = 16; }

						else if ( (LA38 == LTCOLON) ) { s = 17; }

						else if ( (LA38 == GTLTCOLON) ) { s = 18; }

						else if ( (LA38 == IF) ) { s = 19; }

						else if ( (LA38 == FOR) ) { s = 20; }

						else if ( (LA38 == IN) ) { s = 21; }

						else if ( (LA38 == LOCK) ) { s = 22; }
						// Restores the stream to the entry index whichever branch was taken,
						// including when none matched.
						input.Seek(index38);
						break;

					// ASSIGN and GE depend on `synpred1` and COLON is taken without any predicate;
					// every other listed token needs `synpred4`. A token that is not listed, such
					// as MINUS, matches nothing here.
					case 1:
						input.Rewind();
						if ( (LA38 == DOUBLECOLON) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 23; }

						else if ( (LA38 == ASSIGN) && (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 24; }

						else if ( (LA38 == GE) && (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 25; }

						else if ( (LA38 == COLON) ) { s = 26; }

						else if ( (LA38 == DOT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 27; }

						else if ( (LA38 == LPAREN) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 28; }

						else if ( (LA38 == BACKSLASH) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 29; }

						else if ( (LA38 == LBRACK) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 30; }

						else if ( (LA38 == ASSIGN_TO) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 31; }

						else if ( (LA38 == BOR_TO) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 32; }

						else if ( (LA38 == BAND_TO) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 33; }

						else if ( (LA38 == DOLLAR) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 34; }

						else if ( (LA38 == BAND) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 35; }

						else if ( (LA38 == BXOR) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 36; }

						else if ( (LA38 == BOR) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 37; }

						else if ( (LA38 == LAND) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 38; }

						else if ( (LA38 == LOR) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 39; }

						else if ( (LA38 == THENLEFT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 40; }

						else if ( (LA38 == THENRIGHT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 41; }

						else if ( (LA38 == RPAREN) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 42; }

						else if ( (LA38 == COMMA) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 43; }

						else if ( (LA38 == GT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 44; }

						else if ( (LA38 == SR) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 45; }

						else if ( (LA38 == DIV) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 46; }

						else if ( (LA38 == GTCOLON) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 47; }

						else if ( (LA38 == SEMI) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 48; }

						else if ( (LA38 == RBRACE) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 49; }

						else if ( (LA38 == STAR) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 50; }

						else if ( (LA38 == PLUS) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 51; }
						input.Seek(index38);
						break;

					// LBRACK and FOR are decided by token type alone, while IDENT, DOUBLECOLON,
					// MOD and QUESTION also need `synpred4`.
					case 2:
						input.Rewind();
						if ( (LA38 == LBRACK) ) { s = 54; }

						else if ( (LA38 == FOR) ) { s = 55; }

						else if ( (LA38 == IDENT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 56; }

						else if ( (LA38 == DOUBLECOLON) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 57; }

						else if ( (LA38 == MOD) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 58; }

						else if ( (LA38 == QUESTION) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 59; }
						input.Seek(index38);
						break;

					// The four logical and bitwise operators share state 88 and DOT goes to 92.
					// Case 7 uses these same targets, so changing them here affects both cases.
					case 3:
						input.Rewind();
						if ( (LA38 == MOD) ) { s = 83; }

						else if ( (LA38 == IDENT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 84; }

						else if ( (LA38 == DOUBLECOLON) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 85; }

						else if ( (LA38 == LBRACK) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 86; }

						else if ( (LA38 == LBRACE) && (EvaluatePredicate(synpred5_EmbeddedExec_fragment)) ) { s = 87; }

						else if ( (LA38 == BAND || LA38 == BOR || LA38 == LAND || LA38 == LOR) ) { s = 88; }

						else if ( (LA38 == DOT) ) { s = 92; }
						input.Seek(index38);
						break;

					// The range test `EMIT..EMITDEBUG` relies on the numeric order of the token
					// type constants. Only LT needs `synpred5`.
					case 4:
						input.Rewind();
						if ( (LA38 == LT) && (EvaluatePredicate(synpred5_EmbeddedExec_fragment)) ) { s = 93; }

						else if ( (LA38 == DELETE || LA38 == DOUBLECOLON || (LA38 >= EMIT && LA38 <= EMITDEBUG) || LA38 == IDENT || LA38 == LBRACE || LA38 == LPAREN || LA38 == MINUS || LA38 == YIELD) ) { s = 94; }
						input.Seek(index38);
						break;

					// ASSIGN and GE need `synpred1` and DOT needs `synpred4`; the long set of
					// operator and closing tokens goes to 116 without any predicate.
					case 5:
						input.Rewind();
						if ( (LA38 == ASSIGN) && (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 113; }

						else if ( (LA38 == GE) && (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 114; }

						else if ( (LA38 == DOT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 115; }

						else if ( (LA38 == ASSIGN_TO || LA38 == BAND || (LA38 >= BAND_TO && LA38 <= BOR) || LA38 == BOR_TO || LA38 == BXOR || LA38 == COMMA || LA38 == DIV || LA38 == DOLLAR || (LA38 >= GT && LA38 <= GTCOLON) || LA38 == LAND || LA38 == LBRACK || LA38 == LOR || LA38 == PLUS || LA38 == RBRACE || LA38 == RPAREN || LA38 == SEMI || (LA38 >= SR && LA38 <= STAR) || (LA38 >= THENLEFT && LA38 <= THENRIGHT)) ) { s = 116; }
						input.Seek(index38);
						break;

					// State 63 is the common target for a large set of follow tokens, and cases 9,
					// 10 and 15 to 18 reach it as well. COMMA is the only predicated branch here.
					case 6:
						input.Rewind();
						if ( ((LA38 >= ASSIGN && LA38 <= ASSIGN_TO) || LA38 == BACKSLASH || LA38 == BAND || (LA38 >= BAND_TO && LA38 <= BOR) || LA38 == BOR_TO || LA38 == BXOR || (LA38 >= DOLLAR && LA38 <= DOUBLECOLON) || LA38 == GE || LA38 == LAND || LA38 == LBRACK || (LA38 >= LOR && LA38 <= LPAREN) || LA38 == PLUS || LA38 == STAR || (LA38 >= THENLEFT && LA38 <= THENRIGHT)) ) { s = 63; }

						else if ( (LA38 == COMMA) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 146; }

						else if ( (LA38 == RPAREN) ) { s = 147; }

						else if ( (LA38 == COLON) ) { s = 148; }
						input.Seek(index38);
						break;

					case 7:
						input.Rewind();
						if ( (LA38 == IDENT) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 170; }

						else if ( (LA38 == DOUBLECOLON) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 171; }

						else if ( (LA38 == LBRACK) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 172; }

						else if ( (LA38 == LBRACE) && (EvaluatePredicate(synpred5_EmbeddedExec_fragment)) ) { s = 173; }

						else if ( (LA38 == BAND || LA38 == BOR || LA38 == LAND || LA38 == LOR) ) { s = 88; }

						else if ( (LA38 == DOT) ) { s = 92; }
						input.Seek(index38);
						break;

					// DOUBLECOLON and LT are taken unconditionally. ASSIGN and GE go to 186 and
					// 187 under `synpred1`, and the remaining follow tokens go to 188.
					case 8:
						input.Rewind();
						if ( (LA38 == DOUBLECOLON) ) { s = 184; }

						else if ( (LA38 == LT) ) { s = 185; }

						else if ( (LA38 == ASSIGN) && (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 186; }

						else if ( (LA38 == GE) && (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 187; }

						else if ( (LA38 == ASSIGN_TO || LA38 == BAND || (LA38 >= BAND_TO && LA38 <= BOR) || LA38 == BOR_TO || LA38 == BXOR || LA38 == COMMA || LA38 == DIV || LA38 == DOLLAR || (LA38 >= GT && LA38 <= GTCOLON) || LA38 == LAND || LA38 == LBRACK || LA38 == LOR || LA38 == PLUS || LA38 == RBRACE || LA38 == RPAREN || LA38 == SEMI || (LA38 >= SR && LA38 <= STAR) || (LA38 >= THENLEFT && LA38 <= THENRIGHT)) ) { s = 188; }
						input.Seek(index38);
						break;

					// ASSIGN is not in the fallback set, although ASSIGN_TO is. ASSIGN is
					// therefore accepted only when `synpred4` succeeds, and otherwise the method
					// fails.
					case 9:
						input.Rewind();
						if ( (LA38 == ASSIGN) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 212; }

						else if ( (LA38 == ASSIGN_TO || LA38 == BAND || (LA38 >= BAND_TO && LA38 <= BOR) || LA38 == BOR_TO || LA38 == BXOR || LA38 == COMMA || LA38 == DIV || LA38 == DOLLAR || (LA38 >= GT && LA38 <= GTCOLON) || LA38 == LAND || LA38 == LBRACK || LA38 == LOR || LA38 == PLUS || LA38 == RBRACE || LA38 == RPAREN || LA38 == SEMI || (LA38 >= SR && LA38 <= STAR) || (LA38 >= THENLEFT && LA38 <= THENRIGHT)) ) { s = 63; }
						input.Seek(index38);
						break;

					// RPAREN and the unpredicated set are taken directly, while COMMA needs
					// `synpred4` to reach 237.
					case 10:
						input.Rewind();
						if ( (LA38 == COMMA) && (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 237; }

						else if ( (LA38 == RPAREN) ) { s = 238; }

						else if ( ((LA38 >= ASSIGN && LA38 <= ASSIGN_TO) || LA38 == BAND || (LA38 >= BAND_TO && LA38 <= BOR) || LA38 == BOR_TO || LA38 == BXOR || (LA38 >= DOLLAR && LA38 <= DOT) || LA38 == GE || LA38 == LAND || LA38 == LBRACK || LA38 == LOR || LA38 == PLUS || LA38 == STAR || (LA38 >= THENLEFT && LA38 <= THENRIGHT)) ) { s = 63; }
						input.Seek(index38);
						break;

					// Cases 11 to 14 ignore the token type: `synpred1` alone chooses between 187
					// and 188, so these states never reach the error path.
					case 11:
						input.Rewind();
						if ( (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 187; }

						else { s = 188; }
						input.Seek(index38);
						break;

					case 12:
						input.Rewind();
						if ( (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 187; }

						else { s = 188; }
						input.Seek(index38);
						break;

					case 13:
						input.Rewind();
						if ( (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 187; }

						else { s = 188; }
						input.Seek(index38);
						break;

					case 14:
						input.Rewind();
						if ( (EvaluatePredicate(synpred1_EmbeddedExec_fragment)) ) { s = 187; }

						else { s = 188; }
						input.Seek(index38);
						break;

					// Cases 15 to 18 likewise ignore the token type: `synpred4` chooses 237, and
					// otherwise the result is 63, so these states never fail either.
					case 15:
						input.Rewind();
						if ( (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 237; }

						else { s = 63; }
						input.Seek(index38);
						break;

					case 16:
						input.Rewind();
						if ( (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 237; }

						else { s = 63; }
						input.Seek(index38);
						break;

					case 17:
						input.Rewind();
						if ( (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 237; }

						else { s = 63; }
						input.Seek(index38);
						break;

					case 18:
						input.Rewind();
						if ( (EvaluatePredicate(synpred4_EmbeddedExec_fragment)) ) { s = 237; }

						else { s = 63; }
						input.Seek(index38);
						break;
		}
		// A non-negative result is the next state for the caller to continue with.
		if ( s >= 0 ) return s;
		// While backtracking, no exception is raised; the shared flag is set instead and -1 is
		// returned, so the enclosing speculative attempt can unwind.
		if ( state.backtracking > 0 ) { state.failed = true; return -1; }
		// The exception records decision 38 and the incoming state `_s`. It is passed to
		// `dfa.Error` before it is thrown.
		NoViableAltException nvae38 =
			new NoViableAltException(dfa.Description, 38, _s, input);
		dfa.Error(nvae38);
		throw nvae38;
	}

	/// <summary>
	/// Follows the same protocol as decision 38, with `synpred7` as the only predicate.
	/// </summary>
	private int SpecialStateTransition53(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		int LA53 = input.LA(1);
		int index53 = input.Index;
		switch ( _s )
		{
					case 0:
						input.Rewind();
						// YIELD is accepted only under `synpred7` and is not in the large
						// start-token set that leads to 5. A YIELD with a failing predicate
						// therefore matches nothing.
						if ( (LA53 == YIELD) && (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 1; }

						else if ( (LA53 == IDENT) ) { s = 2; }

						else if ( (LA53 == DOUBLECOLON) ) { s = 3; }

						else if ( (LA53 == MINUS) ) { s = 4; }

						else if ( (LA53 == AT || LA53 == CLONE || LA53 == COPY || LA53 == DEF || LA53 == FALSE || LA53 == LBRACK || LA53 == LPAREN || LA53 == MATCH || LA53 == NAMEOF || LA53 == NEW || LA53 == NOT || LA53 == NULL || (LA53 >= NUM_BYTE && LA53 <= NUM_FLOAT) || (LA53 >= NUM_INTEGER && LA53 <= NUM_SHORT) || LA53 == PLUS || LA53 == SCAN || LA53 == STRING_LITERAL || LA53 == TILDE || (LA53 >= TRUE && LA53 <= TYPEOF)) ) { s = 5; }
						input.Seek(index53);
						break;

					case 1:
						input.Rewind();
						// GE goes to 35 without a predicate, while ASSIGN and COLON need
						// `synpred7` to reach 34 and 36. DOT and LBRACK are unconditional.
						if ( (LA53 == BACKSLASH || LA53 == BAND || LA53 == BOR || (LA53 >= BSR && LA53 <= BXOR) || LA53 == DIV || LA53 == DOUBLECOLON || LA53 == EQUAL || LA53 == GT || LA53 == IN || LA53 == LAND || LA53 == LE || (LA53 >= LOR && LA53 <= LPAREN) || LA53 == LT || LA53 == MINUS || LA53 == MOD || LA53 == NOT_EQUAL || LA53 == PLUS || LA53 == QUESTION || LA53 == RBRACE || LA53 == SEMI || LA53 == SL || (LA53 >= SR && LA53 <= STAR) || LA53 == STRUCTURAL_EQUAL) ) { s = 5; }

						else if ( (LA53 == DOT) ) { s = 32; }

						else if ( (LA53 == LBRACK) ) { s = 33; }

						else if ( (LA53 == ASSIGN) && (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 34; }

						else if ( (LA53 == GE) ) { s = 35; }

						else if ( (LA53 == COLON) && (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 36; }
						input.Seek(index53);
						break;

					// Cases 2 to 6 ignore the token type: `synpred7` chooses 36, and otherwise the
					// result is 5, so none of these cases can fail.
					case 2:
						input.Rewind();
						if ( (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 36; }

						else { s = 5; }
						input.Seek(index53);
						break;

					case 3:
						input.Rewind();
						if ( (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 36; }

						else { s = 5; }
						input.Seek(index53);
						break;

					case 4:
						input.Rewind();
						if ( (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 36; }

						else { s = 5; }
						input.Seek(index53);
						break;

					case 5:
						input.Rewind();
						if ( (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 36; }

						else { s = 5; }
						input.Seek(index53);
						break;

					case 6:
						input.Rewind();
						if ( (EvaluatePredicate(synpred7_EmbeddedExec_fragment)) ) { s = 36; }

						else { s = 5; }
						input.Seek(index53);
						break;
		}
		if ( s >= 0 ) return s;
		if ( state.backtracking > 0 ) { state.failed = true; return -1; }
		NoViableAltException nvae53 =
			new NoViableAltException(dfa.Description, 53, _s, input);
		dfa.Error(nvae53);
		throw nvae53;
	}

	/// <summary>
	/// Decides using token types, one syntactic predicate (`synpred10`) and lookups of the
	/// lookahead text in the `env` symbol tables.
	/// </summary>
	private int SpecialStateTransition80(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		// Only the token-type tests use `LA80`; the text tests in case 0 read `input.LT(1)` after
		// `Rewind` has run.
		int LA80 = input.LA(1);
		int index80 = input.Index;
		switch ( _s )
		{
					case 0:
						input.Rewind();
						// DOUBLECOLON, a predicated LT and LPAREN are decided by token type before
						// any text test. The next three branches split on text: "this" goes to 60.
						// Otherwise, a text that names a type and no entity goes to
						// 61, and every other text goes to 2. Those conditions cover every text,
						// so state 0 never falls through to the error. The split relies on
						// env.Test giving the same answer for the same text within one call.
						if ( (LA80 == DOUBLECOLON) ) { s = 25; }

						else if ( (LA80 == LT) && (EvaluatePredicate(synpred10_EmbeddedExec_fragment)) ) { s = 26; }

						else if ( (LA80 == LPAREN) ) { s = 3; }

						else if ( (!(input.LT(1).Text.Equals("this"))) && (!(env.Test(ParserEnvironment.TYPES, input.LT(1).Text)) || env.Test(ParserEnvironment.ENTITIES, input.LT(1).Text)) ) { s = 2; }

						else if ( (input.LT(1).Text.Equals("this")) ) { s = 60; }

						else if ( (env.Test(ParserEnvironment.TYPES, input.LT(1).Text)) && (!(env.Test(ParserEnvironment.ENTITIES, input.LT(1).Text)))) { s = 61; }
						input.Seek(index80);
						break;

					// An LT goes to 76 only when `synpred10` succeeds, and AT, DOUBLECOLON and
					// LPAREN go to 77. Any other token leaves `s` at -1 and leads to the failure
					// path.
					case 1:
						input.Rewind();
						if ( (LA80 == LT) && (EvaluatePredicate(synpred10_EmbeddedExec_fragment)) ) { s = 76; }

						else if ( (LA80 == AT || LA80 == DOUBLECOLON || LA80 == LPAREN) ) { s = 77; }
						input.Seek(index80);
						break;
		}
		if ( s >= 0 ) return s;
		if ( state.backtracking > 0 ) { state.failed = true; return -1; }
		NoViableAltException nvae80 =
			new NoViableAltException(dfa.Description, 80, _s, input);
		dfa.Error(nvae80);
		throw nvae80;
	}

	/// <summary>
	/// Decides on the text of the token just before the lookahead, fetched as
	/// `input.Get(LT(1).TokenIndex - 1)`. This assumes that a preceding token exists in the stream.
	/// </summary>
	private int SpecialStateTransition86(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		int LA86 = input.LA(1);
		int index86 = input.Index;
		switch ( _s )
		{
					case 0:
						input.Rewind();
						// The method-name check runs before the "map" test. Any text accepted by
						// `IsArrayAttributeAccessMethodName` therefore goes to 36, even when it is
						// "map". All other text goes to 4, so this case never fails.
						if ( (ParserEnvironment.IsArrayAttributeAccessMethodName((input.Get(input.LT(1).TokenIndex-1)).Text)) ) { s = 36; }

						else if ( ((input.Get(input.LT(1).TokenIndex-1)).Text.Equals("map")) ) { s = 87; }

						else { s = 4; }
						input.Seek(index86);
						break;

					case 1:
						input.Rewind();
						// If the previous token is "removeIf", the result is 88. Any other text,
						// for example "map", goes to 4.
						if ( ((input.Get(input.LT(1).TokenIndex-1)).Text.Equals("removeIf")) ) { s = 88; }

						else { s = 4; }
						input.Seek(index86);
						break;

					case 2:
						input.Rewind();
						// Identical to case 1, so the same previous-token text leads to the same
						// state from either case.
						if ( ((input.Get(input.LT(1).TokenIndex-1)).Text.Equals("removeIf")) ) { s = 88; }

						else { s = 4; }
						input.Seek(index86);
						break;
		}
		// For states 0 to 2, every case ends in an `else`, so only an incoming state outside the
		// switch can reach the failure path below.
		if ( s >= 0 ) return s;
		if ( state.backtracking > 0 ) { state.failed = true; return -1; }
		NoViableAltException nvae86 =
			new NoViableAltException(dfa.Description, 86, _s, input);
		dfa.Error(nvae86);
		throw nvae86;
	}
}
