/*
 * Maps a group of columns of the CF table onto properties of a LINQ to SQL entity, with extra
 * schema metadata (lengths, defaults, check constraints, computed expressions, lookup relations)
 * carried in ColumnEx attributes. Each writable property follows the same path: normalize the
 * incoming value, compare it with the backing field named in its Storage attribute, and, for
 * lookup keys, refuse the change once the matching _Ref_ association is loaded. Only then does it
 * raise PropertyChanging, store the value and raise PropertyChanged. Cliente, Fornitore and
 * ContoCorrente have no setter and are computed from other columns, both in the database and in
 * the getter.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using ADB = Tornenix.Sme.QDM.ADB;


namespace Tornenix.Sme.QDM.ADB {
  #region Entity Classes
  
  #region CLASS : CF
  #pragma warning disable 1591

  public partial class CF : IChangeTracker<ADB.CF>, IEntity<CF>, INotifyPropertyChanging, INotifyPropertyChanged
  {
    
    #region BEGIN: Column Mapping
    
    /// <summary>
    /// The check constraint accepts only values equal to their upper-case form under a
    /// case-sensitive collation, so "mi" is rejected on save while "MI" passes; the setter does not
    /// change case. The lookup uses a two-column key, pairing Cd_Nazione_Origine and this column
    /// with Cd_Nazione and Cd_Provincia. UpdateCheck.WhenChanged, used on every column here, puts a
    /// column in the optimistic concurrency check only when its value has changed.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)3, 
      Description="Proposto come default Provincia origine per INTRA (Cessioni)  Non è possibile gestire la relazione con Cd_Nazione_Origine su Provincia in quanto nazione viene utilizzata su acquisti mentre provincia su cessioni.", 
      CheckName="CK_CF_Cd_Provincia_Origine", 
      CheckExpr="([Cd_Provincia_Origine]=upper([Cd_Provincia_Origine]) collate Latin1_General_CS_AS)", 
      VEName="Provincia", 
      VEThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", 
      VEOtherKey="Cd_Nazione,Cd_Provincia")]
    [Column(Storage="_Cd_Provincia_Origine", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_Provincia_Origine
    {
      get { return _Cd_Provincia_Origine; }
      set
      {
        // String equality here is ordinal, so assigning the current value does nothing: no
        // exception, no events, no tracked change.
        if ((_Cd_Provincia_Origine != value))
        {
          // Once the Provincia association has been loaded or assigned, the key must change
          // through that association. Changing the raw key here would leave the two out of step,
          // so LINQ to SQL's standard exception is thrown instead.
          if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          // PropertyChanging has to fire before the field is overwritten so that change tracking
          // can still capture the original value. Swapping these two steps would hide the change
          // from the tracker.
          SendPropertyChanging();
          _Cd_Provincia_Origine = value;
          SendPropertyChanged("Cd_Provincia_Origine");
        }
      }
    }

    /// <summary>
    /// The lookup gives only VEOtherKey, so Cd_SL alone matches Cd_SL on the related table.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)10, 
      VEName="SL", 
      VEOtherKey="Cd_SL")]
    [Column(Storage="_Cd_SL", DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_SL
    {
      get { return _Cd_SL; }
      set
      {
        if ((_Cd_SL != value))
        {
          // Same guard as the province key: after the SL association is loaded or assigned, this
          // key can only change through it.
          if (this._Ref_SL.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging();
          _Cd_SL = value;
          SendPropertyChanged("Cd_SL");
        }
      }
    }

    /// <summary>
    /// The Not Null column defaults to "EUR" (DefaultTS), and both accessors below enforce that
    /// default on the client too.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)3, 
      DefaultTS="\"EUR\"", 
      Description="Codice Valuta", 
      VEName="VL", 
      VEOtherKey="Cd_VL")]
    [Column(Storage="_Cd_VL", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cd_VL
    {
      // A null backing field, as on a freshly constructed entity, reads as "EUR", so callers never
      // see null for this column.
      get { return _Cd_VL ?? "EUR"; }
      set
      {
        // Null is turned into "EUR" before the comparison. Setting null on a row that already
        // holds "EUR" therefore counts as no change and raises no events.
        value = value ?? "EUR";
       if ((_Cd_VL != value))
        {
          // As with the other lookup keys, the currency code is locked once the VL association has
          // a value.
          if (this._Ref_VL.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging();
          _Cd_VL = value;
          SendPropertyChanged("Cd_VL");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)20, 
    Description="Numero del Cellulare")]
    [Column(Storage="_Cellulare", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cellulare
    {
      get { return _Cellulare; }
      set
      {
        // The NullSafeTrimEnd extension from Tornenix.Sme.Core.Extensions normalizes the value
        // before it is compared. A value that normalizes to the stored one raises no events. The
        // optional text columns below use the same step.
        value = value.NullSafeTrimEnd();
       if ((_Cellulare != value))
        {
          SendPropertyChanging();
          _Cellulare = value;
          SendPropertyChanged("Cellulare");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)20)]
    [Column(Storage="_Cellulare2", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Cellulare2
    {
      get { return _Cellulare2; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Cellulare2 != value))
        {
          SendPropertyChanging();
          _Cellulare2 = value;
          SendPropertyChanged("Cellulare2");
        }
      }
    }

    /// <summary>
    /// This column is computed by the database: ExpressionTSQL yields 1 when Cd_CF starts with 'C'
    /// and 0 otherwise, with isnull turning a null code into 0. AutoSync.Always makes LINQ to SQL
    /// read it back after every insert and update.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      ExpressionTSQL="(isnull(CONVERT([bit],case when left([Cd_CF],(1))='C' then (1) else (0) end,(0)),(0)))", 
      ExpressionTS="((((({0}.Cd_CF.trimEnd()).left(1) === \"C\") ? 1 : 0))) != 0", 
      DepOnColums="Cd_CF")]
    [Column(Storage="_Cliente", AutoSync=AutoSync.Always, DbType="bit Not Null", 
      CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Cliente
    {
      // The getter ignores the _Cliente storage field and recomputes the value from Cd_CF on every
      // call. It therefore follows unsaved changes to Cd_CF, whereas the stored field holds
      // whatever the database last returned.
      get { return sf.EQ(sf.Left(this.Cd_CF, 1), "C").IsTrue(); }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)16, 
    Description="Codice Fiscale")]
    [Column(Storage="_CodiceFiscale", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string CodiceFiscale
    {
      get { return _CodiceFiscale; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_CodiceFiscale != value))
        {
          SendPropertyChanging();
          _CodiceFiscale = value;
          SendPropertyChanged("CodiceFiscale");
        }
      }
    }

    /// <summary>
    /// The boolean flags that follow have no normalization step. Being value types, they only
    /// compare and notify, and each defaults to false in DefaultTS unless stated otherwise.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_Condominio", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Condominio
    {
      get { return _Condominio; }
      set
      {
       if ((_Condominio != value))
        {
          SendPropertyChanging();
          _Condominio = value;
          SendPropertyChanged("Condominio");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_ConsumatoreFinale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool ConsumatoreFinale
    {
      get { return _ConsumatoreFinale; }
      set
      {
       if ((_ConsumatoreFinale != value))
        {
          SendPropertyChanging();
          _ConsumatoreFinale = value;
          SendPropertyChanged("ConsumatoreFinale");
        }
      }
    }

    /// <summary>
    /// The database computes this column from Iban. When the first two characters are "IT" or "SM",
    /// it takes up to 20 characters starting at position 16 (1-based). For a 27-character IBAN that
    /// gives positions 16 through 27, 12 characters. Any other prefix, or a null Iban, gives ''.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)20, 
      ExpressionTSQL="(isnull(case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(16),(20)) else '' end,''))", 
      ExpressionTS="(((({0}.Iban.trimEnd()).left(2) === \"IT\" || ({0}.Iban.trimEnd()).left(2) === \"SM\") ? ({0}.Iban.trimEnd()).substring(16-1, 20) : \"\") ? ((({0}.Iban.trimEnd()).left(2) === \"IT\" || ({0}.Iban.trimEnd()).left(2) === \"SM\") ? ({0}.Iban.trimEnd()).substring(16-1, 20) : \"\") : \"\")", 
      DepOnColums="Iban")]
    [Column(Storage="_ContoCorrente", AutoSync=AutoSync.Always, DbType="varchar(20) Not Null", 
      CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public string ContoCorrente
    {
      // The trailing ?? string.Empty keeps the getter consistent with the Not Null column, so the
      // result is never null. Like Cliente, the value is recomputed from the current Iban rather
      // than read from _ContoCorrente.
      get { return (sf.OR(sf.EQ(sf.Left(this.Iban, 2), "IT"), sf.EQ(sf.Left(this.Iban, 2), "SM")).IsTrue() ? sf.Substring(this.Iban, 16, 20) : string.Empty) ?? string.Empty; }
    }

    /// <summary>
    /// The CK_CF_Descrizione check rejects an empty string on save. The setter below still accepts
    /// empty input, so an empty description only fails when changes are submitted.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)80, 
      DefaultTS="\"\"", 
      Description="Descrizione Cliente Fornitore", 
      CheckName="CK_CF_Descrizione", 
      CheckExpr="([Descrizione]<>'')")]
    [Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public string Descrizione
    { 
      // A null backing field reads as the empty string, matching the Not Null column.
      get { return _Descrizione ?? string.Empty; }
      set
      {
        // Null becomes empty and trailing whitespace is removed before the comparison. For
        // example, "Rossi  " stored over "Rossi" counts as no change and raises no events.
        value = value ?? string.Empty;
        value = value.TrimEnd();
       if ((_Descrizione != value))
        {
          SendPropertyChanging();
          _Descrizione = value;
          SendPropertyChanged("Descrizione");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_Elenchi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Elenchi
    {
      get { return _Elenchi; }
      set
      {
       if ((_Elenchi != value))
        {
          SendPropertyChanging();
          _Elenchi = value;
          SendPropertyChanged("Elenchi");
        }
      }
    }

    /// <summary>
    /// Email columns allow 100 characters. The setter normalizes the value but does not check its
    /// length or format, so values that are too long fail only in the database.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)100, 
    Description="Indirizzo e-mail")]
    [Column(Storage="_Email", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Email
    {
      get { return _Email; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Email != value))
        {
          SendPropertyChanging();
          _Email = value;
          SendPropertyChanged("Email");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)100)]
    [Column(Storage="_Email_Amministrazione", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Email_Amministrazione
    {
      get { return _Email_Amministrazione; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Email_Amministrazione != value))
        {
          SendPropertyChanging();
          _Email_Amministrazione = value;
          SendPropertyChanged("Email_Amministrazione");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)100)]
    [Column(Storage="_Email_UffAcquisti", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Email_UffAcquisti
    {
      get { return _Email_UffAcquisti; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Email_UffAcquisti != value))
        {
          SendPropertyChanging();
          _Email_UffAcquisti = value;
          SendPropertyChanged("Email_UffAcquisti");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)100)]
    [Column(Storage="_Email_UffVendite", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Email_UffVendite
    {
      get { return _Email_UffVendite; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Email_UffVendite != value))
        {
          SendPropertyChanging();
          _Email_UffVendite = value;
          SendPropertyChanged("Email_UffVendite");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)100)]
    [Column(Storage="_EmailPEC", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string EmailPEC
    {
      get { return _EmailPEC; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_EmailPEC != value))
        {
          SendPropertyChanging();
          _EmailPEC = value;
          SendPropertyChanged("EmailPEC");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_EntePubblico", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool EntePubblico
    {
      get { return _EntePubblico; }
      set
      {
       if ((_EntePubblico != value))
        {
          SendPropertyChanging();
          _EntePubblico = value;
          SendPropertyChanged("EntePubblico");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_EsclusoOver3000", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool EsclusoOver3000
    {
      get { return _EsclusoOver3000; }
      set
      {
       if ((_EsclusoOver3000 != value))
        {
          SendPropertyChanging();
          _EsclusoOver3000 = value;
          SendPropertyChanged("EsclusoOver3000");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_EsclusoSpesometro", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool EsclusoSpesometro
    {
      get { return _EsclusoSpesometro; }
      set
      {
       if ((_EsclusoSpesometro != value))
        {
          SendPropertyChanging();
          _EsclusoSpesometro = value;
          SendPropertyChanged("EsclusoSpesometro");
        }
      }
    }

    /// <summary>
    /// The column is smallint, so any short the setter accepts fits. The default is 0.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)2, 
      Precision=(byte)5, 
      DefaultTS="0")]
    [Column(Storage="_EvtnInfo", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public short EvtnInfo
    {
      get { return _EvtnInfo; }
      set
      {
       if ((_EvtnInfo != value))
        {
          SendPropertyChanging();
          _EvtnInfo = value;
          SendPropertyChanged("EvtnInfo");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)20, 
    Description="Numero di fax")]
    [Column(Storage="_Fax", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Fax
    {
      get { return _Fax; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Fax != value))
        {
          SendPropertyChanging();
          _Fax = value;
          SendPropertyChanged("Fax");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)20)]
    [Column(Storage="_Fax2", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Fax2
    {
      get { return _Fax2; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Fax2 != value))
        {
          SendPropertyChanging();
          _Fax2 = value;
          SendPropertyChanged("Fax2");
        }
      }
    }

    /// <summary>
    /// numeric(18,6) keeps six decimal places. The CK_CF_Fido check requires Fido &gt;= 0, but the
    /// setter accepts negative values, and these are rejected only when changes are submitted.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)9, 
      Precision=(byte)18, 
      Scale=(byte)6, 
      DefaultTS="0", 
      CheckName="CK_CF_Fido", 
      CheckExpr="([Fido]>=(0))", 
      Description="Importo fido applicato.")]
    [Column(Storage="_Fido", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public decimal Fido
    {
      get { return _Fido; }
      set
      {
       if ((_Fido != value))
        {
          SendPropertyChanging();
          _Fido = value;
          SendPropertyChanged("Fido");
        }
      }
    }

    /// <summary>
    /// Mirrors Cliente with the prefix 'F'. A Cd_CF starting with any other letter makes both
    /// Cliente and Fornitore false, and the two can never both be true.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      ExpressionTSQL="(isnull(CONVERT([bit],case when left([Cd_CF],(1))='F' then (1) else (0) end,(0)),(0)))", 
      ExpressionTS="((((({0}.Cd_CF.trimEnd()).left(1) === \"F\") ? 1 : 0))) != 0", 
      DepOnColums="Cd_CF")]
    [Column(Storage="_Fornitore", AutoSync=AutoSync.Always, DbType="bit Not Null", 
      CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Fornitore
    {
      // Recomputed from Cd_CF on each call, as with Cliente. For a code starting with "F" this
      // returns true even before the row is saved.
      get { return sf.EQ(sf.Left(this.Cd_CF, 1), "F").IsTrue(); }
    }

    /// <summary>
    /// JsonIgnore keeps this XML column out of Newtonsoft.Json serialization of the entity. Length
    /// -1 marks the xml type as having no fixed length.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)(-1))]
    [Column(Storage="_HistoryData", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [JsonIgnore]
    public XElement HistoryData
    {
      get { return _HistoryData; }
      set
      {
        // XElement does not overload ==, so this compares references. Assigning a new element with
        // identical content still counts as a change, while editing the stored element in place
        // raises no notification.
        if ((_HistoryData != value))
        {
          SendPropertyChanging();
          _HistoryData = value;
          SendPropertyChanged("HistoryData");
        }
      }
    }

    /// <summary>
    /// ContoCorrente is derived from this column. The setter raises PropertyChanged for "Iban"
    /// only, so anything bound to ContoCorrente has to re-read it when Iban changes.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)34)]
    [Column(Storage="_Iban", DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Iban
    {
      get { return _Iban; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Iban != value))
        {
          SendPropertyChanging();
          _Iban = value;
          SendPropertyChanged("Iban");
        }
      }
    }

    /// <summary>
    /// The database rejects values below 1025 through CK_CF_Id_Lingua, and the default is 1040. The
    /// setter does not check the range, so out-of-range values fail on save.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)2, 
      Precision=(byte)5, 
      DefaultTS="1040", 
      VEName="Lingua", 
      VEOtherKey="Id_Lingua", 
      CheckName="CK_CF_Id_Lingua", 
      CheckExpr="([Id_Lingua]>=(1025))")]
    [Column(Storage="_Id_Lingua", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public short Id_Lingua
    {
      get { return _Id_Lingua; }
      set
      {
       if ((_Id_Lingua != value))
        {
          // Locked like the other lookup keys once the Lingua association has been loaded or
          // assigned.
          if (this._Ref_Lingua.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          SendPropertyChanging();
          _Id_Lingua = value;
          SendPropertyChanged("Id_Lingua");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)80, 
    Description="Indirizzo")]
    [Column(Storage="_Indirizzo", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Indirizzo
    {
      get { return _Indirizzo; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Indirizzo != value))
        {
          SendPropertyChanging();
          _Indirizzo = value;
          SendPropertyChanged("Indirizzo");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false", 
      Description="Valore Logico usato per l'associazione dell'iva in sospensione al cliente/fornitore.")]
    [Column(Storage="_IvaSospesa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool IvaSospesa
    {
      get { return _IvaSospesa; }
      set
      {
       if ((_IvaSospesa != value))
        {
          SendPropertyChanging();
          _IvaSospesa = value;
          SendPropertyChanged("IvaSospesa");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)60)]
    [Column(Storage="_Localita", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Localita
    {
      get { return _Localita; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Localita != value))
        {
          SendPropertyChanging();
          _Localita = value;
          SendPropertyChanged("Localita");
        }
      }
    }

    /// <summary>
    /// The column is of SQL type text. The value goes through the same normalization as the varchar
    /// columns before it is compared.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)16, 
    Description="Annotazioni libere")]
    [Column(Storage="_Note_CF", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string Note_CF
    {
      get { return _Note_CF; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_Note_CF != value))
        {
          SendPropertyChanging();
          _Note_CF = value;
          SendPropertyChanged("Note_CF");
        }
      }
    }

    /// <summary>
    /// Unlike HistoryData, this XML column has no JsonIgnore and so is included when the entity is
    /// serialized with Newtonsoft.Json.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)(-1))]
    [Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public XElement NoteXML
    {
      get { return _NoteXML; }
      set
      {
        // This is a reference comparison, as for HistoryData: changes made inside the stored
        // element are not reported through these events.
        if ((_NoteXML != value))
        {
          SendPropertyChanging();
          _NoteXML = value;
          SendPropertyChanged("NoteXML");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)10)]
    [Column(Storage="_NRea", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string NRea
    {
      get { return _NRea; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_NRea != value))
        {
          SendPropertyChanging();
          _NRea = value;
          SendPropertyChanged("NRea");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false")]
    [Column(Storage="_Obsoleto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool Obsoleto
    {
      get { return _Obsoleto; }
      set
      {
       if ((_Obsoleto != value))
        {
          SendPropertyChanging();
          _Obsoleto = value;
          SendPropertyChanged("Obsoleto");
        }
      }
    }

    /// <summary>
    /// The column allows 17 characters, and normalization happens before the length is enforced by
    /// the database.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
    Length = (short)17, 
    Description="Partita IVA")]
    [Column(Storage="_PartitaIva", DbType="varchar(17) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public string PartitaIva
    {
      get { return _PartitaIva; }
      set
      {
        value = value.NullSafeTrimEnd();
       if ((_PartitaIva != value))
        {
          SendPropertyChanging();
          _PartitaIva = value;
          SendPropertyChanged("PartitaIva");
        }
      }
    }

    /// <summary>
    /// The Pd flags that follow are plain bit columns. All default to false except
    /// PdBrk4ClienteFornitore, which defaults to true.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false", 
      Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
    [Column(Storage="_PdAbilita", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool PdAbilita
    {
      get { return _PdAbilita; }
      set
      {
       if ((_PdAbilita != value))
        {
          SendPropertyChanging();
          _PdAbilita = value;
          SendPropertyChanged("PdAbilita");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false", 
      Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
    [Column(Storage="_PdBrk4Agente_1", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool PdBrk4Agente_1
    {
      get { return _PdBrk4Agente_1; }
      set
      {
       if ((_PdBrk4Agente_1 != value))
        {
          SendPropertyChanging();
          _PdBrk4Agente_1 = value;
          SendPropertyChanged("PdBrk4Agente_1");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false", 
      Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
    [Column(Storage="_PdBrk4Agente_2", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool PdBrk4Agente_2
    {
      get { return _PdBrk4Agente_2; }
      set
      {
       if ((_PdBrk4Agente_2 != value))
        {
          SendPropertyChanging();
          _PdBrk4Agente_2 = value;
          SendPropertyChanged("PdBrk4Agente_2");
        }
      }
    }

    /// <summary>
    /// This is the only Pd flag here whose DefaultTS is "true". A new row starts with it set once
    /// that default is applied, even though a bool field initializes to false in C#.
    /// </summary>
    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="true", 
      Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
    [Column(Storage="_PdBrk4ClienteFornitore", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool PdBrk4ClienteFornitore
    {
      get { return _PdBrk4ClienteFornitore; }
      set
      {
       if ((_PdBrk4ClienteFornitore != value))
        {
          SendPropertyChanging();
          _PdBrk4ClienteFornitore = value;
          SendPropertyChanged("PdBrk4ClienteFornitore");
        }
      }
    }

    [Tornenix.Sme.Core.DataModels.ColumnEx(
      Length=(short)1, 
      Precision=(byte)1, 
      DefaultTS="false", 
      Description="Campo relativo alla emissione automatica documenti (fatturazione automatica)")]
    [Column(Storage="_PdBrk4DestinazioneDiversa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public bool PdBrk4DestinazioneDiversa
    {
      get { return _PdBrk4DestinazioneDiversa; }
      set
      {
       if ((_PdBrk4DestinazioneDiversa != value))
        {
          SendPropertyChanging();
          _PdBrk4DestinazioneDiversa = value;
          SendPropertyChanged("PdBrk4DestinazioneDiversa");
        }
      }
    }
    #endregion END: Column Mapping
#pragma warning restore 1591
  }
  #endregion CLASS : CF
  
  #endregion Entity Classes
}
