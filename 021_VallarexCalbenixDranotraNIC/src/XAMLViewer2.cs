/*
 * Loads a WPF UserControl from XAML, read either from a file or from a string, and shows it inside
 * this COM-visible WinForms control through an ElementHost. Each LoadXAML call replaces the host
 * shown before.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using System.Web;
using System.IO.Compression;
using System.Windows.Markup;
using System.Windows;

namespace Vallarex.Calbenix.Dranotra.NIC
{
    [Guid("C616FD7C-2062-4744-95E1-AFB511C90002")]
    [ComVisible(true)]
    [ProgId("Dranotra.NIC.XAMLViewer.2")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public partial class XAMLViewer2 : UserControl
    {
        public XAMLViewer2()
        {
            InitializeComponent();
        }


        /// <summary>
        /// nInputType 2 means cXaml is a file path; any other value means cXaml holds the XAML text
        /// itself. The XAML root must be a WPF UserControl, otherwise the cast throws
        /// InvalidCastException; parse errors from XamlReader reach the caller.
        /// </summary>
        public void LoadXAML(string cXaml, int nInputType)
        {
            System.Windows.Controls.UserControl xaml;

            if (nInputType == 2)
            {
                // From file
                FileStream fs = new FileStream(cXaml, FileMode.Open, FileAccess.Read);
                xaml = (System.Windows.Controls.UserControl) XamlReader.Load(fs);
                fs.Close();
            }
            else
            {
                // From cXaml variable content
                using (StringReader sr = new StringReader(cXaml))
                {
                    using (XmlTextReader xr = new XmlTextReader(sr))
                    {
                        xaml = (System.Windows.Controls.UserControl)XamlReader.Load(xr);
                    }
                }
            }

            ElementHost host = new ElementHost();
            host.Child = xaml;
            host.Dock = DockStyle.Fill;
            // Only one host is kept: the first child, the earlier host, is removed before the new
            // one is added, so repeated loads don't stack.
            if (this.Controls.Count > 0)
            {
                this.Controls.Remove(this.Controls[0]);
            }
            this.Controls.Add(host);
        }
        /// <summary>
        /// Called when [register class].
        /// </summary>
        /// <param name="type">The type.</param>
        [ComRegisterFunction()]
        private static void ComRegister(Type type)
        {
            // The COM registration work for this type is done by ComRegistration.
            ComRegistration.RegisterControl(type);
        }

        /// <summary>
        /// Called when [unregister class].
        /// </summary>
        /// <param name="type">The type.</param>
        [ComUnregisterFunction()]
        private static void ComUnregister(Type type)
        {
            ComRegistration.UnregisterControl(type);
        }
    }
}
