using de.talvorix.quatatra.grgen.parser;

namespace de.talvorix.quatatra.grgen.ast.type;

/// <summary>The match type of an action, written <c>match&lt;r&gt;</c>.</summary>
public static class MatchTypeActionNode
{
	/// <summary>
	/// Returns the type identifier <c>match&lt;action&gt;</c>, recorded in env as a type use at the
	/// position of the action name.
	/// </summary>
	public static IdentNode GetMatchTypeIdentNode(ParserEnvironment env, IdentNode action)
	{
		return new IdentNode(env.Occurs(ParserEnvironment.TYPES, "match<" + action + ">", action.Coords));
	}
}
