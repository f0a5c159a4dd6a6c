using System;
using Antlr4.Runtime.Misc;
using IToken = Antlr4.Runtime.IToken;

using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;
using ATN = Antlr4.Runtime.Atn.ATN;
using ATNDeserializer = Antlr4.Runtime.Atn.ATNDeserializer;
using ParserATNSimulator = Antlr4.Runtime.Atn.ParserATNSimulator;
using PredictionContextCache = Antlr4.Runtime.Atn.PredictionContextCache;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Vallarex.Dranotra.PercEng.PercStr {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.Diagnostics.DebuggerNonUserCode]
[System.CLSCompliant(false)]
public class PercStrBaseListener : IPercStrListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="PercStrParser.formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterFormula([NotNull] PercStrParser.FormulaContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="PercStrParser.formula"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitFormula([NotNull] PercStrParser.FormulaContext context) { }
	/// <summary>
	/// Enter a parse tree produced by <see cref="PercStrParser.number"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void EnterNumber([NotNull] PercStrParser.NumberContext context) { }
	/// <summary>
	/// Exit a parse tree produced by <see cref="PercStrParser.number"/>.
	/// <para>The default implementation does nothing.</para>
	/// </summary>
	/// <param name="context">The parse tree.</param>
	public virtual void ExitNumber([NotNull] PercStrParser.NumberContext context) { }

	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
	/// <inheritdoc/>
	/// <remarks>The default implementation does nothing.</remarks>
	public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
}
}
