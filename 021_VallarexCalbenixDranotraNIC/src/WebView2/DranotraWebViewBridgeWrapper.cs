/*
 * Lets COM clients call methods by name on a wrapped object: CallRemoteFunction uses late-bound
 * reflection to invoke the named method with the given arguments and returns its result, and
 * Dispose drops the reference and forces a collection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Vallarex.Calbenix.Dranotra.NIC.WebView2
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class DranotraWebViewBridgeWrapper : IDisposable
    {
        object foxObj;

        public DranotraWebViewBridgeWrapper(object foxObject)
        {
            foxObj = foxObject;
        }

        public object CallRemoteFunction(string functionName, params object[] args)
        {
            return foxObj.GetType().InvokeMember(functionName, BindingFlags.InvokeMethod, null, foxObj, args);
        }

        public void Dispose()
        {
            foxObj = null;
            GC.Collect();
        }
    }
}
