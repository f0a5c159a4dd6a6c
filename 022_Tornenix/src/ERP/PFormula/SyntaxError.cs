using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Tornenix.ERP.PFormula;

/// <summary>
/// One error in a formula: the characters it covers, the text found there and the message.
/// </summary>
public class SyntaxError {
  public readonly int StartIndex;
  public readonly int StopIndex;
  public readonly string Text;
  public readonly string Message;

  public SyntaxError(int startIndex, int stopIndex, string text, string message) {
    StartIndex = startIndex;
    StopIndex = stopIndex;
    Text = text;
    Message = message;
  }
}

/// <summary>
/// Thrown when a formula does not parse or a number in it is out of range; Errors lists each
/// error and Message joins their messages.
/// </summary>
public class SyntaxErrorException : Exception {
  public readonly IReadOnlyList<SyntaxError> Errors;

  public SyntaxErrorException(IEnumerable<SyntaxError> errors)
      : this(errors.ToList()) { }

  private SyntaxErrorException(List<SyntaxError> errors)
      : base(string.Join(Environment.NewLine, errors.Select(e => e.Message))) {
    Errors = errors;
  }

  /// <summary>
  /// An error over the text of the given parse trees, from the first one's start to the last
  /// one's stop.
  /// </summary>
  public SyntaxErrorException(string message, params IParseTree[] ctx)
      : this(new List<SyntaxError> { new SyntaxError(start(ctx.First()), stop(ctx.Last()), string.Concat(ctx.Select(c => c.GetText())), message) }) { }

  private static int start(IParseTree tree) => tree is ParserRuleContext r ? r.Start.StartIndex : tree is ITerminalNode t ? t.Symbol.StartIndex : -1;
  private static int stop(IParseTree tree) => tree is ParserRuleContext r ? r.Stop.StopIndex : tree is ITerminalNode t ? t.Symbol.StopIndex : -1;
}
