/*
 * Provides an exception that carries compiler errors, and serializable data classes that describe
 * the pieces of a dynamic method: its IL bytes, local initialisation flag, stack size, int-keyed
 * locals, and int-keyed maps to field, method and type handles and literal strings.
 */
using System;
using System.Collections;  // System.Collections.ArrayList
using System.Collections.Generic;  // System.Collections.Generic.Dictionary
using System.Reflection;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Tornenix.ExpressionEval
{


    [Serializable]
    public class CompileException : ApplicationException
    {
        /// <summary>
        /// Null when the exception was built from a message alone.
        /// </summary>
        private readonly CompilerErrorCollection mErrors;

        /// <summary>
        /// Reads the errors back under the same "Errors" key that GetObjectData writes, so the two
        /// keys must stay in step.
        /// </summary>
        protected CompileException(SerializationInfo info, StreamingContext context) : base(info, context) {  // Deserialization ctor
            mErrors = (CompilerErrorCollection)info.GetValue("Errors", typeof(CompilerErrorCollection));
        }
        public CompileException(string message) : base(message) { }

        public CompileException(CompilerErrorCollection errors) { mErrors = errors; }
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
            info.AddValue("Errors", mErrors);
        }
        public CompilerErrorCollection CompileErrors { get { return mErrors; } }
    }


    //http://stackoverflow.com/questions/4163455/how-to-serialize-dynamicmethod
    [Serializable]
    public class DynamicMethodState
    {
        /// <summary>
        /// Plain public fields with no checks; a new instance leaves every reference null.
        /// </summary>
        public byte[] CodeBytes;
        public bool InitLocals;
        public int MaxStackSize;
        public IDictionary<int, LocalVariable> LocalVariables;
        public TokenOffset TokenOffset;

        public DynamicMethodState() { } // Free for expansion ctor
    }


    [Serializable()]
    public class LocalVariable
    {
        public bool IsPinned;
        public RuntimeTypeHandle LocalType;

        public LocalVariable(bool isPinned, RuntimeTypeHandle localType) {
            IsPinned = isPinned;
            LocalType = localType;
        }
    }


    [Serializable()]
    public class TokenOffset
    {
        public IDictionary<int, RuntimeFieldHandle> Fields;
        public IDictionary<int, MethodBase> Methods;
        public IDictionary<int, RuntimeTypeHandle> Types;
        public IDictionary<int, string> LiteralStrings;
    }


}
