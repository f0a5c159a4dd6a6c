/*
 * Concrete model over ModelBase. It adds only a private nested type holding a number, a string and
 * an XML value.
 */
using System.Xml.Linq;
using System.Dynamic;
using System.Data.Linq;

using Tornenix.CDM;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Serialization;

namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
  public class Model : ModelBase
  {
    class MyType
    {
    
      public int     Numero { get; set; }
      public string  Stringa { get; set; }
      public XElement ColXML { get; set; }
    }
  }
}
