using Antlr.Runtime;


namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser
{
	/// <summary>
	/// Decision 87 has one special state: a '[' after '.visited' belongs to the visited flag only
	/// when synpred11 matches it. State 1 predicts alternative 1, state 2 alternative 2.
	/// </summary>
	private int SpecialStateTransition87(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		s = -1;
		int index87 = input.Index;
		switch ( _s )
		{
					case 0:
						input.Rewind();
						if ( (EvaluatePredicate(synpred11_EmbeddedExec_fragment)) ) { s = 1; }

						else { s = 2; }
						input.Seek(index87);
						break;
		}
		if ( s >= 0 ) return s;
		if ( state.backtracking > 0 ) { state.failed = true; return -1; }
		NoViableAltException nvae87 =
			new NoViableAltException(dfa.Description, 87, _s, input);
		dfa.Error(nvae87);
		throw nvae87;
	}

	/// <summary>
	/// Decision 53 of seqExpressionOrAssign. Special state 0 is DFA state 0: it sends YIELD
	/// (with synpred7) to state 1, a variable, '::' or '-' to states 2 to 4, and a token that
	/// only starts an expression to state 5. States 2 to 4 may start either alternative, so
	/// they are settled like the special states 2 to 6, by synpred7 alone: 36 predicts the
	/// assignment, 5 the expression.
	/// </summary>
	private class DFA53 : DFA
	{
		public DFA53( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 53;
		}

		public override string Description { get { return "seqExpressionOrAssign[ ExecNode xg ] : ( ( seqAssignTarget[null] ( ASSIGN | GE ) )=> seqAssignTarget[xg] ( ASSIGN | GE ) seqExpressionOrAssign[xg] | seqExpression[xg] );"; } }

		public override int Predict( IIntStream input )
		{
			// The mark makes the decision start the stream's last marker, which the handler's
			// Rewind() returns to.
			int mark = input.Mark();
			try
			{
				int s = SpecialStateTransition(this, 0, input);
				if ( s >= 2 && s <= 4 )
				{
					s = SpecialStateTransition(this, 2, input);
				}
				if ( s == 1 || s == 36 ) return 1;
				if ( s == 5 ) return 2;
				// -1: the handler found no edge while backtracking and set state.failed.
				NoViableAlt(-1, input);
				return 0;
			}
			finally
			{
				input.Rewind(mark);
			}
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Decision 86, after '.' member in seqExprSelector. '(' predicts the call without type
	/// argument (4). On '<' special state 0 decides by the member name: 36 the typed call (1),
	/// 87 the map lambda (2), 4 the member access (5). On '{' special state 1 does: 88 the
	/// removeIf lambda (3), 4 the member access (5). Any other token ends the selector (5).
	/// </summary>
	private class DFA86 : DFA
	{
		public DFA86( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 86;
		}

		public override string Description { get { return "( {ParserEnvironment.IsArrayAttributeAccessMethodName(input.Get(input.LT(1).TokenIndex-1).Text)}? LT seqMemberIdentUse GT LPAREN ( seqExpression[xg] ( COMMA seqExpression[xg] )* )? RPAREN | {input.Get(input.LT(1).TokenIndex-1).Text.Equals(\"map\")}? LT seqTypeIdentUse GT ( seqInitExpression[xg, idn.ToString()] )? LBRACE seqLambdaExprVarDeclPrefix[xg] seqExpression[xg] RBRACE | {input.Get(input.LT(1).TokenIndex-1).Text.Equals(\"removeIf\")}? LBRACE seqLambdaExprVarDeclPrefix[xg] seqExpression[xg] RBRACE | LPAREN ( seqExpression[xg] ( COMMA seqExpression[xg] )* )? RPAREN | )"; } }

		public override int Predict( IIntStream input )
		{
			int mark = input.Mark();
			try
			{
				switch ( input.LA(1) )
				{
					case LPAREN:
						return 4;
					case LT:
						switch ( SpecialStateTransition(this, 0, input) )
						{
							case 36: return 1;
							case 87: return 2;
							default: return 5;
						}
					case LBRACE:
						return SpecialStateTransition(this, 1, input) == 88 ? 3 : 5;
					default:
						return 5;
				}
			}
			finally
			{
				input.Rewind(mark);
			}
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	/// <summary>
	/// Decision 87, the optional '[' seqExpression ']' after '.visited'. A following
	/// seqExprSelector may start with '[' too, so on '[' special state 0 decides by synpred11;
	/// any other token skips the bracket (2).
	/// </summary>
	private class DFA87 : DFA
	{
		public DFA87( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 87;
		}

		public override string Description { get { return "( ( LBRACK )=> LBRACK seqExpression[xg] RBRACK )?"; } }

		public override int Predict( IIntStream input )
		{
			if ( input.LA(1) != LBRACK ) return 2;
			int mark = input.Mark();
			try
			{
				return SpecialStateTransition(this, 0, input);
			}
			finally
			{
				input.Rewind(mark);
			}
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}
}
