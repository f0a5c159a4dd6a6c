/*
 * Maps rows of the CATes table through LINQ to SQL, keyed by the database-generated Id_CATes, with
 * Anno and Mese also filled by the database. String columns come in two kinds: codes that turn
 * null or empty input into a stored null and read it back as empty, and text or codes that do the
 * same but also trim trailing blanks. Nullable ids and codes link the row to CAFormula, CATipo,
 * CAVda, CGMovR, DORig, DORigSpesa and DOSottoCommessa through association properties. The
 * remaining numeric, date and flag columns are stored as set.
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
    [global::System.Data.Linq.Mapping.Table(Name = @"CATes")]
    public class CATes
    {
          private int _Id_CATes;
          private global::System.Nullable< int > _Anno;
          private short _Bloccato;
          private bool _Budget;
          private byte _CADurata;
          private short _CAPartenza;
          private string _Cd_CACda;
          private string _Cd_CAFormula;
          private string _Cd_CATipo;
          private string _Cd_CAVda;
          private string _Cd_SottoCommessa;
          private global::System.Nullable<System.DateTime > _DataRif;
          private string _Descrizione;
          private global::System.Nullable< int > _Id_CARig_P;
          private global::System.Nullable< int > _Id_CGMovR;
          private global::System.Nullable< int > _Id_DORig;
          private global::System.Nullable< int > _Id_DORigSpesa;
          private global::System.Nullable<decimal > _ImportoE;
          private global::System.Nullable< int > _Mese;
          private string _Note_CATes;
          private byte _Tipo;

        /// <summary>
        /// New one-element array holding Id_CATes on each read.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
        {

        object[] r =
        new object[1] {
            this.Id_CATes
        };

                return r;
            }
        }

        /// <summary>
        /// Identity key, read back from the database after insert; CARig rows point here through
        /// their Id_CATes.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CATes", Storage = "_Id_CATes", IsDbGenerated=true, IsPrimaryKey=true)]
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
        /// Anno and Mese are database-generated: left out of inserts and refreshed after each
        /// insert, so values set on a new object are not written.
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

        /// <summary>
        /// Bloccato, CADurata and CAPartenza are plain numeric columns with no range checks; their
        /// types alone cap CADurata at 255 and the two shorts at 32767.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Bloccato", Storage = "_Bloccato")]
          public short  Bloccato
          {
              get
              {
                  return this._Bloccato;
              }
              set
              {
                  this._Bloccato = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Budget", Storage = "_Budget")]
          public bool  Budget
          {
              get
              {
                  return this._Budget;
              }
              set
              {
                  this._Budget = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"CADurata", Storage = "_CADurata")]
          public byte  CADurata
          {
              get
              {
                  return this._CADurata;
              }
              set
              {
                  this._CADurata = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"CAPartenza", Storage = "_CAPartenza")]
          public short  CAPartenza
          {
              get
              {
                  return this._CAPartenza;
              }
              set
              {
                  this._CAPartenza = value;
              }
          }

        /// <summary>
        /// Cd_CACda, Cd_CATipo and Cd_CAVda share one convention: the getter turns a stored null
        /// into an empty string and the setter turns null or empty input into null, without
        /// trimming. Setting "" stores null and reads back "", while " " has length 1 and is stored
        /// as " ".
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CACda", Storage = "_Cd_CACda")]
          public string  Cd_CACda
          {
              get
              {
                  return ((this._Cd_CACda==null) ? global::System.String.Empty : this._Cd_CACda);
              }
              set
              {
                  this._Cd_CACda = ((value==null
                              || (value.Length == 0)) ? null : value);
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CAFormula", Storage = "_Cd_CAFormula")]
          public string  Cd_CAFormula
          {
              get
              {
                  return ((this._Cd_CAFormula==null) ? global::System.String.Empty : this._Cd_CAFormula.TrimEnd());
              }
              // The empty check runs before TrimEnd, so blank-only input does not become null: "
              // " has length 3, passes the check, and is stored as "", which the getter returns as
              // "". Only null or "" itself reaches the column as null.
              set
              {
                  this._Cd_CAFormula = ((value==null
                                || (value.Length == 0)) ? null : value.TrimEnd());
              }
          }

        /// <summary>
        /// No trimming here, so the code reaches the Ref_CATipo join exactly as set.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CATipo", Storage = "_Cd_CATipo")]
          public string  Cd_CATipo
          {
              get
              {
                  return ((this._Cd_CATipo==null) ? global::System.String.Empty : this._Cd_CATipo);
              }
              set
              {
                  this._Cd_CATipo = ((value==null
                              || (value.Length == 0)) ? null : value);
              }
          }

        /// <summary>
        /// Same convention as Cd_CACda; this is the key of the Ref_CAVda join, and CARig stores the
        /// same column without any null conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_CAVda", Storage = "_Cd_CAVda")]
          public string  Cd_CAVda
          {
              get
              {
                  return ((this._Cd_CAVda==null) ? global::System.String.Empty : this._Cd_CAVda);
              }
              set
              {
                  this._Cd_CAVda = ((value==null
                              || (value.Length == 0)) ? null : value);
              }
          }

        /// <summary>
        /// Trims like Cd_CAFormula, so blank-only input is stored as an empty string rather than
        /// null; this value is compared with Cd_DOSottoCommessa in Ref_SottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Cd_SottoCommessa", Storage = "_Cd_SottoCommessa")]
          public string  Cd_SottoCommessa
          {
              get
              {
                  return ((this._Cd_SottoCommessa==null) ? global::System.String.Empty : this._Cd_SottoCommessa.TrimEnd());
              }
              set
              {
                  this._Cd_SottoCommessa = ((value==null
                              || (value.Length == 0)) ? null : value.TrimEnd());
              }
          }

        /// <summary>
        /// Optional date, stored as set, unlike the non-nullable DataCompetenza of CARig.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"DataRif", Storage = "_DataRif")]
          public global::System.Nullable<System.DateTime >  DataRif
          {
              get
              {
                  return this._DataRif;
              }
              set
              {
                  this._DataRif = value;
              }
          }

        /// <summary>
        /// Descrizione and Note_CATes follow the trimming convention of Cd_CAFormula, so null or ""
        /// stores null while blank-only text stores "".
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Descrizione", Storage = "_Descrizione")]
          public string  Descrizione
          {
              get
              {
                  return ((this._Descrizione==null) ? global::System.String.Empty : this._Descrizione.TrimEnd());
              }
              set
              {
                  this._Descrizione = ((value==null
                              || (value.Length == 0)) ? null : value.TrimEnd());
              }
          }

        /// <summary>
        /// Id_CARig_P, Id_CGMovR, Id_DORig and Id_DORigSpesa are nullable, so a row need not carry
        /// any of these ids; for the last three, a null key leaves the related Ref_ property with
        /// no row to load.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CARig_P", Storage = "_Id_CARig_P")]
          public global::System.Nullable< int >  Id_CARig_P
          {
              get
              {
                  return this._Id_CARig_P;
              }
              set
              {
                  this._Id_CARig_P = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Id_CGMovR", Storage = "_Id_CGMovR")]
          public global::System.Nullable< int >  Id_CGMovR
          {
              get
              {
                  return this._Id_CGMovR;
              }
              set
              {
                  this._Id_CGMovR = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Id_DORig", Storage = "_Id_DORig")]
          public global::System.Nullable< int >  Id_DORig
          {
              get
              {
                  return this._Id_DORig;
              }
              set
              {
                  this._Id_DORig = value;
              }
          }

        [global::System.Data.Linq.Mapping.Column(Name = @"Id_DORigSpesa", Storage = "_Id_DORigSpesa")]
          public global::System.Nullable< int >  Id_DORigSpesa
          {
              get
              {
                  return this._Id_DORigSpesa;
              }
              set
              {
                  this._Id_DORigSpesa = value;
              }
          }

        /// <summary>
        /// Nullable, unlike CARig.ImportoE, so a row may hold no value here; C# arithmetic on a
        /// null decimal? yields null rather than zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"ImportoE", Storage = "_ImportoE")]
          public global::System.Nullable<decimal >  ImportoE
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
        /// Database-generated like Anno.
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

        /// <summary>
        /// Same trimming convention as Descrizione.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Name = @"Note_CATes", Storage = "_Note_CATes")]
          public string  Note_CATes
          {
              get
              {
                  return ((this._Note_CATes==null) ? global::System.String.Empty : this._Note_CATes.TrimEnd());
              }
              set
              {
                  this._Note_CATes = ((value==null
                              || (value.Length == 0)) ? null : value.TrimEnd());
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

          private global::System.Data.Linq.EntityRef< CAFormula> _Ref_CAFormula = default(global::System.Data.Linq.EntityRef< CAFormula>);

    /// <summary>
    /// Joins on the string code Cd_CAFormula; the setter stores only the entity and leaves
    /// Cd_CAFormula unchanged, and the same holds for every association below.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_CAFormula", Storage = "_Ref_CAFormula", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula", IsForeignKey = true)]
    public CAFormula Ref_CAFormula
    {
        get
        {
            return this._Ref_CAFormula.Entity;
        }
        set
        {
            this._Ref_CAFormula.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< CATipo> _Ref_CATipo = default(global::System.Data.Linq.EntityRef< CATipo>);

    /// <summary>
    /// Joins on Cd_CATipo as stored, without trimming.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_CATipo", Storage = "_Ref_CATipo", ThisKey = "Cd_CATipo", OtherKey = "Cd_CATipo", IsForeignKey = true)]
    public CATipo Ref_CATipo
    {
        get
        {
            return this._Ref_CATipo.Entity;
        }
        set
        {
            this._Ref_CATipo.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< CAVda> _Ref_CAVda = default(global::System.Data.Linq.EntityRef< CAVda>);

    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_CAVda", Storage = "_Ref_CAVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda", IsForeignKey = true)]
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

          private global::System.Data.Linq.EntityRef< CGMovR> _Ref_CGMovR = default(global::System.Data.Linq.EntityRef< CGMovR>);

    /// <summary>
    /// Joins on the nullable Id_CGMovR; with a null key there is no CGMovR row to load.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_CGMovR", Storage = "_Ref_CGMovR", ThisKey = "Id_CGMovR", OtherKey = "Id_CGMovR", IsForeignKey = true)]
    public CGMovR Ref_CGMovR
    {
        get
        {
            return this._Ref_CGMovR.Entity;
        }
        set
        {
            this._Ref_CGMovR.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< DORig> _Ref_DORig = default(global::System.Data.Linq.EntityRef< DORig>);

    /// <summary>
    /// Id_DORig and Id_DORigSpesa link to two different tables, DORig and DORigSpesa, through
    /// separate associations.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_DORig", Storage = "_Ref_DORig", ThisKey = "Id_DORig", OtherKey = "Id_DORig", IsForeignKey = true)]
    public DORig Ref_DORig
    {
        get
        {
            return this._Ref_DORig.Entity;
        }
        set
        {
            this._Ref_DORig.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< DORigSpesa> _Ref_DORigSpesa = default(global::System.Data.Linq.EntityRef< DORigSpesa>);

    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_DORigSpesa", Storage = "_Ref_DORigSpesa", ThisKey = "Id_DORigSpesa", OtherKey = "Id_DORigSpesa", IsForeignKey = true)]
    public DORigSpesa Ref_DORigSpesa
    {
        get
        {
            return this._Ref_DORigSpesa.Entity;
        }
        set
        {
            this._Ref_DORigSpesa.Entity = value;
        }
    }

          private global::System.Data.Linq.EntityRef< DOSottoCommessa> _Ref_SottoCommessa = default(global::System.Data.Linq.EntityRef< DOSottoCommessa>);

    /// <summary>
    /// The key names differ across the join: this row's Cd_SottoCommessa is compared with
    /// Cd_DOSottoCommessa on DOSottoCommessa, and the property is named Ref_SottoCommessa.
    /// </summary>
    [global::System.Data.Linq.Mapping.Association(Name = @"FK_CATes_DOSottoCommessa", Storage = "_Ref_SottoCommessa", ThisKey = "Cd_SottoCommessa", OtherKey = "Cd_DOSottoCommessa", IsForeignKey = true)]
    public DOSottoCommessa Ref_SottoCommessa
    {
        get
        {
            return this._Ref_SottoCommessa.Entity;
        }
        set
        {
            this._Ref_SottoCommessa.Entity = value;
        }
    }

    /// <summary>
    /// Single key name, matching the one value in PrimaryKey2.
    /// </summary>
    public static List<string> PrimaryKey0 = new List<string>() { "Id_CATes"};
    }
}
