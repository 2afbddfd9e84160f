/*
 * Holds the lookahead tables for three parsing decisions. Each table set is wrapped in a nested
 * DFA subclass, and the parser keeps one instance of each in dfa89, dfa90 and dfa91. Each class
 * unpacks its compact string tables into arrays once per type, during static initialisation. Each
 * instance constructor then points the base DFA's fields at those shared arrays, so the base class
 * does the prediction itself by walking the tables. The decisions chain together: DFA89's second
 * alternative is the rule DFA90 decides, and both of DFA90's alternatives lead into the rule DFA91
 * decides. Every alternative in all three starts, directly or through that chain, with
 * seqEntityDecl, so the first token cannot separate them and each rule sets k=* for unbounded
 * lookahead.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;


namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    /// <summary>
    /// Predicts which alternative of seqLambdaExprVarDeclPrefix to take. Alternative 1 is an entity
    /// declaration followed by SEMI. Alternative 2 is the accumulation-access form, which also
    /// starts with an entity declaration, so the tokens that tell the two apart come after that
    /// declaration.
    /// </summary>
    private class DFA89 : DFA
    {
        /// <summary>
        /// For each state, the lowest token type that has an entry in that state's transition row.
        /// A lookahead token below this value has no row entry in that state.
        /// </summary>
        private const string DFA89_minS =
            "\x01\x44\x01\x19\x02\x44\x01\x19\x01\x1A\x01\x58\x03\x44\x02\uFFFF\x01\x17\x01\x27\x02\x1A\x01\x58\x01\x1A\x02\x44\x01\x1A\x02\x44" +
            "\x01\x1A\x01\x17\x01\x44\x02\x1A\x01\x7F\x01\x1A\x01\x19\x01\x58\x01\x44\x01\x27\x01\x1A\x01\x44\x01\x1A\x01\x44\x01\x1A\x01\x17" +
            "\x01\x27\x01\x44\x04\x1A\x01\x44\x01\x27\x01\x44\x01\x3F\x01\x1A\x01\x27\x01\x44\x02\x1A\x01\x3F\x01\x44\x01\x3F\x01\x1A\x01\x3F";
        /// <summary>
        /// For each state, the highest token type with an entry in the transition row. Together
        /// with the min table it bounds the index token - min that is used into that row.
        /// </summary>
        private const string DFA89_maxS =
            "\x01\x5B\x01\x19\x01\x44\x01\x5A\x01\x19\x01\x87\x01\x58\x02\x44\x01\x5A\x02\uFFFF\x01\x44\x01\x7F\x02\x87\x01\x58\x01\x87\x02\x44" +
            "\x01\x87\x01\x44\x01\x5B\x01\x87\x02\x44\x02\x87\x01\x7F\x02\x87\x01\x58\x01\x44\x01\x8B\x01\x87\x01\x44\x01\x87\x01\x44\x01\x87" +
            "\x01\x44\x01\x8B\x01\x44\x04\x87\x01\x44\x01\x8B\x01\x44\x01\x8B\x01\x87\x01\x8B\x01\x44\x02\x87\x01\x8B\x01\x44\x01\x8B\x01\x87" +
            "\x01\x8B";
        /// <summary>
        /// Marks the states where prediction stops and which alternative each such state yields.
        /// From the other states, prediction reads further tokens.
        /// </summary>
        private const string DFA89_acceptS =
            "\x0A\uFFFF\x01\x01\x01\x02\x30\uFFFF";
        /// <summary>
        /// Marks the states whose next state is worked out by code rather than looked up in the
        /// tables.
        /// </summary>
        private const string DFA89_specialS =
            "<\uFFFF}>";
        /// <summary>
        /// One packed string per state. The static constructor unpacks each string into the
        /// matching row of DFA89_transition, so row i belongs to state i.
        /// </summary>
        private static readonly string[] DFA89_transitionS;

        /// <summary>
        /// For each state, a fallback target used when the lookahead token has no entry in that
        /// state's row.
        /// </summary>
        private static readonly short[] DFA89_eot;
        /// <summary>
        /// For each state, the target used when the lookahead is the end of input.
        /// </summary>
        private static readonly short[] DFA89_eof;
        private static readonly char[] DFA89_min;
        private static readonly char[] DFA89_max;
        private static readonly short[] DFA89_accept;
        private static readonly short[] DFA89_special;
        /// <summary>
        /// Jagged array indexed as [state][token - min[state]]. A negative entry means the state
        /// has no transition on that token.
        /// </summary>
        private static readonly short[][] DFA89_transition;

        /// <summary>
        /// The transition strings are assigned first because the loop below reads their length. If
        /// the loop ran before the assignment, it would read a null array and the type would fail
        /// to initialise when first used.
        /// </summary>
        static DFA89()
        {
            DFA89_transitionS = new string[] {
                "\x01\x01\x16\uFFFF\x01\x02",
                "\x01\x03",
                "\x01\x04",
                "\x01\x05\x15\uFFFF\x01\x06",
                "\x01\x07",
                "\x01\x0B\x0C\uFFFF\x01\x08\x30\uFFFF\x01\x09\x26\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x0C",
                "\x01\x0D",
                "\x01\x0E",
                "\x01\x0F\x15\uFFFF\x01\x10",
                "",
                "",
                "\x01\x12\x2C\uFFFF\x01\x11",
                "\x01\x13\x57\uFFFF\x01\x14",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x16\x0C\uFFFF\x01\x15\x17\uFFFF\x01\x17\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x18",
                "\x01\x0B\x0C\uFFFF\x01\x19\x17\uFFFF\x01\x1A\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x1B",
                "\x01\x1C",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x1D",
                "\x01\x1E\x15\uFFFF\x01\x1F\x01\x0B",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x20\x2C\uFFFF\x01\x21",
                "\x01\"",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x0B\x0C\uFFFF\x01\x23\x17\uFFFF\x01\x24\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x14",
                "\x01\x16\x24\uFFFF\x01\x17\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x02\x0B\x0C\uFFFF\x01\x25\x17\uFFFF\x01\x26\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\'",
                "\x01\x28",
                "\x01\x29\x17\uFFFF\x01\x2A\x4B\uFFFF\x01\x2B",
                "\x01\x0B\x24\uFFFF\x01\x1A\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01,",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01-",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x2E\x2C\uFFFF\x01\x2F",
                "\x01\x30\x17\uFFFF\x01\x2A\x4B\uFFFF\x01\x2B",
                "\u00011",
                "\x01\x0B\x24\uFFFF\x01\x32\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x0B\x24\uFFFF\x01\x24\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x0B\x24\uFFFF\x01\x26\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\u00013",
                "\x01\x34\x17\uFFFF\x01\x35\x4B\uFFFF\x01\x36",
                "\u00017",
                "\x01\x2A\x4B\uFFFF\x01\x2B",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x38\x17\uFFFF\x01\x35\x4B\uFFFF\x01\x36",
                "\u00019",
                "\x01\x0B\x24\uFFFF\x01\x3A\x3F\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x2A\x4B\uFFFF\x01\x2B",
                "\x01;",
                "\x01\x35\x4B\uFFFF\x01\x36",
                "\x01\x0B\x64\uFFFF\x01\x0B\x07\uFFFF\x01\x0A",
                "\x01\x35\x4B\uFFFF\x01\x36"
            };
            // UnpackEncodedString expands the packed count/value pairs into a flat array with one
            // entry per state.
            DFA89_eot = DFA.UnpackEncodedString("<\uFFFF");
            DFA89_eof = DFA.UnpackEncodedString("<\uFFFF");
            // Min and max are declared as char arrays, so they go through the char-producing
            // unpacker. The other tables are short arrays.
            DFA89_min = DFA.UnpackEncodedStringToUnsignedChars(DFA89_minS);
            DFA89_max = DFA.UnpackEncodedStringToUnsignedChars(DFA89_maxS);
            DFA89_accept = DFA.UnpackEncodedString(DFA89_acceptS);
            DFA89_special = DFA.UnpackEncodedString(DFA89_specialS);
            // The state count comes from the number of transition strings, so every state needs
            // exactly one string in that array, in state order.
            int numStates = DFA89_transitionS.Length;
            DFA89_transition = new short[numStates][];
            for ( int i = 0; i < numStates; i++ )
            {
                DFA89_transition[i] = DFA.UnpackEncodedString(DFA89_transitionS[i]);
            }
        }

        /// <summary>
        /// Attaches the shared static tables to this instance. Array fields hold references, so
        /// every DFA89 object uses the same arrays, and writing to one would change prediction for
        /// all of them.
        /// </summary>
        public DFA89( BaseRecognizer recognizer )
        {
            this.recognizer = recognizer;
            // Identifies this decision in prediction failures. It matches the number in the class
            // name and the field dfa89 that holds the instance.
            this.decisionNumber = 89;
            this.eot = DFA89_eot;
            this.eof = DFA89_eof;
            this.min = DFA89_min;
            this.max = DFA89_max;
            this.accept = DFA89_accept;
            this.special = DFA89_special;
            this.transition = DFA89_transition;
        }

        /// <summary>
        /// States the decision as its grammar rule with both alternatives, so a message about this
        /// decision can name the rule it belongs to.
        /// </summary>
        public override string Description { get { return "557:1: seqLambdaExprVarDeclPrefix[ ExecNode xg ] options {k=*; } : ( seqEntityDecl[xg] SEMI seqMaybePreviousAccumulationAccessLambdaExprVarDecl[xg] | seqMaybePreviousAccumulationAccessLambdaExprVarDecl[xg] );"; } }

        /// <summary>
        /// Left empty, so this DFA adds no handling of its own when no alternative fits the input.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Predicts the alternative of seqMaybePreviousAccumulationAccessLambdaExprVarDecl. Alternative
    /// 1 is an entity declaration and COMMA before the indexed form; alternative 2 is the indexed
    /// form alone, which also begins with an entity declaration. Its min string is the same as
    /// DFA89's, but its max and transition strings differ, so an edit to one decision does not
    /// carry over to the other.
    /// </summary>
    private class DFA90 : DFA
    {
        private const string DFA90_eotS =
            "<\uFFFF";
        private const string DFA90_eofS =
            "<\uFFFF";
        private const string DFA90_minS =
            "\x01\x44\x01\x19\x02\x44\x01\x19\x01\x1A\x01\x58\x03\x44\x02\uFFFF\x01\x17\x01\x27\x02\x1A\x01\x58\x01\x1A\x02\x44\x01\x1A\x02\x44" +
            "\x01\x1A\x01\x17\x01\x44\x02\x1A\x01\x7F\x01\x1A\x01\x19\x01\x58\x01\x44\x01\x27\x01\x1A\x01\x44\x01\x1A\x01\x44\x01\x1A\x01\x17" +
            "\x01\x27\x01\x44\x04\x1A\x01\x44\x01\x27\x01\x44\x01\x3F\x01\x1A\x01\x27\x01\x44\x02\x1A\x01\x3F\x01\x44\x01\x3F\x01\x1A\x01\x3F";
        private const string DFA90_maxS =
            "\x01\x5B\x01\x19\x01\x44\x01\x5A\x01\x19\x01\x7F\x01\x58\x02\x44\x01\x5A\x02\uFFFF\x01\x44\x03\x7F\x01\x58\x01\x7F\x02\x44\x01\x7F" +
            "\x01\x44\x01\x5B\x01\x7F\x02\x44\x05\x7F\x01\x58\x01\x44\x01\x8B\x01\x7F\x01\x44\x01\x7F\x01\x44\x01\x7F\x01\x44\x01\x8B\x01\x44" +
            "\x04\x7F\x01\x44\x01\x8B\x01\x44\x01\x8B\x01\x7F\x01\x8B\x01\x44\x02\x7F\x01\x8B\x01\x44\x01\x8B\x01\x7F\x01\x8B";
        private const string DFA90_acceptS =
            "\x0A\uFFFF\x01\x01\x01\x02\x30\uFFFF";
        private const string DFA90_specialS =
            "<\uFFFF}>";
        /// <summary>
        /// Initialised inline rather than in the static constructor. C# runs static field
        /// initialisers in text order before the static constructor body, so this array is ready by
        /// the time the loop there reads its length.
        /// </summary>
        private static readonly string[] DFA90_transitionS = {
                "\x01\x01\x16\uFFFF\x01\x02",
                "\x01\x03",
                "\x01\x04",
                "\x01\x05\x15\uFFFF\x01\x06",
                "\x01\x07",
                "\x01\x0A\x0C\uFFFF\x01\x08\x30\uFFFF\x01\x09\x26\uFFFF\x01\x0B",
                "\x01\x0C",
                "\x01\x0D",
                "\x01\x0E",
                "\x01\x0F\x15\uFFFF\x01\x10",
                "",
                "",
                "\x01\x12\x2C\uFFFF\x01\x11",
                "\x01\x13\x57\uFFFF\x01\x14",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x16\x0C\uFFFF\x01\x15\x17\uFFFF\x01\x17\x3F\uFFFF\x01\x0B",
                "\x01\x18",
                "\x01\x0A\x0C\uFFFF\x01\x19\x17\uFFFF\x01\x1A\x3F\uFFFF\x01\x0B",
                "\x01\x1B",
                "\x01\x1C",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x1D",
                "\x01\x1E\x15\uFFFF\x01\x1F\x01\x0A",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x20\x2C\uFFFF\x01\x21",
                "\x01\"",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x0A\x0C\uFFFF\x01\x23\x17\uFFFF\x01\x24\x3F\uFFFF\x01\x0B",
                "\x01\x14",
                "\x01\x16\x24\uFFFF\x01\x17\x3F\uFFFF\x01\x0B",
                "\x02\x0A\x0C\uFFFF\x01\x25\x17\uFFFF\x01\x26\x3F\uFFFF\x01\x0B",
                "\x01\'",
                "\x01\x28",
                "\x01\x29\x17\uFFFF\x01\x2A\x4B\uFFFF\x01\x2B",
                "\x01\x0A\x24\uFFFF\x01\x1A\x3F\uFFFF\x01\x0B",
                "\x01,",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01-",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x2E\x2C\uFFFF\x01\x2F",
                "\x01\x30\x17\uFFFF\x01\x2A\x4B\uFFFF\x01\x2B",
                "\u00011",
                "\x01\x0A\x24\uFFFF\x01\x32\x3F\uFFFF\x01\x0B",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x0A\x24\uFFFF\x01\x24\x3F\uFFFF\x01\x0B",
                "\x01\x0A\x24\uFFFF\x01\x26\x3F\uFFFF\x01\x0B",
                "\u00013",
                "\x01\x34\x17\uFFFF\x01\x35\x4B\uFFFF\x01\x36",
                "\u00017",
                "\x01\x2A\x4B\uFFFF\x01\x2B",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x38\x17\uFFFF\x01\x35\x4B\uFFFF\x01\x36",
                "\u00019",
                "\x01\x0A\x24\uFFFF\x01\x3A\x3F\uFFFF\x01\x0B",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x2A\x4B\uFFFF\x01\x2B",
                "\x01;",
                "\x01\x35\x4B\uFFFF\x01\x36",
                "\x01\x0A\x64\uFFFF\x01\x0B",
                "\x01\x35\x4B\uFFFF\x01\x36"
        };

        /// <summary>
        /// The source strings are constants fixed at compile time, so these initialisers do not
        /// depend on where the constants are declared.
        /// </summary>
        private static readonly short[] DFA90_eot = DFA.UnpackEncodedString(DFA90_eotS);
        private static readonly short[] DFA90_eof = DFA.UnpackEncodedString(DFA90_eofS);
        private static readonly char[] DFA90_min = DFA.UnpackEncodedStringToUnsignedChars(DFA90_minS);
        private static readonly char[] DFA90_max = DFA.UnpackEncodedStringToUnsignedChars(DFA90_maxS);
        private static readonly short[] DFA90_accept = DFA.UnpackEncodedString(DFA90_acceptS);
        private static readonly short[] DFA90_special = DFA.UnpackEncodedString(DFA90_specialS);
        /// <summary>
        /// Left unassigned here; the static constructor fills it one row at a time.
        /// </summary>
        private static readonly short[][] DFA90_transition;

        /// <summary>
        /// Runs after all the field initialisers above, so DFA90_transitionS is already set when
        /// its length is read.
        /// </summary>
        static DFA90()
        {
            int numStates = DFA90_transitionS.Length;
            DFA90_transition = new short[numStates][];
            for ( int i = 0; i < numStates; i++ )
            {
                DFA90_transition[i] = DFA.UnpackEncodedString(DFA90_transitionS[i]);
            }
        }

        /// <summary>
        /// Same wiring as DFA89: the base fields point at this class's static arrays, and only the
        /// recognizer differs from one instance to the next.
        /// </summary>
        public DFA90( BaseRecognizer recognizer )
        {
            this.recognizer = recognizer;
            // Ties prediction failures to this decision rather than to DFA89, even though much of
            // the table data is alike.
            this.decisionNumber = 90;
            this.eot = DFA90_eot;
            this.eof = DFA90_eof;
            this.min = DFA90_min;
            this.max = DFA90_max;
            this.accept = DFA90_accept;
            this.special = DFA90_special;
            this.transition = DFA90_transition;
        }

        /// <summary>
        /// In alternative 1, COMMA follows the entity declaration. Alternative 2 goes straight into
        /// the indexed form, whose own rule follows its first declaration with RARROW.
        /// </summary>
        public override string Description { get { return "565:1: seqMaybePreviousAccumulationAccessLambdaExprVarDecl[ ExecNode xg ] options {k=*; } : ( seqEntityDecl[xg] COMMA seqMaybeIndexedLambdaExprVarDecl[xg] | seqMaybeIndexedLambdaExprVarDecl[xg] );"; } }

        /// <summary>
        /// Empty as in DFA89; this DFA adds nothing when no alternative fits.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
    }

    /// <summary>
    /// Predicts the alternative of seqMaybeIndexedLambdaExprVarDecl. Both alternatives start with
    /// seqEntityDecl RARROW, so they can only be told apart after that shared prefix. The deciding
    /// question is whether a second seqEntityDecl and RARROW follow (alternative 1) or the rule
    /// ends there (alternative 2).
    /// </summary>
    private class DFA91 : DFA
    {
        private const string DFA91_eotS =
            "@\uFFFF";
        private const string DFA91_eofS =
            "@\uFFFF";
        private const string DFA91_minS =
            "\x01\x44\x01\x19\x02\x44\x01\x19\x01\x27\x01\x58\x03\x44\x01\x09\x01\x17\x01\x27\x01\x7F\x01\x1A\x01\x58\x01\x0B\x01\x09\x01\uFFFF" +
            "\x01\x27\x02\x44\x01\x7F\x02\x44\x01\x7F\x01\x17\x01\uFFFF\x01\x0B\x01\x44\x01\x7F\x01\x27\x01\x7F\x01\x1A\x01\x27\x01\x58\x01\x44" +
            "\x01\x27\x01\x3F\x01\x44\x01\x7F\x01\x44\x01\x7F\x01\x17\x01\x27\x01\x44\x01\x3F\x01\x7F\x02\x3F\x01\x44\x01\x27\x01\x44\x01\x3F" +
            "\x01\x7F\x01\x27\x01\x44\x01\x3F\x01\x7F\x01\x3F\x01\x44\x01\x3F\x01\x7F\x01\x3F";
        private const string DFA91_maxS =
            "\x01\x5B\x01\x19\x01\x44\x01\x5A\x01\x19\x01\x7F\x01\x58\x02\x44\x01\x5A\x01\x98\x01\x44\x03\x7F\x01\x58\x01\x8E\x01\x98\x01\uFFFF" +
            "\x01\x7F\x02\x44\x01\x7F\x01\x44\x01\x5A\x01\x7F\x01\x44\x01\uFFFF\x01\x8E\x01\x44\x05\x7F\x01\x58\x01\x44\x01\x8B\x01\x7F\x01\x44" +
            "\x01\x7F\x01\x44\x01\x7F\x01\x44\x01\x8B\x01\x44\x04\x7F\x01\x44\x01\x8B\x01\x44\x01\x8B\x01\x7F\x01\x8B\x01\x44\x02\x7F\x01\x8B" +
            "\x01\x44\x01\x8B\x01\x7F\x01\x8B";
        private const string DFA91_acceptS =
            "\x12\uFFFF\x01\x02\x08\uFFFF\x01\x01\x24\uFFFF";
        private const string DFA91_specialS =
            "@\uFFFF}>";
        /// <summary>
        /// One string per state, unpacked in the static constructor into DFA91_transition. The
        /// position in this array is the state number.
        /// </summary>
        private static readonly string[] DFA91_transitionS = {
                "\x01\x01\x16\uFFFF\x01\x02",
                "\x01\x03",
                "\x01\x04",
                "\x01\x05\x15\uFFFF\x01\x06",
                "\x01\x07",
                "\x01\x08\x30\uFFFF\x01\x09\x26\uFFFF\x01\x0A",
                "\x01\x0B",
                "\x01\x0C",
                "\x01\x0D",
                "\x01\x0E\x15\uFFFF\x01\x0F",
                "\x01\x12\x0E\uFFFF\x01\x12\x05\uFFFF\x01\x12\x01\uFFFF\x01\x12\x06\uFFFF\x01\x12\x12\uFFFF\x01\x12\x09\uFFFF\x01\x10\x0D\uFFFF\x01\x12\x03\uFFFF\x01\x12\x03\uFFFF\x01\x12\x01\x11\x06\uFFFF\x01\x12\x01\uFFFF\x01\x12\x01\uFFFF\x01\x12\x01\uFFFF\x01\x12\x01\uFFFF\x03\x12\x04\uFFFF\x03\x12\x04\uFFFF\x01\x12\x0D\uFFFF\x01\x12\x06\uFFFF\x01\x12\x05\uFFFF\x01\x12\x02\uFFFF\x03\x12",
                "\x01\x14\x2C\uFFFF\x01\x13",
                "\x01\x15\x57\uFFFF\x01\x16",
                "\x01\n",
                "\x01\x18\x0C\uFFFF\x01\x17\x17\uFFFF\x01\x19\x3F\uFFFF\x01\x0A",
                "\x01\x1A",
                "\x01\x12\x01\uFFFF\x01\x12\x02\uFFFF\x01\x12\x03\uFFFF\x02\x12\x03\uFFFF\x01\x1B\x09\uFFFF\x01\x12\x02\uFFFF\x02\x12\x0A\uFFFF\x01\x12\x0B\uFFFF\x02\x12\x07\uFFFF\x01\x12\x05\uFFFF\x01\x12\x04\uFFFF\x02\x12\x01\uFFFF\x02\x12\x01\uFFFF\x01\x12\x02\uFFFF\x01\x12\x03\uFFFF\x01\x12\x07\uFFFF\x01\x12\x10\uFFFF\x01\x12\x04\uFFFF\x01\x12\x02\uFFFF\x01\x12\x08\uFFFF\x01\x12\x01\uFFFF\x02\x12\x01\uFFFF\x01\x12",
                "\x01\x12\x0E\uFFFF\x01\x12\x05\uFFFF\x01\x12\x01\uFFFF\x01\x12\x06\uFFFF\x01\x12\x12\uFFFF\x01\x12\x09\uFFFF\x01\x1C\x0D\uFFFF\x01\x12\x03\uFFFF\x01\x12\x03\uFFFF\x01\x12\x07\uFFFF\x01\x12\x01\uFFFF\x01\x12\x03\uFFFF\x01\x12\x01\uFFFF\x03\x12\x04\uFFFF\x03\x12\x12\uFFFF\x01\x12\x06\uFFFF\x01\x12\x08\uFFFF\x03\x12",
                "",
                "\x01\x1D\x17\uFFFF\x01\x1E\x3F\uFFFF\x01\x0A",
                "\x01\x1F",
                "\x01 ",
                "\x01\n",
                "\x01!",
                "\x01\x22\x15\uFFFF\x01\x23",
                "\x01\n",
                "\x01\x24\x2C\uFFFF\x01\x25",
                "",
                "\x01\x12\x01\uFFFF\x01\x12\x02\uFFFF\x01\x12\x03\uFFFF\x02\x12\x03\uFFFF\x01\x1B\x09\uFFFF\x01\x12\x02\uFFFF\x02\x12\x0A\uFFFF\x01\x12\x0B\uFFFF\x02\x12\x07\uFFFF\x01\x12\x05\uFFFF\x01\x12\x04\uFFFF\x02\x12\x01\uFFFF\x02\x12\x01\uFFFF\x01\x12\x02\uFFFF\x01\x12\x03\uFFFF\x01\x12\x07\uFFFF\x01\x12\x10\uFFFF\x01\x12\x04\uFFFF\x01\x12\x02\uFFFF\x01\x12\x08\uFFFF\x01\x12\x01\uFFFF\x02\x12\x01\uFFFF\x01\x12",
                "\x01&",
                "\x01\n",
                "\x01\x27\x17\uFFFF\x01\x28\x3F\uFFFF\x01\x0A",
                "\x01\x16",
                "\x01\x18\x24\uFFFF\x01\x19\x3F\uFFFF\x01\x0A",
                "\x01\x29\x17\uFFFF\x01\x2A\x3F\uFFFF\x01\x0A",
                "\x01+",
                "\x01,",
                "\x01\x2D\x17\uFFFF\x01\x2E\x4B\uFFFF\x01\x2F",
                "\x01\x1E\x3F\uFFFF\x01\x0A",
                "\u00010",
                "\x01\n",
                "\u00011",
                "\x01\n",
                "\x01\x32\x2C\uFFFF\x01\x33",
                "\x01\x34\x17\uFFFF\x01\x2E\x4B\uFFFF\x01\x2F",
                "\u00015",
                "\x01\x36\x3F\uFFFF\x01\x0A",
                "\x01\n",
                "\x01\x28\x3F\uFFFF\x01\x0A",
                "\x01\x2A\x3F\uFFFF\x01\x0A",
                "\u00017",
                "\x01\x38\x17\uFFFF\x01\x39\x4B\uFFFF\x01\x3A",
                "\x01;",
                "\x01\x2E\x4B\uFFFF\x01\x2F",
                "\x01\n",
                "\x01\x3C\x17\uFFFF\x01\x39\x4B\uFFFF\x01\x3A",
                "\x01=",
                "\x01\x3E\x3F\uFFFF\x01\x0A",
                "\x01\n",
                "\x01\x2E\x4B\uFFFF\x01\x2F",
                "\x01?",
                "\x01\x39\x4B\uFFFF\x01\x3A",
                "\x01\n",
                "\x01\x39\x4B\uFFFF\x01\x3A"
        };

        /// <summary>
        /// Unpacked inline from the constants above, in the same way as DFA90's tables.
        /// </summary>
        private static readonly short[] DFA91_eot = DFA.UnpackEncodedString(DFA91_eotS);
        private static readonly short[] DFA91_eof = DFA.UnpackEncodedString(DFA91_eofS);
        private static readonly char[] DFA91_min = DFA.UnpackEncodedStringToUnsignedChars(DFA91_minS);
        private static readonly char[] DFA91_max = DFA.UnpackEncodedStringToUnsignedChars(DFA91_maxS);
        private static readonly short[] DFA91_accept = DFA.UnpackEncodedString(DFA91_acceptS);
        private static readonly short[] DFA91_special = DFA.UnpackEncodedString(DFA91_specialS);
        private static readonly short[][] DFA91_transition;

        /// <summary>
        /// Same row-by-row unpacking as the other two classes. The row count again comes from the
        /// transition string array, so adding or removing a state means changing every table
        /// consistently.
        /// </summary>
        static DFA91()
        {
            int numStates = DFA91_transitionS.Length;
            DFA91_transition = new short[numStates][];
            for ( int i = 0; i < numStates; i++ )
            {
                DFA91_transition[i] = DFA.UnpackEncodedString(DFA91_transitionS[i]);
            }
        }

        /// <summary>
        /// Every DFA91 object points at the same static tables; only recognizer is set per
        /// instance.
        /// </summary>
        public DFA91( BaseRecognizer recognizer )
        {
            this.recognizer = recognizer;
            this.decisionNumber = 91;
            this.eot = DFA91_eot;
            this.eof = DFA91_eof;
            this.min = DFA91_min;
            this.max = DFA91_max;
            this.accept = DFA91_accept;
            this.special = DFA91_special;
            this.transition = DFA91_transition;
        }

        /// <summary>
        /// Unlike the two earlier decisions, here the alternatives share the whole prefix
        /// seqEntityDecl RARROW, and alternative 1 extends it with a second declaration and RARROW.
        /// </summary>
        public override string Description { get { return "573:1: seqMaybeIndexedLambdaExprVarDecl[ ExecNode xg ] options {k=*; } : ( seqEntityDecl[xg] RARROW seqEntityDecl[xg] RARROW | seqEntityDecl[xg] RARROW );"; } }

        /// <summary>
        /// Left empty, as in the other two classes.
        /// </summary>
        public override void Error(NoViableAltException nvae)
        {
        }
    }


}
