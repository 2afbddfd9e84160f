/*
 * Turns a character stream into tokens for the embedded exec parser. For each token, mTokens looks
 * at up to three characters and calls exactly one rule method. That rule consumes its characters
 * and writes the token type and channel into the shared recognizer state, from which the ANTLR
 * base lexer builds the token. Identifiers are looked up in the keyword table only after the whole
 * word is read. Numbers take their type from an optional fraction and suffix letter. White space
 * and comments are put on the hidden channel so the parser skips them.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace de.talvorix.quatatra.grgen.parser.antlr;

/// <summary>
/// Lexer for embedded exec sequences. It produces the token types of the parser
/// GrGen_EmbeddedExec (its constants are used, none is repeated here). Keywords are read as
/// identifiers and looked up in one table. White space and comments go to the hidden channel.
/// </summary>
[System.CLSCompliant(false)]
public partial class GrGen_EmbeddedExecLexer : Antlr.Runtime.Lexer
{
	// Types of the hidden tokens; the parser never sees them. The values are free slots of the
	// parser's numbering that sort alphabetically between the neighbouring names.
	public const int ML_COMMENT = 92;
	public const int SL_COMMENT = 138;
	public const int WS = 156;

	/// <summary>Keyword text → token type. An identifier whose text is not listed stays IDENT.</summary>
	private static readonly Dictionary<string, int> keywords = new Dictionary<string, int>
	{
		{ "auto", GrGen_EmbeddedExec.AUTO },
		{ "class", GrGen_EmbeddedExec.CLASS },
		{ "clone", GrGen_EmbeddedExec.CLONE },
		{ "copy", GrGen_EmbeddedExec.COPY },
		{ "count", GrGen_EmbeddedExec.COUNT },
		{ "def", GrGen_EmbeddedExec.DEF },
		{ "delete", GrGen_EmbeddedExec.DELETE },
		{ "emit", GrGen_EmbeddedExec.EMIT },
		{ "emitdebug", GrGen_EmbeddedExec.EMITDEBUG },
		{ "false", GrGen_EmbeddedExec.FALSE },
		{ "for", GrGen_EmbeddedExec.FOR },
		{ "if", GrGen_EmbeddedExec.IF },
		{ "in", GrGen_EmbeddedExec.IN },
		{ "lock", GrGen_EmbeddedExec.LOCK },
		{ "match", GrGen_EmbeddedExec.MATCH },
		{ "nameof", GrGen_EmbeddedExec.NAMEOF },
		{ "new", GrGen_EmbeddedExec.NEW },
		{ "null", GrGen_EmbeddedExec.NULL },
		{ "replace", GrGen_EmbeddedExec.REPLACE },
		{ "scan", GrGen_EmbeddedExec.SCAN },
		{ "true", GrGen_EmbeddedExec.TRUE },
		{ "tryscan", GrGen_EmbeddedExec.TRYSCAN },
		{ "typeof", GrGen_EmbeddedExec.TYPEOF },
		{ "visited", GrGen_EmbeddedExec.VISITED },
		{ "yield", GrGen_EmbeddedExec.YIELD },
	};

	/// <summary>
	/// Creates a lexer with no input stream; every rule reads input, so a stream must be set before
	/// any token is requested.
	/// </summary>
	public GrGen_EmbeddedExecLexer()
	{
	}

	/// <summary>
	/// Gives the lexer a fresh shared state of its own, holding the type and channel that each rule
	/// writes.
	/// </summary>
	public GrGen_EmbeddedExecLexer(ICharStream input)
		: this(input, new RecognizerSharedState())
	{
	}

	/// <summary>
	/// The state object may be shared with another recognizer, so type and channel writes land
	/// wherever that state is read.
	/// </summary>
	public GrGen_EmbeddedExecLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state)
	{
	}

	public override string GrammarFileName { get { return "GrGen_EmbeddedExec.g"; } }

	#region Rules
	// Fixed-text tokens: each rule matches its text and sets the token type.
	[GrammarRule("ASSIGN")] private void mASSIGN() { Match('='); SetToken(GrGen_EmbeddedExec.ASSIGN); }
	/// <summary>
	/// mTokens picks this over ASSIGN and EQUAL by the second character: "=&gt;" gives ASSIGN_TO,
	/// "==" gives EQUAL and a lone "=" gives ASSIGN.
	/// </summary>
	[GrammarRule("ASSIGN_TO")] private void mASSIGN_TO() { Match("=>"); SetToken(GrGen_EmbeddedExec.ASSIGN_TO); }
	[GrammarRule("AT")] private void mAT() { Match('@'); SetToken(GrGen_EmbeddedExec.AT); }
	[GrammarRule("BACKSLASH")] private void mBACKSLASH() { Match('\\'); SetToken(GrGen_EmbeddedExec.BACKSLASH); }
	[GrammarRule("BAND")] private void mBAND() { Match('&'); SetToken(GrGen_EmbeddedExec.BAND); }
	[GrammarRule("BAND_TO")] private void mBAND_TO() { Match("&>"); SetToken(GrGen_EmbeddedExec.BAND_TO); }
	[GrammarRule("BOR")] private void mBOR() { Match('|'); SetToken(GrGen_EmbeddedExec.BOR); }
	[GrammarRule("BOR_TO")] private void mBOR_TO() { Match("|>"); SetToken(GrGen_EmbeddedExec.BOR_TO); }
	/// <summary>
	/// Reached only when the third character is also '&gt;', so "&gt;&gt;&gt;" is one BSR token
	/// while "&gt;&gt;" followed by anything else is SR.
	/// </summary>
	[GrammarRule("BSR")] private void mBSR() { Match(">>>"); SetToken(GrGen_EmbeddedExec.BSR); }
	[GrammarRule("BXOR")] private void mBXOR() { Match('^'); SetToken(GrGen_EmbeddedExec.BXOR); }
	[GrammarRule("COLON")] private void mCOLON() { Match(':'); SetToken(GrGen_EmbeddedExec.COLON); }
	[GrammarRule("COMMA")] private void mCOMMA() { Match(','); SetToken(GrGen_EmbeddedExec.COMMA); }
	[GrammarRule("DIV")] private void mDIV() { Match('/'); SetToken(GrGen_EmbeddedExec.DIV); }
	[GrammarRule("DOLLAR")] private void mDOLLAR() { Match('$'); SetToken(GrGen_EmbeddedExec.DOLLAR); }
	[GrammarRule("DOT")] private void mDOT() { Match('.'); SetToken(GrGen_EmbeddedExec.DOT); }
	[GrammarRule("DOUBLECOLON")] private void mDOUBLECOLON() { Match("::"); SetToken(GrGen_EmbeddedExec.DOUBLECOLON); }
	[GrammarRule("DOUBLESEMI")] private void mDOUBLESEMI() { Match(";;"); SetToken(GrGen_EmbeddedExec.DOUBLESEMI); }
	[GrammarRule("EQUAL")] private void mEQUAL() { Match("=="); SetToken(GrGen_EmbeddedExec.EQUAL); }
	[GrammarRule("GE")] private void mGE() { Match(">="); SetToken(GrGen_EmbeddedExec.GE); }
	[GrammarRule("GT")] private void mGT() { Match('>'); SetToken(GrGen_EmbeddedExec.GT); }
	[GrammarRule("GTCOLON")] private void mGTCOLON() { Match(">:"); SetToken(GrGen_EmbeddedExec.GTCOLON); }
	/// <summary>
	/// Needs all three characters; mTokens calls it only when the third is ':', so "&gt;&lt;"
	/// without a colon lexes as GT followed by LT.
	/// </summary>
	[GrammarRule("GTLTCOLON")] private void mGTLTCOLON() { Match("><:"); SetToken(GrGen_EmbeddedExec.GTLTCOLON); }
	[GrammarRule("LAND")] private void mLAND() { Match("&&"); SetToken(GrGen_EmbeddedExec.LAND); }
	[GrammarRule("LBRACE")] private void mLBRACE() { Match('{'); SetToken(GrGen_EmbeddedExec.LBRACE); }
	[GrammarRule("LBRACK")] private void mLBRACK() { Match('['); SetToken(GrGen_EmbeddedExec.LBRACK); }
	[GrammarRule("LE")] private void mLE() { Match("<="); SetToken(GrGen_EmbeddedExec.LE); }
	[GrammarRule("LOR")] private void mLOR() { Match("||"); SetToken(GrGen_EmbeddedExec.LOR); }
	[GrammarRule("LPAREN")] private void mLPAREN() { Match('('); SetToken(GrGen_EmbeddedExec.LPAREN); }
	[GrammarRule("LT")] private void mLT() { Match('<'); SetToken(GrGen_EmbeddedExec.LT); }
	[GrammarRule("LTCOLON")] private void mLTCOLON() { Match("<:"); SetToken(GrGen_EmbeddedExec.LTCOLON); }
	[GrammarRule("MINUS")] private void mMINUS() { Match('-'); SetToken(GrGen_EmbeddedExec.MINUS); }
	[GrammarRule("MOD")] private void mMOD() { Match('%'); SetToken(GrGen_EmbeddedExec.MOD); }
	[GrammarRule("NOT")] private void mNOT() { Match('!'); SetToken(GrGen_EmbeddedExec.NOT); }
	[GrammarRule("NOT_EQUAL")] private void mNOT_EQUAL() { Match("!="); SetToken(GrGen_EmbeddedExec.NOT_EQUAL); }
	[GrammarRule("PLUS")] private void mPLUS() { Match('+'); SetToken(GrGen_EmbeddedExec.PLUS); }
	[GrammarRule("QUESTION")] private void mQUESTION() { Match('?'); SetToken(GrGen_EmbeddedExec.QUESTION); }
	[GrammarRule("RARROW")] private void mRARROW() { Match("->"); SetToken(GrGen_EmbeddedExec.RARROW); }
	[GrammarRule("RBRACE")] private void mRBRACE() { Match('}'); SetToken(GrGen_EmbeddedExec.RBRACE); }
	[GrammarRule("RBRACK")] private void mRBRACK() { Match(']'); SetToken(GrGen_EmbeddedExec.RBRACK); }
	[GrammarRule("RPAREN")] private void mRPAREN() { Match(')'); SetToken(GrGen_EmbeddedExec.RPAREN); }
	[GrammarRule("SEMI")] private void mSEMI() { Match(';'); SetToken(GrGen_EmbeddedExec.SEMI); }
	[GrammarRule("SL")] private void mSL() { Match("<<"); SetToken(GrGen_EmbeddedExec.SL); }
	[GrammarRule("SR")] private void mSR() { Match(">>"); SetToken(GrGen_EmbeddedExec.SR); }
	[GrammarRule("STAR")] private void mSTAR() { Match('*'); SetToken(GrGen_EmbeddedExec.STAR); }
	[GrammarRule("STRUCTURAL_EQUAL")] private void mSTRUCTURAL_EQUAL() { Match("~~"); SetToken(GrGen_EmbeddedExec.STRUCTURAL_EQUAL); }
	[GrammarRule("THENLEFT")] private void mTHENLEFT() { Match("<;"); SetToken(GrGen_EmbeddedExec.THENLEFT); }
	[GrammarRule("THENRIGHT")] private void mTHENRIGHT() { Match(";>"); SetToken(GrGen_EmbeddedExec.THENRIGHT); }
	[GrammarRule("TILDE")] private void mTILDE() { Match('~'); SetToken(GrGen_EmbeddedExec.TILDE); }

	/// <summary>
	/// Fixed-text rules call this only after Match succeeded; a failing Match throws first, so no
	/// type is written for a mismatch.
	/// </summary>
	private void SetToken(int type)
	{
		state.type = type;
		state.channel = DefaultTokenChannel;
	}

	// $ANTLR start "IDENT"
	/// <summary>
	/// IDENT : ('a'..'z'|'A'..'Z'|'_') ('a'..'z'|'A'..'Z'|'_'|'0'..'9')* ;
	/// A keyword's text gives the keyword's token type instead.
	/// </summary>
	[GrammarRule("IDENT")]
	private void mIDENT()
	{
		int _type = GrGen_EmbeddedExec.IDENT;
		int _channel = DefaultTokenChannel;
		// A leading digit cannot occur here, because mTokens sends digits to mNUM_INTEGER; so "2x"
		// lexes as NUM_INTEGER then IDENT.
		if ((input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z'))
		{
			input.Consume();
		}
		else
		{
			MismatchedSetException mse = new MismatchedSetException(null, input);
			Recover(mse);
			throw mse;
		}
		// After the first character digits are allowed too, so "r2d2" is one identifier.
		while (IsIdentPart(input.LA(1)))
		{
			input.Consume();
		}
		int keywordType;
		// Text covers the whole matched word and the lookup is case sensitive, so "visited" gives
		// VISITED while "Visited" and "visitedX" stay IDENT.
		if (keywords.TryGetValue(Text, out keywordType))
		{
			_type = keywordType;
		}
		state.type = _type;
		state.channel = _channel;
	}
	// $ANTLR end "IDENT"

	private static bool IsIdentPart(int c)
	{
		// Only ASCII letters, digits and underscore count; a non-ASCII letter ends the identifier
		// and then finds no rule in mTokens.
		return (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || c == '_' || (c >= 'a' && c <= 'z');
	}

	private static bool IsDigit(int c)
	{
		return c >= '0' && c <= '9';
	}

	// $ANTLR start "NUM_INTEGER"
	/// <summary>
	/// NUM_INTEGER : ('0'..'9')+
	///   ( ('y'|'Y') {NUM_BYTE} | ('s'|'S') {NUM_SHORT} | ('l'|'L') {NUM_LONG}
	///   | ('.' ('0'..'9')+)? ( ('f'|'F') {NUM_FLOAT} | ('d'|'D') {NUM_DOUBLE} ) | '.' ('0'..'9')+ {NUM_DOUBLE} )? ;
	/// The suffix letter stays in the text; the constant nodes' RemoveSuffix strips it.
	/// </summary>
	[GrammarRule("NUM_INTEGER")]
	private void mNUM_INTEGER()
	{
		int _type = GrGen_EmbeddedExec.NUM_INTEGER;
		int _channel = DefaultTokenChannel;
		// Counts digits so the loop below can insist on at least one, as the '+' in the grammar
		// requires.
		int cnt = 0;
		while (IsDigit(input.LA(1)))
		{
			input.Consume();
			cnt++;
		}
		if (cnt < 1)
		{
			EarlyExitException eee = new EarlyExitException(1, input);
			throw eee;
		}
		// A '.' belongs to the number only when a digit follows it, so "1.x" stays NUM_INTEGER DOT IDENT.
		if (input.LA(1) == '.' && IsDigit(input.LA(2)))
		{
			input.Consume();
			while (IsDigit(input.LA(1)))
			{
				input.Consume();
			}
			// The fraction alone makes the token NUM_DOUBLE; the switch below may still change it
			// to NUM_FLOAT on an 'f' suffix.
			_type = GrGen_EmbeddedExec.NUM_DOUBLE;
		}
		// Chooses the suffix by the next character and consumes it into the text: "1y" gives
		// NUM_BYTE, "2s" NUM_SHORT, "4L" NUM_LONG, "2f" NUM_FLOAT, "2d" NUM_DOUBLE. Any other
		// character ends the number unchanged.
		switch (input.LA(1))
		{
		case 'y':
		case 'Y':
			// The byte, short and long suffixes apply only to whole numbers: in "1.5y" the 'y' is
			// not consumed, so the token is "1.5" as NUM_DOUBLE and "y" starts an IDENT.
			if (_type == GrGen_EmbeddedExec.NUM_INTEGER)
			{
				input.Consume();
				_type = GrGen_EmbeddedExec.NUM_BYTE;
			}
			break;
		case 's':
		case 'S':
			if (_type == GrGen_EmbeddedExec.NUM_INTEGER)
			{
				input.Consume();
				_type = GrGen_EmbeddedExec.NUM_SHORT;
			}
			break;
		case 'l':
		case 'L':
			if (_type == GrGen_EmbeddedExec.NUM_INTEGER)
			{
				input.Consume();
				_type = GrGen_EmbeddedExec.NUM_LONG;
			}
			break;
		case 'f':
		case 'F':
			// Unlike y, s and l, an 'f' or 'd' is taken after a fraction as well, so "1.5f"
			// becomes NUM_FLOAT.
			input.Consume();
			_type = GrGen_EmbeddedExec.NUM_FLOAT;
			break;
		case 'd':
		case 'D':
			input.Consume();
			_type = GrGen_EmbeddedExec.NUM_DOUBLE;
			break;
		}
		state.type = _type;
		state.channel = _channel;
	}
	// $ANTLR end "NUM_INTEGER"

	// $ANTLR start "STRING_LITERAL"
	/// <summary>STRING_LITERAL : '"' ( '\\' . | ~('"'|'\\') )* '"' ; the text keeps the quotes and escapes.</summary>
	[GrammarRule("STRING_LITERAL")]
	private void mSTRING_LITERAL()
	{
		int _type = GrGen_EmbeddedExec.STRING_LITERAL;
		int _channel = DefaultTokenChannel;
		Match('"');
		while (true)
		{
			// After a backslash the next character is taken whatever it is, so the escaped quote
			// in "a\"b" does not end the literal.
			int LA2_1 = input.LA(1);
			if (LA2_1 == '\\')
			{
				Match('\\');
				MatchAny();
			}
			else if (LA2_1 >= '\u0000' && LA2_1 <= '\uFFFF' && LA2_1 != '"')
			{
				input.Consume();
			}
			else
			{
				// Stops at the closing quote or at end of input, which reads as -1 and lies
				// outside the character range. At end of input the Match below fails, so an
				// unterminated string raises an error.
				break;
			}
		}
		Match('"');
		state.type = _type;
		state.channel = _channel;
	}
	// $ANTLR end "STRING_LITERAL"

	// $ANTLR start "WS"
	/// <summary>WS : (' '|'\t'|'\f'|'\r'|'\n')+ {$channel = Hidden;} ;</summary>
	[GrammarRule("WS")]
	private void mWS()
	{
		// Uses the lexer's own WS constant, since the parser has no type for white space.
		int _type = WS;
		int _channel = DefaultTokenChannel;
		int cnt = 0;
		while (IsWhiteSpace(input.LA(1)))
		{
			input.Consume();
			cnt++;
		}
		if (cnt < 1)
		{
			EarlyExitException eee = new EarlyExitException(3, input);
			throw eee;
		}
		// A hidden token stays in the token stream, but CommonTokenStream gives the parser only
		// default-channel tokens.
		_channel = Hidden;
		state.type = _type;
		state.channel = _channel;
	}
	// $ANTLR end "WS"

	private static bool IsWhiteSpace(int c)
	{
		// This is the same set of characters for which mTokens calls mWS; any other control
		// character falls to the NoViableAltException in mTokens.
		return c == ' ' || c == '\t' || c == '\f' || c == '\r' || c == '\n';
	}

	// $ANTLR start "SL_COMMENT"
	/// <summary>SL_COMMENT : '//' ~('\n'|'\r')* {$channel = Hidden;} ;</summary>
	[GrammarRule("SL_COMMENT")]
	private void mSL_COMMENT()
	{
		int _type = SL_COMMENT;
		int _channel = DefaultTokenChannel;
		Match("//");
		while (true)
		{
			int LA4_1 = input.LA(1);
			// The comment stops before '\r' or '\n', leaving the line break to be lexed as WS.
			if (LA4_1 >= '\u0000' && LA4_1 <= '\uFFFF' && LA4_1 != '\n' && LA4_1 != '\r')
			{
				input.Consume();
			}
			else
			{
				break;
			}
		}
		_channel = Hidden;
		state.type = _type;
		state.channel = _channel;
	}
	// $ANTLR end "SL_COMMENT"

	// $ANTLR start "ML_COMMENT"
	/// <summary>ML_COMMENT : '/*' ( options {greedy=false;} : . )* '*/' {$channel = Hidden;} ;</summary>
	[GrammarRule("ML_COMMENT")]
	private void mML_COMMENT()
	{
		int _type = ML_COMMENT;
		int _channel = DefaultTokenChannel;
		Match("/*");
		while (true)
		{
			int LA5_1 = input.LA(1);
			if (LA5_1 == '*' && input.LA(2) == '/')
			{
				break;
			}
			else if (LA5_1 >= '\u0000' && LA5_1 <= '\uFFFF')
			{
				input.Consume();
			}
			else
			{
				// Reached only at end of input; the Match that follows then fails, so an
				// unterminated comment raises an error.
				break;
			}
		}
		Match("*/");
		_channel = Hidden;
		state.type = _type;
		state.channel = _channel;
	}
	// $ANTLR end "ML_COMMENT"

	/// <summary>
	/// Picks the token rule by up to three characters of lookahead. Among operators sharing a
	/// prefix the longest one wins, so ">>" is always SR; the parser takes SR where two
	/// generic types close at once (and GT GT where the closing brackets are spaced).
	/// </summary>
	public override void mTokens()
	{
		// Two characters are read up front for the operator choices below; a third is read only
		// for '>'.
		int LA6_0 = input.LA(1);
		int LA6_1 = input.LA(2);
		// Every word, keyword or not, goes through mIDENT, which picks the keyword type itself.
		if ((LA6_0 >= 'A' && LA6_0 <= 'Z') || LA6_0 == '_' || (LA6_0 >= 'a' && LA6_0 <= 'z'))
		{
			mIDENT();
			return;
		}
		// A number always starts with a digit; '.' is handled below as DOT, so ".5" lexes as DOT
		// then NUM_INTEGER.
		if (IsDigit(LA6_0))
		{
			mNUM_INTEGER();
			return;
		}
		switch (LA6_0)
		{
		case '\t':
		case '\n':
		case '\f':
		case '\r':
		case ' ':
			mWS();
			break;
		case '!':
			if (LA6_1 == '=') mNOT_EQUAL(); else mNOT();
			break;
		case '"':
			mSTRING_LITERAL();
			break;
		case '$':
			mDOLLAR();
			break;
		case '%':
			mMOD();
			break;
		case '&':
			// "&&" gives LAND, "&>" BAND_TO and anything else BAND, so "a&&b" lexes as IDENT LAND
			// IDENT.
			if (LA6_1 == '&') mLAND(); else if (LA6_1 == '>') mBAND_TO(); else mBAND();
			break;
		case '(':
			mLPAREN();
			break;
		case ')':
			mRPAREN();
			break;
		case '*':
			mSTAR();
			break;
		case '+':
			mPLUS();
			break;
		case ',':
			mCOMMA();
			break;
		case '-':
			if (LA6_1 == '>') mRARROW(); else mMINUS();
			break;
		case '.':
			mDOT();
			break;
		case '/':
			// A second '/' or '*' always starts a comment, so "a//b" leaves only "a" and a hidden
			// SL_COMMENT.
			if (LA6_1 == '/') mSL_COMMENT(); else if (LA6_1 == '*') mML_COMMENT(); else mDIV();
			break;
		case ':':
			if (LA6_1 == ':') mDOUBLECOLON(); else mCOLON();
			break;
		case ';':
			// ";;" gives DOUBLESEMI, ";>" THENRIGHT and anything else SEMI; "a;>b" is therefore
			// one THENRIGHT between two identifiers.
			if (LA6_1 == ';') mDOUBLESEMI(); else if (LA6_1 == '>') mTHENRIGHT(); else mSEMI();
			break;
		case '<':
			// The longest form wins: "<=" LE, "<<" SL, "<:" LTCOLON and "<;" THENLEFT are all
			// taken before a plain LT.
			if (LA6_1 == '=') mLE();
			else if (LA6_1 == '<') mSL();
			else if (LA6_1 == ':') mLTCOLON();
			else if (LA6_1 == ';') mTHENLEFT();
			else mLT();
			break;
		case '=':
			if (LA6_1 == '=') mEQUAL(); else if (LA6_1 == '>') mASSIGN_TO(); else mASSIGN();
			break;
		case '>':
			// Three '>' in a row give BSR and two give SR, even where two generic types close; the
			// parser has to accept SR there.
			if (LA6_1 == '>') { if (input.LA(3) == '>') mBSR(); else mSR(); }
			else if (LA6_1 == '=') mGE();
			else if (LA6_1 == ':') mGTCOLON();
			else if (LA6_1 == '<' && input.LA(3) == ':') mGTLTCOLON();
			else mGT();
			break;
		case '?':
			mQUESTION();
			break;
		case '@':
			mAT();
			break;
		case '[':
			mLBRACK();
			break;
		case '\\':
			mBACKSLASH();
			break;
		case ']':
			mRBRACK();
			break;
		case '^':
			mBXOR();
			break;
		case '{':
			mLBRACE();
			break;
		case '|':
			if (LA6_1 == '|') mLOR(); else if (LA6_1 == '>') mBOR_TO(); else mBOR();
			break;
		case '}':
			mRBRACE();
			break;
		case '~':
			if (LA6_1 == '~') mSTRUCTURAL_EQUAL(); else mTILDE();
			break;
		default:
			// Any character with no case above, for example '#' or a non-ASCII letter, throws
			// NoViableAltException.
			NoViableAltException nvae = new NoViableAltException("", 6, 0, input, 1);
			throw nvae;
		}
	}
	#endregion Rules
}
