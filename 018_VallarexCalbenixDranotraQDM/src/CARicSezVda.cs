/*
 * Maps rows of the CARicSezVda table through LINQ to SQL, each keyed by a caller-supplied Guid and
 * joining one CARicSez to one CAVda. The foreign keys Ud_CARicSez and Cd_CAVda drive the
 * Ref_CARicSez and Ref_CAVda associations, which read null until an entity is assigned or loaded.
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

    [global::System.Data.Linq.Mapping.Table(Name = @"CARicSezVda")]
    public class CARicSezVda
    {
          private global::System.Guid _Ud_CARicSezVda;
          private string _Cd_CAVda;
          private global::System.Guid _Ud_CARicSez;

        public object[] PrimaryKey2
        {
            get
        {

        object[] r =
        new object[1] {
            this.Ud_CARicSezVda
        };

                return r;
            }
        }

        [global::System.Data.Linq.Mapping.Column(Name = @"Ud_CARicSezVda", Storage = "_Ud_CARicSezVda", IsPrimaryKey=true)]
          public global::System.Guid  Ud_CARicSezVda
          {
              get
              {
                  return this._Ud_CARicSezVda;
              }
              set
              {
                  this._Ud_CARicSezVda = value;
              }
          }

        /// <summary>
        /// Passed through unchanged: unlike CATes.Cd_CAVda, neither null nor empty input is
        /// converted and trailing blanks are kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CAVda", Storage = "_Cd_CAVda")]
          public string  Cd_CAVda
          {
              get
              {
                  return this._Cd_CAVda;
              }
              set
              {
                  this._Cd_CAVda = value;
              }
          }

        /// <summary>
        /// Not nullable, so every object carries a CARicSez key.
        /// </summary>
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

          private global::System.Data.Linq.EntityRef< CARicSez> _Ref_CARicSez = default(global::System.Data.Linq.EntityRef< CARicSez>);

    /// <summary>
    /// Joins on Ud_CARicSez; assigning the entity leaves Ud_CARicSez unchanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARicSezVda_CARicSez", Storage = "_Ref_CARicSez", ThisKey = "Ud_CARicSez", OtherKey = "Ud_CARicSez", IsForeignKey = true)]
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

          private global::System.Data.Linq.EntityRef< CAVda> _Ref_CAVda = default(global::System.Data.Linq.EntityRef< CAVda>);

    /// <summary>
    /// Joins on Cd_CAVda as stored; assigning the entity leaves Cd_CAVda unchanged, so both must be
    /// set to relink the row.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARicSezVda_CAVda", Storage = "_Ref_CAVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda", IsForeignKey =  true)]
    public CAVda Ref_CAVda
    {
        get
        {
            return this._Ref_CAVda.Entity;
        }
        set
        {
            this._Ref_CAVda.Entity = value;
        }
    }

    public static List<string> PrimaryKey0 = new List<string>() { "Ud_CARicSezVda"};
    }
}
