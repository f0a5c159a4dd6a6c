/*
 * Designer support listing the data sources and data members valid for a given control.
 */
using Tornenix.Sme.Web.Client.Screen;
using System;
using System.Collections.Generic;

namespace Tornenix.Sme.Web.Core
{
    public interface IScreenDesigner
    {
        List<String> GetValidDataSources(Control control);

        List<String> GetValidDataMembers(Control control);
    }
}
