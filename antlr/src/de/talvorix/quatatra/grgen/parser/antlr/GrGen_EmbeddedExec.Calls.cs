/*
 * Parses the rule query of an embedded sequence and the filter calls that may follow a rule call,
 * building AST nodes while appending the matched text to xg so the sequence text is rebuilt in
 * source order. seqCallRuleExpression reads the prefix, an optional receiver, the rule name and
 * its arguments, then calls seqCallRuleOrMatchClassFilter once per following backslash. That rule
 * branches into a rule-filter or match-class-filter continuation, each of which splits into a
 * member form with an entity list in angle brackets and a form without one, and the chosen branch
 * adds one FilterCallNode to the shared filters collection. Lambda and initialisation bodies push
 * a scope on env before their contents are parsed and pop it after them. Actions run only at
 * backtracking level zero, and every call is followed by a state.failed check that returns at
 * once.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using de.talvorix.quatatra.grgen.ast;
using de.talvorix.quatatra.grgen.ast.expr;
using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.parser.antlr;
public partial class GrGen_EmbeddedExec : Parser {
	/// <summary>
	/// Parses the rule call inside "[ ... ]" of a rule query: a mandatory prefix ("?%", "%?" or
	/// "?"), an optional "var." receiver, the rule name, optional arguments and filters. It
	/// registers the call with xg and returns a query expression typed as an array of the rule's
	/// match type; on failure the initial node from InitExprNode.
	/// </summary>
	[GrammarRule("seqCallRuleExpression")]
	internal ExprNode seqCallRuleExpression(ExecNode xg)
	{
		// Only the action at the very end replaces res, so every early return and every caught
		// error hands back this initial node.
		ExprNode res = ParserEnvironment.InitExprNode();

		IdentNode act = null;

		// The three collections exist before parsing starts. seqRuleParams fills args, and each
		// filter in the loop below fills seqMatchClassFilterCalls. Nothing in this method adds to
		// returns.
		CollectNode<BaseNode> args = new CollectNode<BaseNode>();
		CollectNode<BaseNode> returns = new CollectNode<BaseNode>();
		CollectNode<BaseNode> seqMatchClassFilterCalls = new CollectNode<BaseNode>();
		try
		{
			// ( QUESTION MOD | MOD QUESTION | QUESTION ) ( seqVarUse[xg] DOT )? seqActionOrEntIdentUse
			// ( LPAREN ( seqRuleParams[xg, args] )? RPAREN )? ( seqCallRuleOrMatchClassFilter[xg, seqMatchClassFilterCalls, false] )*
			{
			// alt153 is always overwritten by the switch below or the method leaves by failure or
			// exception, so this initial value never selects a branch.
			int alt153 = 3;
			// A leading QUESTION starts both "?%" and "?", so the second token decides.
			switch ( input.LA(1) )
			{
			case QUESTION:
				{
				int LA153_1 = input.LA(2);

				if ((LA153_1 == MOD))
				{
					alt153 = 1;
				}
				else if ((LA153_1 == DOUBLECOLON || LA153_1 == IDENT))
				{
					// A name or a DOUBLECOLON directly after the question mark means the plain "?"
					// prefix. For "?r" the second token is IDENT, so alt153 becomes 3.
					alt153 = 3;
				}
				else
				{
					// Any other token after "?" fails here. Under backtracking it only sets
					// state.failed; otherwise the exception goes to the catch at the end.
					if (state.backtracking > 0) { state.failed = true; return res; }
					NoViableAltException nvae = new NoViableAltException("", 153, 1, input, 2);
					throw nvae;
				}
				}
				break;
			// A leading MOD can only begin "%?", so no second token is inspected.
			case MOD:
				alt153 = 2;
				break;
			default:
				{
					if (state.backtracking > 0) { state.failed = true; return res; }
					NoViableAltException nvae = new NoViableAltException("", 153, 0, input, 1);
					throw nvae;
				}
			}

			// Each branch matches its tokens first and appends its prefix only after all of them
			// have matched, so a failing second token leaves xg unchanged.
			switch ( alt153 )
			{
			case 1:
				{
				Match(input,QUESTION,Follow._QUESTION_in_seqCallRuleExpression6320); if (state.failed) return res;
				Match(input,MOD,Follow._MOD_in_seqCallRuleExpression6322); if (state.failed) return res;
				// The two characters are appended as one string with no spaces, unlike the binary
				// operators, which are padded.
				if ( (state.backtracking==0) )
				{ xg.Append("?%"); }

				}
				break;
			case 2:
				{
				Match(input,MOD,Follow._MOD_in_seqCallRuleExpression6328); if (state.failed) return res;
				Match(input,QUESTION,Follow._QUESTION_in_seqCallRuleExpression6330); if (state.failed) return res;
				if ( (state.backtracking==0) )
				{ xg.Append("%?"); }

				}
				break;
			case 3:
				{
				Match(input,QUESTION,Follow._QUESTION_in_seqCallRuleExpression6336); if (state.failed) return res;
				if ( (state.backtracking==0) )
				{ xg.Append("?"); }

				}
				break;

			}

			// alt154 stays 2, meaning no receiver, unless the lookahead below proves one. For
			// "?r(x)" the IDENT is followed by LPAREN, so the IDENT is read as the rule name.
			int alt154 = 2;
			int LA154_0 = input.LA(1);

			// As in seqCallRule: an IDENT is a receiver only if a DOT follows, a leading
			// DOUBLECOLON always is.
			if ((LA154_0 == IDENT))
			{
				int LA154_1 = input.LA(2);

				if ((LA154_1 == DOT))
				{
					alt154 = 1;
				}
			}
			else if ((LA154_0 == DOUBLECOLON))
			{
				// With a leading DOUBLECOLON the receiver branch is taken unconditionally, so a
				// DOT must follow the variable use or the match fails.
				alt154 = 1;
			}
			switch ( alt154 )
			{
			case 1:
				{
				PushFollow(Follow._seqVarUse_in_seqCallRuleExpression6345);
				seqVarUse(xg);
				PopFollow();
				if (state.failed) return res;
				// The dot is appended after the receiver's own text, so "v.r" is rebuilt as "v"
				// then "." then the rule name.
				Match(input,DOT,Follow._DOT_in_seqCallRuleExpression6348); if (state.failed) return res;
				if ( (state.backtracking==0) )
				{ xg.Append("."); }

				}
				break;

			}

			// seqActionOrEntIdentUse takes no xg, so the name text is appended here from the
			// returned identifier.
			PushFollow(Follow._seqActionOrEntIdentUse_in_seqCallRuleExpression6358);
			act = seqActionOrEntIdentUse();
			PopFollow();
			if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ xg.Append(act); }
			int alt156 = 2;
			int LA156_0 = input.LA(1);

			// The parentheses are optional. For "?r" without them, args stays empty and the call
			// is built with no arguments.
			if ((LA156_0 == LPAREN))
			{
				alt156 = 1;
			}
			switch ( alt156 )
			{
			case 1:
				{
				Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleExpression6365); if (state.failed) return res;
				if ( (state.backtracking==0) )
				{ xg.Append("("); }
				int alt155 = 2;
				// This set lists the tokens that can start an argument expression and must stay in
				// step with what seqExpression accepts. On RPAREN, as in "?r()", alt155 stays 2
				// and args stays empty.
				switch ( input.LA(1) )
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
					alt155 = 1;
					break;
				}
				switch ( alt155 )
				{
				case 1:
					{
					PushFollow(Follow._seqRuleParams_in_seqCallRuleExpression6370);
					seqRuleParams(xg, args);
					PopFollow();
					if (state.failed) return res;

					}
					break;

				}

				Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleExpression6375); if (state.failed) return res;
				if ( (state.backtracking==0) )
				{ xg.Append(")"); }

				}
				break;

			}

			// Each backslash starts one filter, and the filters go into seqMatchClassFilterCalls
			// in source order. "?r\f\g" therefore yields two filter nodes, f then g.
			while (true)
			{
				int alt157 = 2;
				int LA157_0 = input.LA(1);

				if ((LA157_0 == BACKSLASH))
				{
					alt157 = 1;
				}

				if (alt157 != 1)
					break;

				PushFollow(Follow._seqCallRuleOrMatchClassFilter_in_seqCallRuleExpression6385);
				seqCallRuleOrMatchClassFilter(xg, seqMatchClassFilterCalls, false);
				PopFollow();
				if (state.failed) return res;
			}

			// The query has no return variables. The bracketed query yields all matches, so the
			// call is marked as all-bracketed.
			if ( (state.backtracking==0) )
			{
			   // The node is built only after all filters have been parsed, so the filter
			   // collection passed in is already complete.
			   CallActionNode ruleCall = new CallActionNode(act.Coords, act, args, returns, seqMatchClassFilterCalls, true);
			   // The call is registered with xg before the query expression is built around the
			   // same CallActionNode.
			   xg.AddCallAction(ruleCall);
			   // The expression's type is an array whose element type is the match type looked up
			   // through env for act. The result is an array of the rule's matches, not a single
			   // match.
			   res = new de.talvorix.quatatra.grgen.ast.expr.invocation.RuleQueryExprNode(act.Coords, ruleCall,
			   	new de.talvorix.quatatra.grgen.ast.type.container.ArrayTypeNode(de.talvorix.quatatra.grgen.ast.type.MatchTypeActionNode.GetMatchTypeIdentNode(env, act)));
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return res;
	}

	/// <summary>
	/// Parses one filter "\[pkg::]name..." (name may be "auto") and appends its whole text. With a
	/// DOT after the name, the name is a match class and a match class filter follows; otherwise
	/// the name is a filter of the called rule. The filter node goes into filters.
	/// isMultiRuleCall is true after the multi-rule constructs and false after a single rule call.
	/// </summary>
	[GrammarRule("seqCallRuleOrMatchClassFilter")]
	internal void seqCallRuleOrMatchClassFilter(ExecNode xg, CollectNode<BaseNode> filters, bool isMultiRuleCall)
	{
		// p stays null when no package prefix is present, and that null check decides whether "::"
		// is part of the built name.
		IToken p = null;
		IToken f = null;
		string name = null;

		try
		{
			// BACKSLASH ( IDENT DOUBLECOLON )? ( IDENT | AUTO ) ( DOT seqCallMatchClassFilterContinuation | seqCallRuleFilterContinuation )
			{
			// The backslash is appended without the spaces that seqExprExcept puts around the same
			// token, so filter text stays attached to the call.
			Match(input,BACKSLASH,Follow._BACKSLASH_in_seqCallRuleOrMatchClassFilter6406); if (state.failed) return;
			if ( (state.backtracking==0) )
			{ xg.Append("\\"); }
			int alt158 = 2;
			int LA158_0 = input.LA(1);

			// A package prefix is an IDENT directly followed by DOUBLECOLON.
			if ((LA158_0 == IDENT))
			{
				int LA158_1 = input.LA(2);

				// A prefix needs two tokens. For "\f(" the second token is not DOUBLECOLON, so
				// alt158 stays 2 and the IDENT becomes the filter name.
				if ((LA158_1 == DOUBLECOLON))
				{
					alt158 = 1;
				}
			}
			switch ( alt158 )
			{
			case 1:
				{
				p=(IToken)Match(input,IDENT,Follow._IDENT_in_seqCallRuleOrMatchClassFilter6413); if (state.failed) return;
				Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqCallRuleOrMatchClassFilter6415); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(p.Text + "::"); }

				}
				break;

			}

			int alt159 = 2;
			int LA159_0 = input.LA(1);

			if ((LA159_0 == IDENT))
			{
				alt159 = 1;
			}
			else if ((LA159_0 == AUTO))
			{
				alt159 = 2;
			}
			else
			{
				// After the backslash and optional prefix, only IDENT or AUTO may follow. Any
				// other token fails.
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 159, 0, input, 1);
				throw nvae;
			}
			switch ( alt159 )
			{
			case 1:
				{
				f=(IToken)Match(input,IDENT,Follow._IDENT_in_seqCallRuleOrMatchClassFilter6424); if (state.failed) return;

				}
				break;
			case 2:
				{
				f=(IToken)Match(input,AUTO,Follow._AUTO_in_seqCallRuleOrMatchClassFilter6430); if (state.failed) return;

				}
				break;

			}

			if ( (state.backtracking==0) )
			{
			   // For "\pkg::f" the name becomes "pkg::f", and without a prefix it is just "f".
			   // Only f.Text is appended here because the prefix and "::" were already written.
			   name = (p != null ? p.Text + "::" : "") + f.Text;
			   xg.Append(f.Text);
			}
			int alt160 = 2;
			int LA160_0 = input.LA(1);

			// A DOT makes the name a match class. Anything else is the continuation of a rule
			// filter, which may also be empty.
			if ((LA160_0 == DOT))
			{
				// alt160 stays 2 for any token other than DOT, so a rule filter is also chosen
				// when the filter ends directly after its name.
				alt160 = 1;
			}
			switch ( alt160 )
			{
			case 1:
				{
				Match(input,DOT,Follow._DOT_in_seqCallRuleOrMatchClassFilter6442); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("."); }
				PushFollow(Follow._seqCallMatchClassFilterContinuation_in_seqCallRuleOrMatchClassFilter6446);
				// name is passed on as the match class. The filter name itself is read inside the
				// continuation.
				seqCallMatchClassFilterContinuation(xg, filters, name);
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				{
				PushFollow(Follow._seqCallRuleFilterContinuation_in_seqCallRuleOrMatchClassFilter6456);
				// f is passed along as the position token, so the node's coordinates come from the
				// filter name and not from the backslash.
				seqCallRuleFilterContinuation(xg, filters, name, f);
				PopFollow();
				if (state.failed) return;

				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses what follows the name of a rule filter: "&lt;x,y&gt;" and a member filter
	/// continuation, or a non-member continuation (arguments, lambda, or nothing). at is the
	/// name token, the position of the filter node.
	/// </summary>
	[GrammarRule("seqCallRuleFilterContinuation")]
	internal void seqCallRuleFilterContinuation(ExecNode xg, CollectNode<BaseNode> filters, string filterName, IToken at)
	{
		// entities stays null on the form without angle brackets. Only the member path fills it
		// and passes it on.
		List<string> entities = null;

		try
		{
			// LT seqFilterCallVariableList[xg] GT seqCallRuleFilterContinuationMember | seqCallRuleFilterContinuationNonMember
			{
			int alt161 = 2;
			int LA161_0 = input.LA(1);

			// An LT right after the filter name is the only sign of the member form: "\f<x>" takes
			// alt161 1, while "\f(1)" or "\f" takes alt161 2.
			if ((LA161_0 == LT))
			{
				alt161 = 1;
			}
			switch ( alt161 )
			{
			case 1:
				{
				Match(input,LT,Follow._LT_in_seqCallRuleFilterContinuation6482); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("<"); }
				PushFollow(Follow._seqFilterCallVariableList_in_seqCallRuleFilterContinuation6486);
				entities = seqFilterCallVariableList(xg);
				PopFollow();
				if (state.failed) return;
				Match(input,GT,Follow._GT_in_seqCallRuleFilterContinuation6489); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">"); }
				PushFollow(Follow._seqCallRuleFilterContinuationMember_in_seqCallRuleFilterContinuation6495);
				// The entity list read in the angle brackets becomes the first entry of the node's
				// entity lists.
				seqCallRuleFilterContinuationMember(xg, filters, filterName, at, entities);
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				{
				PushFollow(Follow._seqCallRuleFilterContinuationNonMember_in_seqCallRuleFilterContinuation6501);
				seqCallRuleFilterContinuationNonMember(xg, filters, filterName, at);
				PopFollow();
				if (state.failed) return;

				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses the rest of a member filter "\f&lt;x&gt;": an optional extension and "()", or an
	/// optional initialisation and a lambda "{...}" with an optional "()". Adds the filter node.
	/// </summary>
	[GrammarRule("seqCallRuleFilterContinuationMember")]
	internal void seqCallRuleFilterContinuationMember(ExecNode xg, CollectNode<BaseNode> filters, string filterName, IToken at, List<string> entities)
	{
		IToken lb = null;
		string ext = null;
		string init = null;
		ExprNode lambda = null;

		// name starts as the filter name and may be replaced by an extension or initialisation
		// result. Its final value names the FilterCallNode.
		string name = filterName;
		// The first list is added before any extension adds two more. For "\f<x>a<y>b<z>" the
		// lists end up as [x], [y], [z] in that order.
		List<List<string>> entityLists = new List<List<string>>();
		if ( (state.backtracking==0) )
		{ entityLists.Add(entities); }
		try
		{
			// ( seqFilterExtension[xg, entityLists] )? ( LPAREN RPAREN )?
			// | ( seqInitExpression[xg, filterName] )? LBRACE seqLambdaExprVarDeclPrefix[xg] seqExpression[xg] RBRACE ( LPAREN RPAREN )?
			{
			// alt166 defaults to 1. If neither IDENT nor LBRACE follows, as with another
			// backslash, the first branch runs with both optional parts empty and the filter ends
			// after ">".
			int alt166 = 1;
			int LA166_0 = input.LA(1);

			// An IDENT starts both an extension ("IDENT <") and an initialisation
			// ("IDENT {"), so the second token decides.
			if ((LA166_0 == IDENT))
			{
				int LA166_1 = input.LA(2);

				if ((LA166_1 == LT))
				{
					alt166 = 1;
				}
				else if ((LA166_1 == LBRACE))
				{
					alt166 = 2;
				}
				else
				{
					// An IDENT followed by anything other than LT or LBRACE belongs to neither
					// form and fails.
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 166, 1, input, 2);
					throw nvae;
				}
			}
			else if ((LA166_0 == LBRACE))
			{
				alt166 = 2;
			}
			switch ( alt166 )
			{
			case 1:
				{
				int alt162 = 2;
				int LA162_0 = input.LA(1);

				if ((LA162_0 == IDENT))
				{
					alt162 = 1;
				}
				switch ( alt162 )
				{
				case 1:
					{
					PushFollow(Follow._seqFilterExtension_in_seqCallRuleFilterContinuationMember6518);
					// Worked example: for filterName "f" and extension "a<y>b<z>", ext is "ab" and
					// name becomes "fab".
					ext = seqFilterExtension(xg, entityLists);
					PopFollow();
					if (state.failed) return;
					if ( (state.backtracking==0) )
					{ name = filterName + ext; }

					}
					break;

				}

				int alt163 = 2;
				int LA163_0 = input.LA(1);

				if ((LA163_0 == LPAREN))
				{
					// The optional "()" is appended but adds nothing to the node, which always
					// gets an empty argument collection in the member form.
					alt163 = 1;
				}
				switch ( alt163 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleFilterContinuationMember6528); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleFilterContinuationMember6532); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;
			case 2:
				{
				int alt164 = 2;
				int LA164_0 = input.LA(1);

				if ((LA164_0 == IDENT))
				{
					alt164 = 1;
				}
				switch ( alt164 )
				{
				case 1:
					{
					PushFollow(Follow._seqInitExpression_in_seqCallRuleFilterContinuationMember6550);
					// The initialisation result replaces name completely. seqInitExpression
					// already begins its result with filterName, so the filter name is not lost.
					init = seqInitExpression(xg, filterName);
					PopFollow();
					if (state.failed) return;
					if ( (state.backtracking==0) )
					{ name = init; }

					}
					break;

				}

				// lb is kept only for its coordinates, which open the lambda scope.
				lb=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqCallRuleFilterContinuationMember6561); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{"); }
				// The lambda variables are declared in a scope of their own, closed before the
				// brace is matched; push and pop stay paired.
				if ( (state.backtracking==0) )
				{ env.PushScope("filterlambda/exec", getCoords(lb)); }
				PushFollow(Follow._seqLambdaExprVarDeclPrefix_in_seqCallRuleFilterContinuationMember6572);
				seqLambdaExprVarDeclPrefix(xg);
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._seqExpression_in_seqCallRuleFilterContinuationMember6575);
				// The lambda expression becomes the node's lambda. In the extension branch lambda
				// stays null.
				lambda = seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input,RBRACE,Follow._RBRACE_in_seqCallRuleFilterContinuationMember6584); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				int alt165 = 2;
				int LA165_0 = input.LA(1);

				if ((LA165_0 == LPAREN))
				{
					alt165 = 1;
				}
				switch ( alt165 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleFilterContinuationMember6592); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleFilterContinuationMember6596); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;

			}

			// The rule filter node gets null as match class, the collected entity lists, an empty
			// argument collection and the lambda, which is null when no braces were parsed.
			if ( (state.backtracking==0) )
			{ filters.AddChild(new FilterCallNode(getCoords(at), null, name, entityLists, new CollectNode<BaseNode>(), lambda)); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses the rest of a filter without entity list: optional "(args)", or a lambda "{...}"
	/// with an optional "()". Adds the filter node.
	/// </summary>
	[GrammarRule("seqCallRuleFilterContinuationNonMember")]
	internal void seqCallRuleFilterContinuationNonMember(ExecNode xg, CollectNode<BaseNode> filters, string filterName, IToken at)
	{
		IToken lb = null;
		ExprNode lambda = null;

		// args is filled only in the parenthesised branch. It stays empty for a bare "\f", for
		// "\f()" and for the lambda form.
		CollectNode<BaseNode> args = new CollectNode<BaseNode>();
		try
		{
			// ( LPAREN ( seqRuleParams[xg, args] )? RPAREN )?
			// | LBRACE seqLambdaExprVarDeclPrefix[xg] seqExpression[xg] RBRACE ( LPAREN RPAREN )?
			{
			// alt170 defaults to 1, so any token other than LBRACE, including the absence of
			// parentheses, takes the first branch. A bare "\f" then produces a node with no
			// arguments.
			int alt170 = 1;
			int LA170_0 = input.LA(1);

			if ((LA170_0 == LBRACE))
			{
				alt170 = 2;
			}
			switch ( alt170 )
			{
			case 1:
				{
				int alt168 = 2;
				int LA168_0 = input.LA(1);

				if ((LA168_0 == LPAREN))
				{
					alt168 = 1;
				}
				switch ( alt168 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleFilterContinuationNonMember6624); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					int alt167 = 2;
					// This is the same set of expression-start tokens as in seqCallRuleExpression,
					// and it must agree with what seqExpression accepts.
					switch ( input.LA(1) )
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
						alt167 = 1;
						break;
					}
					switch ( alt167 )
					{
					case 1:
						{
						PushFollow(Follow._seqRuleParams_in_seqCallRuleFilterContinuationNonMember6629);
						seqRuleParams(xg, args);
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleFilterContinuationNonMember6634); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;
			case 2:
				{
				lb=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqCallRuleFilterContinuationNonMember6649); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{"); }
				// The scope is pushed after "{" is appended and popped after the expression, so
				// variables declared in the lambda prefix do not outlive the braces.
				if ( (state.backtracking==0) )
				{ env.PushScope("filterlambda/exec", getCoords(lb)); }
				PushFollow(Follow._seqLambdaExprVarDeclPrefix_in_seqCallRuleFilterContinuationNonMember6657);
				seqLambdaExprVarDeclPrefix(xg);
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._seqExpression_in_seqCallRuleFilterContinuationNonMember6660);
				lambda = seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input,RBRACE,Follow._RBRACE_in_seqCallRuleFilterContinuationNonMember6667); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				int alt169 = 2;
				int LA169_0 = input.LA(1);

				if ((LA169_0 == LPAREN))
				{
					alt169 = 1;
				}
				switch ( alt169 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallRuleFilterContinuationNonMember6674); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					Match(input,RPAREN,Follow._RPAREN_in_seqCallRuleFilterContinuationNonMember6678); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;

			}

			// A node without an entity list gets an empty list of lists, the parsed arguments and
			// the lambda, or null when none was given.
			if ( (state.backtracking==0) )
			{ filters.AddChild(new FilterCallNode(getCoords(at), null, filterName, new List<List<string>>(), args, lambda)); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses the filter after "\MatchClass.": "f&lt;x,y&gt;" and a member continuation, or
	/// "[pkg::]f" and a non-member continuation.
	/// </summary>
	[GrammarRule("seqCallMatchClassFilterContinuation")]
	internal void seqCallMatchClassFilterContinuation(ExecNode xg, CollectNode<BaseNode> filters, string matchClass)
	{
		IToken f = null;
		IToken p = null;
		List<string> entities = null;

		try
		{
			// IDENT LT seqFilterCallVariableList[xg] GT seqCallMatchClassFilterContinuationMember
			// | ( IDENT DOUBLECOLON )? IDENT seqCallMatchClassFilterContinuationNonMember
			{
			// The choice needs two tokens: an IDENT followed by LT is the member form, and an
			// IDENT followed by anything else, including DOUBLECOLON, is the other form.
			int alt172 = 2;
			int LA172_0 = input.LA(1);

			if ((LA172_0 == IDENT))
			{
				int LA172_1 = input.LA(2);

				if ((LA172_1 == LT))
				{
					alt172 = 1;
				}
				else
				{
					alt172 = 2;
				}
			}
			else
			{
				// After the dot, only an IDENT can follow. Any other token fails.
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 172, 0, input, 1);
				throw nvae;
			}
			switch ( alt172 )
			{
			case 1:
				{
				f=(IToken)Match(input,IDENT,Follow._IDENT_in_seqCallMatchClassFilterContinuation6707); if (state.failed) return;
				Match(input,LT,Follow._LT_in_seqCallMatchClassFilterContinuation6711); if (state.failed) return;
				// The name and "<" are appended together only after both tokens have matched.
				if ( (state.backtracking==0) )
				{ xg.Append(f.Text + "<"); }
				PushFollow(Follow._seqFilterCallVariableList_in_seqCallMatchClassFilterContinuation6715);
				entities = seqFilterCallVariableList(xg);
				PopFollow();
				if (state.failed) return;
				Match(input,GT,Follow._GT_in_seqCallMatchClassFilterContinuation6718); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(">"); }
				PushFollow(Follow._seqCallMatchClassFilterContinuationMember_in_seqCallMatchClassFilterContinuation6724);
				// The member form passes the bare f.Text as filter name. A package prefix is only
				// reachable in the other branch.
				seqCallMatchClassFilterContinuationMember(xg, filters, matchClass, f.Text, f, entities);
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				{
				int alt171 = 2;
				int LA171_0 = input.LA(1);

				if ((LA171_0 == IDENT))
				{
					int LA171_1 = input.LA(2);

					if ((LA171_1 == DOUBLECOLON))
					{
						alt171 = 1;
					}
				}
				switch ( alt171 )
				{
				case 1:
					{
					p=(IToken)Match(input,IDENT,Follow._IDENT_in_seqCallMatchClassFilterContinuation6733); if (state.failed) return;
					Match(input,DOUBLECOLON,Follow._DOUBLECOLON_in_seqCallMatchClassFilterContinuation6735); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(p.Text + "::"); }

					}
					break;

				}

				f=(IToken)Match(input,IDENT,Follow._IDENT_in_seqCallMatchClassFilterContinuation6743); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(f.Text); }
				PushFollow(Follow._seqCallMatchClassFilterContinuationNonMember_in_seqCallMatchClassFilterContinuation6749);
				// The qualified name is built here. For "\M.pkg::f(1)", matchClass is "M" and
				// filterName is "pkg::f", while at is the token f.
				seqCallMatchClassFilterContinuationNonMember(xg, filters, matchClass, (p != null ? p.Text + "::" : "") + f.Text, f);
				PopFollow();
				if (state.failed) return;

				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Same as seqCallRuleFilterContinuationMember, for a member filter of a match class.
	/// </summary>
	[GrammarRule("seqCallMatchClassFilterContinuationMember")]
	internal void seqCallMatchClassFilterContinuationMember(ExecNode xg, CollectNode<BaseNode> filters, string matchClass, string filterName, IToken at, List<string> entities)
	{
		IToken lb = null;
		string ext = null;
		string init = null;
		ExprNode lambda = null;

		// As in the rule variant, the name may later be replaced by an extension or initialisation
		// result.
		string name = filterName;
		List<List<string>> entityLists = new List<List<string>>();
		if ( (state.backtracking==0) )
		{ entityLists.Add(entities); }
		try
		{
			// ( seqFilterExtension[xg, entityLists] )? ( LPAREN RPAREN )?
			// | ( seqInitExpression[xg, filterName] )? LBRACE seqLambdaExprVarDeclPrefix[xg] seqExpression[xg] RBRACE ( LPAREN RPAREN )?
			{
			// The default of 1 again lets the filter end directly after its entity list when
			// neither IDENT nor LBRACE follows.
			int alt177 = 1;
			int LA177_0 = input.LA(1);

			if ((LA177_0 == IDENT))
			{
				int LA177_1 = input.LA(2);

				if ((LA177_1 == LT))
				{
					alt177 = 1;
				}
				else if ((LA177_1 == LBRACE))
				{
					alt177 = 2;
				}
				else
				{
					if (state.backtracking > 0) { state.failed = true; return; }
					NoViableAltException nvae = new NoViableAltException("", 177, 1, input, 2);
					throw nvae;
				}
			}
			else if ((LA177_0 == LBRACE))
			{
				alt177 = 2;
			}
			switch ( alt177 )
			{
			case 1:
				{
				int alt173 = 2;
				int LA173_0 = input.LA(1);

				if ((LA173_0 == IDENT))
				{
					alt173 = 1;
				}
				switch ( alt173 )
				{
				case 1:
					{
					PushFollow(Follow._seqFilterExtension_in_seqCallMatchClassFilterContinuationMember6766);
					ext = seqFilterExtension(xg, entityLists);
					PopFollow();
					if (state.failed) return;
					// Worked example: "\M.f<x>a<y>b<z>" gives name "fab" and three entity lists.
					if ( (state.backtracking==0) )
					{ name = filterName + ext; }

					}
					break;

				}

				int alt174 = 2;
				int LA174_0 = input.LA(1);

				if ((LA174_0 == LPAREN))
				{
					alt174 = 1;
				}
				switch ( alt174 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallMatchClassFilterContinuationMember6776); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					Match(input,RPAREN,Follow._RPAREN_in_seqCallMatchClassFilterContinuationMember6780); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;
			case 2:
				{
				int alt175 = 2;
				int LA175_0 = input.LA(1);

				if ((LA175_0 == IDENT))
				{
					alt175 = 1;
				}
				switch ( alt175 )
				{
				case 1:
					{
					PushFollow(Follow._seqInitExpression_in_seqCallMatchClassFilterContinuationMember6796);
					init = seqInitExpression(xg, filterName);
					PopFollow();
					if (state.failed) return;
					if ( (state.backtracking==0) )
					{ name = init; }

					}
					break;

				}

				lb=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqCallMatchClassFilterContinuationMember6807); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{"); }
				// The lambda scope has the same kind and pairing as in the rule variant.
				if ( (state.backtracking==0) )
				{ env.PushScope("filterlambda/exec", getCoords(lb)); }
				PushFollow(Follow._seqLambdaExprVarDeclPrefix_in_seqCallMatchClassFilterContinuationMember6815);
				seqLambdaExprVarDeclPrefix(xg);
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._seqExpression_in_seqCallMatchClassFilterContinuationMember6818);
				lambda = seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input,RBRACE,Follow._RBRACE_in_seqCallMatchClassFilterContinuationMember6825); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				int alt176 = 2;
				int LA176_0 = input.LA(1);

				if ((LA176_0 == LPAREN))
				{
					alt176 = 1;
				}
				switch ( alt176 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallMatchClassFilterContinuationMember6832); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					Match(input,RPAREN,Follow._RPAREN_in_seqCallMatchClassFilterContinuationMember6836); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;

			}

			// Unlike the rule variant, the node carries the match class name, so later stages can
			// tell the two kinds of filter apart.
			if ( (state.backtracking==0) )
			{ filters.AddChild(new FilterCallNode(getCoords(at), matchClass, name, entityLists, new CollectNode<BaseNode>(), lambda)); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Same as seqCallRuleFilterContinuationNonMember, for a filter of a match class.
	/// </summary>
	[GrammarRule("seqCallMatchClassFilterContinuationNonMember")]
	internal void seqCallMatchClassFilterContinuationNonMember(ExecNode xg, CollectNode<BaseNode> filters, string matchClass, string filterName, IToken at)
	{
		IToken lb = null;
		ExprNode lambda = null;

		CollectNode<BaseNode> args = new CollectNode<BaseNode>();
		try
		{
			// ( LPAREN ( seqRuleParams[xg, args] )? RPAREN )?
			// | LBRACE seqLambdaExprVarDeclPrefix[xg] seqExpression[xg] RBRACE ( LPAREN RPAREN )?
			{
			// A bare "\M.f" takes this default branch and yields a node with empty arguments and
			// no lambda.
			int alt181 = 1;
			int LA181_0 = input.LA(1);

			if ((LA181_0 == LBRACE))
			{
				alt181 = 2;
			}
			switch ( alt181 )
			{
			case 1:
				{
				int alt179 = 2;
				int LA179_0 = input.LA(1);

				if ((LA179_0 == LPAREN))
				{
					alt179 = 1;
				}
				switch ( alt179 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallMatchClassFilterContinuationNonMember6864); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					int alt178 = 2;
					switch ( input.LA(1) )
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
						alt178 = 1;
						break;
					}
					switch ( alt178 )
					{
					case 1:
						{
						PushFollow(Follow._seqRuleParams_in_seqCallMatchClassFilterContinuationNonMember6869);
						seqRuleParams(xg, args);
						PopFollow();
						if (state.failed) return;

						}
						break;

					}

					Match(input,RPAREN,Follow._RPAREN_in_seqCallMatchClassFilterContinuationNonMember6874); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;
			case 2:
				{
				lb=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqCallMatchClassFilterContinuationNonMember6889); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("{"); }
				if ( (state.backtracking==0) )
				{ env.PushScope("filterlambda/exec", getCoords(lb)); }
				PushFollow(Follow._seqLambdaExprVarDeclPrefix_in_seqCallMatchClassFilterContinuationNonMember6897);
				seqLambdaExprVarDeclPrefix(xg);
				PopFollow();
				if (state.failed) return;
				PushFollow(Follow._seqExpression_in_seqCallMatchClassFilterContinuationNonMember6900);
				lambda = seqExpression(xg);
				PopFollow();
				if (state.failed) return;
				if ( (state.backtracking==0) )
				{ env.PopScope(); }
				Match(input,RBRACE,Follow._RBRACE_in_seqCallMatchClassFilterContinuationNonMember6908); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append("}"); }
				int alt180 = 2;
				int LA180_0 = input.LA(1);

				if ((LA180_0 == LPAREN))
				{
					alt180 = 1;
				}
				switch ( alt180 )
				{
				case 1:
					{
					Match(input,LPAREN,Follow._LPAREN_in_seqCallMatchClassFilterContinuationNonMember6915); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append("("); }
					Match(input,RPAREN,Follow._RPAREN_in_seqCallMatchClassFilterContinuationNonMember6919); if (state.failed) return;
					if ( (state.backtracking==0) )
					{ xg.Append(")"); }

					}
					break;

				}

				}
				break;

			}

			// The match class filter node without entities carries the class name, the possibly
			// qualified filter name, the parsed arguments and an optional lambda.
			if ( (state.backtracking==0) )
			{ filters.AddChild(new FilterCallNode(getCoords(at), matchClass, filterName, new List<List<string>>(), args, lambda)); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses the extension "a&lt;x&gt;b&lt;y&gt;" of a member filter. It adds both entity lists to
	/// entityLists and returns the two names joined, e.g. "AccumulateBy" (empty on failure).
	/// </summary>
	[GrammarRule("seqFilterExtension")]
	internal string seqFilterExtension(ExecNode xg, List<List<string>> entityLists)
	{
		// res stays empty until the whole extension has matched. Only then are both lists added,
		// so a partial extension changes neither entityLists nor the name.
		string res = "";

		IToken a = null;
		IToken b = null;
		List<string> l1 = null;
		List<string> l2 = null;

		try
		{
			// IDENT LT seqFilterCallVariableList[xg] GT IDENT LT seqFilterCallVariableList[xg] GT
			{
			a=(IToken)Match(input,IDENT,Follow._IDENT_in_seqFilterExtension6946); if (state.failed) return res;
			Match(input,LT,Follow._LT_in_seqFilterExtension6950); if (state.failed) return res;
			// Each name is appended together with its "<" only after both tokens have matched.
			if ( (state.backtracking==0) )
			{ xg.Append(a.Text + "<"); }
			PushFollow(Follow._seqFilterCallVariableList_in_seqFilterExtension6954);
			l1 = seqFilterCallVariableList(xg);
			PopFollow();
			if (state.failed) return res;
			Match(input,GT,Follow._GT_in_seqFilterExtension6957); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ xg.Append(">"); }
			b=(IToken)Match(input,IDENT,Follow._IDENT_in_seqFilterExtension6966); if (state.failed) return res;
			Match(input,LT,Follow._LT_in_seqFilterExtension6970); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ xg.Append(b.Text + "<"); }
			PushFollow(Follow._seqFilterCallVariableList_in_seqFilterExtension6974);
			l2 = seqFilterCallVariableList(xg);
			PopFollow();
			if (state.failed) return res;
			Match(input,GT,Follow._GT_in_seqFilterExtension6977); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{
			   xg.Append(">");
			   entityLists.Add(l1);
			   entityLists.Add(l2);
			   // The two names are joined with no separator, e.g. "a" and "b" give "ab", which the
			   // callers append to the filter name.
			   res = a.Text + b.Text;
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return res;
	}

	/// <summary>
	/// Parses "name{ init }name" before a lambda and returns methodName followed by both names,
	/// e.g. "map" + "StartWith" + "AccumulateBy". The result is never null: on failure it is
	/// methodName itself.
	/// </summary>
	[GrammarRule("seqInitExpression")]
	internal string seqInitExpression(ExecNode xg, string methodName)
	{
		// res starts as methodName, so a failure anywhere in the rule leaves the caller's name
		// unchanged.
		string res = methodName;

		IToken a = null;
		IToken lb = null;
		IToken b = null;

		try
		{
			// IDENT LBRACE seqInitExprVarDeclPrefix[xg] RBRACE IDENT
			{
			a=(IToken)Match(input,IDENT,Follow._IDENT_in_seqInitExpression7002); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ xg.Append(a.Text); }
			lb=(IToken)Match(input,LBRACE,Follow._LBRACE_in_seqInitExpression7011); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ xg.Append("{"); }
			// A declaration in the initialisation is visible only inside its braces.
			if ( (state.backtracking==0) )
			{ env.PushScope("lambdainit/exec", getCoords(lb)); }
			PushFollow(Follow._seqInitExprVarDeclPrefix_in_seqInitExpression7020);
			seqInitExprVarDeclPrefix(xg);
			PopFollow();
			if (state.failed) return res;
			// The scope is popped before the closing brace is matched, mirroring the pairing used
			// for lambdas.
			if ( (state.backtracking==0) )
			{ env.PopScope(); }
			Match(input,RBRACE,Follow._RBRACE_in_seqInitExpression7027); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ xg.Append("}"); }
			b=(IToken)Match(input,IDENT,Follow._IDENT_in_seqInitExpression7035); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{
			   xg.Append(b.Text);
			   // Worked example: methodName "f", first name "x" and second name "y" give "fxy".
			   res = methodName + a.Text + b.Text;
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return res;
	}

	/// <summary>
	/// Parses the body of an initialisation: an optional "decl;" before an expression. A
	/// declaration starts with "IDENT :" or "- IDENT :"; anything else is the expression.
	/// </summary>
	[GrammarRule("seqInitExprVarDeclPrefix")]
	internal void seqInitExprVarDeclPrefix(ExecNode xg)
	{
		try
		{
			// seqEntityDecl[xg] SEMI seqExpression[xg] | seqExpression[xg]
			{
			int alt182 = 2;
			int LA182_0 = input.LA(1);

			// "x : T" starts a declaration, whereas an IDENT followed by anything else begins the
			// expression itself and leaves alt182 at 2.
			if ((LA182_0 == IDENT))
			{
				int LA182_1 = input.LA(2);

				if ((LA182_1 == COLON))
				{
					alt182 = 1;
				}
			}
			else if ((LA182_0 == MINUS))
			{
				// A negative-prefixed declaration needs three tokens of lookahead. "-x" followed
				// by anything but COLON is parsed as an expression with a leading minus.
				int LA182_1 = input.LA(2);

				if ((LA182_1 == IDENT))
				{
					int LA182_3 = input.LA(3);

					if ((LA182_3 == COLON))
					{
						alt182 = 1;
					}
				}
			}
			else if ( !(LA182_0 == AT || LA182_0 == CLONE || LA182_0 == COPY || LA182_0 == DEF || LA182_0 == DOUBLECOLON || LA182_0 == FALSE || LA182_0 == LBRACK || LA182_0 == LPAREN || LA182_0 == MATCH || LA182_0 == NAMEOF || LA182_0 == NEW || LA182_0 == NOT || LA182_0 == NULL || (LA182_0 >= NUM_BYTE && LA182_0 <= NUM_FLOAT) || (LA182_0 >= NUM_INTEGER && LA182_0 <= NUM_SHORT) || LA182_0 == PLUS || LA182_0 == SCAN || LA182_0 == STRING_LITERAL || LA182_0 == TILDE || (LA182_0 >= TRUE && LA182_0 <= TYPEOF)) )
			{
				if (state.backtracking > 0) { state.failed = true; return; }
				NoViableAltException nvae = new NoViableAltException("", 182, 0, input, 1);
				throw nvae;
			}
			switch ( alt182 )
			{
			case 1:
				{
				PushFollow(Follow._seqEntityDecl_in_seqInitExprVarDeclPrefix7066);
				seqEntityDecl(xg);
				PopFollow();
				if (state.failed) return;
				Match(input,SEMI,Follow._SEMI_in_seqInitExprVarDeclPrefix7069); if (state.failed) return;
				// The semicolon is appended without spaces, directly between the declaration text
				// and the expression text.
				if ( (state.backtracking==0) )
				{ xg.Append(";"); }
				PushFollow(Follow._seqExpression_in_seqInitExprVarDeclPrefix7073);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;

				}
				break;
			case 2:
				{
				PushFollow(Follow._seqExpression_in_seqInitExprVarDeclPrefix7079);
				seqExpression(xg);
				PopFollow();
				if (state.failed) return;

				}
				break;

			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses "x, y, ..." inside the angle brackets of a filter: plain names, appended joined by
	/// commas. Returns the names in order (never null).
	/// </summary>
	[GrammarRule("seqFilterCallVariableList")]
	internal List<string> seqFilterCallVariableList(ExecNode xg)
	{
		// The list is created up front, so callers always receive a list. After a reported error
		// it may hold only the names read so far.
		List<string> res = new List<string>();

		IToken i = null;

		try
		{
			// IDENT ( COMMA IDENT )*
			{
			// At least one name is required, so empty angle brackets "<>" fail on this match.
			i=(IToken)Match(input,IDENT,Follow._IDENT_in_seqFilterCallVariableList7095); if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ res.Add(i.Text); xg.Append(i.Text); }
			while (true)
			{
				int alt183 = 2;
				int LA183_0 = input.LA(1);

				if ((LA183_0 == COMMA))
				{
					alt183 = 1;
				}

				if (alt183 != 1)
					break;

				Match(input,COMMA,Follow._COMMA_in_seqFilterCallVariableList7103); if (state.failed) return res;
				// Names are joined by a bare comma, so "x, y" is rebuilt as "x,y".
				if ( (state.backtracking==0) )
				{ xg.Append(","); }
				i=(IToken)Match(input,IDENT,Follow._IDENT_in_seqFilterCallVariableList7109); if (state.failed) return res;
				if ( (state.backtracking==0) )
				{ res.Add(i.Text); xg.Append(i.Text); }
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return res;
	}

	/// <summary>
	/// Parses one argument of a call and adds its expression to args. The expression appends its
	/// own text.
	/// </summary>
	[GrammarRule("seqRuleParam")]
	internal void seqRuleParam(ExecNode xg, CollectNode<BaseNode> args)
	{
		ExprNode e = null;

		try
		{
			// seqExpression[xg]
			{
			PushFollow(Follow._seqExpression_in_seqRuleParam7129);
			e = seqExpression(xg);
			PopFollow();
			if (state.failed) return;
			// Each argument is added right after it is parsed, so args keeps source order.
			if ( (state.backtracking==0) )
			{ args.AddChild(e); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses the comma-separated arguments of a call into args, appending "," between them. The
	/// callers append the parentheses.
	/// </summary>
	[GrammarRule("seqRuleParams")]
	internal void seqRuleParams(ExecNode xg, CollectNode<BaseNode> args)
	{
		try
		{
			// seqRuleParam[xg, args] ( COMMA seqRuleParam[xg, args] )*
			{
			PushFollow(Follow._seqRuleParam_in_seqRuleParams7145);
			seqRuleParam(xg, args);
			PopFollow();
			if (state.failed) return;
			// The loop runs while a comma follows, so a trailing comma commits to one more
			// argument and fails if none follows.
			while (true)
			{
				int alt184 = 2;
				int LA184_0 = input.LA(1);

				if ((LA184_0 == COMMA))
				{
					alt184 = 1;
				}

				if (alt184 != 1)
					break;

				Match(input,COMMA,Follow._COMMA_in_seqRuleParams7150); if (state.failed) return;
				if ( (state.backtracking==0) )
				{ xg.Append(","); }
				PushFollow(Follow._seqRuleParam_in_seqRuleParams7154);
				seqRuleParam(xg, args);
				PopFollow();
				if (state.failed) return;
			}

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return;
	}

	/// <summary>
	/// Parses an index name, appends it and returns its identifier (DummyIdent on failure).
	/// </summary>
	[GrammarRule("seqIndex")]
	internal IdentNode seqIndex(ExecNode xg)
	{
		// DummyIdent is returned when the identifier use fails or an error is reported. Callers
		// get a non-null identifier either way.
		IdentNode res = ParserEnvironment.DummyIdent;

		IdentNode i = null;

		try
		{
			// seqIndexIdentUse
			{
			PushFollow(Follow._seqIndexIdentUse_in_seqIndex7904);
			i = seqIndexIdentUse();
			PopFollow();
			if (state.failed) return res;
			if ( (state.backtracking==0) )
			{ res = i; xg.Append(i); }

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		return res;
	}
}
