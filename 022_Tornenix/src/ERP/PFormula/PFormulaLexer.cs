using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Tornenix.ERP.PFormula;
#pragma warning disable 162
[GeneratedCode("ANTLR", "4.3")]
[CLSCompliant(false)]
public class PFormulaLexer : Lexer {
  public const int T__11 = 1, T__10 = 2, T__9 = 3, T__8 = 4, T__7 = 5, T__6 = 6, 
		T__5 = 7, T__4 = 8, T__3 = 9, T__2 = 10, T__1 = 11, T__0 = 12, INTEGER = 13, 
		REAL = 14, WS = 15, INVALID = 16;
  public static string[] modeNames = {
    "DEFAULT_MODE"
  };

  public static readonly string[] tokenNames = {
    "'\\u0000'", "'\\u0001'", "'\\u0002'", "'\\u0003'", "'\\u0004'", "'\\u0005'", 
    "'\\u0006'", "'\\u0007'", "'\b'", "'\t'", "'\n'", "'\\u000B'", "'\f'", "'\r'", 
    "'\\u000E'", "'\\u000F'", "'\\u0010'"
  };
  public static readonly string[] ruleNames = {
		"T__11", "T__10", "T__9", "T__8", "T__7", "T__6", "T__5", "T__4", "T__3", 
		"T__2", "T__1", "T__0", "INTEGER", "REAL", "WS", "INVALID", "DIG"
  };


  public PFormulaLexer(ICharStream input)
	: base(input)
	{
    _interp = new LexerATNSimulator(this,_ATN);
  }

  public override string GrammarFileName { get { return "PFormula.g4"; } }
  [Obsolete]
  public override string[] TokenNames { get { return tokenNames; } }
  public override string[] RuleNames { get { return ruleNames; } }
  public override string[] ModeNames { get { return modeNames; } }

  public override string SerializedAtn { get { return _serializedATN; } }
  public static readonly string _serializedATN = "";
	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN.ToCharArray());
}
#pragma warning restore 162
