/*
 * User control showing a "Versione" caption beside a version label.
 */
using System.Windows.Forms;

namespace Tornenix.ERP.Web.Setup.Wizard
{
    public partial class pnlVersion : UserControl
    {
        public pnlVersion()
        {
            InitializeComponent();
        }
    }
}
