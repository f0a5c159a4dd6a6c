/*
 * Maps rows of the CARig table through LINQ to SQL, keyed by the database-generated Id_CARig. Each
 * row belongs to one CATes through the non-nullable Id_CATes and refers by code to a CACda and a
 * CAVda, all reachable through association properties. Anno and Mese are also filled by the
 * database, while the remaining columns, including ImportoE and the flags Compensazione and
 * Ribaltato, are stored exactly as set.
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

    [global::System.Data.Linq.Mapping.Table(Name = @"CARig")]
    public class CARig
    {
          private int _Id_CARig;
          private global::System.Nullable< int > _Anno;
          private string _Cd_CACda;
          private string _Cd_CAVda;
          private bool _Compensazione;
          private System.DateTime _DataCompetenza;
          private int _Id_CATes;
          private decimal _ImportoE;
          private global::System.Nullable< int > _Mese;
          private bool _Ribaltato;
          private short _Riga;

        public object[] PrimaryKey2
        {
            get
        {

        object[] r =
        new object[1] {
            this.Id_CARig
        };

                return r;
            }
        }

        /// <summary>
        /// Identity key: not sent on insert and read back afterwards, so PrimaryKey2 shows the
        /// stored key only once the row is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CARig", Storage = "_Id_CARig", IsDbGenerated=true, IsPrimaryKey=true)]
          public int  Id_CARig
          {
              get
              {
                  return this._Id_CARig;
              }
              set
              {
                  this._Id_CARig = value;
              }
          }

        /// <summary>
        /// Anno and Mese are database-generated and nullable: LINQ to SQL leaves them out of
        /// inserts and refreshes them after each insert, so values set on a new object are not
        /// written.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Anno", Storage = "_Anno", IsDbGenerated=true)]
          public global::System.Nullable< int >  Anno
          {
              get
              {
                  return this._Anno;
              }
              set
              {
                  this._Anno = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CACda", Storage = "_Cd_CACda")]
          public string  Cd_CACda
          {
              // Trims trailing blanks on read; a stored null makes TrimEnd throw a
              // NullReferenceException instead of returning empty, unlike the same column in
              // CATes.
              get
              {
                  return this._Cd_CACda.TrimEnd();
              }
              // Trims before storing, so "AB  " is kept as "AB"; null throws, and an empty string
              // is stored as empty.
              set
              {
                  this._Cd_CACda = value.TrimEnd();
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CAVda", Storage = "_Cd_CAVda")]
          public string  Cd_CAVda
          {
              // Passed through unchanged, with no trimming or null handling, unlike Cd_CACda just
              // above.
              get
              {
                  return this._Cd_CAVda;
              }
              set
              {
                  this._Cd_CAVda = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Compensazione", Storage = "_Compensazione")]
          public bool  Compensazione
          {
              get
              {
                  return this._Compensazione;
              }
              set
              {
                  this._Compensazione = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"DataCompetenza", Storage = "_DataCompetenza")]
          public System.DateTime  DataCompetenza
          {
              get
              {
                  return this._DataCompetenza;
              }
              set
              {
                  this._DataCompetenza = value;
              }
          }

        /// <summary>
        /// Not nullable, so every row carries a CATes key, joined through Ref_CATes.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CATes", Storage = "_Id_CATes")]
          public int  Id_CATes
          {
              get
              {
                  return this._Id_CATes;
              }
              set
              {
                  this._Id_CATes = value;
              }
          }

        /// <summary>
        /// A non-nullable decimal here, whereas CATes.ImportoE is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"ImportoE", Storage = "_ImportoE")]
          public decimal  ImportoE
          {
              get
              {
                  return this._ImportoE;
              }
              set
              {
                  this._ImportoE = value;
              }
          }

        /// <summary>
        /// Database-generated like Anno, so a value set before insert is not written.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Mese", Storage = "_Mese", IsDbGenerated=true)]
          public global::System.Nullable< int >  Mese
          {
              get
              {
                  return this._Mese;
              }
              set
              {
                  this._Mese = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Ribaltato", Storage = "_Ribaltato")]
          public bool  Ribaltato
          {
              get
              {
                  return this._Ribaltato;
              }
              set
              {
                  this._Ribaltato = value;
              }
          }

        /// <summary>
        /// Stored as given; nothing here keeps Riga unique within a CATes.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Riga", Storage = "_Riga")]
          public short  Riga
          {
              get
              {
                  return this._Riga;
              }
              set
              {
                  this._Riga = value;
              }
          }

          private global::System.Data.Linq.EntityRef< CACda> _Ref_CACda = default(global::System.Data.Linq.EntityRef< CACda>);

    /// <summary>
    /// Each association joins on one key column and only stores the assigned object; the key
    /// properties keep their own values.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARig_CACda", Storage = "_Ref_CACda", ThisKey = "Cd_CACda", OtherKey = "Cd_CACda", IsForeignKey = true)]
    public CACda Ref_CACda
    {
        get
        {
            return this._Ref_CACda.Entity;
        }
        set
        {
            this._Ref_CACda.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< CATes> _Ref_CATes = default(global::System.Data.Linq.EntityRef< CATes>);

    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARig_CATes", Storage = "_Ref_CATes", ThisKey = "Id_CATes", OtherKey = "Id_CATes", IsForeignKey = true)]
    public CATes Ref_CATes
    {
        get
        {
            return this._Ref_CATes.Entity;
        }
        set
        {
            this._Ref_CATes.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< CAVda> _Ref_CAVda = default(global::System.Data.Linq.EntityRef< CAVda>);

    /// <summary>
    /// Cd_CAVda reaches this join untrimmed and unconverted, exactly as set.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CARig_CAVda", Storage = "_Ref_CAVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda", IsForeignKey = true)]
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

    public static List<string> PrimaryKey0 = new List<string>() { "Id_CARig"};
    }
}
