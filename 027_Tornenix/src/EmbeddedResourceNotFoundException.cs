/*
 * Exception whose message is only the name of the embedded resource that could not be found.
 */
using System;

namespace Tornenix
{
    [Serializable]
    public class EmbeddedResourceNotFoundException : Exception
    {
        public EmbeddedResourceNotFoundException(string embeddedResourceName) : base(embeddedResourceName) { }
    }
}
