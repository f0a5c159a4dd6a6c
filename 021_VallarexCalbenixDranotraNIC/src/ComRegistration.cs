/*
 * Writes and removes the registry entries under HKEY_CLASSES_ROOT\CLSID that let a Windows Forms
 * control type be hosted as an ActiveX control. Both routines catch every exception in their
 * bodies and pass it to HandleException, which writes an error trace, so failures are logged
 * rather than reaching the caller.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.Win32;

namespace Vallarex.Calbenix.Dranotra.NIC
{
	/// <summary>
	/// A routine library for COM registration/unregistration.
	/// </summary>
	internal static class ComRegistration
	{
		internal static void RegisterControl(Type type)
		{
			// This code will open CLSID key for our GUID and create the Control subkey.

			try
			{
				if (type == null)
				{
					throw new ArgumentException("The CLR type argument must be specified.");
				}

				if (!typeof(Control).IsAssignableFrom(type))
				{
					throw new ArgumentException("Type argument must be a Windows Forms control.");
				}

				var keyName = @"CLSID\" + type.GUID.ToString("B");

				var tlgid = Marshal.GetTypeLibGuidForAssembly (type.Assembly);

				var assemblyVersion = type.Assembly.GetName().Version;
				var tlverID = string.Format("{0}.{1}.{2}", assemblyVersion.Major, assemblyVersion.Minor, assemblyVersion.Revision);

				string comAssemblyFile = Assembly.GetExecutingAssembly().CodeBase;

				// The CLSID key must already exist; if OpenSubKey returns null, the next call
				// throws and the error goes to the trace.
				using (var keyCLSID = Registry.ClassesRoot.OpenSubKey(keyName, true))
				{
					// Only the key's presence matters here, so nothing is written into it.
					using (var subkey = keyCLSID.CreateSubKey("Control")) 
					{ 
					};

					using (var subkey = keyCLSID.CreateSubKey("MiscStatus"))
						subkey.SetValue("", "131457");	// OLEMISC_RECOMPOSEONRESIZE | OLEMISC_INSIDEOUT | OLEMISC_ACTIVATEWHENVISIBLE | OLEMISC_SETCLIENTSITEFIRST

					using (var subkey = keyCLSID.CreateSubKey("TypeLib"))
						subkey.SetValue("", tlgid.ToString("B"));

					using (var subkey = keyCLSID.CreateSubKey("Version"))
						subkey.SetValue("", tlverID);

					// CodeBase is the executing assembly's location, which may differ from the
					// control type's own assembly.
					using (var subkey = keyCLSID.CreateSubKey("InprocServer32"))
						subkey.SetValue("CodeBase", comAssemblyFile);
				}
			}
			catch (Exception exc)
			{
				HandleException("ComRegisterFunction failed.", type, exc);
			}
		}


		internal static void UnregisterControl(Type type)
		{
			try
			{
				// Removes the whole CLSID key, including the subkeys written during registration.
				Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
			}
			catch (Exception exc)
			{
				HandleException("ComUnregisterFunction failed.", type, exc);
			}
		}


		private static void HandleException(string msg, Type type, Exception ex)
		{
			try
			{
				if (type != null)
				{
					msg += "\r\nCLR class '{0}'".Merge(type.FullName);
				}

				// Throwing and catching at once wraps the cause, but only the wrapper message is
				// traced, not the inner exception's text.
				throw new Exception(msg, ex);
			}
			catch (Exception exc)
			{
				new TraceSource("DefaultSource").TraceEvent(TraceEventType.Error, 0, exc.Message);
			}
		}
	}
}
