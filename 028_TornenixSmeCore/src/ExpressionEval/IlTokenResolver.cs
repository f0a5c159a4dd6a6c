/*
 * Rewrites an IL byte array so that each metadata token at a recorded offset is replaced by a
 * token issued by a DynamicILInfo for the same field, method, type or string. The four
 * dictionaries map byte offsets in the code to the member each token must name. ResolveCodeTokens
 * copies the code, patches every recorded offset and returns the copy, leaving the input array as
 * it was.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Tornenix.Sme.Core.ExpressionEval {
	public class IlTokenResolver {
		private readonly IDictionary<int, RuntimeFieldHandle> mFields;
		private readonly IDictionary<int, MethodBase> mMethods;
		private readonly IDictionary<int, RuntimeTypeHandle> mTypes;
		private readonly IDictionary<int, string> mLiteralStrings;

		public IlTokenResolver(IDictionary<int, RuntimeFieldHandle> fields, IDictionary<int, MethodBase> methods, IDictionary<int, RuntimeTypeHandle> types, IDictionary<int, string> literalStrings) {
			this.mFields = fields;
			this.mMethods = methods;
			this.mTypes = types;
			this.mLiteralStrings = literalStrings;
		}

		/// <summary>
		/// Tables are applied in the order fields, methods, types, strings, so an offset listed
		/// twice keeps the token from the later table.
		/// </summary>
		public byte[] ResolveCodeTokens(byte[] code, DynamicILInfo dynamicInfo) {
			byte[] resolvedCode = new byte[code.Length];
			Array.Copy(code, resolvedCode, code.Length);

			foreach (int offset in mFields.Keys) {
				int tokenValue = dynamicInfo.GetTokenFor(mFields[offset]);
				OverwriteInt32(resolvedCode, offset, tokenValue);
			}

			foreach (int offset in mMethods.Keys) {
				int tokenValue;
				MethodBase method = mMethods[offset];
				// A method on a generic declaring type uses the overload that also takes the type
				// handle, so the token names the method on that instantiated type.
				if (method.DeclaringType != null && method.DeclaringType.IsGenericType) {
					tokenValue = dynamicInfo.GetTokenFor(method.MethodHandle, method.DeclaringType.TypeHandle);
				} else {
					tokenValue = dynamicInfo.GetTokenFor(method.MethodHandle);
				}

				OverwriteInt32(resolvedCode, offset, tokenValue);
			}

			foreach (int offset in mTypes.Keys) {
				int tokenValue = dynamicInfo.GetTokenFor(mTypes[offset]);
				OverwriteInt32(resolvedCode, offset, tokenValue);
			}

			foreach (int offset in mLiteralStrings.Keys) {
				int tokenValue = dynamicInfo.GetTokenFor(mLiteralStrings[offset]);
				OverwriteInt32(resolvedCode, offset, tokenValue);
			}

			return resolvedCode;
		}

		/// <summary>
		/// Writes the token little-endian over four bytes: 0x0A000012 at offset 5 gives bytes 12 00
		/// 00 0A at 5..8. An offset within three bytes of the end throws IndexOutOfRangeException.
		/// </summary>
		private static void OverwriteInt32(byte[] code, int offset, int tokenValue) {
			code[offset++] = (byte)(tokenValue);
			code[offset++] = (byte)(tokenValue >> 8);
			code[offset++] = (byte)(tokenValue >> 16);
			code[offset] = (byte)(tokenValue >> 24);
		}
	}
}
