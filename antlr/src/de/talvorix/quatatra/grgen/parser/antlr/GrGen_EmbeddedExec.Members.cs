using System.Collections.Generic;
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.ast.expr;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
    // Token types. Named tokens are numbered in alphabetical order; the values in between
    // belong to tokens this parser never sees.
    public const int EOF=-1;
    public const int ASSIGN=7;
    public const int ASSIGN_TO=8;
    public const int AT=9;
    public const int AUTO=10;
    public const int BACKSLASH=11;
    public const int BAND=13;
    public const int BAND_TO=15;
    public const int BOR=16;
    public const int BOR_TO=18;
    public const int BSR=20;
    public const int BXOR=21;
    public const int CLASS=23;
    public const int CLONE=24;
    public const int COLON=25;
    public const int COMMA=26;
    public const int COPY=30;
    public const int COUNT=31;
    public const int DEF=32;
    public const int DELETE=33;
    public const int DIV=35;
    public const int DOLLAR=37;
    public const int DOT=38;
    public const int DOUBLECOLON=39;
    public const int DOUBLESEMI=42;
    public const int EMIT=45;
    public const int EMITDEBUG=46;
    public const int EQUAL=50;
    public const int FALSE=58;
    public const int FOR=60;
    public const int GE=62;
    public const int GT=63;
    public const int GTCOLON=64;
    public const int GTLTCOLON=65;
    public const int IDENT=68;
    public const int IF=69;
    public const int IN=71;
    public const int LAND=77;
    public const int LBRACE=79;
    public const int LBRACK=82;
    public const int LE=83;
    public const int LOCK=84;
    public const int LOR=85;
    public const int LPAREN=86;
    public const int LT=88;
    public const int LTCOLON=89;
    public const int MATCH=90;
    public const int MINUS=91;
    public const int MOD=95;
    public const int NAMEOF=98;
    public const int NEW=100;
    public const int NOT=102;
    public const int NOT_EQUAL=103;
    public const int NULL=104;
    public const int NUM_BYTE=106;
    public const int NUM_DOUBLE=107;
    public const int NUM_FLOAT=108;
    public const int NUM_INTEGER=113;
    public const int NUM_LONG=114;
    public const int NUM_SHORT=115;
    public const int PLUS=120;
    public const int QUESTION=125;
    public const int RARROW=127;
    public const int RBRACE=128;
    public const int RBRACK=129;
    public const int REPLACE=130;
    public const int RPAREN=132;
    public const int SCAN=134;
    public const int SEMI=135;
    public const int SL=137;
    public const int SR=139;
    public const int STAR=140;
    public const int STRING_LITERAL=141;
    public const int STRUCTURAL_EQUAL=142;
    public const int THENLEFT=145;
    public const int THENRIGHT=146;
    public const int TILDE=147;
    public const int TRUE=150;
    public const int TRYSCAN=151;
    public const int TYPEOF=152;
    public const int VISITED=155;
    public const int YIELD=158;

    // Names of the token types, indexed by type, as the runtime prints them in error messages;
    // a type with no token of its own prints as its number in angle brackets.
    internal static readonly string[] tokenNames = new string[] {
        "<invalid>", "<EOR>", "<DOWN>", "<UP>", "<4>", "<5>", "<6>", "ASSIGN", "ASSIGN_TO", "AT", "AUTO",
        "BACKSLASH", "<12>", "BAND", "<14>", "BAND_TO", "BOR", "<17>", "BOR_TO", "<19>", "BSR", "BXOR",
        "<22>", "CLASS", "CLONE", "COLON", "COMMA", "<27>", "<28>", "<29>", "COPY", "COUNT", "DEF", "DELETE",
        "<34>", "DIV", "<36>", "DOLLAR", "DOT", "DOUBLECOLON", "<40>", "<41>", "DOUBLESEMI", "<43>", "<44>",
        "EMIT", "EMITDEBUG", "<47>", "<48>", "<49>", "EQUAL", "<51>", "<52>", "<53>", "<54>", "<55>", "<56>",
        "<57>", "FALSE", "<59>", "FOR", "<61>", "GE", "GT", "GTCOLON", "GTLTCOLON", "<66>", "<67>", "IDENT",
        "IF", "<70>", "IN", "<72>", "<73>", "<74>", "<75>", "<76>", "LAND", "<78>", "LBRACE", "<80>", "<81>",
        "LBRACK", "LE", "LOCK", "LOR", "LPAREN", "<87>", "LT", "LTCOLON", "MATCH", "MINUS", "<92>", "<93>",
        "<94>", "MOD", "<96>", "<97>", "NAMEOF", "<99>", "NEW", "<101>", "NOT", "NOT_EQUAL", "NULL", "<105>",
        "NUM_BYTE", "NUM_DOUBLE", "NUM_FLOAT", "<109>", "<110>", "<111>", "<112>", "NUM_INTEGER", "NUM_LONG",
        "NUM_SHORT", "<116>", "<117>", "<118>", "<119>", "PLUS", "<121>", "<122>", "<123>", "<124>",
        "QUESTION", "<126>", "RARROW", "RBRACE", "RBRACK", "REPLACE", "<131>", "RPAREN", "<133>", "SCAN",
        "SEMI", "<136>", "SL", "<138>", "SR", "STAR", "STRING_LITERAL", "STRUCTURAL_EQUAL", "<143>", "<144>",
        "THENLEFT", "THENRIGHT", "TILDE", "<148>", "<149>", "TRUE", "TRYSCAN", "TYPEOF", "<153>", "<154>",
        "VISITED", "<156>", "<157>", "YIELD"
    };

    public override string[] TokenNames
    {
        get { return GrGen_EmbeddedExec.tokenNames; }
    }

    public override string GrammarFileName
    {
        get { return "GrGen_EmbeddedExec.g"; }
    }

    public GrGen_EmbeddedExec(ITokenStream input)
        : this(input, new RecognizerSharedState())
    {
    }

    public GrGen_EmbeddedExec(ITokenStream input, RecognizerSharedState state)
        : base(input, state)
    {
    }

    /// <summary>
    /// The symbol table names are resolved in; the host sets it before parsing.
    /// </summary>
    public ParserEnvironment env;

    // Set up by InitDFAs.
    DFA38 dfa38;
    DFA53 dfa53;
    DFA80 dfa80;
    DFA86 dfa86;
    DFA87 dfa87;
    DFA89 dfa89;
    DFA90 dfa90;
    DFA91 dfa91;

    // The operator each binary operator token stands for; '[' stands for indexing.
    private static readonly Dictionary<int, Operator> binaryOperators = new Dictionary<int, Operator> {
        { LOR, Operator.LOG_OR }, { LAND, Operator.LOG_AND },
        { BOR, Operator.BIT_OR }, { BXOR, Operator.BIT_XOR }, { BAND, Operator.BIT_AND },
        { BACKSLASH, Operator.EXCEPT },
        { EQUAL, Operator.EQ }, { NOT_EQUAL, Operator.NE }, { STRUCTURAL_EQUAL, Operator.SE },
        { LT, Operator.LT }, { LE, Operator.LE }, { GT, Operator.GT }, { GE, Operator.GE }, { IN, Operator.IN },
        { SL, Operator.SHL }, { SR, Operator.SHR }, { BSR, Operator.BIT_SHR },
        { PLUS, Operator.ADD }, { MINUS, Operator.SUB },
        { STAR, Operator.MUL }, { DIV, Operator.DIV }, { MOD, Operator.MOD },
        { LBRACK, Operator.INDEX }
    };

    /// <summary>The position of a token.</summary>
    protected Coords getCoords(IToken tok)
    {
        return new Coords(tok.Line, tok.CharPositionInLine);
    }

    /// <summary>
    /// Builds the node of a binary operator, positioned at the operator token. The operator rules
    /// return a null token after a reported error; no node is built then.
    /// </summary>
    protected ExprNode makeBinOp(IToken op, ExprNode left, ExprNode right)
    {
        if(op == null)
            return ParserEnvironment.InitExprNode();
        Operator kind = binaryOperators[op.Type];
        OperatorNode res = kind == Operator.INDEX
            ? new OperatorNode(getCoords(op), kind)
            : new ArithmeticOperatorNode(getCoords(op), kind);
        res.AddChild(left);
        res.AddChild(right);
        return res;
    }

    /// <summary>Builds the node of the prefix operator "!", positioned at the operator token.</summary>
    protected ExprNode makeUnOp(IToken op, ExprNode operand)
    {
        OperatorNode res = new ArithmeticOperatorNode(getCoords(op), Operator.LOG_NOT);
        res.AddChild(operand);
        return res;
    }

    /// <summary>Builds the node of cond ? whenTrue : whenFalse, positioned at the "?".</summary>
    protected ExprNode makeTernOp(IToken op, ExprNode cond, ExprNode whenTrue, ExprNode whenFalse)
    {
        OperatorNode res = new OperatorNode(getCoords(op), Operator.COND);
        res.AddChild(cond);
        res.AddChild(whenTrue);
        res.AddChild(whenFalse);
        return res;
    }

    /// <summary>
    /// Reports a semantic error at a position, in the form of the runtime's syntax error messages
    /// (which count columns from 1); parsing goes on.
    /// </summary>
    protected void reportError(Coords at, string message)
    {
        EmitErrorMessage("line " + at.Line + ":" + (at.Column + 1) + " " + message);
    }
}
