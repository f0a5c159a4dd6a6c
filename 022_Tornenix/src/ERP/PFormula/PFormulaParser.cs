using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;
using Antlr4.Runtime.Tree;

namespace Tornenix.ERP.PFormula {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.3")]
[System.CLSCompliant(false)]
public class PFormulaParser : Parser {
	public const int
		T__11=1, T__10=2, T__9=3, T__8=4, T__7=5, T__6=6, T__5=7, T__4=8, T__3=9, 
		T__2=10, T__1=11, T__0=12, INTEGER=13, REAL=14, WS=15, INVALID=16;
	public const int
		RULE_pFormula = 0, RULE_op = 1, RULE_assignOp = 2, RULE_baseOp = 3, RULE_percOp = 4, 
		RULE_margOp = 5, RULE_roundOp = 6, RULE_number = 7, RULE_decimals = 8;
	public static readonly string[] tokenNames = {
		"<INVALID>", "'%'", "'&'", "')'", "'+'", "'-'", "'*'", "'('", "'AD'", "'/'", 
		"'='", "'AE'", "'AC'", "INTEGER", "REAL", "WS", "INVALID"
	};
	public static readonly string[] ruleNames = {
		"pFormula", "op", "assignOp", "baseOp", "percOp", "margOp", "roundOp", 
		"number", "decimals"
	};

	public override string GrammarFileName { get { return "PFormula.g4"; } }

	[Obsolete]
	public override string[] TokenNames { get { return tokenNames; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return _serializedATN; } }

	public PFormulaParser(ITokenStream input)
		: base(input)
	{
		_interp = new ParserATNSimulator(this, _ATN);
	}

	public class PFormulaContext : ParserRuleContext {
		public IReadOnlyList<OpContext> op() {
			return GetRuleContexts<OpContext>();
		}
		public OpContext op(int i) {
			return GetRuleContext<OpContext>(i);
		}
		public PFormulaContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_pFormula; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPFormula(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PFormulaContext pFormula() {
		PFormulaContext _localctx = new PFormulaContext(_ctx, State);
		EnterRule(_localctx, 0, RULE_pFormula);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 19;
			_errHandler.Sync(this);
			_la = _input.La(1);
			do {
				{
				{
				State = 18; op();
				}
				}
				State = 21;
				_errHandler.Sync(this);
				_la = _input.La(1);
			} while ( (_la & ~0x3f) == 0 && ((1L << _la) & ((1L << T__8) | (1L << T__7) | (1L << T__6) | (1L << T__4) | (1L << T__3) | (1L << T__2) | (1L << T__1) | (1L << T__0) | (1L << INTEGER) | (1L << REAL))) != 0 );
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class OpContext : ParserRuleContext {
		public PercOpContext percOp() {
			return GetRuleContext<PercOpContext>(0);
		}
		public AssignOpContext assignOp() {
			return GetRuleContext<AssignOpContext>(0);
		}
		public BaseOpContext baseOp() {
			return GetRuleContext<BaseOpContext>(0);
		}
		public MargOpContext margOp() {
			return GetRuleContext<MargOpContext>(0);
		}
		public RoundOpContext roundOp() {
			return GetRuleContext<RoundOpContext>(0);
		}
		public OpContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_op; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public OpContext op() {
		OpContext _localctx = new OpContext(_ctx, State);
		EnterRule(_localctx, 2, RULE_op);
		try {
			State = 28;
			switch ( Interpreter.AdaptivePredict(_input, 1, _ctx) ) {
			case 1:
				EnterOuterAlt(_localctx, 1);
				{
				State = 23; assignOp();
				}
				break;

			case 2:
				EnterOuterAlt(_localctx, 2);
				{
				State = 24; baseOp();
				}
				break;

			case 3:
				EnterOuterAlt(_localctx, 3);
				{
				State = 25; percOp();
				}
				break;

			case 4:
				EnterOuterAlt(_localctx, 4);
				{
				State = 26; margOp();
				}
				break;

			case 5:
				EnterOuterAlt(_localctx, 5);
				{
				State = 27; roundOp();
				}
				break;
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class AssignOpContext : ParserRuleContext {
		public NumberContext number() {
			return GetRuleContext<NumberContext>(0);
		}
		public AssignOpContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_assignOp; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAssignOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AssignOpContext assignOp() {
		AssignOpContext _localctx = new AssignOpContext(_ctx, State);
		EnterRule(_localctx, 4, RULE_assignOp);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 30; Match(T__2);
			State = 31; number();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class BaseOpContext : ParserRuleContext {
		public BaseOpContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_baseOp; } }

		public BaseOpContext() { }
		public virtual void CopyFrom(BaseOpContext context) {
			base.CopyFrom(context);
		}
	}
	public class MulOpContext : BaseOpContext {
		public NumberContext number() {
			return GetRuleContext<NumberContext>(0);
		}
		public MulOpContext(BaseOpContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMulOp(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class AddSubOpContext : BaseOpContext {
		public NumberContext number() {
			return GetRuleContext<NumberContext>(0);
		}
		public AddSubOpContext(BaseOpContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAddSubOp(this);
			else return visitor.VisitChildren(this);
		}
	}
	public class DivOpContext : BaseOpContext {
		public NumberContext number() {
			return GetRuleContext<NumberContext>(0);
		}
		public DivOpContext(BaseOpContext context) { CopyFrom(context); }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitDivOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public BaseOpContext baseOp() {
		BaseOpContext _localctx = new BaseOpContext(_ctx, State);
		EnterRule(_localctx, 6, RULE_baseOp);
		try {
			State = 42;
			switch (_input.La(1)) {
			case INTEGER:
			case REAL:
				_localctx = new AddSubOpContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 33; number();
				}
				break;
			case T__8:
				_localctx = new AddSubOpContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 34; Match(T__8);
				State = 35; number();
				}
				break;
			case T__7:
				_localctx = new AddSubOpContext(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 36; Match(T__7);
				State = 37; number();
				}
				break;
			case T__6:
				_localctx = new MulOpContext(_localctx);
				EnterOuterAlt(_localctx, 4);
				{
				State = 38; Match(T__6);
				State = 39; number();
				}
				break;
			case T__3:
				_localctx = new DivOpContext(_localctx);
				EnterOuterAlt(_localctx, 5);
				{
				State = 40; Match(T__3);
				State = 41; number();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PercOpContext : ParserRuleContext {
		public NumberContext number() {
			return GetRuleContext<NumberContext>(0);
		}
		public PercOpContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_percOp; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitPercOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public PercOpContext percOp() {
		PercOpContext _localctx = new PercOpContext(_ctx, State);
		EnterRule(_localctx, 8, RULE_percOp);
		try {
			State = 55;
			switch (_input.La(1)) {
			case INTEGER:
			case REAL:
				EnterOuterAlt(_localctx, 1);
				{
				State = 44; number();
				State = 45; Match(T__11);
				}
				break;
			case T__8:
				EnterOuterAlt(_localctx, 2);
				{
				State = 47; Match(T__8);
				State = 48; number();
				State = 49; Match(T__11);
				}
				break;
			case T__7:
				EnterOuterAlt(_localctx, 3);
				{
				State = 51; Match(T__7);
				State = 52; number();
				State = 53; Match(T__11);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class MargOpContext : ParserRuleContext {
		public NumberContext number() {
			return GetRuleContext<NumberContext>(0);
		}
		public MargOpContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_margOp; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitMargOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public MargOpContext margOp() {
		MargOpContext _localctx = new MargOpContext(_ctx, State);
		EnterRule(_localctx, 10, RULE_margOp);
		try {
			State = 68;
			switch (_input.La(1)) {
			case INTEGER:
			case REAL:
				EnterOuterAlt(_localctx, 1);
				{
				State = 57; number();
				State = 58; Match(T__10);
				}
				break;
			case T__8:
				EnterOuterAlt(_localctx, 2);
				{
				State = 60; Match(T__8);
				State = 61; number();
				State = 62; Match(T__10);
				}
				break;
			case T__7:
				EnterOuterAlt(_localctx, 3);
				{
				State = 64; Match(T__7);
				State = 65; number();
				State = 66; Match(T__10);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class RoundOpContext : ParserRuleContext {
		public DecimalsContext decimals() {
			return GetRuleContext<DecimalsContext>(0);
		}
		public RoundOpContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_roundOp; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitRoundOp(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public RoundOpContext roundOp() {
		RoundOpContext _localctx = new RoundOpContext(_ctx, State);
		EnterRule(_localctx, 12, RULE_roundOp);
		try {
			State = 85;
			switch (_input.La(1)) {
			case T__0:
				EnterOuterAlt(_localctx, 1);
				{
				State = 70; Match(T__0);
				State = 71; Match(T__5);
				State = 72; decimals();
				State = 73; Match(T__9);
				}
				break;
			case T__4:
				EnterOuterAlt(_localctx, 2);
				{
				State = 75; Match(T__4);
				State = 76; Match(T__5);
				State = 77; decimals();
				State = 78; Match(T__9);
				}
				break;
			case T__1:
				EnterOuterAlt(_localctx, 3);
				{
				State = 80; Match(T__1);
				State = 81; Match(T__5);
				State = 82; decimals();
				State = 83; Match(T__9);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class NumberContext : ParserRuleContext {
		public ITerminalNode REAL() { return GetToken(PFormulaParser.REAL, 0); }
		public ITerminalNode INTEGER() { return GetToken(PFormulaParser.INTEGER, 0); }
		public NumberContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_number; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNumber(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public NumberContext number() {
		NumberContext _localctx = new NumberContext(_ctx, State);
		EnterRule(_localctx, 14, RULE_number);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 87;
			_la = _input.La(1);
			if ( !(_la == INTEGER || _la == REAL) ) {
				_errHandler.RecoverInline(this);
			}
			Consume();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class DecimalsContext : ParserRuleContext {
		public ITerminalNode INTEGER() { return GetToken(PFormulaParser.INTEGER, 0); }
		public DecimalsContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_decimals; } }
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			var typedVisitor = visitor as IPFormulaVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitDecimals(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public DecimalsContext decimals() {
		DecimalsContext _localctx = new DecimalsContext(_ctx, State);
		EnterRule(_localctx, 16, RULE_decimals);
		try {
			State = 94;
			switch (_input.La(1)) {
			case INTEGER:
				EnterOuterAlt(_localctx, 1);
				{
				State = 89; Match(INTEGER);
				}
				break;
			case T__8:
				EnterOuterAlt(_localctx, 2);
				{
				State = 90; Match(T__8);
				State = 91; Match(INTEGER);
				}
				break;
			case T__7:
				EnterOuterAlt(_localctx, 3);
				{
				State = 92; Match(T__7);
				State = 93; Match(INTEGER);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public static readonly string _serializedATN = "";
	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN.ToCharArray());
}
} // namespace Tornenix.ERP.PFormula
