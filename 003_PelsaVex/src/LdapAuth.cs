/*
 * Checks a user name and password against a directory server by trying LDAP binds in turn:
 * Negotiate, then Kerberos, then NTLM. Each scheme is tried only if a module of that type is
 * registered with AuthenticationManager. The first bind that does not throw ends the search with
 * true. A failed bind falls through to the next scheme, except that error code 81 on the Negotiate
 * bind returns false at once.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.DirectoryServices.Protocols ;

namespace PelsaVex
{
    internal sealed class LdapAuth
    {
        public bool ValidateLdapIdentity(string domain, string userName, string userPswd)
        {
            // Holds the registered module types in lower case, so the IndexOf checks below match
            // whatever case the modules report.
            var authenticationTypes = new List<string>();
            var authenticated = false;
			
			// Returns false before any bind when the user name or the domain is null or empty.
			if ( string.IsNullOrEmpty( userName ) || string.IsNullOrEmpty( domain ) )
			{
				return false ;
			}

            var modules = AuthenticationManager.RegisteredModules;
            while (modules.MoveNext())
                authenticationTypes.Add(((IAuthenticationModule)modules.Current).AuthenticationType.ToLower());

            if (!authenticated && authenticationTypes.IndexOf("negotiate") >= 0)
            // The preferred authenticating method because it includes kerberos and NTLM
            {
                try
                {
                    // Each attempt opens its own connection to the domain and disposes it straight
                    // after the bind. Success means only that Bind did not throw.
                    using (var cnn = new LdapConnection(domain))
                    {
                        cnn.AuthType = AuthType.Negotiate;
                        cnn.Bind(new NetworkCredential(userName, userPswd, domain));
                    }
                    authenticated = true;
                }
                catch (LdapException exn)
                {
                    if (exn.ErrorCode == 81)                    // 81: LDAP unavailable
                        return false;
                }
            }

            // Reached only when no negotiate module is registered, or when the Negotiate bind
            // failed with an LDAP error other than 81.
            if (!authenticated && authenticationTypes.IndexOf("kerberos") >= 0)
            {
                try
                {
                    using (var cnn = new LdapConnection(domain))
                    {
                        cnn.AuthType = AuthType.Kerberos;
                        cnn.Bind(new NetworkCredential(userName, userPswd, domain));
                    }
                    authenticated = true;
                }
                catch (LdapException ) { }
            }

            if (!authenticated && authenticationTypes.IndexOf("ntlm") >= 0)
            {
                try
                {
                    using (var cnn = new LdapConnection(domain))
                    {
                        cnn.AuthType = AuthType.Ntlm;
                        cnn.Bind(new NetworkCredential(userName, userPswd, domain));
                    }
                    authenticated = true;
                }
                catch (LdapException ) { }
            }

            // Exceptions other than LdapException are not caught and propagate to the caller.
            return authenticated;
        }
    }
}
