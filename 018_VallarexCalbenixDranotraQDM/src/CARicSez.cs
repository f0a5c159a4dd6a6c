/*
 * Maps rows of the CARicSez table through LINQ to SQL, keyed by the caller-supplied Guid
 * Ud_CARicSez. Each row points to one CARic through Ud_CARic, reachable as Ref_CARic; Descrizione
 * trims trailing blanks and Tipo is a plain byte column.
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

    [global::System.Data.Linq.Mapping.Table(Name = @"CARicSez")]
    public class CARicSez
    {
          private global::System.Guid _Ud_CARicSez;
          private string _Descrizione;
          private byte _Tipo;
          private global::System.Guid _Ud_CARic;

        /// <summary>
        /// Returns a new one-element array holding the Guid key on each read.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
        {

        object[] r =
        new object[1] {
            this.Ud_CARicSez
        };

                return r;
            }
        }

        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARicSez", Storage = "_Ud_CARicSez", IsPrimaryKey=true)]
          public global::System.Guid  Ud_CARicSez
          {
              get
              {
                  return this._Ud_CARicSez;
              }
              set
              {
                  this._Ud_CARicSez = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Descrizione", Storage = "_Descrizione")]
          public string  Descrizione
          {
              get
              {
                  // A stored null reads back as null; assigning null throws from TrimEnd.
                  return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
              }
              set
              {
                  this._Descrizione = value.TrimEnd();
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Tipo", Storage = "_Tipo")]
          public byte  Tipo
          {
              get
              {
                  return this._Tipo;
              }
              set
              {
                  this._Tipo = value;
              }
          }

        /// <summary>
        /// Not nullable, so the object cannot express the absence of a parent CARic; some key value
        /// is always sent on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARic", Storage = "_Ud_CARic")]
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

          private global::System.Data.Linq.EntityRef< CARic> _Ref_CARic = default(global::System.Data.Linq.EntityRef< CARic>);

    /// <summary>
    /// Assigning an entity here does not copy its Ud_CARic into this row's column; the two are set
    /// independently.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARicSez_CARic", Storage = "_Ref_CARic", ThisKey = "Ud_CARic", OtherKey = "Ud_CARic", IsForeignKey = true)]
    public CARic Ref_CARic
    {
        get
        {
            return this._Ref_CARic.Entity;
        }
        set
        {
            this._Ref_CARic.Entity = value;
        }
    }

    public static List<string> PrimaryKey0 = new List<string>() { "Ud_CARicSez"};
    }
}
