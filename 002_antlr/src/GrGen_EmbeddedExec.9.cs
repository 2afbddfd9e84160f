using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;


namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    private partial class DFA89 : DFA
    {
        static DFA89()
        {
            DFA89_transitionS = new string[] {
                "",
                "\x01\x03",
                "\x01\x04",
                "",
                "\x01\x07",
                "",
                "\x01\x0C",
                "\x01\x0D",
                "\x01\x0E",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "\x01\x18",
                "",
                "\x01\x1B",
                "\x01\x1C",
                "",
                "\x01\x1D",
                "",
                "",
                "",
                "\x01\"",
                "",
                "",
                "\x01\x14",
                "",
                "",
                "\x01\'",
                "\x01\x28",
                "",
                "",
                "\x01,",
                "",
                "\x01-",
                "",
                "",
                "",
                "\u00011",
                "",
                "",
                "",
                "",
                "\u00013",
                "",
                "\u00017",
                "",
                "",
                "",
                "\u00019",
                "",
                "",
                "",
                "\x01;",
                "",
                "",
                ""
            };
            DFA89_eot = DFA.UnpackEncodedString("<\uFFFF");
            DFA89_eof = DFA.UnpackEncodedString("<\uFFFF");
            DFA89_min = DFA.UnpackEncodedStringToUnsignedChars(DFA89_minS);
            DFA89_max = DFA.UnpackEncodedStringToUnsignedChars(DFA89_maxS);
            DFA89_accept = DFA.UnpackEncodedString(DFA89_acceptS);
            DFA89_special = DFA.UnpackEncodedString(DFA89_specialS);
            int numStates = DFA89_transitionS.Length;
            DFA89_transition = new short[numStates][];
            for ( int i = 0; i < numStates; i++ )
            {
                DFA89_transition[i] = DFA.UnpackEncodedString(DFA89_transitionS[i]);
            }
        }

        public DFA89( BaseRecognizer recognizer )
        {
            this.recognizer = recognizer;
            this.decisionNumber = 89;
            this.eot = DFA89_eot;
            this.eof = DFA89_eof;
            this.min = DFA89_min;
            this.max = DFA89_max;
            this.accept = DFA89_accept;
            this.special = DFA89_special;
            this.transition = DFA89_transition;
        }

        public override string Description { get { return "557:1: seqLambdaExprVarDeclPrefix[ ExecNode xg ] options {k=*; } : ( seqEntityDecl[xg] SEMI seqMaybePreviousAccumulationAccessLambdaExprVarDecl[xg] | seqMaybePreviousAccumulationAccessLambdaExprVarDecl[xg] );"; } }

        public override void Error(NoViableAltException nvae)
        {
        }
    }

    private class DFA90 : DFA
    {
        private const string DFA90_eotS =
            "<\uFFFF";
        private const string DFA90_eofS =
            "<\uFFFF";
        private const string DFA90_minS =
            "";
        private const string DFA90_maxS =
            "";
        private const string DFA90_acceptS =
            "";
        private const string DFA90_specialS =
            "<\uFFFF}>";
        private static readonly string[] DFA90_transitionS = {
                "",
                "\x01\x03",
                "\x01\x04",
                "",
                "\x01\x07",
                "",
                "\x01\x0C",
                "\x01\x0D",
                "\x01\x0E",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "\x01\x18",
                "",
                "\x01\x1B",
                "\x01\x1C",
                "",
                "\x01\x1D",
                "",
                "",
                "",
                "\x01\"",
                "",
                "",
                "\x01\x14",
                "",
                "",
                "\x01\'",
                "\x01\x28",
                "",
                "",
                "\x01,",
                "",
                "\x01-",
                "",
                "",
                "",
                "\u00011",
                "",
                "",
                "",
                "",
                "\u00013",
                "",
                "\u00017",
                "",
                "",
                "",
                "\u00019",
                "",
                "",
                "",
                "\x01;",
                "",
                "",
                ""
        };

        private static readonly short[] DFA90_eot = DFA.UnpackEncodedString(DFA90_eotS);
        private static readonly short[] DFA90_eof = DFA.UnpackEncodedString(DFA90_eofS);
        private static readonly char[] DFA90_min = DFA.UnpackEncodedStringToUnsignedChars(DFA90_minS);
        private static readonly char[] DFA90_max = DFA.UnpackEncodedStringToUnsignedChars(DFA90_maxS);
        private static readonly short[] DFA90_accept = DFA.UnpackEncodedString(DFA90_acceptS);
        private static readonly short[] DFA90_special = DFA.UnpackEncodedString(DFA90_specialS);
        private static readonly short[][] DFA90_transition;

        static DFA90()
        {
            int numStates = DFA90_transitionS.Length;
            DFA90_transition = new short[numStates][];
            for ( int i = 0; i < numStates; i++ )
            {
                DFA90_transition[i] = DFA.UnpackEncodedString(DFA90_transitionS[i]);
            }
        }

        public DFA90( BaseRecognizer recognizer )
        {
            this.recognizer = recognizer;
            this.decisionNumber = 90;
            this.eot = DFA90_eot;
            this.eof = DFA90_eof;
            this.min = DFA90_min;
            this.max = DFA90_max;
            this.accept = DFA90_accept;
            this.special = DFA90_special;
            this.transition = DFA90_transition;
        }

        public override string Description { get { return "565:1: seqMaybePreviousAccumulationAccessLambdaExprVarDecl[ ExecNode xg ] options {k=*; } : ( seqEntityDecl[xg] COMMA seqMaybeIndexedLambdaExprVarDecl[xg] | seqMaybeIndexedLambdaExprVarDecl[xg] );"; } }

        public override void Error(NoViableAltException nvae)
        {
        }
    }

    private class DFA91 : DFA
    {
        private const string DFA91_eotS =
            "@\uFFFF";
        private const string DFA91_eofS =
            "@\uFFFF";
        private const string DFA91_minS =
            "";
        private const string DFA91_maxS =
            "";
        private const string DFA91_acceptS =
            "";
        private const string DFA91_specialS =
            "@\uFFFF}>";
        private static readonly string[] DFA91_transitionS = {
                "",
                "\x01\x03",
                "\x01\x04",
                "",
                "\x01\x07",
                "",
                "\x01\x0B",
                "\x01\x0C",
                "\x01\x0D",
                "",
                "",
                "",
                "",
                "\x01\n",
                "",
                "\x01\x1A",
                "",
                "",
                "",
                "",
                "\x01\x1F",
                "\x01 ",
                "\x01\n",
                "\x01!",
                "",
                "\x01\n",
                "",
                "",
                "",
                "\x01&",
                "\x01\n",
                "",
                "\x01\x16",
                "",
                "",
                "\x01+",
                "\x01,",
                "",
                "",
                "\u00010",
                "\x01\n",
                "\u00011",
                "\x01\n",
                "",
                "",
                "\u00015",
                "",
                "\x01\n",
                "",
                "",
                "\u00017",
                "",
                "\x01;",
                "",
                "\x01\n",
                "",
                "\x01=",
                "",
                "\x01\n",
                "",
                "\x01?",
                "",
                "\x01\n",
                ""
        };

        private static readonly short[] DFA91_eot = DFA.UnpackEncodedString(DFA91_eotS);
        private static readonly short[] DFA91_eof = DFA.UnpackEncodedString(DFA91_eofS);
        private static readonly char[] DFA91_min = DFA.UnpackEncodedStringToUnsignedChars(DFA91_minS);
        private static readonly char[] DFA91_max = DFA.UnpackEncodedStringToUnsignedChars(DFA91_maxS);
        private static readonly short[] DFA91_accept = DFA.UnpackEncodedString(DFA91_acceptS);
        private static readonly short[] DFA91_special = DFA.UnpackEncodedString(DFA91_specialS);
        private static readonly short[][] DFA91_transition;

        static DFA91()
        {
            int numStates = DFA91_transitionS.Length;
            DFA91_transition = new short[numStates][];
            for ( int i = 0; i < numStates; i++ )
            {
                DFA91_transition[i] = DFA.UnpackEncodedString(DFA91_transitionS[i]);
            }
        }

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

        public override string Description { get { return "573:1: seqMaybeIndexedLambdaExprVarDecl[ ExecNode xg ] options {k=*; } : ( seqEntityDecl[xg] RARROW seqEntityDecl[xg] RARROW | seqEntityDecl[xg] RARROW );"; } }

        public override void Error(NoViableAltException nvae)
        {
        }
    }


}
