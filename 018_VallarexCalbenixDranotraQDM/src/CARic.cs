/*
 * Maps rows of the CARic table through LINQ to SQL, keyed by the Guid Ud_CARic, which is not
 * marked database-generated, so the value set on the object is the one inserted.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region Using Directives;
    using System;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    #endregion; (End of Using Directives)

    [global::System.Serializable()]

    [global::System.Data.Linq.Mapping.Table(Name = @"CARic")]
    public class CARic
    {
          private global::System.Guid _Ud_CARic;
          private string _Descrizione;

        public object[] PrimaryKey2
        {
            get
        {

        object[] r =
        new object[1] {
            this.Ud_CARic
        };

                return r;
            }
        }

        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARic", Storage = "_Ud_CARic", IsPrimaryKey=true)]
          public global::System.Guid  Ud_CARic
          {
              get
              {
                  return this._Ud_CARic;
              }
              set
              {
                  this._Ud_CARic = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Descrizione", Storage = "_Descrizione")]
          public string  Descrizione
          {
              get
              {
                  // Unlike CAP, a stored null reads back as null, not empty; other values lose
                  // trailing blanks, and assigning null throws from TrimEnd.
                  return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
              }
              set
              {
                  this._Descrizione = value.TrimEnd();
              }
          }

    public static List<string> PrimaryKey0 = new List<string>() { "Ud_CARic"};
    }
}
