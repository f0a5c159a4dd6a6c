/*
 * Maps rows of the CARicSezSez table through LINQ to SQL, keyed by the caller-supplied Guid
 * Ud_CARicSezSez. Each row belongs to one CARicSez through Ud_CARicSez and may point to another
 * row of the same table through the nullable Ud_CARicSezSez_P, so rows can form parent chains.
 * Segno and Sequenza are stored as given, with no checks.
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
    /// <summary>
    /// CARicSezSez
    /// </summary>

    [global::System.Serializable()]

    [global::System.Data.Linq.Mapping.Table(Name = @"CARicSezSez")]
    public class CARicSezSez
    {
          private global::System.Guid _Ud_CARicSezSez;
          private short _Segno;
          private int _Sequenza;
          private global::System.Guid _Ud_CARicSez;
          private global::System.Nullable< global::System.Guid > _Ud_CARicSezSez_P;

        /// <summary>
        /// New array on each read, holding only the Guid key.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
        {

        object[] r =
        new object[1] {
            this.Ud_CARicSezSez
        };

                return r;
            }
        }

        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARicSezSez", Storage = "_Ud_CARicSezSez", IsPrimaryKey=true)]
          public global::System.Guid  Ud_CARicSezSez
          {
              get
              {
                  return this._Ud_CARicSezSez;
              }
              set
              {
                  this._Ud_CARicSezSez = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Segno", Storage = "_Segno")]
          public short  Segno
          {
              get
              {
                  return this._Segno;
              }
              set
              {
                  this._Segno = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Sequenza", Storage = "_Sequenza")]
          public int  Sequenza
          {
              get
              {
                  return this._Sequenza;
              }
              set
              {
                  this._Sequenza = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARicSez", Storage = "_Ud_CARicSez")]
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

        /// <summary>
        /// Null means the row has no parent in this table; any other value is matched against the
        /// Ud_CARicSezSez of a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARicSezSez_P", Storage = "_Ud_CARicSezSez_P")]
          public global::System.Nullable< global::System.Guid >  Ud_CARicSezSez_P
          {
              get
              {
                  return this._Ud_CARicSezSez_P;
              }
              set
              {
                  this._Ud_CARicSezSez_P = value;
              }
          }

          private global::System.Data.Linq.EntityRef< CARicSez> _Ref_CARicSez = default(global::System.Data.Linq.EntityRef< CARicSez>);

    /// <summary>
    /// Ud_CARicSez is not nullable, so every object carries a CARicSez key; setting this property
    /// leaves that key unchanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARicSezSez_CARicSez", Storage = "_Ref_CARicSez", ThisKey = "Ud_CARicSez", OtherKey = "Ud_CARicSez", IsForeignKey = true)]
    public CARicSez Ref_CARicSez
    {
        get
        {
            return this._Ref_CARicSez.Entity;
        }
        set
        {
            this._Ref_CARicSez.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< CARicSezSez> _Ref_CARicSezSez_P = default(global::System.Data.Linq.EntityRef< CARicSezSez>);

    /// <summary>
    /// Self-association: ThisKey is the parent column and OtherKey the primary key of the same
    /// table. If row B has Ud_CARicSezSez_P equal to row A's Ud_CARicSezSez, B.Ref_CARicSezSez_P is
    /// A; when the column is null the property reads null. Setting the property does not update
    /// Ud_CARicSezSez_P.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARicSezSez_CARicSezSez", Storage = "_Ref_CARicSezSez_P", ThisKey = "Ud_CARicSezSez_P", OtherKey = "Ud_CARicSezSez", IsForeignKey = true)]
    public CARicSezSez Ref_CARicSezSez_P
    {
        get
        {
            return this._Ref_CARicSezSez_P.Entity;
        }
        set
        {
            this._Ref_CARicSezSez_P.Entity = value;
        }
    }

    public static List<string> PrimaryKey0 = new List<string>() { "Ud_CARicSezSez"};
    }
}
