/**********************************************************************************
Classe che mappa le tabelle di enum del database ADB
**********************************************************************************/
using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;

using Tornenix.Sme.Core.DataModels;


namespace Tornenix.Sme.QDM.ADB
{
   /// <summary>
   /// Maps small lookup tables from the database's enum schema to LINQ to SQL entity classes, one
   /// class per table. Each class has a key column (a single character or a tinyint), a Descrizione
   /// column, and one or more EntitySet associations. Each association holds the child rows whose
   /// like-named column equals this row's key. The Table, Column and Association attributes let a
   /// DataContext load these objects and follow the links. Each class's static GetPKCols reports
   /// its key column name by hand, so it must be kept in step with the IsPrimaryKey column if
   /// either changes. Descrizione is right-trimmed on both read and write.
   /// </summary>
   [Table(Name = "enum.DOTipoDocumento")]
   [TableEx(Description = "dbo.DOTipoDocumento")]
   [global::System.Serializable]
   public class DOTipoDocumento
   {
      /// <summary>
      /// A new single-item list is built on every call, so a caller can add to or clear the result
      /// without affecting later calls; the string must match the name of the property marked
      /// IsPrimaryKey below.
      /// </summary>
      public static List<string> GetPKCols() { return new List<string>(new string[] { "TipoDocumento" }); }

      /// <summary>
      /// Holds the char(1) key as a string and is never trimmed or padded, so lookups and
      /// association joins compare it exactly as stored.
      /// </summary>
      private string _TipoDocumento;
      private string _Descrizione;

      /// <summary>
      /// The three child collections are kept in these backing fields, which the Association
      /// attributes name through Storage; within this class they change only through the property
      /// setters.
      /// </summary>
      private EntitySet<DORig> _Set_DORig;
      private EntitySet<DO> _Set_DO;
      private EntitySet<DOTes> _Set_DOTes;




      /// <summary>
      /// Because Storage names the field, LINQ to SQL writes _TipoDocumento directly when loading
      /// rows, so the setter is bypassed during materialization.
      /// </summary>
      [Column(Storage = "_TipoDocumento", DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public string TipoDocumento
      {
         get
         {
            return this._TipoDocumento;
         }
         set
         {
            this._TipoDocumento = value;
         }
      }

      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      [TableEx(Description = "")]
      public string Descrizione
      {
         get
         {
            // Values loaded from the database reach the field without passing the setter, so
            // trimming here is what removes trailing whitespace: a stored "Fattura   " is returned
            // as "Fattura". The field must not be null when read, which the Not Null column
            // guarantees for loaded rows.
            return this._Descrizione.TrimEnd();
         }
         set
         {
            // The value must not be null, since TrimEnd is called on it; assigning "Nota  " stores
            // "Nota".
            this._Descrizione = value.TrimEnd();
         }
      }



      /// <summary>
      /// ThisKey and OtherKey both name TipoDocumento, so this set holds the DORig rows whose
      /// TipoDocumento column equals this row's key.
      /// </summary>
      [Association(Name = "FK_DORig_DOTipoDocumento", Storage = "_Set_DORig", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento")]
      public EntitySet<DORig> Set_DORig
      {
         get
         {
            return this._Set_DORig;
         }
         set
         {
            this._Set_DORig = value;
         }
      }

      /// <summary>
      /// Same join rule as Set_DORig, applied to the DO table through its TipoDocumento column.
      /// </summary>
      [Association(Name = "FK_DO_DOTipoDocumento", Storage = "_Set_DO", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento")]
      public EntitySet<DO> Set_DO
      {
         get
         {
            return this._Set_DO;
         }
         set
         {
            this._Set_DO = value;
         }
      }

      /// <summary>
      /// Joins DOTes rows on TipoDocumento; the association Name differs in casing from the class
      /// name but only identifies the relationship.
      /// </summary>
      [Association(Name = "FK_DoTes_DOTipoDocumento", Storage = "_Set_DOTes", ThisKey = "TipoDocumento", OtherKey = "TipoDocumento")]
      public EntitySet<DOTes> Set_DOTes
      {
         get
         {
            return this._Set_DOTes;
         }
         set
         {
            this._Set_DOTes = value;
         }
      }
   }

   /// <summary>
   /// Lookup for the Cd_IntraErogazione code referenced by Intra rows; it follows the same key,
   /// description and child-set layout as DOTipoDocumento.
   /// </summary>
   [Table(Name = "enum.IntraCd_IntraErogazione")]
   [TableEx(Description = "dbo.IntraCd_IntraErogazione")]
   [global::System.Serializable]
   public class IntraCd_IntraErogazione
   {
      /// <summary>
      /// Returns the single key column, matching the property flagged IsPrimaryKey.
      /// </summary>
      public static List<string> GetPKCols() { return new List<string>(new string[] { "Cd_IntraErogazione" }); }

      private string _Cd_IntraErogazione;
      private string _Descrizione;


      private EntitySet<Intra> _Set_Intra;


      [TableEx(Description = "")]
      [Column(Storage = "_Cd_IntraErogazione", DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true)]
      public string Cd_IntraErogazione
      {
         get
         {
            return this._Cd_IntraErogazione;
         }
         set
         {
            // Stored as given without trimming, so a key assigned with extra characters would no
            // longer match the Intra rows in the association.
            this._Cd_IntraErogazione = value;
         }
      }

      [TableEx(Description = "")]
      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      public string Descrizione
      {
         get
         {
            // Trimmed on read because rows loaded through Storage skip the setter; a null field
            // would throw here.
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// Collects the Intra rows whose Cd_IntraErogazione equals this key.
      /// </summary>
      [Association(Name = "FK_Intra_IntraCd_IntraErogazione", Storage = "_Set_Intra", ThisKey = "Cd_IntraErogazione", OtherKey = "Cd_IntraErogazione")]
      public EntitySet<Intra> Set_Intra
      {
         get
         {
            return this._Set_Intra;
         }
         set
         {
            this._Set_Intra = value;
         }
      }
   }

   /// <summary>
   /// Lookup for the Cd_IntraIncasso code used by Intra, built like the other char(1)-keyed tables
   /// in this schema.
   /// </summary>
   [Table(Name = "enum.IntraCd_IntraIncasso")]
   [TableEx(Description = "dbo.IntraCd_IntraIncasso")]
   [global::System.Serializable]
   public class IntraCd_IntraIncasso
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "Cd_IntraIncasso" }); }

      private string _Cd_IntraIncasso;
      private string _Descrizione;


      private EntitySet<Intra> _Set_Intra;


      /// <summary>
      /// Primary key, char(1), loaded directly into _Cd_IntraIncasso through Storage.
      /// </summary>
      [Column(Storage = "_Cd_IntraIncasso", DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public string Cd_IntraIncasso
      {
         get
         {
            return this._Cd_IntraIncasso;
         }
         set
         {
            this._Cd_IntraIncasso = value;
         }
      }

      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      [TableEx(Description = "")]
      public string Descrizione
      {
         get
         {
            return this._Descrizione.TrimEnd();
         }
         set
         {
            // Trailing whitespace is removed before storing; passing null throws rather than
            // storing null.
            this._Descrizione = value.TrimEnd();
         }
      }

      /// <summary>
      /// Intra rows are matched on their own Cd_IntraIncasso column, so one Intra row belongs to at
      /// most one incasso code.
      /// </summary>
      [Association(Name = "FK_Intra_IntraCd_IntraIncasso", Storage = "_Set_Intra", ThisKey = "Cd_IntraIncasso", OtherKey = "Cd_IntraIncasso")]
      public EntitySet<Intra> Set_Intra
      {
         get
         {
            return this._Set_Intra;
         }
         set
         {
            this._Set_Intra = value;
         }
      }
   }

   /// <summary>
   /// Lookup for the Sorgente code held by Intra rows.
   /// </summary>
   [Table(Name = "enum.IntraSorgente")]
   [TableEx(Description = "dbo.IntraSorgente")]
   [global::System.Serializable]
   public class IntraSorgente
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "Sorgente" }); }

      private string _Sorgente;
      private string _Descrizione;


      private EntitySet<Intra> _Set_Intra;




      /// <summary>
      /// Single-character key; GetPKCols above must keep returning "Sorgente" while this stays the
      /// key property.
      /// </summary>
      [Column(Storage = "_Sorgente", DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public string Sorgente
      {
         get
         {
            return this._Sorgente;
         }
         set
         {
            this._Sorgente = value;
         }
      }

      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      [TableEx(Description = "")]
      public string Descrizione
      {
         get
         {
            // Returns the description without trailing whitespace, whether it was loaded or
            // assigned.
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }

      /// <summary>
      /// Joins Intra on Sorgente, the same column name on both sides.
      /// </summary>
      [Association(Name = "FK_Intra_IntraSorgente", Storage = "_Set_Intra", ThisKey = "Sorgente", OtherKey = "Sorgente")]
      public EntitySet<Intra> Set_Intra
      {
         get
         {
            return this._Set_Intra;
         }
         set
         {
            this._Set_Intra = value;
         }
      }
   }

   /// <summary>
   /// Lookup for the Tipo code held by Intra rows; Intra thus links to four of these lookup tables.
   /// </summary>
   [Table(Name = "enum.IntraTipo")]
   [TableEx(Description = "dbo.IntraTipo")]
   [global::System.Serializable]
   public class IntraTipo
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "Tipo" }); }

      private string _Tipo;
      private string _Descrizione;

      private EntitySet<Intra> _Set_Intra;



      /// <summary>
      /// char(1) key kept as an untrimmed string.
      /// </summary>
      [Column(Storage = "_Tipo", DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public string Tipo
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

      [TableEx(Description = "")]
      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      public string Descrizione
      {
         get
         {
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// Holds the Intra rows whose Tipo column matches this key.
      /// </summary>
      [Association(Name = "FK_Intra_IntraTipo", Storage = "_Set_Intra", ThisKey = "Tipo", OtherKey = "Tipo")]
      public EntitySet<Intra> Set_Intra
      {
         get
         {
            return this._Set_Intra;
         }
         set
         {
            this._Set_Intra = value;
         }
      }

   }

   /// <summary>
   /// First of the tinyint-keyed lookups: the key is a byte rather than a string, so no trimming
   /// question arises for it.
   /// </summary>
   [Table(Name = "enum.LSTipoLS")]
   [TableEx(Description = "dbo.LSTipoLS")]
   [global::System.Serializable]
   public class LSTipoLS
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "TipoLS" }); }

      /// <summary>
      /// A byte covers exactly the tinyint range, 0 to 255, so any stored key value fits without
      /// conversion.
      /// </summary>
      private byte _TipoLS;
      private string _Descrizione;

      private EntitySet<LS> _Set_LS;



      [Column(Storage = "_TipoLS", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public byte TipoLS
      {
         get
         {
            return this._TipoLS;
         }
         set
         {
            this._TipoLS = value;
         }
      }

      [TableEx(Description = "")]
      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      public string Descrizione
      {
         get
         {
            // Descrizione handling is the same as in the char-keyed tables: trimmed on read,
            // non-null required.
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// Groups LS rows by their TipoLS byte value.
      /// </summary>
      [Association(Name = "FK_LS_LSTipoLS", Storage = "_Set_LS", ThisKey = "TipoLS", OtherKey = "TipoLS")]
      public EntitySet<LS> Set_LS
      {
         get
         {
            return this._Set_LS;
         }
         set
         {
            this._Set_LS = value;
         }
      }
   }

   /// <summary>
   /// Lookup with a tinyint key named Partenza, referenced by PG rows.
   /// </summary>
   [Table(Name = "enum.PGPartenza")]
   [TableEx(Description = "dbo.PGPartenza")]
   [global::System.Serializable]
   public class PGPartenza
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "Partenza" }); }

      private byte _Partenza;
      private string _Descrizione;

      private EntitySet<PG> _Set_PG;



      /// <summary>
      /// Byte key loaded directly into _Partenza; a default-constructed instance has key 0 until
      /// set.
      /// </summary>
      [Column(Storage = "_Partenza", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public byte Partenza
      {
         get
         {
            return this._Partenza;
         }
         set
         {
            this._Partenza = value;
         }
      }

      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      [TableEx(Description = "")]
      public string Descrizione
      {
         get
         {
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// Contains the PG rows whose Partenza column equals this byte key.
      /// </summary>
      [Association(Name = "FK_PG_PGPartenza", Storage = "_Set_PG", ThisKey = "Partenza", OtherKey = "Partenza")]
      public EntitySet<PG> Set_PG
      {
         get
         {
            return this._Set_PG;
         }
         set
         {
            this._Set_PG = value;
         }
      }
   }

   /// <summary>
   /// Tinyint-keyed lookup referenced by RRTes through its Tipo column; this Tipo is a byte, unlike
   /// the string Tipo of IntraTipo.
   /// </summary>
   [Table(Name = "enum.RRTesTipo")]
   [TableEx(Description = "dbo.RRTesTipo")]
   [global::System.Serializable]
   public class RRTesTipo
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "Tipo" }); }

      private byte _Tipo;
      private string _Descrizione;

      private EntitySet<RRTes> _Set_RRTes;



      /// <summary>
      /// Byte key, range 0 to 255, flagged as the primary key that GetPKCols names.
      /// </summary>
      [Column(Storage = "_Tipo", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public byte Tipo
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

      [TableEx(Description = "")]
      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      public string Descrizione
      {
         get
         {
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// Joins RRTes on Tipo, so each RRTes row links to one RRTesTipo row.
      /// </summary>
      [Association(Name = "FK_RRTes_RRTesTipo", Storage = "_Set_RRTes", ThisKey = "Tipo", OtherKey = "Tipo")]
      public EntitySet<RRTes> Set_RRTes
      {
         get
         {
            return this._Set_RRTes;
         }
         set
         {
            this._Set_RRTes = value;
         }
      }
   }

   /// <summary>
   /// char(1)-keyed lookup for TipoRata, one of two lookups that SC rows point to.
   /// </summary>
   [Table(Name = "enum.SCTipoRata")]
   [TableEx(Description = "dbo.SCTipoRata")]
   [global::System.Serializable]
   public class SCTipoRata
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "TipoRata" }); }

      private string _TipoRata;
      private string _Descrizione;


      private EntitySet<SC> _Set_SC;


      /// <summary>
      /// Compared exactly as stored; not trimmed.
      /// </summary>
      [Column(Storage = "_TipoRata", DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true)]
      [TableEx(Description = "")]
      public string TipoRata
      {
         get
         {
            return this._TipoRata;
         }
         set
         {
            this._TipoRata = value;
         }
      }

      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      [TableEx(Description = "")]
      public string Descrizione
      {
         get
         {
            return this._Descrizione.TrimEnd();
         }
         set
         {
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// SC rows whose TipoRata equals this key.
      /// </summary>
      [Association(Name = "FK_SC_SCTipoRata", Storage = "_Set_SC", ThisKey = "TipoRata", OtherKey = "TipoRata")]
      public EntitySet<SC> Set_SC
      {
         get
         {
            return this._Set_SC;
         }
         set
         {
            this._Set_SC = value;
         }
      }
   }

   /// <summary>
   /// Second lookup that SC refers to, keyed by a tinyint TipoGruppo, so each SC row links to one
   /// SCTipoRata and one SCTipoGruppo row.
   /// </summary>
   [Table(Name = "enum.SCTipoGruppo")]
   [TableEx(Description = "dbo.SCTipoGruppo")]
   [global::System.Serializable]
   public class SCTipoGruppo
   {
      public static List<string> GetPKCols() { return new List<string>(new string[] { "TipoGruppo" }); }

      private byte _TipoGruppo;
      private string _Descrizione;

      private EntitySet<SC> _Set_SC;



      /// <summary>
      /// Byte key, 0 to 255, loaded directly through the _TipoGruppo storage field.
      /// </summary>
      [TableEx(Description = "")]
      [Column(Storage = "_TipoGruppo", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true)]
      public byte TipoGruppo
      {
         get
         {
            return this._TipoGruppo;
         }
         set
         {
            this._TipoGruppo = value;
         }
      }

      [TableEx(Description = "")]
      [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false)]
      public string Descrizione
      {
         get
         {
            return this._Descrizione.TrimEnd();
         }
         set
         {
            // Removes trailing whitespace before storing; a null value throws when TrimEnd is
            // called.
            this._Descrizione = value.TrimEnd();
         }
      }


      /// <summary>
      /// Holds SC rows grouped by TipoGruppo; this is separate from SCTipoRata.Set_SC, so one SC
      /// row can appear in both.
      /// </summary>
      [Association(Name = "FK_SC_SCTipoGruppo", Storage = "_Set_SC", ThisKey = "TipoGruppo", OtherKey = "TipoGruppo")]
      public EntitySet<SC> Set_SC
      {
         get
         {
            return this._Set_SC;
         }
         set
         {
            this._Set_SC = value;
         }
      }
   }
}
