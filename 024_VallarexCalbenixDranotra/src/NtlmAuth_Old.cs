// Plain stand-in for the NTLM handshake of DranotraHttpModule_Old's Mixed authentication: the server side of NTLM is
// Windows' own sign-in (its security support provider and the domain's accounts), which can't run here. It accepts no
// message, so the module answers no challenge and falls back to Basic authentication, as it does when a client fails.
namespace Vallarex.Calbenix.Dranotra
{
    sealed class NtlmAuth_Old
    {
        /// <summary>
        /// The challenge to send back for a type 1 message; none is ever made here.
        /// </summary>
        public string Blob { get; private set; }

        /// <summary>
        /// True once a type 3 message has proved the user's credentials; never here.
        /// </summary>
        public bool Completed { get; private set; }

        public bool Authenticate(string blob)
        {
            return false;
        }
    }
}
