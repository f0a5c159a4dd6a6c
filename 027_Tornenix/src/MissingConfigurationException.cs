using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Tornenix
{
    /// <summary>
    /// Derives from InvalidOperationException, so handlers catching that type also catch a missing
    /// setting.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class MissingConfigurationException : InvalidOperationException
    {
        /// <summary>
        /// The name is quoted in the message, e.g. 'Db' gives "App Configuration 'Db' not found."
        /// </summary>
        public MissingConfigurationException(string configPropertyName) 
            : base($"App Configuration '{configPropertyName}' not found.") { }

        // A constructor is needed for serialization when an exception propagates from a remoting server to the client. 
        protected MissingConfigurationException(SerializationInfo info, StreamingContext context) 
            : base(info, context) { }
    }
}
