/*
 * Parses a formula with the ANTLR-generated PFormula lexer and parser, then applies its operations
 * left to right to a starting decimal. The constructor collects syntax errors in a list shared
 * with ErrorListener. Evaluation throws SyntaxErrorException before any operation runs if that
 * list has entries. Each operation's number is parsed with the invariant culture and checked, by
 * operation kind, for range and written decimals. Every step is recorded as a TracedOp: Eval
 * returns the last value and DbgEval the whole trace.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Tornenix.ERP.PFormula; 

public class Evaluator {

  /// <summary>
  /// One evaluation step: the operation's source text and the running value after it. The first
  /// entry of a trace is labelled "Intial" and holds the starting value.
  /// </summary>
  [System.Diagnostics.DebuggerDisplay("{Op} => {Value}")]
  public class TracedOp {
    public readonly string Op;
    public readonly decimal Value;

    public TracedOp(string op, decimal value) {
      Op = op;
      Value = value;
    }
  }

  /// <summary>
  /// Each static helper parses the formula on every call, while one instance parses once and can
  /// evaluate many values.
  /// </summary>
  public static decimal Eval(string formula, decimal value) {
    var eval = new Evaluator(formula);
    return eval.Eval(value);
  }

  public static string Normalize(string formula) {
    var eval = new Evaluator(formula);
    return eval.Normalize();
  }

  public static List<TracedOp> DbgEval(string formula, decimal value) {
    var eval = new Evaluator(formula);
    return eval.DbgEval(value);
  }

  /// <summary>
  /// Parse tree root. It stays null for an empty or whitespace formula, and then Normalize returns
  /// an empty string and evaluation returns only the initial entry.
  /// </summary>
  private readonly PFormulaParser.PFormulaContext context;

  /// <summary>
  /// Filled by ErrorListener while parsing and by the trailing-token check in the constructor. It
  /// is null when the formula is empty.
  /// </summary>
  private readonly List<SyntaxError> errors;

  private enum SizePrecisionCheck {
    BaseOpCheck,
    PercOpCheck,
    RoundOpCheck
  }

  /// <summary>
  /// Limits by operation kind. Plain numbers run from -9999.999 to 9999.999, so a percentage factor
  /// 1 + p/100 stays above zero. Round digits run from -3 to 3 with no decimals.
  /// </summary>
  private readonly Dictionary<SizePrecisionCheck, SizePrecisionChecker> sizePrecisionCheckers
      = new Dictionary<SizePrecisionCheck, SizePrecisionChecker> {
        { SizePrecisionCheck.BaseOpCheck, new SizePrecisionChecker(-9999.999M, 9999.999M, 3, "I numeri devono essere compresi tra -9999.999 e +9999.999, max 3 decimali") },
        { SizePrecisionCheck.PercOpCheck, new SizePrecisionChecker(-99.999M, 2900.000M, 3, "I numeri devono essere compresi tra -99.999 e +2900.000, max 3 decimali") },
        { SizePrecisionCheck.RoundOpCheck, new SizePrecisionChecker(-3.000M, 3.000M, 0, "L'arrotondamento deve essere compreso tra 3 (arrotonda al millesimo) e -3 (arrotonda alle migliaia)")
        }
      };

  private class SizePrecisionChecker {
    public readonly decimal MinValue, MaxValue;
    public readonly int MaxDecimals;
    public readonly string Message;

    public SizePrecisionChecker(decimal minValue, decimal maxValue, int maxDecimals, string message) {
      MinValue = minValue;
      MaxValue = maxValue;
      MaxDecimals = maxDecimals;
      Message = message;
    }

    /// <summary>
    /// decimals is the count of digits written after the point, so "1.50" counts 2. ctx travels
    /// with the exception to locate the error.
    /// </summary>
    public void Check(decimal value, int decimals, params IParseTree[] ctx) {
      if (value < MinValue || value > MaxValue || decimals > MaxDecimals)
        throw new SyntaxErrorException(Message, ctx);
    }
  }

  public Evaluator(string formula) {
    if (string.IsNullOrWhiteSpace(formula)) return; // Formula è vuota
    errors = new List<SyntaxError>();
    var listener = new ErrorListener(errors);
    var tokens = new CommonTokenStream(new PFormulaLexer(new AntlrInputStream(formula)));
    var parser = new PFormulaParser(tokens);
    // The default listener is replaced so that every parser error lands in errors.
    parser.RemoveErrorListeners();
    parser.AddErrorListener(listener);
    this.context = parser.pFormula();
    // pFormula stops at the first token no operation starts with (an unknown character is an
    // INVALID token): one left before the end is an error, not the end of the formula.
    if (tokens.LA(1) != TokenConstants.EOF) parser.NotifyErrorListeners(tokens.LT(1), $"extraneous input '{tokens.LT(1).Text}'", null);
  }

  public string Normalize() {
    if (context == null) return string.Empty;
    var allOps = new List<string>();
    // Only the first child of each op is used. Its children's texts are concatenated with no
    // separator, and the operations are then joined by single spaces.
    foreach (var op in from i in context.op()
                       let c = i.GetChild<ParserRuleContext>(0)
                       select c) {
      allOps.Add((op.children.Select(c => c.GetText()).Aggregate((p, n) => p + n)));
    }
    return allOps.Aggregate((p, n) => p + " " + n);
  }

  /// <summary>
  /// The trace always begins with the initial entry, so Last has an element even when no operation
  /// applies.
  /// </summary>
  public decimal Eval(decimal value) => evalDebug(value).Last().Value;

  public List<TracedOp> DbgEval(decimal value) => evalDebug(value);

  private List<TracedOp> evalDebug(decimal value) {
    var ret = new List<TracedOp> { new TracedOp("Intial", value) };
    if (context == null) return ret; // Formula è vuota
    // Parse errors surface here at evaluation, not in the constructor.
    if (errors.Any()) throw new SyntaxErrorException(errors);
    // Each op wraps one concrete context, and its runtime type picks the arithmetic. An op of any
    // other type changes neither the value nor the trace.
    foreach (var _op in context.op()) {
      var op = _op.GetChild<IParseTree>(0);
      var op_t = op.GetType();
      if (op_t == typeof(PFormulaParser.AssignOpContext)) {
        // Assignment discards the incoming value and takes the number in the second child.
        value = decimalParse(SizePrecisionCheck.BaseOpCheck, op.GetChild(1));
        ret.Add(new TracedOp(op.GetText(), value));
      } else if (op_t == typeof(PFormulaParser.AddSubOpContext)) {
        // The whole op text is parsed as one signed number, so its sign decides between adding and
        // subtracting.
        value += decimalParse(SizePrecisionCheck.BaseOpCheck, op);
        ret.Add(new TracedOp(op.GetText(), value));
      } else if (op_t == typeof(PFormulaParser.MulOpContext)) {
        value *= decimalParse(SizePrecisionCheck.BaseOpCheck, op.GetChild(1));
        ret.Add(new TracedOp(op.GetText(), value));
      } else if (op_t == typeof(PFormulaParser.DivOpContext)) {
        value /= decimalParse(SizePrecisionCheck.BaseOpCheck, op.GetChild(1));
        ret.Add(new TracedOp(op.GetText(), value));
      } else if (op_t == typeof(PFormulaParser.PercOpContext)) {
        // With two children only the first holds the number; otherwise the first two are joined to
        // form it.
        var text = op.ChildCount == 2 ? op.GetChild(0).GetText() : op.GetChild(0).GetText() + op.GetChild(1).GetText();
        // Raises the value by p percent: 200 with 10 gives 200 × 1.10 = 220.
        value *= 1M + (decimalParse(SizePrecisionCheck.PercOpCheck, op, text) / 100M);
        ret.Add(new TracedOp(op.GetText(), value));
      } else if (op_t == typeof(PFormulaParser.MargOpContext)) {
        var text = op.ChildCount == 2 ? op.GetChild(0).GetText() : op.GetChild(0).GetText() + op.GetChild(1).GetText();
        var marg = decimalParse(SizePrecisionCheck.PercOpCheck, op, text);
        // A margin of 100 or more would make the divisor 1 - m/100 zero or negative.
        if (marg >= 100M) throw new SyntaxErrorException("Il margine deve essere inferiore al 100%", op);
        // Grosses up so the margin is m percent of the result: 80 with 20 gives 80 / 0.80 = 100.
        value /= 1M - (marg / 100M);
        ret.Add(new TracedOp(op.GetText(), value));
      } else if (op_t == typeof(PFormulaParser.RoundOpContext)) {
        // Child 0 is the rounding mode text and child 2 the digit count.
        value = this.round(value, op.GetChild(0).GetText(), op.GetChild(2));
        ret.Add(new TracedOp(op.GetText(), value));
      }
    }
    return ret;
  }

  /// <summary>
  /// Counts decimals from the written text, so "12.500" gives 3. The text parameter lets a caller
  /// pass number text built from several children while ctx still locates errors.
  /// </summary>
  private decimal decimalParse(SizePrecisionCheck chkType, IParseTree ctx, string text = null) {
    text = text ?? ctx.GetText();
    var ret = decimal.Parse(text, CultureInfo.InvariantCulture);
    var decs = text.IndexOf('.') == -1 ? 0 : text.Length - text.IndexOf('.') - 1;
    this.sizePrecisionCheckers[chkType].Check(ret, decs, ctx);
    return ret;
  }

  /// <summary>
  /// Calls with two arguments bind to this overload, because C# prefers the candidate that needs no
  /// default for an optional parameter. The text is taken from ctx.
  /// </summary>
  private decimal decimalParse(SizePrecisionCheck chkType, IParseTree ctx) {
    var text = ctx.GetText();
    var ret = decimal.Parse(ctx.GetText(), CultureInfo.InvariantCulture);
    var decs = text.IndexOf('.') == -1 ? 0 : text.Length - text.IndexOf('.') - 1;
    this.sizePrecisionCheckers[chkType].Check(ret, decs, ctx);
    return ret;
  }


  /// <summary>
  /// Powers of ten from 10^0 to 10^9, indexed by digit count.
  /// </summary>
  private static readonly UInt32[] Powers10 = new UInt32[] {
    1, 1_0, 1_00, 1_000, 1_0000, 1_00000,
    1_000000, 1_0000000, 1_00000000, 1_000000000
  };

  /// <summary>
  /// Scales d so the kept digits sit left of the point, adjusts by mode, truncates toward zero and
  /// scales back. "AC" adds 0.5 first, "AE" adds 1, and any other mode only truncates. With AC,
  /// 12.3456 to 2 becomes 1234.56 + 0.5 = 1235.06, then 1235, then 12.35. With AC, 1234 to -2
  /// becomes 12.34 + 0.5, then 12, then 1200.
  /// </summary>
  private decimal round(decimal d, string roundType, IParseTree ctx) {
    bool hasDecimals(decimal v) => decimal.Ceiling(v) != d || decimal.Floor(v) != v;
    int to = int.Parse(ctx.GetText());
    this.sizePrecisionCheckers[SizePrecisionCheck.RoundOpCheck].Check(to, 0, ctx);
    UInt32 pow;
    if (to >= 0) {
      pow = Powers10[to > 9 ? 9 : to];
      d *= pow;
    } else {
      pow = Powers10[-to > 9 ? 9 : -to];
      d /= pow;
    }
    // A scaled value that is already whole is left alone, so "AE" never bumps an exact value up by
    // one.
    if (hasDecimals(d)) {
      if (roundType == "AC") d = d + .5M;
      else if (roundType == "AE") d = d + 1.0M;
      d = Math.Truncate(d);
    }
    if (to < 0) return d * pow; else return d / pow;
  }

  private class ErrorListener : IAntlrErrorListener<IToken> {
    private readonly List<SyntaxError> errors = new List<SyntaxError>();

    public ErrorListener(List<SyntaxError> errors) {
      this.errors = errors;
    }
    /// <summary>
    /// Records the offending token's start and stop indexes, its text and the message. A null token
    /// throws ArgumentNullException instead.
    /// </summary>
    public void SyntaxError(System.IO.TextWriter output, IRecognizer recognizer, IToken offendingSymbol,
        int line, int charPositionInLine, string msg, RecognitionException e) {
      if (offendingSymbol is null) {
        throw new ArgumentNullException("offendingSymbol");
      } else {
        errors.Add(new SyntaxError(offendingSymbol.StartIndex, offendingSymbol.StopIndex,
            offendingSymbol.Text, msg));
      }
    }
  }
}
