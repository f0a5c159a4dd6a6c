/*
 * Declares the shared enums: operation kinds, application types, the write modes used by
 * appendInfo callbacks, and the check states of wizard sub-steps.
 */
using System.Resources;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using System.Windows.Forms;

using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;

namespace DravaNia
{
    public enum OpEnum { Create, Update, Remove }
    public enum AppTypeEnum { Altro, WApp, WAppOld, PelsaVex }
    public enum LogMode { Replace, Append, AppendNewLine }

}

namespace DravaNia.Wizard
{
    public enum SubStepStatus { NotYetChecked, Running, CheckedOK, CheckedKO }
}
