/*
 * Marks a method for jrpc, at most once per method and inherited by overrides; WithSender stays
 * false unless set.
 */
using System;

namespace Vallarex.Calbenix.Dranotra
{ 
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class jrpcMethodAttribute : Attribute
    {
        public jrpcMethodAttribute() { }
        public jrpcMethodAttribute(bool withSender) { WithSender = withSender; }
        public bool WithSender { get; set; }
    }
}
