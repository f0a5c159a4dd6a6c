using System;
using System.Windows.Forms;

using DravaNia.Wizard;

namespace Tornenix.ERP.Web.Setup
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Has to run before the first window is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWizard());
        }
    }
}
