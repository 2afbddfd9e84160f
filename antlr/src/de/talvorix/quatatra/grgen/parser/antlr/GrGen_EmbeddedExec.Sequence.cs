/*
 * Recursive-descent rules that parse the sequence part of an embedded exec statement and, while
 * parsing, write the matched text back into the shared ExecNode xg with their own spacing. Control
 * runs down a precedence chain: sequence, seqLazyOr, seqLazyAnd, seqStrictOr, seqStrictXor,
 * seqStrictAnd, seqNegOrIteration and then seqIterSequence. Each binary level parses one operand
 * at the next stronger level, then optionally an operator and a recursive call of itself. Helper
 * rules resolve identifiers through env, register deque and match variable declarations on xg, and
 * close generic brackets. In these rules every append, declaration and symbol lookup runs only at
 * backtracking level 0, so speculative parses leave xg and env untouched.
 */
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.decl;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.ast.type;
using de.talvorix.quatatra.grgen.ast.type.container;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    /// <summary>
    /// Parses a whole sequence, the weakest level of the sequence operators: "then left" and "then
    /// right", each with an optional "$" prefix. Right recursion makes a op b op c into a op (b op c).
    /// </summary>
    [GrammarRule("sequence")]
    public void sequence(ExecNode xg)
    {
        // Holds the matched "then" operator so that its own spelling, not a fixed string, is
        // written to xg. It stays null when the sequence has no operator.
        IToken op = null;

        try
        {
            // The left operand is parsed at the next stronger level first, so all lazy and strict
            // operators bind tighter than the "then" operators handled here. PushFollow records
            // which tokens may follow this call so that error recovery inside it can
            // resynchronize, and PopFollow removes that entry again.
            PushFollow(Follow._seqLazyOr_in_sequence133);
            seqLazyOr(xg);
            PopFollow();
            // After a failed match while backtracking, the rule returns at once and leaves
            // state.failed set for its caller; nothing more is consumed or written.
            if (state.failed) return;
            // DOLLAR cannot follow a whole sequence, so one token of lookahead decides.
            int alt5 = 2;
            int LA5_0 = input.LA(1);
            // Any other token ends the sequence after its first operand: alt5 stays 2 and the
            // switch below does nothing.
            if ((LA5_0 == DOLLAR || LA5_0 == THENLEFT || LA5_0 == THENRIGHT))
            {
                alt5 = 1;
            }
            switch (alt5)
            {
                case 1:
                    {
                        int alt4 = 4;
                        switch (input.LA(1))
                        {
                            case DOLLAR:
                                {
                                    // After a DOLLAR, the second token picks the prefixed form. A
                                    // DOLLAR followed by neither "then" operator is a syntax error
                                    // here, because this is the weakest level and no caller's
                                    // operator can take it.
                                    int LA4_1 = input.LA(2);
                                    if ((LA4_1 == THENLEFT))
                                    {
                                        alt4 = 1;
                                    }
                                    else if ((LA4_1 == THENRIGHT))
                                    {
                                        alt4 = 3;
                                    }
                                    else
                                    {
                                        // While backtracking, failure is signalled through
                                        // state.failed so the enclosing predicate simply sees no
                                        // match. Otherwise the exception is thrown and caught by
                                        // this rule's own handler at the end, which reports it.
                                        if (state.backtracking > 0) { state.failed = true; return; }
                                        NoViableAltException nvae_d4s1 =
                                            new NoViableAltException("", 4, 1, input, 2);

                                        throw nvae_d4s1;
                                    }
                                }
                                break;
                            case THENLEFT:
                                alt4 = 2;
                                break;
                            case THENRIGHT:
                                alt4 = 4;
                                break;
                            default:
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae_d4s0 =
                                    new NoViableAltException("", 4, 0, input, 1);

                                throw nvae_d4s0;
                        }
                        // The spelling of these operators is taken from the matched token.
                        switch (alt4)
                        {
                            case 1:
                                // The DOLLAR token is matched but not kept. The text gets a fixed
                                // "$" in front of the operator's own spelling and one space on
                                // each side, so operands stay separated in xg.
                                Match(input, DOLLAR, Follow._DOLLAR_in_sequence141); if (state.failed) return;
                                op = (IToken)Match(input, THENLEFT, Follow._THENLEFT_in_sequence143); if (state.failed) return;
                                if ((state.backtracking == 0))
                                {
                                    xg.Append(" $" + op.Text + " ");
                                }
                                break;
                            case 2:
                                op = (IToken)Match(input, THENLEFT, Follow._THENLEFT_in_sequence149); if (state.failed) return;
                                if ((state.backtracking == 0))
                                {
                                    xg.Append(" " + op.Text + " ");
                                }
                                break;
                            case 3:
                                Match(input, DOLLAR, Follow._DOLLAR_in_sequence159); if (state.failed) return;
                                op = (IToken)Match(input, THENRIGHT, Follow._THENRIGHT_in_sequence161); if (state.failed) return;
                                if ((state.backtracking == 0))
                                {
                                    xg.Append(" $" + op.Text + " ");
                                }
                                break;
                            case 4:
                                op = (IToken)Match(input, THENRIGHT, Follow._THENRIGHT_in_sequence167); if (state.failed) return;
                                if ((state.backtracking == 0))
                                {
                                    xg.Append(" " + op.Text + " ");
                                }
                                break;
                        }
                        // The right operand is a whole sequence, so calls nest to the right: for a
                        // op b op c, the first call writes a and its operator, the nested call
                        // writes b, its operator and c, and the innermost call sees no operator
                        // and adds nothing.
                        PushFollow(Follow._sequence_in_sequence172);
                        sequence(xg);
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            // Reached by a RecognitionException thrown in this rule, including the
            // NoViableAltExceptions above. It is reported, Recover skips input to resynchronize,
            // and the rule then returns normally, so the caller continues with whatever text xg
            // already holds.
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Lazy "||" level of the sequence operators, optionally prefixed by "$".
    /// </summary>
    [GrammarRule("seqLazyOr")]
    internal void seqLazyOr(ExecNode xg)
    {
        try
        {
            // Operands come from seqLazyAnd, so "&&" binds tighter than "||": in a || b && c the
            // nested seqLazyOr call parses b && c as one operand.
            PushFollow(Follow._seqLazyAnd_in_seqLazyOr191);
            seqLazyAnd(xg);
            PopFollow();
            if (state.failed) return;
            // A DOLLAR continues this level only if LOR follows it; otherwise it belongs to an
            // operator of a weaker level.
            int alt7 = 2;
            int LA7_0 = input.LA(1);
            if ((LA7_0 == DOLLAR))
            {
                // For example, a DOLLAR before a "then" operator leaves alt7 at 2. This rule then
                // ends without consuming it, and sequence matches both tokens.
                if ((input.LA(2) == LOR)) alt7 = 1;
            }
            else if ((LA7_0 == LOR))
            {
                alt7 = 1;
            }
            switch (alt7)
            {
                case 1:
                    {
                        int alt6 = 2;
                        int LA6_0 = input.LA(1);
                        // This repeats the first-token test of the decision above. Since alt7 is 1
                        // only for DOLLAR or LOR at this position, the error branch is not taken
                        // in practice.
                        if ((LA6_0 == DOLLAR)) alt6 = 1;
                        else if ((LA6_0 == LOR)) alt6 = 2;
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d6s0 =
                                new NoViableAltException("", 6, 0, input, 1);

                            throw nvae_d6s0;
                        }
                        switch (alt6)
                        {
                            case 1:
                                Match(input, DOLLAR, Follow._DOLLAR_in_seqLazyOr199); if (state.failed) return;
                                Match(input, LOR, Follow._LOR_in_seqLazyOr201); if (state.failed) return;
                                // Unlike sequence, the written text is a fixed string and the
                                // matched tokens are not kept. " $|| " and " || " have a space on
                                // each side.
                                if ((state.backtracking == 0)) { xg.Append(" $|| "); }
                                break;
                            case 2:
                                Match(input, LOR, Follow._LOR_in_seqLazyOr207); if (state.failed) return;
                                if ((state.backtracking == 0)) { xg.Append(" || "); }
                                break;
                        }
                        // For a || b || c, this call has written a and " || ". The nested call
                        // parses b, writes " || " and recurses again for c, where LA(1) is no
                        // longer LOR, so the chain ends.
                        PushFollow(Follow._seqLazyOr_in_seqLazyOr212);
                        seqLazyOr(xg);
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Lazy "&amp;&amp;" level of the sequence operators, optionally prefixed by "$".
    /// </summary>
    [GrammarRule("seqLazyAnd")]
    internal void seqLazyAnd(ExecNode xg)
    {
        try
        {
            // Operands come from seqStrictOr, so the strict operators "|", "^" and "&" all bind
            // tighter than "&&".
            PushFollow(Follow._seqStrictOr_in_seqLazyAnd231);
            seqStrictOr(xg);
            PopFollow();
            if (state.failed) return;
            int alt9 = 2;
            int LA9_0 = input.LA(1);
            // A DOLLAR that is not followed by LAND ends this level without consuming anything.
            // This leaves, for example, "$" with "||" for seqLazyOr.
            if ((LA9_0 == DOLLAR))
            {
                if ((input.LA(2) == LAND)) alt9 = 1;
            }
            else if ((LA9_0 == LAND))
            {
                alt9 = 1;
            }
            switch (alt9)
            {
                case 1:
                    {
                        int alt8 = 2;
                        int LA8_0 = input.LA(1);
                        if ((LA8_0 == DOLLAR)) alt8 = 1;
                        else if ((LA8_0 == LAND)) alt8 = 2;
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d8s0 =
                                new NoViableAltException("", 8, 0, input, 1);

                            throw nvae_d8s0;
                        }
                        switch (alt8)
                        {
                            case 1:
                                Match(input, DOLLAR, Follow._DOLLAR_in_seqLazyAnd239); if (state.failed) return;
                                Match(input, LAND, Follow._LAND_in_seqLazyAnd241); if (state.failed) return;
                                // Fixed text again: " $&& " or " && ", each with a space on both
                                // sides.
                                if ((state.backtracking == 0)) { xg.Append(" $&& "); }
                                break;
                            case 2:
                                Match(input, LAND, Follow._LAND_in_seqLazyAnd247); if (state.failed) return;
                                if ((state.backtracking == 0)) { xg.Append(" && "); }
                                break;
                        }
                        // Right recursion as in seqLazyOr: for a && b && c, the nested call
                        // handles b && c. The chain stops at the first token after an operand that
                        // is not LAND or DOLLAR LAND.
                        PushFollow(Follow._seqLazyAnd_in_seqLazyAnd252);
                        seqLazyAnd(xg);
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Strict "|" level of the sequence operators, optionally prefixed by "$".
    /// </summary>
    [GrammarRule("seqStrictOr")]
    internal void seqStrictOr(ExecNode xg)
    {
        try
        {
            // Operands come from seqStrictXor, so "^" and "&" bind tighter than "|". In a | b ^ c,
            // the second operand is b ^ c.
            PushFollow(Follow._seqStrictXor_in_seqStrictOr271);
            seqStrictXor(xg);
            PopFollow();
            if (state.failed) return;
            int alt11 = 2;
            int LA11_0 = input.LA(1);
            // A DOLLAR before any other operator, such as "$" followed by "&&", is left for a
            // weaker level.
            if ((LA11_0 == DOLLAR))
            {
                if ((input.LA(2) == BOR)) alt11 = 1;
            }
            else if ((LA11_0 == BOR))
            {
                alt11 = 1;
            }
            switch (alt11)
            {
                case 1:
                    {
                        int alt10 = 2;
                        int LA10_0 = input.LA(1);
                        if ((LA10_0 == DOLLAR)) alt10 = 1;
                        else if ((LA10_0 == BOR)) alt10 = 2;
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d10s0 =
                                new NoViableAltException("", 10, 0, input, 1);

                            throw nvae_d10s0;
                        }
                        switch (alt10)
                        {
                            case 1:
                                Match(input, DOLLAR, Follow._DOLLAR_in_seqStrictOr279); if (state.failed) return;
                                Match(input, BOR, Follow._BOR_in_seqStrictOr281); if (state.failed) return;
                                // Fixed text: " $| " or " | " with surrounding spaces.
                                if ((state.backtracking == 0)) { xg.Append(" $| "); }
                                break;
                            case 2:
                                Match(input, BOR, Follow._BOR_in_seqStrictOr287); if (state.failed) return;
                                if ((state.backtracking == 0)) { xg.Append(" | "); }
                                break;
                        }
                        // The recursive call parses the rest of the chain. A | b | c nests as a |
                        // (b | c) in the calls.
                        PushFollow(Follow._seqStrictOr_in_seqStrictOr292);
                        seqStrictOr(xg);
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Strict "^" level of the sequence operators, optionally prefixed by "$".
    /// </summary>
    [GrammarRule("seqStrictXor")]
    internal void seqStrictXor(ExecNode xg)
    {
        try
        {
            // Operands come from seqStrictAnd, so "&" binds tighter than "^".
            PushFollow(Follow._seqStrictAnd_in_seqStrictXor311);
            seqStrictAnd(xg);
            PopFollow();
            if (state.failed) return;
            int alt13 = 2;
            int LA13_0 = input.LA(1);
            // Only DOLLAR directly before BXOR continues this level. Other uses of DOLLAR are left
            // for a weaker level.
            if ((LA13_0 == DOLLAR))
            {
                if ((input.LA(2) == BXOR)) alt13 = 1;
            }
            else if ((LA13_0 == BXOR))
            {
                alt13 = 1;
            }
            switch (alt13)
            {
                case 1:
                    {
                        int alt12 = 2;
                        int LA12_0 = input.LA(1);
                        if ((LA12_0 == DOLLAR)) alt12 = 1;
                        else if ((LA12_0 == BXOR)) alt12 = 2;
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d12s0 =
                                new NoViableAltException("", 12, 0, input, 1);

                            throw nvae_d12s0;
                        }
                        switch (alt12)
                        {
                            case 1:
                                Match(input, DOLLAR, Follow._DOLLAR_in_seqStrictXor319); if (state.failed) return;
                                Match(input, BXOR, Follow._BXOR_in_seqStrictXor321); if (state.failed) return;
                                // Fixed text: " $^ " or " ^ " with surrounding spaces.
                                if ((state.backtracking == 0)) { xg.Append(" $^ "); }
                                break;
                            case 2:
                                Match(input, BXOR, Follow._BXOR_in_seqStrictXor327); if (state.failed) return;
                                if ((state.backtracking == 0)) { xg.Append(" ^ "); }
                                break;
                        }
                        // The recursive call parses the rest of the chain. A ^ b ^ c nests as a ^
                        // (b ^ c) in the calls.
                        PushFollow(Follow._seqStrictXor_in_seqStrictXor332);
                        seqStrictXor(xg);
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Strict "&amp;" level, the strongest binary level of the sequence operators, optionally
    /// prefixed by "$".
    /// </summary>
    [GrammarRule("seqStrictAnd")]
    internal void seqStrictAnd(ExecNode xg)
    {
        try
        {
            // Operands come from seqNegOrIteration, so a "!", an iteration suffix or an assignment
            // suffix belongs to a single operand. In !a & b only a is negated, and "&" then joins
            // it with b.
            PushFollow(Follow._seqNegOrIteration_in_seqStrictAnd351);
            seqNegOrIteration(xg);
            PopFollow();
            if (state.failed) return;
            int alt15 = 2;
            int LA15_0 = input.LA(1);
            // As at the weaker levels, a DOLLAR continues this level only when BAND follows it.
            // Otherwise the DOLLAR and its operator are left for the caller's levels.
            if ((LA15_0 == DOLLAR))
            {
                if ((input.LA(2) == BAND)) alt15 = 1;
            }
            else if ((LA15_0 == BAND))
            {
                alt15 = 1;
            }
            switch (alt15)
            {
                case 1:
                    {
                        int alt14 = 2;
                        int LA14_0 = input.LA(1);
                        if ((LA14_0 == DOLLAR)) alt14 = 1;
                        else if ((LA14_0 == BAND)) alt14 = 2;
                        else
                        {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae_d14s0 =
                                new NoViableAltException("", 14, 0, input, 1);

                            throw nvae_d14s0;
                        }
                        switch (alt14)
                        {
                            case 1:
                                Match(input, DOLLAR, Follow._DOLLAR_in_seqStrictAnd359); if (state.failed) return;
                                Match(input, BAND, Follow._BAND_in_seqStrictAnd361); if (state.failed) return;
                                // Fixed text: " $& " or " & " with surrounding spaces.
                                if ((state.backtracking == 0)) { xg.Append(" $& "); }
                                break;
                            case 2:
                                Match(input, BAND, Follow._BAND_in_seqStrictAnd367); if (state.failed) return;
                                if ((state.backtracking == 0)) { xg.Append(" & "); }
                                break;
                        }
                        // The recursive call parses the rest of the chain. For a & b & c the
                        // nested call parses b & c.
                        PushFollow(Follow._seqStrictAnd_in_seqStrictAnd372);
                        seqStrictAnd(xg);
                        PopFollow();
                        if (state.failed) return;
                    }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Parses an iterated sequence, optionally negated by "!", and an optional assignment of its
    /// result to an entity with "=&gt;", "|&gt;" or "&amp;&gt;". The entity text and its usage
    /// are written by seqEntity.
    /// </summary>
    [GrammarRule("seqNegOrIteration")]
    internal void seqNegOrIteration(ExecNode xg)
    {
        // Holds whichever of the three assignment operators matched, so its spelling can be
        // written to xg.
        IToken op = null;

        try
        {
            int alt20 = 2;
            // NOT selects the negated form. The listed tokens are the only ones accepted as the
            // start of an operand at this point; any other token, such as a closing bracket where
            // an operand is expected, is a syntax error. DOLLAR is one of these start tokens,
            // which is why the binary levels look one token past a DOLLAR.
            switch (input.LA(1))
            {
                case NOT:
                    alt20 = 1;
                    break;
                case COUNT:
                case DIV:
                case DOLLAR:
                case DOUBLECOLON:
                case FALSE:
                case FOR:
                case GTLTCOLON:
                case IDENT:
                case IF:
                case IN:
                case LBRACE:
                case LBRACK:
                case LOCK:
                case LPAREN:
                case LT:
                case LTCOLON:
                case MINUS:
                case MOD:
                case QUESTION:
                case SL:
                case TRUE:
                case YIELD:
                    alt20 = 2;
                    break;
                default:
                    if (state.backtracking > 0) { state.failed = true; return; }
                    NoViableAltException nvae_d20s0 =
                        new NoViableAltException("", 20, 0, input, 1);

                    throw nvae_d20s0;
            }

            switch (alt20)
            {
                case 1:
                    {
                        // The "!" is matched before the operand, so it applies to the whole
                        // iterated sequence, including any "*", "+" or range suffix parsed by
                        // seqIterSequence.
                        Match(input, NOT, Follow._NOT_in_seqNegOrIteration391); if (state.failed) return;
                        // "!" is echoed before the operand writes its own text.
                        if ((state.backtracking == 0)) { xg.Append("!"); }
                        PushFollow(Follow._seqIterSequence_in_seqNegOrIteration395);
                        seqIterSequence(xg);
                        PopFollow();
                        if (state.failed) return;
                        // The assignment suffix is optional. Without ASSIGN_TO, BOR_TO or BAND_TO
                        // next, alt17 stays 2 and the rule ends after the operand.
                        int alt17 = 2;
                        int LA17_0 = input.LA(1);
                        if ((LA17_0 == ASSIGN_TO || LA17_0 == BAND_TO || LA17_0 == BOR_TO))
                        {
                            alt17 = 1;
                        }
                        switch (alt17)
                        {
                            case 1:
                                {
                                    // alt16 is set for each of the three operator tokens. Its
                                    // default branch is guarded by the same token test that made
                                    // alt17 1.
                                    int alt16 = 3;
                                    switch (input.LA(1))
                                    {
                                        case ASSIGN_TO: alt16 = 1; break;
                                        case BOR_TO: alt16 = 2; break;
                                        case BAND_TO: alt16 = 3; break;
                                        default:
                                            if (state.backtracking > 0) { state.failed = true; return; }
                                            NoViableAltException nvae_d16s0 =
                                                new NoViableAltException("", 16, 0, input, 1);

                                            throw nvae_d16s0;
                                    }
                                    switch (alt16)
                                    {
                                        case 1:
                                            op = (IToken)Match(input, ASSIGN_TO, Follow._ASSIGN_TO_in_seqNegOrIteration404); if (state.failed) return;
                                            break;
                                        case 2:
                                            op = (IToken)Match(input, BOR_TO, Follow._BOR_TO_in_seqNegOrIteration410); if (state.failed) return;
                                            break;
                                        case 3:
                                            op = (IToken)Match(input, BAND_TO, Follow._BAND_TO_in_seqNegOrIteration416); if (state.failed) return;
                                            break;
                                    }
                                    // Written like the assignment operators, without spaces; the
                                    // spelling is taken from the matched token.
                                    if ((state.backtracking == 0)) { xg.Append(op.Text); }
                                    // The target entity is parsed last, so the text reads "!",
                                    // then the operand's text, then the operator, then the
                                    // entity's text. For example, a negated operand assigned with
                                    // "=>" yields "!" + operand + "=>" + entity, with no spaces
                                    // added around "=>".
                                    PushFollow(Follow._seqEntity_in_seqNegOrIteration421);
                                    seqEntity(xg);
                                    PopFollow();
                                    if (state.failed) return;
                                }
                                break;
                        }
                    }
                    break;
                case 2:
                    {
                        // The non-negated branch repeats the negated one step for step, without
                        // the leading "!".
                        PushFollow(Follow._seqIterSequence_in_seqNegOrIteration432);
                        seqIterSequence(xg);
                        PopFollow();
                        if (state.failed) return;
                        int alt19 = 2;
                        int LA19_0 = input.LA(1);
                        // The suffix test and its three operators are the same as in the negated
                        // branch. Any other token leaves the rule after the operand.
                        if ((LA19_0 == ASSIGN_TO || LA19_0 == BAND_TO || LA19_0 == BOR_TO))
                        {
                            alt19 = 1;
                        }
                        switch (alt19)
                        {
                            case 1:
                                {
                                    int alt18 = 3;
                                    switch (input.LA(1))
                                    {
                                        case ASSIGN_TO: alt18 = 1; break;
                                        case BOR_TO: alt18 = 2; break;
                                        case BAND_TO: alt18 = 3; break;
                                        default:
                                            if (state.backtracking > 0) { state.failed = true; return; }
                                            NoViableAltException nvae_d18s0 =
                                                new NoViableAltException("", 18, 0, input, 1);

                                            throw nvae_d18s0;
                                    }
                                    switch (alt18)
                                    {
                                        case 1:
                                            op = (IToken)Match(input, ASSIGN_TO, Follow._ASSIGN_TO_in_seqNegOrIteration440); if (state.failed) return;
                                            break;
                                        case 2:
                                            op = (IToken)Match(input, BOR_TO, Follow._BOR_TO_in_seqNegOrIteration446); if (state.failed) return;
                                            break;
                                        case 3:
                                            op = (IToken)Match(input, BAND_TO, Follow._BAND_TO_in_seqNegOrIteration452); if (state.failed) return;
                                            break;
                                    }
                                    // The operator text is written right after the operand's text
                                    // and before the entity, so the entity's own text lands after
                                    // the operator.
                                    if ((state.backtracking == 0)) { xg.Append(op.Text); }
                                    PushFollow(Follow._seqEntity_in_seqNegOrIteration457);
                                    seqEntity(xg);
                                    PopFollow();
                                    if (state.failed) return;
                                }
                                break;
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
        return;
    }

    /// <summary>
    /// Parses a simple sequence followed by its iteration: "*", "+", or a range "[...]". Without
    /// any of them seqRangeSpecLoop matches nothing.
    /// </summary>
    [GrammarRule("seqIterSequence")]
    internal void seqIterSequence(ExecNode xg)
    {
        try
        {
            // The iteration suffix is read only after the simple sequence, so "*", "+" or a range
            // applies to that one simple sequence and not to a chain built by the operator levels.
            PushFollow(Follow._seqSimpleSequence_in_seqIterSequence476);
            seqSimpleSequence(xg);
            PopFollow();
            if (state.failed) return;
            int alt21 = 3;
            switch (input.LA(1))
            {
                // LBRACK starts a range; the other tokens can follow an iterated sequence, and
                // then the empty range is taken.
                case EOF:
                case ASSIGN_TO:
                case BAND:
                case BAND_TO:
                case BOR:
                case BOR_TO:
                case BXOR:
                case COMMA:
                case DIV:
                case DOLLAR:
                case GT:
                case GTCOLON:
                case LAND:
                case LBRACK:
                case LOR:
                case RBRACE:
                case RPAREN:
                case SEMI:
                case SR:
                case THENLEFT:
                case THENRIGHT:
                    alt21 = 1;
                    break;
                case STAR:
                    alt21 = 2;
                    break;
                case PLUS:
                    alt21 = 3;
                    break;
                // A token that neither starts an iteration nor may follow an iterated sequence is
                // rejected here. An identifier directly after the operand is one example.
                default:
                    if (state.backtracking > 0) { state.failed = true; return; }
                    NoViableAltException nvae_d21s0 =
                        new NoViableAltException("", 21, 0, input, 1);

                    throw nvae_d21s0;
            }
            switch (alt21)
            {
                case 1:
                    // This path is also taken for every listed follow token other than LBRACK.
                    // seqRangeSpecLoop then writes nothing, as the summary says.
                    PushFollow(Follow._seqRangeSpecLoop_in_seqIterSequence488);
                    seqRangeSpecLoop(xg);
                    PopFollow();
                    if (state.failed) return;
                    break;
                case 2:
                    Match(input, STAR, Follow._STAR_in_seqIterSequence498); if (state.failed) return;
                    // "*" and "+" are written directly after the operand's text, without a space.
                    if ((state.backtracking == 0)) { xg.Append("*"); }
                    break;
                case 3:
                    Match(input, PLUS, Follow._PLUS_in_seqIterSequence509); if (state.failed) return;
                    if ((state.backtracking == 0)) { xg.Append("+"); }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Parses a variable used as an expression and returns it wrapped as an expression node. The
    /// variable's text is written by seqVarUse.
    /// </summary>
    [GrammarRule("seqVarUseInExpr")]
    internal ExprNode seqVarUseInExpr(ExecNode xg)
    {
        // Callers get this initial expression node back if the variable fails to parse, or while
        // backtracking, since res is replaced only at backtracking level 0.
        ExprNode res = ParserEnvironment.InitExprNode();
        IdentNode v = null;

        try
        {
            PushFollow(Follow._seqVarUse_in_seqVarUseInExpr3471);
            // seqVarUse writes the variable's text, including any "::" prefix, into xg. This rule
            // only wraps the identifier it returns.
            v = seqVarUse(xg);
            PopFollow();
            if (state.failed) return res;
            if ((state.backtracking == 0))
            {
                // Only the returned identifier is wrapped. A "::" prefix matched by seqVarUse
                // appears in xg's text but not in this node.
                res = new IdentExprNode(v);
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
    /// Parses a comma-separated list of entities, e.g. the variables a rule call assigns to. Each
    /// entity writes its own text; "," is appended between them. The entities are collected into
    /// returns.
    /// </summary>
    [GrammarRule("seqVariableList")]
    internal void seqVariableList(ExecNode xg, CollectNode<BaseNode> returns)
    {
        BaseNode fromList1 = null;
        BaseNode fromList2 = null;

        try
        {
            PushFollow(Follow._seqEntity_in_seqVariableList7173);
            // The first entity is parsed before any comma is examined, so the list cannot be empty
            // and needs at least one entity.
            fromList1 = seqEntity(xg);
            PopFollow();
            if (state.failed) return;
            // returns is null when the list is parsed inside a predicate, so it is only touched
            // at backtracking level 0.
            if ((state.backtracking == 0))
            {
                returns.AddChild(fromList1);
            }
            // One pass per COMMA. For a,b,c the loop runs twice: it writes "," before the second
            // and third entities, and returns gets three children in source order. No spaces are
            // added, and no duplicate check happens here.
            while (true)
            {
                int alt185 = 2;
                int LA185_0 = input.LA(1);
                if ((LA185_0 == COMMA))
                {
                    alt185 = 1;
                }
                // Any token other than COMMA ends the list and is left unconsumed. A comma must
                // always be followed by another entity.
                if (alt185 != 1)
                {
                    break;
                }

                Match(input, COMMA, Follow._COMMA_in_seqVariableList7182); if (state.failed) return;
                if ((state.backtracking == 0))
                {
                    xg.Append(",");
                }
                PushFollow(Follow._seqEntity_in_seqVariableList7188);
                fromList2 = seqEntity(xg);
                PopFollow();
                if (state.failed) return;
                if ((state.backtracking == 0))
                {
                    returns.AddChild(fromList2);
                }
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Parses a use of a variable, plain or "::"-prefixed, and appends its text to xg. Unlike
    /// seqEntity, no usage is recorded.
    /// </summary>
    [GrammarRule("seqVarUse")]
    internal IdentNode seqVarUse(ExecNode xg)
    {
        // res stays ParserEnvironment.DummyIdent if parsing fails, or while backtracking, because
        // it is replaced only at backtracking level 0.
        IdentNode res = ParserEnvironment.DummyIdent;
        IdentNode i = null;

        try
        {
            int alt186 = 2;
            int LA186_0 = input.LA(1);
            // One token decides: IDENT for a plain use, DOUBLECOLON for a "::"-prefixed use. Any
            // other first token is a syntax error.
            if ((LA186_0 == IDENT))
            {
                alt186 = 1;
            }
            else if ((LA186_0 == DOUBLECOLON))
            {
                alt186 = 2;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return res; }
                NoViableAltException nvae_d186s0 =
                    new NoViableAltException("", 186, 0, input, 1);

                throw nvae_d186s0;
            }
            switch (alt186)
            {
                case 1:
                    PushFollow(Follow._seqEntIdentUse_in_seqVarUse7216);
                    i = seqEntIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        res = i;
                        // The plain form passes the identifier itself to xg.Append. The prefixed
                        // form appends a string built from "::" and the identifier.
                        xg.Append(i);
                    }
                    break;
                case 2:
                    Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_seqVarUse7226); if (state.failed) return res;
                    PushFollow(Follow._seqEntIdentUse_in_seqVarUse7230);
                    i = seqEntIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        res = i;
                        // Both forms return the same kind of IdentNode from seqEntIdentUse. Only
                        // the text in xg keeps the "::" prefix, for example "::v" instead of "v".
                        xg.Append("::" + i);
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
    /// Parses the element type of a deque declaration after "deque&lt;", with id already parsed.
    /// It mirrors the set and array rules.
    /// </summary>
    [GrammarRule("seqEntityDeclGenericTypeDequeCont")]
    internal ExecVarDeclNode seqEntityDeclGenericTypeDequeCont(ExecNode xg, IdentNode id)
    {
        // res is null when parsing fails or while backtracking. A declaration is created only at
        // backtracking level 0.
        ExecVarDeclNode res = null;
        IdentNode valueType = null;

        try
        {
            int alt194 = 2;
            int LA194_0 = input.LA(1);
            // IDENT starts a plain element type. MATCH starts a match type as the element, which
            // needs the two-bracket ending handled by genericTypeEndPastMatchType.
            if ((LA194_0 == IDENT))
            {
                alt194 = 1;
            }
            else if ((LA194_0 == MATCH))
            {
                alt194 = 2;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return res; }
                NoViableAltException nvae_d194s0 =
                    new NoViableAltException("", 194, 0, input, 1);

                throw nvae_d194s0;
            }
            switch (alt194)
            {
                case 1:
                    PushFollow(Follow._seqTypeIdentUse_in_seqEntityDeclGenericTypeDequeCont7674);
                    valueType = seqTypeIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // seqTypeIdentUse writes nothing, so the whole prefix is written here
                        // after the type is known. The declaration is registered on xg before the
                        // closing bracket is parsed. For q:deque<T>, xg gets "q:deque<T" here and
                        // ">" from genericTypeEnd.
                        res = new ExecVarDeclNode(id, new DequeTypeNode(valueType));
                        xg.Append(id + ":deque<" + valueType);
                        xg.AddVarDecl(res);
                    }
                    PushFollow(Follow._genericTypeEnd_in_seqEntityDeclGenericTypeDequeCont7683);
                    genericTypeEnd(xg);
                    PopFollow();
                    if (state.failed) return res;
                    break;
                case 2:
                    if ((state.backtracking == 0))
                    {
                        // The prefix must be written before the call below, because
                        // seqMatchTypeIdentUseInContainerType appends "match<..." itself. For
                        // q:deque<match<r>> the pieces are "q:deque<", then "match<r", then ">>".
                        xg.Append(id + ":deque<");
                    }
                    PushFollow(Follow._seqMatchTypeIdentUseInContainerType_in_seqEntityDeclGenericTypeDequeCont7695);
                    valueType = seqMatchTypeIdentUseInContainerType(xg);
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // The element type is the identifier returned by
                        // seqMatchTypeIdentUseInContainerType: the action's match type, or the
                        // match class itself.
                        res = new ExecVarDeclNode(id, new DequeTypeNode(valueType));
                        xg.AddVarDecl(res);
                    }
                    // Two brackets are closed here, the match type's and the deque's, whether the
                    // lexer produced two GT tokens or one SR token.
                    PushFollow(Follow._genericTypeEndPastMatchType_in_seqEntityDeclGenericTypeDequeCont7705);
                    genericTypeEndPastMatchType(xg);
                    PopFollow();
                    if (state.failed) return res;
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
    /// Parses the rest of a match-typed declaration after "match&lt;": an action name or "class"
    /// and a match class name. The caller appended nothing, so the whole "id:match&lt;..." text is
    /// written here. The declared type is the action's match type, or the match class itself.
    /// </summary>
    [GrammarRule("seqEntityDeclGenericTypeMatchCont")]
    internal ExecVarDeclNode seqEntityDeclGenericTypeMatchCont(ExecNode xg, IdentNode id)
    {
        ExecVarDeclNode res = null;
        IdentNode act = null;
        IdentNode mc = null;

        try
        {
            int alt195 = 2;
            int LA195_0 = input.LA(1);
            // IDENT names an action, whose match type is looked up. CLASS introduces a match class
            // name. Any other token is a syntax error.
            if ((LA195_0 == IDENT))
            {
                alt195 = 1;
            }
            else if ((LA195_0 == CLASS))
            {
                alt195 = 2;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return res; }
                NoViableAltException nvae_d195s0 =
                    new NoViableAltException("", 195, 0, input, 1);

                throw nvae_d195s0;
            }
            switch (alt195)
            {
                case 1:
                    PushFollow(Follow._seqActionIdentUse_in_seqEntityDeclGenericTypeMatchCont7727);
                    act = seqActionIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // The declared type is derived from the action through
                        // MatchTypeActionNode.GetMatchTypeIdentNode with env, while the text keeps
                        // the action's own name. For m:match<r>, xg gets "m:match<r" here and ">"
                        // from genericTypeEnd.
                        res = new ExecVarDeclNode(id, MatchTypeActionNode.GetMatchTypeIdentNode(env, act));
                        xg.Append(id + ":match<" + act);
                        xg.AddVarDecl(res);
                    }
                    PushFollow(Follow._genericTypeEnd_in_seqEntityDeclGenericTypeMatchCont7736);
                    genericTypeEnd(xg);
                    PopFollow();
                    if (state.failed) return res;
                    break;
                case 2:
                    // CLASS is matched without being kept. The "class " in the text below is
                    // written as a fixed string.
                    Match(input, CLASS, Follow._CLASS_in_seqEntityDeclGenericTypeMatchCont7744); if (state.failed) return res;
                    PushFollow(Follow._seqTypeIdentUse_in_seqEntityDeclGenericTypeMatchCont7748);
                    mc = seqTypeIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // For a match class, the type identifier is used as it stands. For
                        // m:match<class C>, xg gets "m:match<class C" and then ">".
                        res = new ExecVarDeclNode(id, mc);
                        xg.Append(id + ":match<class " + mc);
                        xg.AddVarDecl(res);
                    }
                    PushFollow(Follow._genericTypeEnd_in_seqEntityDeclGenericTypeMatchCont7757);
                    genericTypeEnd(xg);
                    PopFollow();
                    if (state.failed) return res;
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
    /// Parses a match type used as a container element, "match&lt;r" or "match&lt;class T", and
    /// returns its type identifier. The closing bracket is left to the caller, which closes the
    /// container's bracket at the same time. "match&lt;" and the name are appended here.
    /// </summary>
    [GrammarRule("seqMatchTypeIdentUseInContainerType")]
    internal IdentNode seqMatchTypeIdentUseInContainerType(ExecNode xg)
    {
        // res stays ParserEnvironment.DummyIdent if parsing fails or while backtracking.
        IdentNode res = ParserEnvironment.DummyIdent;
        IdentNode act = null;
        IdentNode mc = null;

        try
        {
            // Both alternatives start with MATCH LT; the third token decides.
            int alt196 = 2;
            if ((input.LA(1) == MATCH))
            {
                if ((input.LA(2) == LT))
                {
                    // For example, match<class C puts CLASS third and picks the class form, while
                    // match<r puts IDENT third and picks the action form.
                    int LA196_2 = input.LA(3);
                    if ((LA196_2 == IDENT))
                    {
                        alt196 = 1;
                    }
                    else if ((LA196_2 == CLASS))
                    {
                        alt196 = 2;
                    }
                    else
                    {
                        // The three error branches differ only in which lookahead position was
                        // wrong: the third, the second or the first token. This lets the reported
                        // exception point at the offending token.
                        if (state.backtracking > 0) { state.failed = true; return res; }
                        NoViableAltException nvae_d196s2 =
                            new NoViableAltException("", 196, 2, input, 3);

                        throw nvae_d196s2;
                    }
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return res; }
                    NoViableAltException nvae_d196s1 =
                        new NoViableAltException("", 196, 1, input, 2);

                    throw nvae_d196s1;
                }
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return res; }
                NoViableAltException nvae_d196s0 =
                    new NoViableAltException("", 196, 0, input, 1);

                throw nvae_d196s0;
            }
            switch (alt196)
            {
                case 1:
                    Match(input, MATCH, Follow._MATCH_in_seqMatchTypeIdentUseInContainerType7789); if (state.failed) return res;
                    Match(input, LT, Follow._LT_in_seqMatchTypeIdentUseInContainerType7791); if (state.failed) return res;
                    PushFollow(Follow._seqActionIdentUse_in_seqMatchTypeIdentUseInContainerType7795);
                    act = seqActionIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // The type is derived from the action as in
                        // seqEntityDeclGenericTypeMatchCont. No declaration is made here; the
                        // caller builds and registers it.
                        res = MatchTypeActionNode.GetMatchTypeIdentNode(env, act);
                        xg.Append("match<" + act);
                    }
                    break;
                case 2:
                    Match(input, MATCH, Follow._MATCH_in_seqMatchTypeIdentUseInContainerType7807); if (state.failed) return res;
                    Match(input, LT, Follow._LT_in_seqMatchTypeIdentUseInContainerType7809); if (state.failed) return res;
                    Match(input, CLASS, Follow._CLASS_in_seqMatchTypeIdentUseInContainerType7811); if (state.failed) return res;
                    PushFollow(Follow._seqTypeIdentUse_in_seqMatchTypeIdentUseInContainerType7815);
                    mc = seqTypeIdentUse();
                    PopFollow();
                    if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        res = mc;
                        // The match class name is returned unchanged as the element type. The text
                        // gets "match<class " and the name, still without a closing bracket.
                        xg.Append("match<class " + mc);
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
    /// Closes a generic type with "&gt;". If the lexer merged the bracket with a following "=" into
    /// GE ("x:set&lt;int&gt;= ..."), nothing is consumed: the caller matches GE as the assignment
    /// and writes "&gt;=", which also closes the type in the text.
    /// </summary>
    [GrammarRule("genericTypeEnd")]
    internal void genericTypeEnd(ExecNode xg)
    {
        try
        {
            int alt197 = 2;
            int LA197_0 = input.LA(1);
            // GT closes the type normally. GE is accepted only if the syntactic predicate
            // synpred12_EmbeddedExec_fragment succeeds when checked by EvaluatePredicate, before
            // anything is consumed. A GE that fails the check, or any other token, is a syntax
            // error.
            if ((LA197_0 == GT))
            {
                alt197 = 1;
            }
            else if ((LA197_0 == GE) && (EvaluatePredicate(synpred12_EmbeddedExec_fragment)))
            {
                alt197 = 2;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return; }
                NoViableAltException nvae_d197s0 =
                    new NoViableAltException("", 197, 0, input, 1);

                throw nvae_d197s0;
            }
            switch (alt197)
            {
                case 1:
                    Match(input, GT, Follow._GT_in_genericTypeEnd7834); if (state.failed) return;
                    if ((state.backtracking == 0)) { xg.Append(">"); }
                    break;
                case 2:
                    // This alternative consumes nothing and writes no ">". The GE stays in the
                    // input for the caller, whose ">=" text also closes the type, so x:set<T>= e
                    // still reads correctly in xg.
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Closes both the match type and the container around it: "&gt; &gt;" or the merged SR
    /// "&gt;&gt;". Before a GE ("...&gt;&gt;= ...") only the match type is closed; the GE is left to
    /// the caller as in genericTypeEnd.
    /// </summary>
    [GrammarRule("genericTypeEndPastMatchType")]
    internal void genericTypeEndPastMatchType(ExecNode xg)
    {
        try
        {
            int alt198 = 3;
            int LA198_0 = input.LA(1);
            // GT GT means two separate closing brackets, and SR means both brackets lexed as one
            // token. GT followed by GE that passes synpred13_EmbeddedExec_fragment means the
            // container's bracket was merged with "=". GT followed by anything else, or any other
            // first token, is a syntax error.
            if ((LA198_0 == GT))
            {
                int LA198_1 = input.LA(2);
                if ((LA198_1 == GT))
                {
                    alt198 = 1;
                }
                else if ((LA198_1 == GE) && (EvaluatePredicate(synpred13_EmbeddedExec_fragment)))
                {
                    alt198 = 3;
                }
                else
                {
                    if (state.backtracking > 0) { state.failed = true; return; }
                    NoViableAltException nvae_d198s1 =
                        new NoViableAltException("", 198, 1, input, 2);

                    throw nvae_d198s1;
                }
            }
            else if ((LA198_0 == SR))
            {
                alt198 = 2;
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return; }
                NoViableAltException nvae_d198s0 =
                    new NoViableAltException("", 198, 0, input, 1);

                throw nvae_d198s0;
            }
            switch (alt198)
            {
                case 1:
                    Match(input, GT, Follow._GT_in_genericTypeEndPastMatchType7862); if (state.failed) return;
                    Match(input, GT, Follow._GT_in_genericTypeEndPastMatchType7864); if (state.failed) return;
                    // The text keeps the token split: two GT tokens are written as "> >" with a
                    // space, while an SR is written as ">>".
                    if ((state.backtracking == 0)) { xg.Append("> >"); }
                    break;
                case 2:
                    Match(input, SR, Follow._SR_in_genericTypeEndPastMatchType7872); if (state.failed) return;
                    if ((state.backtracking == 0)) { xg.Append(">>"); }
                    break;
                case 3:
                    Match(input, GT, Follow._GT_in_genericTypeEndPastMatchType7887); if (state.failed) return;
                    // Only the match type's bracket is written here. The container's bracket
                    // appears when the caller matches GE and writes ">=". For q:deque<match<r>>=
                    // e, the pieces are "match<r", ">" and then ">=".
                    if ((state.backtracking == 0)) { xg.Append(">"); }
                    break;
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return;
    }

    /// <summary>
    /// Parses the name of a declared sequence variable and defines it as an entity in the current
    /// scope. Nothing is appended; the caller writes "name:type".
    /// </summary>
    [GrammarRule("seqEntIdentDecl")]
    internal IdentNode seqEntIdentDecl()
    {
        IdentNode res = ParserEnvironment.DummyIdent;
        IToken i = null;

        try
        {
            // The declared name must be a single IDENT. No package prefix is accepted here.
            i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqEntIdentDecl7923); if (state.failed) return res;
            if ((state.backtracking == 0))
            {
                // The name is defined in the ENTITIES namespace at the token's coordinates, and
                // the resulting occurrence is wrapped in an IdentNode. Defining only at
                // backtracking level 0 keeps speculative parses from introducing names.
                res = new IdentNode(new Occurrence(env.Define(ParserEnvironment.ENTITIES, i.Text, getCoords(i)), getCoords(i)));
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
    /// Parses a type name, plain or package-qualified. Nothing is appended; callers write the
    /// returned identifier themselves.
    /// </summary>
    [GrammarRule("seqTypeIdentUse")]
    internal IdentNode seqTypeIdentUse()
    {
        IdentNode res = ParserEnvironment.DummyIdent;
        IToken i = null;
        IToken p = null;

        try
        {
            // IDENT DOUBLECOLON is a package-qualified name; a single IDENT is a plain name.
            int alt199 = 1;
            // alt199 starts at 1, so a single IDENT takes the plain form. Only a DOUBLECOLON as
            // the second token switches to the qualified form. A first token other than IDENT is a
            // syntax error.
            if ((input.LA(1) == IDENT))
            {
                if ((input.LA(2) == DOUBLECOLON))
                {
                    alt199 = 2;
                }
            }
            else
            {
                if (state.backtracking > 0) { state.failed = true; return res; }
                NoViableAltException nvae_d199s0 =
                    new NoViableAltException("", 199, 0, input, 1);

                throw nvae_d199s0;
            }
            switch (alt199)
            {
                case 1:
                    i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqTypeIdentUse7957); if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // The name is looked up in the TYPES namespace with env.Occurs, which
                        // records a use at the token's coordinates rather than a definition.
                        res = new IdentNode(env.Occurs(ParserEnvironment.TYPES, i.Text, getCoords(i)));
                    }
                    break;
                case 2:
                    p = (IToken)Match(input, IDENT, Follow._IDENT_in_seqTypeIdentUse7969); if (state.failed) return res;
                    Match(input, DOUBLECOLON, Follow._DOUBLECOLON_in_seqTypeIdentUse7971); if (state.failed) return res;
                    i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqTypeIdentUse7975); if (state.failed) return res;
                    if ((state.backtracking == 0))
                    {
                        // For P::T, P is looked up among PACKAGES and T among TYPES, and both
                        // occurrences go into a PackageIdentNode. A qualified type therefore comes
                        // back as a different node class than a plain one.
                        res = new PackageIdentNode(env.Occurs(ParserEnvironment.PACKAGES, p.Text, getCoords(p)), env.Occurs(ParserEnvironment.TYPES, i.Text, getCoords(i)));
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
    /// Parses the name of a used entity (variable). Nothing is appended; callers write the
    /// returned identifier themselves.
    /// </summary>
    [GrammarRule("seqEntIdentUse")]
    internal IdentNode seqEntIdentUse()
    {
        IdentNode res = ParserEnvironment.DummyIdent;
        IToken i = null;

        try
        {
            // Exactly one IDENT is accepted. A "::" prefix, as in seqVarUse, must be matched by
            // the caller before this rule runs.
            i = (IToken)Match(input, IDENT, Follow._IDENT_in_seqEntIdentUse7997); if (state.failed) return res;
            if ((state.backtracking == 0))
            {
                // The name is looked up in the ENTITIES namespace with env.Occurs, only at
                // backtracking level 0. Otherwise res stays ParserEnvironment.DummyIdent.
                res = new IdentNode(env.Occurs(ParserEnvironment.ENTITIES, i.Text, getCoords(i)));
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        return res;
    }
}
