using System;
using System.ComponentModel.Composition;

using Microsoft.VisualStudio.Commanding;
using Microsoft.VisualStudio.Editor.Commanding;
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Text.Editor.Commanding;

using Microsoft.VisualStudio.Text.Operations;
using Microsoft.VisualStudio.Utilities;
using TelsaVel.Extension;

namespace HtmlScript.VSIX
{
	/// <summary>
	/// A separate args type, so the command binding below routes only this command to the
	/// InsertGuid handler.
	/// </summary>
	public class InsertGuidCommandArgs : EditorCommandArgs
	{
		public InsertGuidCommandArgs(ITextView textView, Microsoft.VisualStudio.Text.ITextBuffer textBuffer)
		  : base(textView, textBuffer)
		{
		}
	}

	/// <summary>
	/// InsertGuid command replaces the current selection with a new GUID string. 
	/// </summary>
	[Export(typeof(CommandBindingDefinition))]
	[CommandBinding(PackageGuids.guidInsertGuidCmdSetString, PackageIds.cmdInsertGuid, typeof(InsertGuidCommandArgs))]
	[Export(typeof(ICommandHandler))]
	[Name("InsertGuid")]
	[ContentType("any")]
	[TextViewRole("EDITABLE")]
	public class InsertGuid : ICommandHandler<InsertGuidCommandArgs>
	{
		[Import]
		#pragma warning disable 649 // Field is assigned by MEF
		IEditorOperationsFactoryService _editorOperations;
		#pragma warning restore 649

		/// <summary>
		/// The display name of this command.
		/// </summary>
		public string DisplayName
		{
			get { return "Insert Guid"; }
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="args">The command args.</param>
		/// <param name="executionContext">The CommandExecutionContext.</param>
		/// <returns>Always true, the command is handled.</returns>
		public bool ExecuteCommand(InsertGuidCommandArgs args, CommandExecutionContext executionContext)
		{
			// The "D" format gives 32 hex digits in five hyphenated groups, with no braces (36
			// characters). ToUpper makes the letters capitals.
			var guidString = Guid.NewGuid().ToString("D").ToUpper();

			var editorOpps = _editorOperations.GetEditorOperations(args.TextView);
			// With an empty selection, this inserts at the caret.
			editorOpps.ReplaceSelection(guidString);

			return true;
		}

		/// <summary>
		/// The state of the command.
		/// </summary>
		/// <param name="args">The command's command args.</param>
		/// <returns>The command state.</returns>
		public CommandState GetCommandState(InsertGuidCommandArgs args)
		{
			// The command is always available, whatever the selection.
			return CommandState.Available;
		}
	}
}
