using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


using System.Collections.Generic;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "3.5.0.2")]
[System.CLSCompliant(false)]
public class VcgParser : Parser
{
	internal static readonly string[] tokenNames = new string[] {
		"<invalid>", "<EOR>", "<DOWN>", "<UP>", "BLOCK_COMMENT", "COLON", "FLOAT", 
		"IDENT", "LBRACE", "LINE_COMMENT", "NUMBER", "RBRACE", "STRING_LITERAL", 
		"WS", "'edge'", "'graph'", "'node'"
	};
	public const int EOF=-1;
	public const int BLOCK_COMMENT=4;
	public const int COLON=5;
	public const int FLOAT=6;
	public const int IDENT=7;
	public const int LBRACE=8;
	public const int LINE_COMMENT=9;
	public const int NUMBER=10;
	public const int RBRACE=11;
	public const int STRING_LITERAL=12;
	public const int WS=13;
	public const int T__14=14;
	public const int T__15=15;
	public const int T__16=16;

	public de.talvorix.quatatra.grGen.extMSAGLExt.VcgParserEnvironment env;


	public List<string> Errors = new List<String>();

    public VcgParser(ITokenStream input)
    	: this(input, new RecognizerSharedState()) {
    }

    public VcgParser(ITokenStream input, RecognizerSharedState state)
    	: base(input, state) {
    }


    public override string[] TokenNames { get { return VcgParser.tokenNames; } }
    public override string GrammarFileName { get { return "Vcg.g"; } }



    public override void EmitErrorMessage(string msg) {
    	Errors.Add(msg);
    }



    #region Rules

    [GrammarRule("vcgFile")]
    public de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph vcgFile()
    {
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph x = null;
    		try 
    		{
    			// Vcg.g:48:4: (y= topGraph EOF )
    			// Vcg.g:48:6: y= topGraph EOF
    			{
    			PushFollow(Follow._topGraph_in_vcgFile74);
    			de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph y = topGraph();
    			PopFollow();

    			Match(input,EOF,Follow._EOF_in_vcgFile76); 
    			x = y;
    			}

    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

    		return x;
    }

    // $ANTLR start "topGraph"
    // Vcg.g:51:1: topGraph returns [ de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph g = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph() ] : 'graph' COLON LBRACE (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )* RBRACE ;
    [GrammarRule("topGraph")]
    private de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph topGraph()
    {
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph g = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Graph();

    		ParserRuleReturnScope<IToken> gra = null;
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph sub = null;
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node n = null;
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge e = null;

    		try 
    		{
    			// Vcg.g:56:4: ( 'graph' COLON LBRACE (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )* RBRACE )
    			// Vcg.g:56:6: 'graph' COLON LBRACE (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )* RBRACE
    			{
    			Match(input,15,Follow._15_in_topGraph108); 
    			Match(input,COLON,Follow._COLON_in_topGraph110); 
    			Match(input,LBRACE,Follow._LBRACE_in_topGraph112); 
    			// Vcg.g:56:27: (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )*
    			bool loop1 = true;
    			do 
    			{
    				int alt1 = 5;
    				try
    				{
    					switch (input.LA(1))
    					{
    					case IDENT:
    						{
    						alt1 = 1;
    						}
    						break;
    					case 15:
    						{
    						alt1 = 2;
    						}
    						break;
    					case 16:
    						{
    						alt1 = 3;
    						}
    						break;
    					case 14:
    						{
    						alt1 = 4;
    						}
    						break;
    					}
    				}
    				finally
    				{
    				}

    				switch (alt1) 
    				{
    				case 1 :
    					// Vcg.g:56:28: gra= graphAttribute
    					{
    					PushFollow(Follow._graphAttribute_in_topGraph126);
    					gra = graphAttribute();
    					PopFollow();

    					g.Attributes[(gra != null ? ((VcgParser.graphAttribute_return)gra).key : null)] = (gra != null ? ((VcgParser.graphAttribute_return)gra).val : null);
    					}
    					break;
    				case 2 :
    					// Vcg.g:57:5: sub= subgraph
    					{
    					PushFollow(Follow._subgraph_in_topGraph143);
    					sub = subgraph();
    					PopFollow();

    					if (sub != null)
    						g.Children.Add(sub);
    					}
    					break;
    				case 3 :
    					// Vcg.g:58:5: n= nodeRule
    					{
    					PushFollow(Follow._nodeRule_in_topGraph166);
    					n = nodeRule();
    					PopFollow();

    					if (n != null)
    						g.Children.Add(n);
    					}
    					break;
    				case 4 :
    					// Vcg.g:59:5: e= edgeRule
    					{
    					PushFollow(Follow._edgeRule_in_topGraph189);
    					e = edgeRule();
    					PopFollow();

    					if (e != null)
    						g.Children.Add(e);
    					}
    					break;

    				default:
    					loop1 = false;
    					break;
    				}
    			} while (loop1);

    			Match(input,RBRACE,Follow._RBRACE_in_topGraph217); 
    			}

    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

    		return g;
    }
    // $ANTLR end "topGraph"


    // $ANTLR start "subgraph"
    // Vcg.g:61:1: subgraph returns [de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph g = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph()] : 'graph' COLON LBRACE (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )* RBRACE ;
    [GrammarRule("subgraph")]
    private de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph subgraph()
    {
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph g = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph();

    		ParserRuleReturnScope<IToken> gra = null;
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Subgraph sub = null;
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node n = null;
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge e = null;

    		try 
    		{
    			// Vcg.g:66:4: ( 'graph' COLON LBRACE (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )* RBRACE )
    			// Vcg.g:66:6: 'graph' COLON LBRACE (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )* RBRACE
    			{
    			Match(input,15,Follow._15_in_subgraph247); 
    			Match(input,COLON,Follow._COLON_in_subgraph249); 
    			Match(input,LBRACE,Follow._LBRACE_in_subgraph251); 
    			// Vcg.g:66:27: (gra= graphAttribute | sub= subgraph | n= nodeRule | e= edgeRule )*
    			bool loop2 = true;
    			do 
    			{
    				int alt2 = 5;
    				try
    				{
    					switch (input.LA(1))
    					{
    					case IDENT:
    						{
    						alt2 = 1;
    						}
    						break;
    					case 15:
    						{
    						alt2 = 2;
    						}
    						break;
    					case 16:
    						{
    						alt2 = 3;
    						}
    						break;
    					case 14:
    						{
    						alt2 = 4;
    						}
    						break;
    					}
    				}
    				finally
    				{
    				}

    				switch (alt2) 
    				{
    				case 1:
    					// Vcg.g:66:28: gra= graphAttribute
    					{
    					PushFollow(Follow._graphAttribute_in_subgraph265);
    					gra = graphAttribute();
    					PopFollow();

    					g.Attributes[(gra != null ? ((VcgParser.graphAttribute_return)gra).key : null)] = (gra != null ? ((VcgParser.graphAttribute_return)gra).val : null);
    					}
    					break;
    				case 2:
    					// Vcg.g:67:5: sub= subgraph
    					{
    					PushFollow(Follow._subgraph_in_subgraph282);
    					sub = subgraph();
    					PopFollow();

    					if (sub != null)
    						g.Children.Add(sub);
    					}
    					break;
    				case 3:
    					// Vcg.g:68:5: n= nodeRule
    					{
    					PushFollow(Follow._nodeRule_in_subgraph305);
    					n = nodeRule();
    					PopFollow();

    					if (n != null)
    						g.Children.Add(n);
    					}
    					break;
    				case 4:
    					// Vcg.g:69:5: e= edgeRule
    					{
    					PushFollow(Follow._edgeRule_in_subgraph328);
    					e = edgeRule();
    					PopFollow();

    					if (e != null)
    						g.Children.Add(e);
    					}
    					break;

    				default:
    					loop2 = false;
    					break;
    				}
    			} while (loop2);

    			Match(input,RBRACE,Follow._RBRACE_in_subgraph356); 

    			    var title = env.GetNameOrNull(g, "title", "subgraph");
    			    if(title == null || !env.AddNodeOrSubgraph(title, g, "subgraph"))
    				    g = null;
    			    
    			}

    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

    		return g;
    }
    // $ANTLR end "subgraph"


    // $ANTLR start "nodeRule"
    // Vcg.g:75:1: nodeRule returns [de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node n = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node()] : 'node' COLON LBRACE (na= nodeAttribute )* RBRACE ;
    [GrammarRule("nodeRule")]
    private de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node nodeRule()
    {
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node n = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Node();

    		ParserRuleReturnScope<IToken> na = null;

    		try 
    		{
    			// Vcg.g:79:4: ( 'node' COLON LBRACE (na= nodeAttribute )* RBRACE )
    			// Vcg.g:79:6: 'node' COLON LBRACE (na= nodeAttribute )* RBRACE
    			{
    			Match(input,16,Follow._16_in_nodeRule394); 
    			Match(input,COLON,Follow._COLON_in_nodeRule396); 
    			Match(input,LBRACE,Follow._LBRACE_in_nodeRule398); 
    			// Vcg.g:79:26: (na= nodeAttribute )*
    			bool loop3 = true;
    			do 
    			{
    				int alt3 = 2;
    				try
    				{
    					int LA3_0 = input.LA(1);

    					if ((LA3_0==IDENT))
    					{
    						alt3 = 1;
    					}


    				}
    				finally
    				{
    				}

    				switch (alt3) 
    				{
    				case 1:
    					// Vcg.g:79:27: na= nodeAttribute
    					{
    					PushFollow(Follow._nodeAttribute_in_nodeRule412);
    					na = nodeAttribute();
    					PopFollow();

    					n.Attributes[(na != null ? ((VcgParser.nodeAttribute_return)na).key : null)] = (na != null ? ((VcgParser.nodeAttribute_return)na).val : null);
    					}
    					break;

    				default:
    					loop3 = false;
    					break;
    				}
    			} while (loop3);

    			Match(input,RBRACE,Follow._RBRACE_in_nodeRule425); 

    			    var title = env.GetNameOrNull(n, "title", "node");
    			    if(title == null || !env.AddNodeOrSubgraph(title, n, "node"))
    				    n = null;
    			    
    			}

    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

    		return n;
    }
    // $ANTLR end "nodeRule"


    // $ANTLR start "edgeRule"
    // Vcg.g:87:1: edgeRule returns [de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge e = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge()] : 'edge' COLON LBRACE (ea= edgeAttribute )* RBRACE ;
    [GrammarRule("edgeRule")]
    private de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge edgeRule()
    {
    		de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge e = new de.talvorix.quatatra.grGen.extMSAGLExt.VcgAst.Edge();

    		ParserRuleReturnScope<IToken> ea = null;

    		try 
    		{
    			// Vcg.g:91:4: ( 'edge' COLON LBRACE (ea= edgeAttribute )* RBRACE )
    			// Vcg.g:91:6: 'edge' COLON LBRACE (ea= edgeAttribute )* RBRACE
    			{
    			Match(input,14,Follow._14_in_edgeRule463); 
    			Match(input,COLON,Follow._COLON_in_edgeRule465); 
    			Match(input,LBRACE,Follow._LBRACE_in_edgeRule467); 
    			// Vcg.g:91:26: (ea= edgeAttribute )*
    			bool loop4 = true;
    			do 
    			{
    				int alt4 = 2;
    				try
    				{
    					int LA4_0 = input.LA(1);

    					if ((LA4_0==IDENT))
    					{
    						alt4 = 1;
    					}


    				}
    				finally
    				{
    				}

    				switch (alt4) 
    				{
    				case 1:
    					// Vcg.g:91:27: ea= edgeAttribute
    					{
    					PushFollow(Follow._edgeAttribute_in_edgeRule481);
    					ea = edgeAttribute();
    					PopFollow();

    					e.Attributes[(ea != null ? ((VcgParser.edgeAttribute_return)ea).key : null)] = (ea != null ? ((VcgParser.edgeAttribute_return)ea).val : null);
    					}
    					break;

    				default:
    					loop4 = false;
    					break;
    				}
    			} while (loop4);

    			Match(input,RBRACE,Follow._RBRACE_in_edgeRule494); 
    			}

    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

    		return e;
    }
    // $ANTLR end "edgeRule"


    // $ANTLR start "graphAttribute"
    // Vcg.g:95:1: graphAttribute returns [string key, string val] : k= IDENT ( NUMBER )? COLON v= attributeValue ;
    [GrammarRule("graphAttribute")]
    private VcgParser.graphAttribute_return graphAttribute()
    {
        VcgParser.graphAttribute_return retval = new VcgParser.graphAttribute_return(this);
        retval.Start = input.LT(1);

    		IToken k = null;
    		string v = null;

    		try 
    		{
    			// Vcg.g:99:4: (k= IDENT ( NUMBER )? COLON v= attributeValue )
    			// Vcg.g:99:6: k= IDENT ( NUMBER )? COLON v= attributeValue
    			{
    			k=(IToken)Match(input,IDENT,Follow._IDENT_in_graphAttribute517); 
    			// Vcg.g:99:14: ( NUMBER )?
    			int alt5 = 2;
    			try
    			{
    				int LA5_0 = input.LA(1);

    				if ((LA5_0==NUMBER))
    				{
    					alt5 = 1;
    				}
    			}
    			finally
    			{
    			}

    			switch (alt5) 
    			{
    			case 1:
    				// Vcg.g:99:15: NUMBER
    				{
    				Match(input,NUMBER,Follow._NUMBER_in_graphAttribute520); 
    				}
    				break;

    			}

    			Match(input,COLON,Follow._COLON_in_graphAttribute524); 
    			PushFollow(Follow._attributeValue_in_graphAttribute528);
    			v = attributeValue();
    			PopFollow();


    			    retval.key = (k != null ? k.Text : null);
    			    retval.val = v;
    			    
    			}

    			retval.Stop = input.LT(-1);
    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

            return retval;
    }
    // $ANTLR end "graphAttribute"


    // $ANTLR start "nodeAttribute"
    // Vcg.g:104:1: nodeAttribute returns [string key, string val] : k= IDENT ( NUMBER )? COLON v= attributeValue ;
    [GrammarRule("nodeAttribute")]
    private VcgParser.nodeAttribute_return nodeAttribute()
    {
        VcgParser.nodeAttribute_return retval = new VcgParser.nodeAttribute_return(this);
        retval.Start = input.LT(1);

    		IToken k = null;
    		string v = null;

    		try 
    		{
    			// Vcg.g:108:4: (k= IDENT ( NUMBER )? COLON v= attributeValue )
    			// Vcg.g:108:6: k= IDENT ( NUMBER )? COLON v= attributeValue
    			{
    			k=(IToken)Match(input,IDENT,Follow._IDENT_in_nodeAttribute553); 
    			// Vcg.g:108:14: ( NUMBER )?
    			int alt6 = 2;
    			try
    			{
    				int LA6_0 = input.LA(1);

    				if ((LA6_0==NUMBER))
    				{
    					alt6 = 1;
    				}
    			}
    			finally
    			{
    			}

    			switch (alt6) 
    			{
    			case 1:
    				// Vcg.g:108:15: NUMBER
    				{
    				Match(input,NUMBER,Follow._NUMBER_in_nodeAttribute556); 
    				}
    				break;

    			}

    			Match(input,COLON,Follow._COLON_in_nodeAttribute560); 
    			PushFollow(Follow._attributeValue_in_nodeAttribute564);
    			v = attributeValue();
    			PopFollow();


    			    retval.key = (k != null ? k.Text : null);
    			    retval.val = v;
    			    
    			}

    			retval.Stop = input.LT(-1);
    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

            return retval;
    }
    // $ANTLR end "nodeAttribute"


    // $ANTLR start "edgeAttribute"
    // Vcg.g:113:1: edgeAttribute returns [string key, string val] : k= IDENT ( NUMBER )? COLON v= attributeValue ;
    [GrammarRule("edgeAttribute")]
    private VcgParser.edgeAttribute_return edgeAttribute()
    {
        VcgParser.edgeAttribute_return retval = new VcgParser.edgeAttribute_return(this);
        retval.Start = input.LT(1);

    		IToken k = null;
    		string v = null;

    		try 
    		{
    			// Vcg.g:117:4: (k= IDENT ( NUMBER )? COLON v= attributeValue )
    			// Vcg.g:117:6: k= IDENT ( NUMBER )? COLON v= attributeValue
    			{
    			k=(IToken)Match(input,IDENT,Follow._IDENT_in_edgeAttribute589); 
    			// Vcg.g:117:14: ( NUMBER )?
    			int alt7 = 2;
    			try
    			{
    				int LA7_0 = input.LA(1);

    				if ((LA7_0==NUMBER))
    				{
    					alt7 = 1;
    				}
    			}
    			finally
    			{
    			}

    			switch (alt7) 
    			{
    			case 1:
    				// Vcg.g:117:15: NUMBER
    				{
    				Match(input,NUMBER,Follow._NUMBER_in_edgeAttribute592); 
    				}
    				break;

    			}

    			Match(input,COLON,Follow._COLON_in_edgeAttribute596); 
    			PushFollow(Follow._attributeValue_in_edgeAttribute600);
    			v = attributeValue();
    			PopFollow();


    			    retval.key = (k != null ? k.Text : null);
    			    retval.val = v;
    			    
    			}

    			retval.Stop = input.LT(-1);
    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

            return retval;
    }
    // $ANTLR end "edgeAttribute"


    // $ANTLR start "attributeValue"
    // Vcg.g:122:1: attributeValue returns [string val] : ( NUMBER | FLOAT | STRING_LITERAL | IDENT );
    [GrammarRule("attributeValue")]
    private string attributeValue()
    {
    		string val = null;

    		IToken s = null;
    		IToken f = null;
    		IToken l = null;
    		IToken i = null;

    		try 
    		{
    			// Vcg.g:127:4: ( NUMBER | FLOAT | STRING_LITERAL | IDENT )
    			int alt8 = 4;
    			try { DebugEnterDecision(8, false);
    			switch (input.LA(1)) 
    			{
    			case NUMBER:
    				{
    				alt8 = 1;
    				}
    				break;
    			case FLOAT:
    				{
    				alt8 = 2;
    				}
    				break;
    			case STRING_LITERAL:
    				{
    				alt8 = 3;
    				}
    				break;
    			case IDENT:
    				{
    				alt8 = 4;
    				}
    				break;
    			default:
    				{
    					var nvae = new NoViableAltException("", 8, 0, input, 1);
    					DebugRecognitionException(nvae);
    					throw nvae;
    				}
    			}

    			} finally { DebugExitDecision(8); }
    			switch (alt8) 
    			{
    			case 1:
    				// Vcg.g:127:6: s= NUMBER
    				{
    				s=(IToken)Match(input,NUMBER,Follow._NUMBER_in_attributeValue625); 
    				val = (s != null ? s.Text : null);
    				}
    				break;
    			case 2:
    				// Vcg.g:128:5: f= FLOAT
    				{
    				f=(IToken)Match(input,FLOAT,Follow._FLOAT_in_attributeValue646); 
    				val = (f != null ? f.Text : null);
    				}
    				break;
    			case 3:
    				// Vcg.g:129:5: l= STRING_LITERAL
    				{
    				l=(IToken)Match(input,STRING_LITERAL,Follow._STRING_LITERAL_in_attributeValue668); 
    				val = (l != null ? l.Text : null);
    				}
    				break;
    			case 4:
    				// Vcg.g:130:5: i= IDENT
    				{
    				i=(IToken)Match(input,IDENT,Follow._IDENT_in_attributeValue682); 
    				val = (i != null ? i.Text : null);
    				}
    				break;

    			}
    		}
    		catch (RecognitionException re)	
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    		finally 	
    	   	{
            }

    		return val;
    }
    // $ANTLR end "attributeValue"
    #endregion


    #region Inner Classes

    private sealed class graphAttribute_return : ParserRuleReturnScope<IToken>
    {
    		public string key;
    		public string val;

    	public graphAttribute_return(VcgParser grammar) { }
    }


    private sealed class nodeAttribute_return : ParserRuleReturnScope<IToken>
    {
    		public string key;
    		public string val;

    	public nodeAttribute_return(VcgParser grammar) { }
    }


    private sealed class edgeAttribute_return : ParserRuleReturnScope<IToken>
    {
    		public string key;
    		public string val;

    	public edgeAttribute_return(VcgParser grammar) { }
    }


    #endregion

    #region Follow sets
    private static class Follow
    {
    	public static readonly BitSet _topGraph_in_vcgFile74 = new BitSet(new ulong[]{0x0000000000000000UL});
    	public static readonly BitSet _EOF_in_vcgFile76 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _15_in_topGraph108 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_topGraph110 = new BitSet(new ulong[]{0x0000000000000100UL});
    	public static readonly BitSet _LBRACE_in_topGraph112 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _graphAttribute_in_topGraph126 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _subgraph_in_topGraph143 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _nodeRule_in_topGraph166 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _edgeRule_in_topGraph189 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _RBRACE_in_topGraph217 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _15_in_subgraph247 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_subgraph249 = new BitSet(new ulong[]{0x0000000000000100UL});
    	public static readonly BitSet _LBRACE_in_subgraph251 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _graphAttribute_in_subgraph265 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _subgraph_in_subgraph282 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _nodeRule_in_subgraph305 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _edgeRule_in_subgraph328 = new BitSet(new ulong[]{0x000000000001C880UL});
    	public static readonly BitSet _RBRACE_in_subgraph356 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _16_in_nodeRule394 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_nodeRule396 = new BitSet(new ulong[]{0x0000000000000100UL});
    	public static readonly BitSet _LBRACE_in_nodeRule398 = new BitSet(new ulong[]{0x0000000000000880UL});
    	public static readonly BitSet _nodeAttribute_in_nodeRule412 = new BitSet(new ulong[]{0x0000000000000880UL});
    	public static readonly BitSet _RBRACE_in_nodeRule425 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _14_in_edgeRule463 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_edgeRule465 = new BitSet(new ulong[]{0x0000000000000100UL});
    	public static readonly BitSet _LBRACE_in_edgeRule467 = new BitSet(new ulong[]{0x0000000000000880UL});
    	public static readonly BitSet _edgeAttribute_in_edgeRule481 = new BitSet(new ulong[]{0x0000000000000880UL});
    	public static readonly BitSet _RBRACE_in_edgeRule494 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _IDENT_in_graphAttribute517 = new BitSet(new ulong[]{0x0000000000000420UL});
    	public static readonly BitSet _NUMBER_in_graphAttribute520 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_graphAttribute524 = new BitSet(new ulong[]{0x00000000000014C0UL});
    	public static readonly BitSet _attributeValue_in_graphAttribute528 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _IDENT_in_nodeAttribute553 = new BitSet(new ulong[]{0x0000000000000420UL});
    	public static readonly BitSet _NUMBER_in_nodeAttribute556 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_nodeAttribute560 = new BitSet(new ulong[]{0x00000000000014C0UL});
    	public static readonly BitSet _attributeValue_in_nodeAttribute564 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _IDENT_in_edgeAttribute589 = new BitSet(new ulong[]{0x0000000000000420UL});
    	public static readonly BitSet _NUMBER_in_edgeAttribute592 = new BitSet(new ulong[]{0x0000000000000020UL});
    	public static readonly BitSet _COLON_in_edgeAttribute596 = new BitSet(new ulong[]{0x00000000000014C0UL});
    	public static readonly BitSet _attributeValue_in_edgeAttribute600 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _NUMBER_in_attributeValue625 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _FLOAT_in_attributeValue646 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _STRING_LITERAL_in_attributeValue668 = new BitSet(new ulong[]{0x0000000000000002UL});
    	public static readonly BitSet _IDENT_in_attributeValue682 = new BitSet(new ulong[]{0x0000000000000002UL});
    }
    #endregion
}
