//  Variabili di sessione

using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

namespace Vallarex.Calbenix.Dranotra
{
    public static class ExtensionMethodsHttpSessionState
    {

        /// <summary>
        /// Tries the direct FindControl first, then walks child controls depth-first and returns
        /// the first match found anywhere in the subtree.
        /// </summary>
        public static Control FindControl(this Control control, string id, bool recursive)
        {
            Control loC = control.FindControl(id); if (loC != null) return loC;
            if (recursive)
                foreach (Control c in control.Controls)
                {
                    loC = FindControl(c, id, true);
                    if (loC != null) return loC;
                }
            return null;
        }




        /// <summary>
        /// Defaults to string.Empty, so a missing entry reads as an empty string rather than null.
        /// </summary>
        public static object GetItem(this HttpSessionState hss, string varName) { return GetItem(hss, varName, string.Empty); }
        public static object GetItem(this HttpSessionState hss, string sessionVarName, string valueIfNull)
        {
            if (hss == null) return valueIfNull;
            // A stored null and a missing key are treated alike.
            if (hss[sessionVarName] == null) return valueIfNull;
            return hss[sessionVarName];
        }
        public static T GetItem<T>(this HttpSessionState hss, string sessionVarName) { return GetItem<T>(hss, sessionVarName, default(T)); }
        public static T GetItem<T>(this HttpSessionState hss, string sessionVarName, T valueIfNull)
        {
            if (hss == null) return valueIfNull;
            Object o = hss[sessionVarName];
            // The type test sends a null entry, or one of another type such as an int read as
            // string, to the fallback instead of throwing.
            if (!(o is T)) return valueIfNull;
            return (T)o;
        }
        public static void SetItem(this HttpSessionState hss, string sessionVarName, Object value)
        {
            // With no session state the write is silently dropped.
            if (hss == null) return;
            hss[sessionVarName] = value;
        }


        public static Object GetItem(this StateBag stateBag, string varName, Object defValue)
        {
            Object loO = stateBag[varName];
            if (loO == null) return defValue;
            return loO;
        }

        /// <summary>
        /// Unlike the session GetItem&lt;T&gt;, these StateBag overloads default only on null; a
        /// value of another type makes the cast throw InvalidCastException.
        /// </summary>
        public static string GetItem(this StateBag stateBag, string varName, string defValue)
        {
            Object loO = stateBag[varName];
            if (loO == null) return defValue;
            return (string)loO;
        }
        public static Boolean GetItem(this StateBag stateBag, string varName, Boolean defValue)
        {
            Object loO = stateBag[varName];
            if (loO == null) return defValue;
            return (Boolean)loO;
        }
        public static int GetItem(this StateBag stateBag, string varName, int defValue)
        {
            Object loO = stateBag[varName];
            if (loO == null) return defValue;
            // Unboxing needs exactly a boxed int, so a stored long or short throws.
            return (int)loO;
        }
    }
}
