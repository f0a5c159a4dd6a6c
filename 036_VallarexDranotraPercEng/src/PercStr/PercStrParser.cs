using System;
using System.IO;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ATN = Antlr4.Runtime.Atn.ATN;
using ATNDeserializer = Antlr4.Runtime.Atn.ATNDeserializer;
using ParserATNSimulator = Antlr4.Runtime.Atn.ParserATNSimulator;
using PredictionContextCache = Antlr4.Runtime.Atn.PredictionContextCache;
using Antlr4.Runtime.Tree;
using DecisionEventInfo = Antlr4.Runtime.Atn.DecisionEventInfo;

namespace Vallarex.Dranotra.PercEng.PercStr {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public class PercStrParser : Parser {
	protected static DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		T__0=1, T__1=2, INTEGER=3, REAL=4, WS=5, INVALID=6;
	public const int
		RULE_formula = 0, RULE_number = 1;
	public static readonly string[] ruleNames = {
		"formula", "number"
	};

	private static readonly string[] _LiteralNames = {
		null, "'+'", "'-'"
	};
	private static readonly string[] _SymbolicNames = {
		null, null, null, "INTEGER", "REAL", "WS", "INVALID"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}

	public override string GrammarFileName { get { return "PercStr.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override int[] SerializedAtn { get { return _serializedATN; } }

	static PercStrParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

	public PercStrParser(ITokenStream input)
	: this(input, Console.Out, Console.Error) { }

	public PercStrParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
	: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}
	[RuleVersion(0)]
	public FormulaContext formula() {
		FormulaContext _localctx = new FormulaContext(Context, State);
		EnterRule(_localctx, 0, RULE_formula);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 5;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==T__0 || _la==T__1) {
				{
				State = 4;
				_la = TokenStream.LA(1);
				if ( !(_la==T__0 || _la==T__1) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				}
			}

			State = 7;
			number();
			State = 12;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==T__0 || _la==T__1) {
				{
				{
				State = 8;
				_la = TokenStream.LA(1);
				if ( !(_la==T__0 || _la==T__1) ) {
				ErrorHandler.RecoverInline(this);
				}
				else {
					ErrorHandler.ReportMatch(this);
				    Consume();
				}
				State = 9;
				number();
				}
				}
				State = 14;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 15;
			Match(Eof);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	[RuleVersion(0)]
	public NumberContext number() {
		NumberContext _localctx = new NumberContext(Context, State);
		EnterRule(_localctx, 2, RULE_number);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 17;
			_la = TokenStream.LA(1);
			if ( !(_la==INTEGER || _la==REAL) ) {
			ErrorHandler.RecoverInline(this);
			}
			else {
				ErrorHandler.ReportMatch(this);
			    Consume();
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class FormulaContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public NumberContext[] number() {
			return GetRuleContexts<NumberContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public NumberContext number(int i) {
			return GetRuleContext<NumberContext>(i);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Eof() { return GetToken(PercStrParser.Eof, 0); }
		public FormulaContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_formula; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPercStrListener typedListener = listener as IPercStrListener;
			if (typedListener != null) typedListener.EnterFormula(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPercStrListener typedListener = listener as IPercStrListener;
			if (typedListener != null) typedListener.ExitFormula(this);
		}
	}

	public class NumberContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode INTEGER() { return GetToken(PercStrParser.INTEGER, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode REAL() { return GetToken(PercStrParser.REAL, 0); }
		public NumberContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_number; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPercStrListener typedListener = listener as IPercStrListener;
			if (typedListener != null) typedListener.EnterNumber(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPercStrListener typedListener = listener as IPercStrListener;
			if (typedListener != null) typedListener.ExitNumber(this);
		}
	}

	private static int[] _serializedATN = {
		4,1,6,20,2,0,7,0,2,1,7,1,1,0,3,0,6,8,0,1,0,1,0,1,0,5,0,11,8,0,10,0,12,
		0,14,9,0,1,0,1,0,1,1,1,1,1,1,0,0,2,0,2,0,2,1,0,1,2,1,0,3,4,19,0,5,1,0,
		0,0,2,17,1,0,0,0,4,6,7,0,0,0,5,4,1,0,0,0,5,6,1,0,0,0,6,7,1,0,0,0,7,12,
		3,2,1,0,8,9,7,0,0,0,9,11,3,2,1,0,10,8,1,0,0,0,11,14,1,0,0,0,12,10,1,0,
		0,0,12,13,1,0,0,0,13,15,1,0,0,0,14,12,1,0,0,0,15,16,5,0,0,1,16,1,1,0,0,
		0,17,18,7,1,0,0,18,3,1,0,0,0,2,5,12
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);
}
}
