/*
 * Exception for a failed compile that carries the compiler's error collection, serializable so the
 * collection travels with it under the "Errors" key.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Tornenix.Sme.Core.ExpressionEval {
	[Serializable]
	public class CompileException : ApplicationException {
		private readonly CompilerErrorCollection mErrors;

		protected CompileException(SerializationInfo info, StreamingContext context)
				: base(info, context) {
			// The key must match the one GetObjectData writes.
			this.mErrors = (CompilerErrorCollection)info.GetValue("Errors", typeof(CompilerErrorCollection));
		}

		public CompileException(string message)
				: base(message) {
		}

		/// <summary>
		/// Message stays at the default here; the details are only in CompileErrors, which is null
		/// after the string constructor.
		/// </summary>
		public CompileException(CompilerErrorCollection errors) {
			this.mErrors = errors;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info, context);
			info.AddValue("Errors", mErrors);
		}

		public CompilerErrorCollection CompileErrors {
			get { return mErrors; }
		}
	}
}
