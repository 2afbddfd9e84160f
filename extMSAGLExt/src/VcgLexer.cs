/*
 * Splits VCG text into tokens by switching on the next character in mTokens: punctuation, quoted
 * strings, comments, whitespace, numbers and identifiers. Identifier text equal to edge, graph or
 * node gets the types T__14, T__15 and T__16 instead of IDENT. Comments and whitespace are put on
 * the hidden channel, so the parser's token stream skips them. Any character that no branch
 * accepts raises NoViableAltException.
 */
using Antlr.Runtime;
using static VcgParser;

// Token types are those of VcgParser.
[System.CLSCompliant(false)]
public class VcgLexer : Lexer
{
	public VcgLexer() { }

	public VcgLexer(ICharStream input)
		: this(input, new RecognizerSharedState()) {
	}

	public VcgLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
	}

	public override string GrammarFileName { get { return "Vcg.g"; } }

	// IDENT : ('a'..'z'|'A'..'Z'|'_') ('a'..'z'|'A'..'Z'|'_'|'0'..'9')* ; the keywords 'edge', 'graph', 'node' are taken out of it
	[GrammarRule("IDENT")]
	private void mIDENT()
	{
		// mTokens already checked that the first character is a letter or underscore, and later
		// characters may also be digits.
		input.Consume();
		while (IsIdentChar(input.LA(1), true))
			input.Consume();
		// Text holds everything consumed since the token began, so only a whole word matches; for
		// example "nodes" stays IDENT.
		switch (Text)
		{
		case "edge": state.type = T__14; break;
		case "graph": state.type = T__15; break;
		case "node": state.type = T__16; break;
		default: state.type = IDENT; break;
		}
	}

	// NUMBER : ('0'..'9')+ ; FLOAT : ('0'..'9')+ '.' ('0'..'9')+ ;
	[GrammarRule("NUMBER")]
	private void mNUMBER()
	{
		int _type = NUMBER;
		do { MatchRange('0', '9'); } while (IsDigit(input.LA(1)));
		// Two characters of lookahead: "12.5" becomes FLOAT, while in "12." the dot is not
		// consumed, because no digit follows it.
		if (input.LA(1) == '.' && IsDigit(input.LA(2)))
		{
			Match('.');
			do { MatchRange('0', '9'); } while (IsDigit(input.LA(1)));
			_type = FLOAT;
		}
		state.type = _type;
	}

	// STRING_LITERAL : '"' ( '\\' . | ~('\\'|'"') )* '"' ;
	[GrammarRule("STRING_LITERAL")]
	private void mSTRING_LITERAL()
	{
		Match('"');
		while (input.LA(1) != '"')
		{
			// Input that ends before the closing quote is reported as a mismatched token.
			if (input.LA(1) == CharStreamConstants.EndOfFile)
				throw new MismatchedTokenException('"', input);
			// A backslash is consumed together with the character after it, so \" does not end the
			// literal; the token text keeps the backslashes and quotes.
			if (input.LA(1) == '\\')
				input.Consume();
			MatchAny();
		}
		Match('"');
		state.type = STRING_LITERAL;
	}

	// LINE_COMMENT : '//' ~('\n')* ; BLOCK_COMMENT : '/*' .* '*/' ; both off channel
	[GrammarRule("COMMENT")]
	private void mCOMMENT()
	{
		Match('/');
		if (input.LA(1) == '*')
		{
			Match('*');
			// Both characters must match, so a lone '*' inside the comment does not end it.
			while (!(input.LA(1) == '*' && input.LA(2) == '/'))
				MatchAny();
			Match("*/");
			state.type = BLOCK_COMMENT;
		}
		else
		{
			Match('/');
			// The newline is not consumed here; the whitespace branch takes it as the next token.
			while (input.LA(1) != '\n' && input.LA(1) != CharStreamConstants.EndOfFile)
				input.Consume();
			state.type = LINE_COMMENT;
		}
		state.channel = Hidden;
	}

	public override void mTokens()
	{
		int c = input.LA(1);
		switch (c)
		{
		case ':': Match(c); state.type = COLON; break;
		case '{': Match(c); state.type = LBRACE; break;
		case '}': Match(c); state.type = RBRACE; break;
		case '"': mSTRING_LITERAL(); break;
		case '/': mCOMMENT(); break;
		case ' ': case '\t': case '\r': case '\n': case '\f':
			// WS : (' '|'\t'|'\r'|'\n'|'\f')+ ; off channel
			do { input.Consume(); } while (input.LA(1) == ' ' || input.LA(1) == '\t' || input.LA(1) == '\r' || input.LA(1) == '\n' || input.LA(1) == '\f');
			state.type = WS;
			state.channel = Hidden;
			break;
		default:
			if (IsDigit(c))
				mNUMBER();
			else if (IsIdentChar(c, false))
				mIDENT();
			else
			{
				NoViableAltException nvae = new NoViableAltException("", 0, 0, input);
				throw nvae;
			}
			break;
		}
	}

	private static bool IsDigit(int c) { return c >= '0' && c <= '9'; }

	private static bool IsIdentChar(int c, bool digitAllowed)
	{
		return c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c == '_' || digitAllowed && IsDigit(c);
	}
}
