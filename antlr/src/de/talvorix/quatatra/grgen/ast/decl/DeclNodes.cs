namespace de.talvorix.quatatra.grgen.ast.decl;

/// <summary>
/// Declaration of a sequence variable: its name and its type as written (an IdentNode or a
/// container type node), not yet resolved.
/// </summary>
public class ExecVarDeclNode : BaseNode
{
	public IdentNode Ident { get; }

	public BaseNode typeUnresolved;

	public ExecVarDeclNode(IdentNode ident, BaseNode type) : base(ident.Coords)
	{
		Ident = ident;
		typeUnresolved = type;
	}

	public override string ToString() => Ident + ":" + typeUnresolved;
}
