/*
 * Maps one row of the ARImg table to an entity that LINQ to SQL and the DbmEntity base work with:
 * image data, a caption, notes and a row number, tied to an AR row through Cd_AR. Property setters
 * send change notifications only when a value really changes, and Ref_AR keeps the Cd_AR key and
 * the parent's Set_ARImg collection in step with each other. Every FindByPK and FindByPK1 overload
 * builds on the private findByPK query, then may add a Dynamic LINQ string filter and projection,
 * and the nested PK class turns object arrays or resource ids into the integer key.
 * Picture1ActualLen is computed by the database and mirrored in C#, and ValidateChecks_All runs C#
 * forms of the table's check constraints.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using Tornenix.Extensions;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Newtonsoft.Json;
	using Tornenix.Linq.Dynamic;

  /// <summary>
  /// Immagini associate all'articolo.
  /// </summary>
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARImg")]
  [DbTable(Name = "dbo.ARImg", PrimaryKeys = nameof(Id_ARImg))]
  [Serializable]
  [DebuggerStepThrough]
  [DebuggerDisplay("ARImg [{Id_ARImg}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  public class ARImg : DbmEntity, ISqlIdentity
  {
    /// <summary>
    /// Clone writes these backing fields directly, so filling a clone sends no change notifications
    /// beyond those of its own constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_ARImg;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_AR;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Note_ARImg;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int32 _Picture1ActualLen;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Picture1Ole;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Picture1OriginalFile;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int32 _Picture1OriginalLen;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Picture1Raw;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _Riga;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _TipoImg;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
    /// <summary>
    /// While this reference has a loaded or assigned value, the Cd_AR setter refuses any key
    /// change, so the key can then only move through Ref_AR.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<AR> _Ref_AR;

    /// <summary>
    /// Defaults are set through the public setters, so each one that differs from the field's
    /// initial value sends change notifications.
    /// </summary>
    public ARImg()
    {
      // Created before any property is assigned below, since every one of those setters sends
      // change notifications.
      ChangeTracker = new ChangeTracker();
			Cd_AR = String.Empty;
			Descrizione = string.Empty;
			// Binary converts implicitly from byte[], so the non-null picture column starts as an
			// empty value instead of null.
			Picture1Ole = new byte[] { };
			Picture1OriginalLen = 0;
			Riga = 0;
			TipoImg = String.Empty;
      // With Picture1Raw still null, the length comes from the empty Picture1Ole: its Length is 0,
      // so Picture1ActualLen starts at 0, matching what the database expression would give.
      Picture1ActualLen = (Picture1Raw == null ? Picture1Ole.Length : sf.Len(Picture1Raw)) ?? 0;
			_Ref_AR = default(EntityRef<AR>);
		}

    /// <summary>
    /// Goes through the Id_ARImg setter, so an id other than 0 sends a change notification; passing
    /// 0 sends none because the field already holds 0.
    /// </summary>
    public ARImg(int id_ARImg) : this()
    {
      Id_ARImg = id_ARImg;
    }

    #region Primary Key Setup

    /// <summary>
    /// Restituisce la chiave primaria della entità, come IPK. Da utilizzare soprattutto nei casi di PK (primary key) composta, dove la risorsa REST è "bidimensionale", cioè è una collection con un filtro.
    /// </summary>
    [JsonIgnore]
    public override IPK IPK => PK1;

    /// <summary>
    /// Restituisce la chiave primaria della entità come un oggetto <see cref="ARImg.PK"/>.
    /// </summary>
    [JsonIgnore]
    public ARImg.PK PK1 => new ARImg.PK(Id_ARImg);

    /// <summary>
    /// Restituisce la chiave primaria come array di oggetti. Da utilizzare per il filtro di navigabilità in CRUDHandler, soprattutto nei casi di classi con PK (primary key) composta, dove la risorsa REST è "bidimensionale", cioè è una collection con un filtro. Tipicamente si inizializza una variabile statica di PK ed in questo array utilizzare quella registrata con le altre in NavigationFilterMap.
    /// </summary>
    [JsonIgnore]
    public override object[] PKAsObjectArray => new object[] {  // Generato da: DBM.T4.PK.Methods.tt
      Id_ARImg
    };

    /// <summary>
    /// Restituisce la chiave primaria come array di stringhe che rappresentano una clausola SQL literal. Da utilizzare per il filtro di navigabilità in CRUDHandler, soprattutto nei casi di classi con PK (primary key) composta, dove la risorsa REST è "bidimensionale", cioè è una collection con un filtro. Tipicamente si inizializza una variabile statica di PK ed in questo array utilizzare quella registrata con le altre in NavigationFilterMap.
    /// </summary>
    [JsonIgnore]
    public override string[] PKAsSqlLiteralArray => new string[] {  // Generato da: DBM.T4.PK.Methods.tt
      Id_ARImg.ToSqlLiteral()
    };
    #endregion

    #region FindByPK AttachToContext Clone GetOriginalEntity ...
    /// <summary>
    /// Builds a Dynamic LINQ filter string from a resource id by decoding it into a PK; a non-blank
    /// extraFilter is joined to the key filter with a logical and.
    /// </summary>
    public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
    {
      // Generato da DBM.T4.Entity.FindByPK.tt

      return new ARImg.PK(resourceId).ToDLinqWhere(extraFilter);
    }

    /// <summary>
    /// Only pks[0] is read, through Convert.ToInt32, so a boxed long or the string "7" both work;
    /// an empty array throws IndexOutOfRangeException.
    /// </summary>
    public static Expression<Func<ARImg, bool>> PkToWhere(object[] pks)
    {
      // Generato da DBM.T4.Entity.FindByPK.tt

      return new ARImg.PK(pks).ToWhere();
    }


    /// <summary>
    /// The single place that matches the key; every FindByPK and FindByPK1 overload starts from
    /// this query and narrows or projects it.
    /// </summary>
    static IQueryable<ARImg> findByPK(DC dc, int Id_ARImg)  // Generato da: DBM.T4.Entity.FindByPK.tt
    {
      return dc.ARImg
        .Where(e =>
          e.Id_ARImg == Id_ARImg
        );
    }

    /// <summary>
    /// Id_ARImg is the primary key, so at most one row matches; FirstOrDefault returns null when
    /// none does, or when extraWhere filters the row out.
    /// </summary>
    public static ARImg FindByPK(DC dc, int Id_ARImg, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
    {
      IQueryable<ARImg> query = findByPK(dc, Id_ARImg);

      // Only null skips the extra filter; any other string is parsed as a Dynamic LINQ predicate
      // at run time.
      if (extraWhere != null)
      {
        query = query.Where(extraWhere);
      }

      return query.FirstOrDefault();
    }

    /// <summary>
    /// Unwraps the typed key; a null pk throws NullReferenceException when its field is read.
    /// </summary>
    public static ARImg FindByPK(DC dc, ARImg.PK pk, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
    {
      return FindByPK(dc, pk.Id_ARImg, extraWhere);
    }

    /// <summary>
    /// The object array is turned into a PK first, so its first element must convert to an int.
    /// </summary>
    public static ARImg FindByPK(DC dc, object[] pks, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
    {
      return FindByPK(dc, new ARImg.PK(pks, dc), extraWhere);
    }

      /// <summary>
      /// projection is a Dynamic LINQ member list, wrapped into new(...), so "Id_ARImg,
      /// Descrizione" returns an object with just those two members; a null projection returns the
      /// whole entity as object.
      /// </summary>
      public static object FindByPK(DC dc, string projection, int Id_ARImg, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
      {
        IQueryable query = findByPK(dc, Id_ARImg);

        if (extraWhere != null)
        {
          // The extra filter is applied before the projection, so it can name any member of the
          // entity, projected or not.
          query = query.Where(extraWhere);
        }

        if (projection != null)
        {
          query = query.Select($"new({projection})");
        }

        // ToList runs the query, and FirstOrDefault gives null when no row survives the key and
        // the extra filter.
        return query.ToList<object>().FirstOrDefault();
      }

      public static object FindByPK(DC dc, string projection, ARImg.PK pk, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
      {
        return FindByPK(dc, projection, pk.Id_ARImg, extraWhere);
      }

      public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
      {
        return FindByPK(dc, projection, new ARImg.PK(pks, dc), extraWhere);
      }


      /// <summary>
      /// Same filter and projection steps as the object-returning FindByPK, but the query is turned
      /// into a SqlCommand and executed, so rows arrive through a SqlDataReader that the caller
      /// reads and disposes.
      /// </summary>
      public static SqlDataReader FindByPK1(DC dc, string projection, int Id_ARImg, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
      {
        IQueryable query = findByPK(dc, Id_ARImg);

        if (extraWhere != null)
        {
          // Applied before the projection, as in FindByPK, so it may name members the projection
          // leaves out.
          query = query.Where(extraWhere);
        }

        if (projection != null)
        {
          query = query.Select($"new({projection})");
        }

        return dc.GetSqlCommand(query).ExecReader();
      }

      public static SqlDataReader FindByPK1(DC dc, string projection, ARImg.PK pk, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
      {
        return FindByPK1(dc, projection, pk.Id_ARImg, extraWhere);
      }

      /// <summary>
      /// Converts the object array into a PK and then follows the PK overload of FindByPK1.
      /// </summary>
      public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)  // Generato da: DBM.T4.Entity.FindByPK.tt
      {
        return FindByPK1(dc, projection, new ARImg.PK(pks, dc), extraWhere);
      }

    /// <summary>
    /// Attaching is allowed only with a context whose DeferredLoadingEnabled is false; otherwise an
    /// exception is thrown before the base class sees the entity.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true)
    {
      // Generato da DBM.T4.Entity.AttachToContext.Methods.tt

      if (dc.DeferredLoadingEnabled)
      {
        throw new Exception($"Per salvare il Model si deve utilizzare un DataContext con .{nameof(dc.DeferredLoadingEnabled)}=false.");
      }

      base.AttachToContext(dc);

      if (attachChildren)
      {
        var changeAction = ChangeTracker.ChangeAction;
      }

    }

    /// <summary>
    /// Without changes, every column field is copied, including Id_ARImg and Ts; the Binary fields
    /// end up sharing the same instances, and _Ref_AR is not copied, so the clone has no parent
    /// loaded. With changes, each entry is looked up by property name, so {"Descrizione": "Front"}
    /// yields a clone whose caption is "Front" and whose other columns come from this entity.
    /// </summary>
    public ARImg Clone(Dictionary<string, object> changes = null)  // Generato da: DBM.T4.Entity.Clone.Methods.tt
    {
      // The clone's constructor runs its own defaults and creates a fresh ChangeTracker; the field
      // writes below then overwrite those defaults.
      var clone = new ARImg(); // Generato da: DBM.T4.Entity.Clone.tt

      if (changes == null)
      {
        clone._Id_ARImg = this._Id_ARImg;
        clone._Cd_AR = this._Cd_AR;
        clone._Descrizione = this._Descrizione;
        clone._Note_ARImg = this._Note_ARImg;
        clone._Picture1ActualLen = this._Picture1ActualLen;
        clone._Picture1Ole = this._Picture1Ole;
        clone._Picture1OriginalFile = this._Picture1OriginalFile;
        clone._Picture1OriginalLen = this._Picture1OriginalLen;
        clone._Picture1Raw = this._Picture1Raw;
        clone._Riga = this._Riga;
        clone._TipoImg = this._TipoImg;
        clone._Ts = this._Ts;
      }
      else
      {
        // Keys missing from changes keep this entity's values, so the clone keeps the same primary
        // key unless changes supplies Id_ARImg.
        clone._Id_ARImg = changes.GetValueOrDefault(nameof(Id_ARImg), this._Id_ARImg);
        // String and Binary values pass through AdjustValue with the same arguments as the
        // matching property setters, so a value from changes ends up as the setter would have
        // stored it.
        clone._Cd_AR = AdjustValue(changes.GetValueOrDefault(nameof(Cd_AR), this._Cd_AR));
        clone._Descrizione = AdjustValue(changes.GetValueOrDefault(nameof(Descrizione), this._Descrizione));
        clone._Note_ARImg = AdjustValue(changes.GetValueOrDefault(nameof(Note_ARImg), this._Note_ARImg), true);
        clone._Picture1ActualLen = changes.GetValueOrDefault(nameof(Picture1ActualLen), this._Picture1ActualLen);
        clone._Picture1Ole = AdjustValue(changes.GetValueOrDefault(nameof(Picture1Ole), this._Picture1Ole), false);
        clone._Picture1OriginalFile = AdjustValue(changes.GetValueOrDefault(nameof(Picture1OriginalFile), this._Picture1OriginalFile), true);
        clone._Picture1OriginalLen = changes.GetValueOrDefault(nameof(Picture1OriginalLen), this._Picture1OriginalLen);
        clone._Picture1Raw = AdjustValue(changes.GetValueOrDefault(nameof(Picture1Raw), this._Picture1Raw), true);
        clone._Riga = changes.GetValueOrDefault(nameof(Riga), this._Riga);
        clone._TipoImg = AdjustValue(changes.GetValueOrDefault(nameof(TipoImg), this._TipoImg), false, 1);
        clone._Ts = changes.GetValueOrDefault(nameof(Ts), this._Ts);
      }

      return clone;
    }

    /// <summary>
    /// Lets code that only knows the base type clone the entity, sending it to the typed Clone.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes)
    {
      return Clone(changes);
    }

    /// <summary>
    /// Returns the base class's original-state entity, typed as ARImg.
    /// </summary>
    public ARImg GetOriginalEntity()  // Generato da: Entity.GetOriginalEntity.Methods.tt
    {
      return GetOriginalEntity<ARImg>();
    }

    /// <summary>
    /// The member is chosen by a lambda such as x =&gt; x.Descrizione, and the lookup is left to
    /// the base class.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<ARImg, T>> lamdba)  // Generato da: Entity.GetMemberOriginalValue.Methods.tt
    {

      return base.GetMemberOriginalValue<ARImg, T>(lamdba);

    }

    /// <summary>
    /// Same lambda-based member selection as GetMemberOriginalValue, answered by the base class.
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<ARImg, T>> lamdba)   // Generato da: Entity.IsMemberModified.Methods.tt
    {
      return base.IsMemberModified<ARImg, T>(lamdba);
    }
    #endregion

    /// <summary>
    /// Destinata soprattutto a supportare il debugger.
    /// </summary>
    public override String ToString()
    {
      // Generato da DBM.T4.Entity.ToString.tt

      return $"{nameof(ARImg)}({nameof(Id_ARImg)}: {Id_ARImg})";
    }


    /// <summary>
    /// The database generates the identity value, and AutoSync.OnInsert makes LINQ to SQL read it
    /// back into _Id_ARImg after an insert.
    /// </summary>
    [Column(Storage = "_Id_ARImg", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public int Id_ARImg
    {
      get
      {
        return this._Id_ARImg;
      }

      set
      {
        // Assigning the value already held sends no notifications; the same guard is used in every
        // setter of this class.
        if (this._Id_ARImg != value)
        {
          this.SendPropertyChanging(nameof(Id_ARImg), this._Id_ARImg, value);
          this._Id_ARImg = value;
          this.SendPropertyChanged(nameof(Id_ARImg));
        }
      }
    }


    /// <summary>
    /// The check constraint requires Cd_AR to equal its uppercase form under a case-sensitive
    /// collation; ValidateCheck_CK_ARImg_Cd_AR is the C# counterpart.
    /// </summary>
    [Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Codice articolo associato alle immagini.", VEName = "AR", ChkName = "CK_ARImg_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", SqlUserTypeId = 167, Length = 20)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public string Cd_AR
    {
      get
      {
        return AdjustValue(this._Cd_AR);
      }

      set
      {
        // The incoming value is adjusted before the comparison, so two inputs that adjust to the
        // same string count as no change.
        value = AdjustValue(value);
        if (this._Cd_AR != value)
        {
          // Once the parent is loaded or assigned, the key must be changed through Ref_AR, which
          // writes _Cd_AR itself; a direct change here throws
          // ForeignKeyReferenceAlreadyHasValueException.
          if (this._Ref_AR.HasLoadedOrAssignedValue)
          {
            throw new ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging(nameof(Cd_AR), this._Cd_AR, value);
          this._Cd_AR = value;
          this.SendPropertyChanged(nameof(Cd_AR));
        }
      }
    }


    [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Didascalia dell'immagine", DefaultTS = "\"\"", SqlUserTypeId = 167, Length = 50)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public string Descrizione
    {
      get
      {
        return AdjustValue(this._Descrizione);
      }

      set
      {
        value = AdjustValue(value);
        if (this._Descrizione != value)
        {
          this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
          this._Descrizione = value;
          this.SendPropertyChanged(nameof(Descrizione));
        }
      }
    }


    /// <summary>
    /// A true second argument to AdjustValue appears on each column declared Null in this class:
    /// Note_ARImg, Picture1OriginalFile and Picture1Raw.
    /// </summary>
    [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Note sull'immagine.", SqlUserTypeId = 167, Length = -1)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public string Note_ARImg
    {
      get
      {
        return AdjustValue(this._Note_ARImg, true);
      }

      set
      {
        value = AdjustValue(value, true);
        if (this._Note_ARImg != value)
        {
          this.SendPropertyChanging(nameof(Note_ARImg), this._Note_ARImg, value);
          this._Note_ARImg = value;
          this.SendPropertyChanged(nameof(Note_ARImg));
        }
      }
    }


    /// <summary>
    /// The database computes this column, so LINQ to SQL leaves it out of update checks and, with
    /// AutoSync.Always, reloads it after each insert and update. When Picture1Raw is null the
    /// expression uses the data length of Picture1Ole, otherwise the length of Picture1Raw, with
    /// null giving 0.
    /// </summary>
    [Column(Storage = "_Picture1ActualLen", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never, Expression = "(isnull(CONVERT([int],case when [Picture1Raw] IS NULL then datalength([Picture1Ole]) else len([Picture1Raw]) end,(0)),(0)))")]
    [ColumnEx(DepOnColums = "Picture1Ole,Picture1Raw", ExpressionCS = "((((Picture1Raw == null) ? Picture1Ole.Length : sf.Len(Picture1Raw))) ?? 0)", ExpressionTS = "((((sf.IsNull({0}.Picture1Raw)) ? sf.length({0}.Picture1Ole) : sf.length({0}.Picture1Raw))) ? (((sf.IsNull({0}.Picture1Raw)) ? sf.length({0}.Picture1Ole) : sf.length({0}.Picture1Raw))) : 0)", SqlUserTypeId = 56, Length = 4, Precision = 10)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public int Picture1ActualLen
    {
      get
      {
        return this._Picture1ActualLen;
      }

      set
      {
        if (this._Picture1ActualLen != value)
        {
          this.SendPropertyChanging(nameof(Picture1ActualLen), this._Picture1ActualLen, value);
          this._Picture1ActualLen = value;
          this.SendPropertyChanged(nameof(Picture1ActualLen));
        }
      }
    }

    /// <summary>
    /// C# mirror of the database expression: with Picture1Raw null and a Picture1Ole of 120 bytes
    /// it gives 120; with Picture1Raw set, the result is sf.Len of Picture1Raw.
    /// </summary>
    [JsonIgnore] public int Picture1ActualLen_Computed => (Picture1Raw == null ? Picture1Ole.Length : sf.Len(Picture1Raw)) ?? 0;


    /// <summary>
    /// UpdateCheck.Never leaves this image column out of the WHERE clause LINQ to SQL builds for
    /// optimistic concurrency; the constructor starts it as an empty array because the column is
    /// Not Null.
    /// </summary>
    [Column(DbType = "image Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    [ColumnEx(Description = "Immagine in formato \"OLE\": il formato dipende dall'OleServer associato al tipo di file al momento dell'acquisizione. Solo l'OleServer in questione è in grado di interpretare il contenuto del campo ed a lui viene demandato il rendering sia a video che in stampa.  N.B.: Formato sconsigliato: utilizzare il nuovo formato RAW.", DefaultTS = "[]", SqlUserTypeId = 34, Length = 16)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public System.Data.Linq.Binary Picture1Ole
    {
      get
      {
        return AdjustValue(this._Picture1Ole, false);
      }

      set
      {
        value = AdjustValue(value, false);
        if (this._Picture1Ole != value)
        {
          this.SendPropertyChanging(nameof(Picture1Ole), this._Picture1Ole, value);
          this._Picture1Ole = value;
          this.SendPropertyChanged(nameof(Picture1Ole));
        }
      }
    }


    [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(SqlUserTypeId = 167, Length = -1)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public string Picture1OriginalFile
    {
      get
      {
        return AdjustValue(this._Picture1OriginalFile, true);
      }

      set
      {
        value = AdjustValue(value, true);
        if (this._Picture1OriginalFile != value)
        {
          this.SendPropertyChanging(nameof(Picture1OriginalFile), this._Picture1OriginalFile, value);
          this._Picture1OriginalFile = value;
          this.SendPropertyChanged(nameof(Picture1OriginalFile));
        }
      }
    }


    [Column(Storage = "_Picture1OriginalLen", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Coordinate della finestra di zoom dell'immagine. Gestite del programma.", DefaultTS = "0", SqlUserTypeId = 56, Length = 4, Precision = 10)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public int Picture1OriginalLen
    {
      get
      {
        return this._Picture1OriginalLen;
      }

      set
      {
        if (this._Picture1OriginalLen != value)
        {
          this.SendPropertyChanging(nameof(Picture1OriginalLen), this._Picture1OriginalLen, value);
          this._Picture1OriginalLen = value;
          this.SendPropertyChanged(nameof(Picture1OriginalLen));
        }
      }
    }


    /// <summary>
    /// Null is allowed but an empty binary is not, by the CK_ARImg_Picture1Raw constraint and its
    /// C# check, so "no raw picture" must be stored as null; a non-null value here also decides
    /// which column Picture1ActualLen measures.
    /// </summary>
    [Column(DbType = "varbinary(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Immagine in formato \"RAW\": contenuto binario esatto del file immagine originario.  N.B.: Questo formato è preferibile al formato OLE in quando non dipendente dai singoli programmi OLE Server installati sui vari clients.", ChkName = "CK_ARImg_Picture1Raw", ChkExpr = "([Picture1Raw] IS NULL OR [Picture1Raw]<>0x)", SqlUserTypeId = 165, Length = -1)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public System.Data.Linq.Binary Picture1Raw
    {
      get
      {
        return AdjustValue(this._Picture1Raw, true);
      }

      set
      {
        value = AdjustValue(value, true);
        if (this._Picture1Raw != value)
        {
          this.SendPropertyChanging(nameof(Picture1Raw), this._Picture1Raw, value);
          this._Picture1Raw = value;
          this.SendPropertyChanged(nameof(Picture1Raw));
        }
      }
    }


    /// <summary>
    /// As a byte, Riga holds values from 0 to 255, matching the tinyint column.
    /// </summary>
    [Column(Storage = "_Riga", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(Description = "Numero immagine associata all'articolo.", DefaultTS = "0", ChkName = "CK_ARImg_Riga", ChkExpr = "([Riga]>=(0))", SqlUserTypeId = 48, Length = 1, Precision = 3)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public byte Riga
    {
      get
      {
        return this._Riga;
      }

      set
      {
        if (this._Riga != value)
        {
          this.SendPropertyChanging(nameof(Riga), this._Riga, value);
          this._Riga = value;
          this.SendPropertyChanged(nameof(Riga));
        }
      }
    }


    /// <summary>
    /// A single character matched by LIKE '[ 0-9A-Z]', so a space, a digit or a letter; the 1
    /// passed to AdjustValue matches the char(1) length.
    /// </summary>
    [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    [ColumnEx(DefaultTS = "\"\"", ChkName = "CK_ARImg_TipoImg", ChkExpr = "([TipoImg] like '[ 0-9A-Z]')", SqlUserTypeId = 175, Length = 1)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public string TipoImg
    {
      get
      {
        return AdjustValue(this._TipoImg, false, 1);
      }

      set
      {
        value = AdjustValue(value, false, 1);
        if (this._TipoImg != value)
        {
          this.SendPropertyChanging(nameof(TipoImg), this._TipoImg, value);
          this._TipoImg = value;
          this.SendPropertyChanged(nameof(TipoImg));
        }
      }
    }


    /// <summary>
    /// The row version: IsVersion makes LINQ to SQL use it in concurrency checks, and
    /// AutoSync.Always reloads it after each insert and update; Clone copies it, so a clone carries
    /// the source's version.
    /// </summary>
    [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
    [ColumnEx(SqlUserTypeId = 189, Length = 8)]  // Generato da: DBM.T4.Entity.Property_Simple.tt
    public System.Data.Linq.Binary Ts
    {
      get
      {
        return this._Ts;
      }

      set
      {
        if (this._Ts != value)
        {
          this.SendPropertyChanging(nameof(Ts), this._Ts, value);
          this._Ts = value;
          this.SendPropertyChanged(nameof(Ts));
        }
      }
    }


    // Generato da questo T4: DBM.T4.Entity.RefreshComputedProperties.cs.tt

    public override void RefreshComputedProperties()
    {
      // Copies the C# result into the column property through its setter, so after a local change
      // to Picture1Raw or Picture1Ole the value matches what the database would compute, and a
      // notification is sent only if it differs.
      Picture1ActualLen = Picture1ActualLen_Computed;
    }



    /// <summary>
    /// Joins Cd_AR here to Cd_AR on AR; DeleteOnNull means that setting the parent to null marks
    /// this row for deletion when changes are submitted.
    /// </summary>
    [Association(Name = "FK_ARImg_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
    [AssociationEx(IsNullable = false)]  // Generato da: DBM.T4.Entity.FK_Method.tt
    [JsonIgnore]  // Generato da: DBM.T4.Entity.FK_Method.tt
    public Tornenix.ERP.DBM.AR Ref_AR  // Generato da: DBM.T4.Entity.FK_Method.tt , lazyLoading
    {
      // se il figlio referenzia il padre utilizzando la PK, basta questo...

      get
      {
        return this._Ref_AR.Entity;
      }

      set
      {
        var previousValue = this._Ref_AR.Entity;

        // Also runs when nothing is loaded yet, so a first assignment of the same value, even
        // null, still records the reference.
        if (((previousValue != value) || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging("Ref_AR");

          // The old parent's collection is updated before the new parent is attached, so this
          // entity never stays listed in two parents' Set_ARImg.
          if ((previousValue != null))
          {
            this._Ref_AR.Entity = null;
            previousValue.Set_ARImg.Remove(this);
          }

          this._Ref_AR.Entity = value;

          if ((value != null))
          {
            value.Set_ARImg.Add(this);
            // Writes the key field directly, because the Cd_AR setter would throw now that the
            // reference holds a value.
            this._Cd_AR = value.Cd_AR;
          }
          else
          {
            // A null parent clears the key to null.
            this._Cd_AR = default(string);
          }

          this.SendPropertyChanged("Ref_AR");
        }
      }
    }

    #region Checks

    /// <summary>
    /// Valida tutti i checks che interessano qesta entità.
    /// </summary>
    /// <param name="messages">Elenco dei messaggi di errore prodotti. N.B. se l'elenco è vuoto, il test è considerato avvenuto con successo.</param>
    public override bool ValidateChecks_All(List<string> messages = null)  // Generato da: DBM.T4.Entity.Check.tt
    {
      // With no list given, a local one is used, so the caller still gets the true or false result
      // but not the failing names.
      messages = messages ?? new List<string>();

      // Generato da DBM.T4.Check_caller.tt

    var retValue = true;

    // Each check runs even after an earlier one fails, so all failing constraint names are
    // gathered; if two fail, both names are added in this order and false is returned.
    if (!ValidateCheck_CK_ARImg_Cd_AR(messages)) retValue = false;
    if (!ValidateCheck_CK_ARImg_Picture1Raw(messages)) retValue = false;
    if (!ValidateCheck_CK_ARImg_Riga(messages)) retValue = false;
    if (!ValidateCheck_CK_ARImg_TipoImg(messages)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// On failure each check adds the constraint's name, not a message text, so callers can match
    /// it against the names of the database constraints.
    /// </summary>
    [CheckMethod(Name = "CK_ARImg_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns = "Cd_AR", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
    public bool ValidateCheck_CK_ARImg_Cd_AR(List<string> messages)
    {
      if (!(sf.NnIsUpper(Cd_AR))) {
        messages.Add("CK_ARImg_Cd_AR");
        return false;
      }

      return true;
    }

    [CheckMethod(Name = "CK_ARImg_Picture1Raw", SourceCS = "(sf.OR(Picture1Raw == null, sf.NE(Picture1Raw, new Byte[0]))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Picture1Raw), sf.NE({0}.Picture1Raw, 0)))", Columns = "Picture1Raw", SourceSQL = "([Picture1Raw] IS NULL OR [Picture1Raw]<>0x)")]
    public bool ValidateCheck_CK_ARImg_Picture1Raw(List<string> messages)
    {
      // Passes when Picture1Raw is null or differs from an empty byte array, the same rule as the
      // SQL check in its SourceSQL.
      if (!((sf.OR(Picture1Raw == null, sf.NE(Picture1Raw, new Byte[0]))).IsNotFalse())) {
        messages.Add("CK_ARImg_Picture1Raw");
        return false;
      }

      return true;
    }

    [CheckMethod(Name = "CK_ARImg_Riga", SourceCS = "Riga >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Riga, 0))", Columns = "Riga", SourceSQL = "([Riga]>=(0))")]
    public bool ValidateCheck_CK_ARImg_Riga(List<string> messages)
    {
      if (!(Riga >= 0)) {
        messages.Add("CK_ARImg_Riga");
        return false;
      }

      return true;
    }

    [CheckMethod(Name = "CK_ARImg_TipoImg", SourceCS = "(sf.Like(TipoImg,\"[ 0-9A-Z]\")).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.like({0}.TipoImg,\"[ 0-9A-Z]\"))", Columns = "TipoImg", SourceSQL = "([TipoImg] like '[ 0-9A-Z]')")]
    public bool ValidateCheck_CK_ARImg_TipoImg(List<string> messages)
    {
      if (!((sf.Like(TipoImg,"[ 0-9A-Z]")).IsNotFalse())) {
        messages.Add("CK_ARImg_TipoImg");
        return false;
      }

      return true;
    }
    #endregion

    /// <summary>
    /// Exposes the identity column through ISqlIdentity; the setter goes through Id_ARImg, so
    /// writing a generated id sends the usual change notifications.
    /// </summary>
    public int SqlIdentityProperty
    {
      get
      {
        return Id_ARImg;
      }
      set
      {
        Id_ARImg = value;
      }
    }

    #region Definizione della PK tipizzata come classe (Micro ORM) ARImg.PK

    /// <summary>
    /// Typed key with a single int part, used by FindByPK, the Dynamic LINQ filters and resource
    /// ids.
    /// </summary>
    public class PK : IPK, IResourceId
    {
      public int Id_ARImg;

      /// <summary>
      /// This key has no tenant part, so it belongs to the ERP domain.
      /// </summary>
      public Domain Domain => Domain.ERP;

      private void initialize(int Id_ARImg)
      {
        // Non c'è tenant perchè non è un Sys_.

        this.Id_ARImg = Id_ARImg;
      }

      public PK(int Id_ARImg)
      {
        initialize(Id_ARImg);
      }

      /// <summary>
      /// Only the first element is read; Convert.ToInt32 accepts numeric types and numeric strings,
      /// and turns a null element into 0.
      /// </summary>
      public PK(object[] pk, DC dc = null)
      {
        initialize(Convert.ToInt32(pk[0]));
      }

      /// <summary>
      /// The resource id is decoded as an int key and then follows the object-array constructor.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) {}

      public string ToDLinqWhere(string extraFilter = null)
      {
        // The key filter stands alone when extraFilter is null, empty or whitespace; otherwise
        // both are put into the "({0}) && ({1})" template, so each side keeps its own precedence.
        var filter = $"{nameof(Id_ARImg)} = {Id_ARImg.ToDLinq()}";
        
        if (extraFilter.IsNullOrWhiteSpace())
        {
          return filter;
        }

        return "({0}) && ({1})".Merge(filter, extraFilter);
      }

      /// <summary>
      /// The lambda reads this PK's Id_ARImg field when the expression is evaluated, so changing
      /// the field after ToWhere returns changes which row the expression matches.
      /// </summary>
      public Expression<Func<ARImg, bool>> ToWhere()
      {
        return e =>
          e.Id_ARImg == Id_ARImg
        ;
      }

      /// <summary>
      /// The key has no tenant part, so only the id is encoded, whatever skipTenant is.
      /// </summary>
      public string ToResourceId(bool skipTenant = false)
      {
        return ResourceId.Encode(Id_ARImg);      
      }

      /// <summary>
      /// The plain id, so a key of 42 prints as "42".
      /// </summary>
      public override string ToString()
      {
        return Id_ARImg.ToString();
      }
    }
    #endregion
  } // Generato da: DBM.T4.Entity.Class.Ending.tt




} // Generato da: DBM.T4.Entity.Namespace.Beginning.tt.)
