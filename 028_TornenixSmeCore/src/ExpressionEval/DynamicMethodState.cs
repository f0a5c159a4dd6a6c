/*
 * Serializable snapshot of a method body: raw IL bytes, locals, stack size and a TokenOffset whose
 * four dictionaries have the shape IlTokenResolver takes.
 */
using System;
using System.Collections.Generic;

namespace Tornenix.Sme.Core.ExpressionEval {
	[Serializable]
	public class DynamicMethodState {
		public byte[] CodeBytes;
		public bool InitLocals;
		public int MaxStackSize;
		public IDictionary<int, LocalVariable> LocalVariables;

		public TokenOffset TokenOffset;
	}

	[Serializable]
	public class LocalVariable {
		public bool IsPinned;
		public RuntimeTypeHandle LocalType;

		public LocalVariable(bool isPinned, RuntimeTypeHandle localType) {
			this.IsPinned = isPinned;
			this.LocalType = localType;
		}
	}

	[Serializable]
	public class TokenOffset {
		public IDictionary<int, RuntimeFieldHandle> Fields;
		public IDictionary<int, System.Reflection.MethodBase> Methods;
		public IDictionary<int, RuntimeTypeHandle> Types;
		public IDictionary<int, string> LiteralStrings;
	}
}
