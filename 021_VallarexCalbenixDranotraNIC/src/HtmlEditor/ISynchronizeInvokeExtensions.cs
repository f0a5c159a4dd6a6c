/*
 * Runs an action on the object's owning thread, using a blocking Invoke when InvokeRequired is
 * true and otherwise calling it directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace HtmlEditor
{
    public static class ISynchronizeInvokeExtensions
    {
        public static void InvokeEx<T>(this T @this, Action<T> action) where T : ISynchronizeInvoke
        {
            if (@this.InvokeRequired)
            {
                @this.Invoke(action, new object[] { @this });
            }
            else
            {
                action(@this);
            }
        }
    }
}
