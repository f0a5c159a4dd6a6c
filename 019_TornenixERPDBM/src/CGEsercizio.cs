/*
 * Maps one row of the dbo.CGEsercizio table, keyed by a four-character code, to an entity whose
 * column properties raise change events and which owns six child collections of related rows that
 * point back to it. The FindByPK and FindByPK1 lookups all run one private key query, then
 * optionally add a dynamic filter and a projection, and return an entity, an object or a data
 * reader. Saving goes through AttachToContext, which needs a context with deferred loading turned
 * off and then walks the child sets. Clone, the original-value helpers and the check methods all
 * work on the same backing fields that the properties guard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
   /// <summary>
   /// The DebuggerDisplay shows the key and the pending change action, and DebuggerStepThrough
   /// makes stepping pass over the members of this class.
   /// </summary>
   [Serializable]
   [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGEsercizio")]
   [DbTable(Name = "dbo.CGEsercizio", PrimaryKeys = "Cd_CGEsercizio")]
   [DebuggerStepThrough()]
   [DebuggerDisplay("CGEsercizio [{Cd_CGEsercizio}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
   public class CGEsercizio : DbmEntity
   {

       /// <summary>
       /// Backing fields are hidden from the debugger so it shows the public properties. Where a
       /// Column attribute names a field as Storage, LINQ to SQL writes loaded values straight into
       /// that field and skips the setter.
       /// </summary>
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private string _Cd_CGEsercizio;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private string _Descrizione;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private DateTime _DtFine;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private DateTime _DtInizio;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private decimal _LgUsd_avere;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private decimal _LgUsd_dare;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private DateTime? _LgUsd_data;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private int _LgUsd_pagina;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private int _LgUsd_riga;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private Binary _Ts;
       /// <summary>
       /// The six child sets are created in the constructor with attach and detach callbacks. Their
       /// public setters only Assign new contents, so the same set object is kept for the life of
       /// the entity.
       /// </summary>
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private EntitySet<CGMovR> _Set_CGMovR_R;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private EntitySet<CGMovR> _Set_CGMovR_S;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private EntitySet<CGMovT> _Set_CGMovT_R;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private EntitySet<CGMovT> _Set_CGMovT_S;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private EntitySet<RRInfra> _Set_RRInfra;
       [DebuggerBrowsable(DebuggerBrowsableState.Never)]
       private EntitySet<RRRig> _Set_RRRig;

       #region Constructors
       /// <summary>
       /// Sets column defaults through the property setters, so they pass through the same
       /// adjusting and change-event path as any later edit. The defaults match the DefaultTS
       /// values in the column attributes. Both dates are left at DateTime.MinValue.
       /// </summary>
       public CGEsercizio()
       {
           // The tracker is created first, ahead of the setters below that raise change events.
           ChangeTracker = new ChangeTracker();
           // Four spaces fill the char(4) key, but TrimEnd reduces them to empty, so a freshly
           // built entity fails CK_CGEsercizio_Cd_CGEsercizio until a real code is set.
           Cd_CGEsercizio = "    ";
           Descrizione = string.Empty;
           LgUsd_avere = 0.0m;
           LgUsd_dare = 0.0m;
           LgUsd_pagina = Convert.ToInt32("0");
           LgUsd_riga = Convert.ToInt32("0");
           // EntitySet calls the first delegate when an entity is added and the second when one is
           // removed. That keeps each child's back-reference in step with the collection it sits
           // in.
           _Set_CGMovR_R = new EntitySet<CGMovR>(attach_CGMovR_R, detach_CGMovR_R);
           _Set_CGMovR_S = new EntitySet<CGMovR>(attach_CGMovR_S, detach_CGMovR_S);
           _Set_CGMovT_R = new EntitySet<CGMovT>(attach_CGMovT_R, detach_CGMovT_R);
           _Set_CGMovT_S = new EntitySet<CGMovT>(attach_CGMovT_S, detach_CGMovT_S);
           _Set_RRInfra = new EntitySet<RRInfra>(attach_RRInfra, detach_RRInfra);
           _Set_RRRig = new EntitySet<RRRig>(attach_RRRig, detach_RRRig);
       }

       /// <summary>
       /// Runs the default constructor first, so every default and child set exists before the key
       /// overwrites the placeholder spaces.
       /// </summary>
       public CGEsercizio(string cd_CGEsercizio) : this()
       {
            this.Cd_CGEsercizio = cd_CGEsercizio;
       }
       #endregion
       #region PK
       /// <summary>
       /// Builds a new PK on every read, so it always reflects the current key rather than the key
       /// held when the entity was loaded.
       /// </summary>
       [JsonIgnore()]
       public override IPK IPK
       {
           get
           {
                return new PK(Cd_CGEsercizio);
           }
       }

       /// <summary>
       /// Same value as IPK, but typed as the nested PK so callers can read Cd_CGEsercizio without
       /// a cast.
       /// </summary>
       [JsonIgnore()]
       public PK PK1
       {
           get
           {
                return new PK(Cd_CGEsercizio);
           }
       }

       /// <summary>
       /// Holds one element, because the key has one column; callers that index by key position
       /// only ever find index 0 here.
       /// </summary>
       [JsonIgnore()]
       public override object[] PKAsObjectArray
       {
           get
           {
               return new object[]
               {
                   Cd_CGEsercizio
               };
           }
       }

       /// <summary>
       /// Same single key value, rendered by ToSqlLiteral for use in SQL text rather than as a
       /// parameter.
       /// </summary>
       [JsonIgnore()]
       public override string[] PKAsSqlLiteralArray
       {
           get
           {
               return new string[]
               {
                   Cd_CGEsercizio.ToSqlLiteral()
               };
           }
       }


       /// <summary>
       /// Decodes the resource id into a PK and returns the dynamic filter string for it, with
       /// extraFilter joined as PK.ToDLinqWhere describes.
       /// </summary>
       public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
       {
           return new PK(resourceId).ToDLinqWhere(extraFilter);
       }

       /// <summary>
       /// Builds a typed predicate from a key array, taking the key from its first element as the
       /// PK array constructor does.
       /// </summary>
       public static Expression<System.Func<CGEsercizio, bool>> PkToWhere(object[] pks)
       {
           return new PK(pks).ToWhere();
       }

       /// <summary>
       /// Returns a deferred query: nothing runs until a caller enumerates it. That lets each
       /// public lookup stack more clauses on it first.
       /// </summary>
       private static IQueryable<CGEsercizio> findByPK(DC dc, string Cd_CGEsercizio)
       {
           return dc.CGEsercizio.Where(e => e.Cd_CGEsercizio == Cd_CGEsercizio);
       }

       /// <summary>
       /// extraWhere is a dynamic LINQ string added on top of the key match, so it can only narrow
       /// the result. If no row has the key or the filter rejects it, the result is null.
       /// </summary>
       public static CGEsercizio FindByPK(DC dc, string Cd_CGEsercizio, string extraWhere = null)
       {
           var query = findByPK(dc, Cd_CGEsercizio);
           if (extraWhere != null) query = query.Where(extraWhere);
           return query.FirstOrDefault();
       }

       public static CGEsercizio FindByPK(DC dc, CGEsercizio.PK pk, string extraWhere = null)
       {
           return FindByPK(dc, pk.Cd_CGEsercizio, extraWhere);
       }

       /// <summary>
       /// Takes the key from pks[0] through the PK constructor. An empty array throws, and any
       /// elements after the first are ignored.
       /// </summary>
       public static CGEsercizio FindByPK(DC dc, object[] pks, string extraWhere = null)
       {
           return FindByPK(dc, new PK(pks, dc), extraWhere);
       }


       /// <summary>
       /// Returns an untyped object because the projection builds its own shape. For example, the
       /// projection Descrizione, DtFine becomes the dynamic select new(Descrizione, DtFine). With
       /// a null projection the whole entity comes back as object.
       /// </summary>
       public static object FindByPK(DC dc, string projection, string Cd_CGEsercizio, string extraWhere = null)
       {
           IQueryable iqueryable = findByPK(dc, Cd_CGEsercizio);
           // The extra filter is applied before the projection, so it can name any member of the
           // entity, projected or not.
           if (extraWhere != null)
               iqueryable = iqueryable.Where(extraWhere);
           // The projection text is pasted in unchanged, so any member it names must exist on the
           // entity or the dynamic parser rejects it.
           if (projection != null)
               iqueryable = iqueryable.Select("new(" + projection + ")");
           return iqueryable.ToList<object>().FirstOrDefault();
       }

       public static object FindByPK(DC dc, string projection, CGEsercizio.PK pk, string extraWhere = null)
       {
           return FindByPK(dc, projection, pk.Cd_CGEsercizio, extraWhere);
       }

       public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
       {
           return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
       }


       /// <summary>
       /// Builds the same filtered and projected query as the object-returning FindByPK, but hands
       /// back a SqlDataReader instead of materialised objects. The caller owns the reader and
       /// should dispose it.
       /// </summary>
       public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGEsercizio, string extraWhere = null)
       {
           IQueryable iqueryable = findByPK(dc, Cd_CGEsercizio);
           if (extraWhere != null)
               iqueryable = iqueryable.Where(extraWhere);
           if (projection != null)
               iqueryable = iqueryable.Select("new(" + projection + ")");
           // The query is turned into a SQL command against the given context and executed; rows
           // are read from the returned reader.
           return dc.GetSqlCommand(iqueryable).ExecReader();
       }

       public static SqlDataReader FindByPK1(DC dc, string projection,  CGEsercizio.PK pk, string extraWhere = null)
       {
           return FindByPK1(dc, projection, pk.Cd_CGEsercizio, extraWhere);
       }

       /// <summary>
       /// Array-key form of FindByPK1, reduced to the PK overload through the PK array constructor.
       /// </summary>
       public static SqlDataReader FindByPK1a (DC dc, string projection, object[] pks, string extraWhere = null)
       {
           return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
       }
       #endregion

       #region DataContext integration

       /// <summary>
       /// Attaches the entity to the context and, by default, its loaded children, so the context
       /// can track them for saving.
       /// </summary>
       public void AttachToContext(DC dc, bool attachChildren = true)
       {
           // Throws before anything is attached, so a rejected call leaves the context as it was.
           if (dc.DeferredLoadingEnabled)
               throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
           base.AttachToContext(dc);
           // Children are walked only when this entity is not pending insert. The parent is always
           // attached before any child, in the fixed order of the six sets.
           if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
           {
               foreach (var child in Set_CGMovR_R)
                   child.AttachToContext(dc);
               foreach (var child in Set_CGMovR_S)
                   child.AttachToContext(dc);
               foreach (var child in Set_CGMovT_R)
                   child.AttachToContext(dc);
               foreach (var child in Set_CGMovT_S)
                   child.AttachToContext(dc);
               foreach (var child in Set_RRInfra)
                   child.AttachToContext(dc);
               foreach (var child in Set_RRRig)
                   child.AttachToContext(dc);
           }
       }
       #endregion

       /// <summary>
       /// With no changes, every scalar field is copied. With a dictionary, each entry keyed by a
       /// property name overrides that value and missing keys keep the current one. The clone's
       /// child sets are the fresh empty ones from its constructor, so related rows are never
       /// copied.
       /// </summary>
       public CGEsercizio Clone(System.Collections.Generic.Dictionary<string, object> changes = null)
       {
           var clone = new CGEsercizio();
           if (changes == null)
           {
               // Fields are written directly, so the clone raises no change events for these
               // values and they skip AdjustValue. Ts is copied too, so the clone carries the same
               // version stamp.
               clone._Cd_CGEsercizio = this._Cd_CGEsercizio;
               clone._Descrizione = this._Descrizione;
               clone._DtFine = this._DtFine;
               clone._DtInizio = this._DtInizio;
               clone._LgUsd_avere = this._LgUsd_avere;
               clone._LgUsd_dare = this._LgUsd_dare;
               clone._LgUsd_data = this._LgUsd_data;
               clone._LgUsd_pagina = this._LgUsd_pagina;
               clone._LgUsd_riga = this._LgUsd_riga;
               clone._Ts = this._Ts;
           }
           else
           {
               // Strings are read with as, so a non-string entry becomes null before AdjustValue.
               // The code is adjusted to length 4, the same as in the property.
               clone._Cd_CGEsercizio = AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio", this._Cd_CGEsercizio) as string, false, 4);
               clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione) as string, false);
               // Value-type entries are unboxed with a direct cast, so the dictionary must hold
               // exactly that type. For example, an int given for LgUsd_avere throws
               // InvalidCastException, and a null for a non-nullable date throws as well.
               clone._DtFine = (DateTime)changes.GetValueOrDefault("DtFine", this._DtFine);
               clone._DtInizio = (DateTime)changes.GetValueOrDefault("DtInizio", this._DtInizio);
               clone._LgUsd_avere = (decimal)changes.GetValueOrDefault("LgUsd_avere", this._LgUsd_avere);
               clone._LgUsd_dare = (decimal)changes.GetValueOrDefault("LgUsd_dare", this._LgUsd_dare);
               // A boxed DateTime or null passes through; any other type turns into null through
               // the as cast.
               clone._LgUsd_data = AdjustValue(changes.GetValueOrDefault("LgUsd_data", this._LgUsd_data) as DateTime?);
               clone._LgUsd_pagina = (int)changes.GetValueOrDefault("LgUsd_pagina", this._LgUsd_pagina);
               clone._LgUsd_riga = (int)changes.GetValueOrDefault("LgUsd_riga", this._LgUsd_riga);
               clone._Ts = (Binary)changes.GetValueOrDefault("Ts", this._Ts);
           }
           return clone;
       }

       /// <summary>
       /// Lets base-class code clone without knowing the concrete type, by routing to the typed
       /// Clone.
       /// </summary>
       public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes)
       {
           return Clone(changes);
       }

       /// <summary>
       /// Typed shortcut that binds the base generic to this class.
       /// </summary>
       public CGEsercizio GetOriginalEntity()
       {
           return GetOriginalEntity<CGEsercizio>();
       }

       /// <summary>
       /// Hides the base member so callers can pass a lambda over CGEsercizio, such as e =&gt;
       /// e.DtFine, and get a typed result.
       /// </summary>
       public new T GetMemberOriginalValue<T>(Expression<System.Func<CGEsercizio, T>> lamdba)
       {
           return base.GetMemberOriginalValue<CGEsercizio, T>(lamdba);
       }

       /// <summary>
       /// Same typed shortcut as above, for asking whether a single column has been changed.
       /// </summary>
       public new bool IsMemberModified<T>(Expression<System.Func<CGEsercizio, T>> lamdba)
       {
           return base.IsMemberModified<CGEsercizio, T>(lamdba);
       }

       /// <summary>
       /// Reads the key through the property getter, so the text shows the adjusted code.
       /// </summary>
       public override string ToString()
       {
           return $"CGEsercizio(Cd_CGEsercizio: {this.Cd_CGEsercizio})";
       }

       #region Columns

       /// <summary>
       /// The code is passed through AdjustValue with length 4 on both read and write. This matches
       /// the char(4) column and the length used in Clone.
       /// </summary>
       [ColumnEx(Length=4, SqlUserTypeId = 175, Description = "Codice dell'esercizio contabile", ChkName = "CK_CGEsercizio_Cd_CGEsercizio", ChkExpr = "([Cd_CGEsercizio] <> '')")]
       [Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
       public string Cd_CGEsercizio
       {
           get
           {
               return AdjustValue(this._Cd_CGEsercizio, false, 4);
           }
           set
           {
               value = AdjustValue(value, false, 4);
               // The comparison is made after adjusting, so a value that adjusts to the stored one
               // raises no change events.
               if (this._Cd_CGEsercizio != value)
                {
                       // Passes both old and new values with the changing event, then stores the
                       // new value and raises the changed event.
                       this.SendPropertyChanging("Cd_CGEsercizio", this._Cd_CGEsercizio, value);
                       this._Cd_CGEsercizio = value;
                       this.SendPropertyChanged("Cd_CGEsercizio");
                }
           }
       }

       /// <summary>
       /// There is no Storage here, so mapped loads run through this setter and its AdjustValue
       /// call. Values longer than 30 characters are not cut by this code.
       /// </summary>
       [ColumnEx(Length=30, SqlUserTypeId = 167, DefaultTS="\"\"", Description = "Descrizione esercizio contabile.")]
       [Column(DbType = "varchar(30) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
       public string Descrizione
       {
           get
           {
               return AdjustValue(this._Descrizione, false);
           }
           set
           {
               value = AdjustValue(value, false);
               if (this._Descrizione != value)
                {
                       this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                       this._Descrizione = value;
                       this.SendPropertyChanged("Descrizione");
                }
           }
       }

       /// <summary>
       /// AutoSync.Always makes LINQ to SQL read this column back from the database after every
       /// insert and update, so the property ends up holding the value the database stored.
       /// </summary>
       [ColumnEx(Length=4, Precision=16, SqlUserTypeId = 58, Description = "Data fine esercizio contabile.")]
       [Column(Storage = "_DtFine", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
       public DateTime DtFine
       {
           get
           {
               return this._DtFine;
           }
           set
           {
               if (this._DtFine != value)
                {
                       this.SendPropertyChanging("DtFine", this._DtFine, value);
                       this._DtFine = value;
                       this.SendPropertyChanged("DtFine");
                }
           }
       }

       [ColumnEx(Length=4, Precision=16, SqlUserTypeId = 58, Description = "Data inizio esercizio contabile.")]
       [Column(Storage = "_DtInizio", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
       public DateTime DtInizio
       {
           get
           {
               return this._DtInizio;
           }
           set
           {
               if (this._DtInizio != value)
                {
                       this.SendPropertyChanging("DtInizio", this._DtInizio, value);
                       this._DtInizio = value;
                       this.SendPropertyChanged("DtInizio");
                }
           }
       }

       /// <summary>
       /// numeric(18,2) keeps two decimals; decimal values with more scale are passed to the
       /// database as given.
       /// </summary>
       [ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId = 108, DefaultTS="0.0", Description = "Libro Giornale Ultime Stampa Definitiva: progressivo avere.")]
       [Column(Storage = "_LgUsd_avere", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
       public decimal LgUsd_avere
       {
           get
           {
               return this._LgUsd_avere;
           }
           set
           {
               if (this._LgUsd_avere != value)
                {
                       this.SendPropertyChanging("LgUsd_avere", this._LgUsd_avere, value);
                       this._LgUsd_avere = value;
                       this.SendPropertyChanged("LgUsd_avere");
                }
           }
       }

       [ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId = 108, DefaultTS="0.0", Description = "Libro Giornale Ultime Stampa Definitiva: progressivo dare.")]
       [Column(Storage = "_LgUsd_dare", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
       public decimal LgUsd_dare
       {
           get
           {
               return this._LgUsd_dare;
           }
           set
           {
               if (this._LgUsd_dare != value)
                {
                       this.SendPropertyChanging("LgUsd_dare", this._LgUsd_dare, value);
                       this._LgUsd_dare = value;
                       this.SendPropertyChanged("LgUsd_dare");
                }
           }
       }

       /// <summary>
       /// The only nullable date column; null is a valid stored value, and both read and write go
       /// through AdjustValue for DateTime?.
       /// </summary>
       [ColumnEx(Length=4, Precision=16, SqlUserTypeId = 58, Description = "Libro Giornale Ultime Stampa Definitiva: data.")]
       [Column(DbType = "smalldatetime Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
       public DateTime? LgUsd_data
       {
           get
           {
               return AdjustValue(this._LgUsd_data);
           }
           set
           {
               value = AdjustValue(value);
               if (this._LgUsd_data != value)
                {
                       this.SendPropertyChanging("LgUsd_data", this._LgUsd_data, value);
                       this._LgUsd_data = value;
                       this.SendPropertyChanged("LgUsd_data");
                }
           }
       }

       /// <summary>
       /// Defaults to 0 in the constructor, matching DefaultTS.
       /// </summary>
       [ColumnEx(Length=4, Precision=10, SqlUserTypeId = 56, DefaultTS="0", Description = "Libro Giornale Ultime Stampa Definitiva: ultima pagina.")]
       [Column(Storage = "_LgUsd_pagina", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
       public int LgUsd_pagina
       {
           get
           {
               return this._LgUsd_pagina;
           }
           set
           {
               if (this._LgUsd_pagina != value)
                {
                       this.SendPropertyChanging("LgUsd_pagina", this._LgUsd_pagina, value);
                       this._LgUsd_pagina = value;
                       this.SendPropertyChanged("LgUsd_pagina");
                }
           }
       }

       /// <summary>
       /// Defaults to 0 like LgUsd_pagina, and is set only through this setter or Clone.
       /// </summary>
       [ColumnEx(Length=4, Precision=10, SqlUserTypeId = 56, DefaultTS="0", Description = "Libro Giornale Ultime Stampa Definitiva: ultima riga.")]
       [Column(Storage = "_LgUsd_riga", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
       public int LgUsd_riga
       {
           get
           {
               return this._LgUsd_riga;
           }
           set
           {
               if (this._LgUsd_riga != value)
                {
                       this.SendPropertyChanging("LgUsd_riga", this._LgUsd_riga, value);
                       this._LgUsd_riga = value;
                       this.SendPropertyChanged("LgUsd_riga");
                }
           }
       }

       /// <summary>
       /// Database-generated version stamp. Because IsVersion is set, LINQ to SQL uses only this
       /// column for optimistic concurrency checks and ignores the other columns' UpdateCheck
       /// settings. AutoSync refreshes it after each save.
       /// </summary>
       [ColumnEx(Length=8, SqlUserTypeId = 189)]
       [Column(Storage = "_Ts", DbType = "timestamp Null", CanBeNull = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
       public Binary Ts
       {
           get
           {
               return this._Ts;
           }
           set
           {
               if (this._Ts != value)
                {
                       this.SendPropertyChanging("Ts", this._Ts, value);
                       this._Ts = value;
                       this.SendPropertyChanged("Ts");
                }
           }
       }
       #endregion

       #region Associations

       // FK_CGMovR_CGEsercizio_R (EntitySet)
       [Association(Name = "FK_CGMovR_CGEsercizio_R", Storage = "_Set_CGMovR_R", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio_R")]
       public EntitySet<CGMovR> Set_CGMovR_R
       {
           // The Association maps this set through Cd_CGEsercizio to the child's Cd_CGEsercizio_R,
           // separate from Set_CGMovR_S, which uses Cd_CGEsercizio_S.
           get { return this._Set_CGMovR_R; }
           set { this._Set_CGMovR_R.Assign(value); }
       }

       /// <summary>
       /// Runs when a row is added to Set_CGMovR_R, pointing that row's Ref_CGEsercizio_R back at
       /// this entity.
       /// </summary>
       private void attach_CGMovR_R(CGMovR entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_R");
           entity.Ref_CGEsercizio_R = this;
       }

       /// <summary>
       /// Runs on removal and clears the back-reference, so a removed child no longer points at
       /// this entity.
       /// </summary>
       private void detach_CGMovR_R(CGMovR entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_R");
           entity.Ref_CGEsercizio_R = null;
       }

       // FK_CGMovR_CGEsercizio_S (EntitySet)
       [Association(Name = "FK_CGMovR_CGEsercizio_S", Storage = "_Set_CGMovR_S", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio_S")]
       public EntitySet<CGMovR> Set_CGMovR_S
       {
           // Same child type as Set_CGMovR_R, but the link goes through Cd_CGEsercizio_S, so one
           // child can appear in both sets.
           get { return this._Set_CGMovR_S; }
           set { this._Set_CGMovR_S.Assign(value); }
       }

       private void attach_CGMovR_S(CGMovR entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_S");
           entity.Ref_CGEsercizio_S = this;
       }

       private void detach_CGMovR_S(CGMovR entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_S");
           entity.Ref_CGEsercizio_S = null;
       }

       // FK_CGMovT_CGEsercizio_R (EntitySet)
       [Association(Name = "FK_CGMovT_CGEsercizio_R", Storage = "_Set_CGMovT_R", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio_R")]
       public EntitySet<CGMovT> Set_CGMovT_R
       {
           // Links CGMovT children through Cd_CGEsercizio_R; the paired set below uses
           // Cd_CGEsercizio_S.
           get { return this._Set_CGMovT_R; }
           set { this._Set_CGMovT_R.Assign(value); }
       }

       private void attach_CGMovT_R(CGMovT entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_R");
           entity.Ref_CGEsercizio_R = this;
       }

       private void detach_CGMovT_R(CGMovT entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_R");
           entity.Ref_CGEsercizio_R = null;
       }

       // FK_CGMovT_CGEsercizio_S (EntitySet)
       [Association(Name = "FK_CGMovT_CGEsercizio_S", Storage = "_Set_CGMovT_S", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio_S")]
       public EntitySet<CGMovT> Set_CGMovT_S
       {
           // Second CGMovT link, through Cd_CGEsercizio_S and the Ref_CGEsercizio_S
           // back-reference.
           get { return this._Set_CGMovT_S; }
           set { this._Set_CGMovT_S.Assign(value); }
       }

       private void attach_CGMovT_S(CGMovT entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_S");
           entity.Ref_CGEsercizio_S = this;
       }

       private void detach_CGMovT_S(CGMovT entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio_S");
           entity.Ref_CGEsercizio_S = null;
       }

       // FK_RRInfra_CD_CGEsercizio (EntitySet)
       [Association(Name = "FK_RRInfra_CD_CGEsercizio", Storage = "_Set_RRInfra", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio")]
       public EntitySet<RRInfra> Set_RRInfra
       {
           // Single link for RRInfra, with the same column name on both sides.
           get { return this._Set_RRInfra; }
           set { this._Set_RRInfra.Assign(value); }
       }

       private void attach_RRInfra(RRInfra entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio");
           entity.Ref_CGEsercizio = this;
       }

       private void detach_RRInfra(RRInfra entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio");
           entity.Ref_CGEsercizio = null;
       }

       // FK_RRRig_CGEsercizio (EntitySet)
       [Association(Name = "FK_RRRig_CGEsercizio", Storage = "_Set_RRRig", ThisKey = "Cd_CGEsercizio", OtherKey = "Cd_CGEsercizio")]
       public EntitySet<RRRig> Set_RRRig
       {
           // Single link for RRRig, through Cd_CGEsercizio on both sides, like Set_RRInfra.
           get { return this._Set_RRRig; }
           set { this._Set_RRRig.Assign(value); }
       }

       private void attach_RRRig(RRRig entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio");
           entity.Ref_CGEsercizio = this;
       }

       private void detach_RRRig(RRRig entity)
       {
           this.SendPropertyChanging("Ref_CGEsercizio");
           entity.Ref_CGEsercizio = null;
       }
       #endregion

       #region Check methods

       /// <summary>
       /// Runs every check without stopping at the first failure, so messages collects all failing
       /// names. For example, a new entity with the default blank code and both dates at
       /// DateTime.MinValue fails both checks and adds two names. When called with null, a new list
       /// is made here but is not returned to the caller.
       /// </summary>
       public override bool ValidateChecks_All(List<string> messages = null)
       {
           messages = messages ?? new List<string>();
           bool valid = true;
           if (!ValidateCheck_CK_CGEsercizio_Cd_CGEsercizio(messages)) valid = false;
           if (!ValidateCheck_CK_CGEsercizio_DtFine(messages)) valid = false;
           return valid;
       }

       [CheckMethod(Name = "CK_CGEsercizio_Cd_CGEsercizio", SourceCS = "Cd_CGEsercizio.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CGEsercizio, \"\"))", Columns = "Cd_CGEsercizio", SourceSQL = "([Cd_CGEsercizio] <> '')")]
       public bool ValidateCheck_CK_CGEsercizio_Cd_CGEsercizio(List<string> messages)
       {
           // TrimEnd makes a code of only spaces count as empty. This mirrors the SQL check, where
           // <> '' also ignores trailing spaces. On failure the check name, not a text message, is
           // added, and a null list throws at that point.
           if (Cd_CGEsercizio.TrimEnd() != String.Empty)
               return true;
           else { messages.Add("CK_CGEsercizio_Cd_CGEsercizio"); return false; }
       }

       [CheckMethod(Name = "CK_CGEsercizio_DtFine", SourceCS = "DtFine > DtInizio", SourceTS = "sf.IsNotFalse(sf.GT({0}.DtFine, {0}.DtInizio))", Columns = "DtFine,DtInizio", SourceSQL = "([DtFine] > [DtInizio])")]
       public bool ValidateCheck_CK_CGEsercizio_DtFine(List<string> messages)
       {
           // Strict comparison: an end date equal to the start date fails, including the case
           // where both are still DateTime.MinValue.
           if (DtFine > DtInizio)
               return true;
           else { messages.Add("CK_CGEsercizio_DtFine"); return false; }
       }
       #endregion

       #region PK class
       /// <summary>
       /// Holds the single key value and turns it into a dynamic filter string, a typed predicate
       /// or an encoded resource id; Domain is always ERP.
       /// </summary>
       public class PK : IPK, IResourceId
       {
            public string Cd_CGEsercizio;

           public Domain Domain
           {
               get { return Domain.ERP; }
           }

           void initialize(string Cd_CGEsercizio)
           {
               this.Cd_CGEsercizio = Cd_CGEsercizio;
           }

           public PK(string Cd_CGEsercizio)
           {
               initialize(Cd_CGEsercizio);
           }

           /// <summary>
           /// Reads only pk[0], converted with Convert.ToString, so a null element becomes an empty
           /// string and an empty array throws IndexOutOfRangeException.
           /// </summary>
           public PK(object[] pk, DC dc = null)
           {
               initialize(Convert.ToString(pk[0]));
           }

           /// <summary>
           /// Decodes the resource id as one string-typed value, then goes through the array
           /// constructor above.
           /// </summary>
           public PK (ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(new Type[] { typeof(string) }), dc)
           {
           }

           public string ToDLinqWhere(string extraFilter = null)
           {
               // Without an extra filter, the key condition is returned alone. Otherwise the key
               // condition K and the filter F become (K) && (F); the brackets keep an || inside F
               // from loosening the key match.
               string s = $"Cd_CGEsercizio = {this.Cd_CGEsercizio.ToDLinq()}"; if (extraFilter.IsNullOrWhiteSpace()) return s; else return "({0}) && ({1})".Merge(s, extraFilter);
           }

           public Expression<System.Func<CGEsercizio, bool>> ToWhere()
           {
               // The lambda captures this PK, so the key is read when the expression is evaluated,
               // and a later change to the field changes what it matches.
               return e => e.Cd_CGEsercizio == this.Cd_CGEsercizio;
           }

           public string ToResourceId(bool skipTenant = false)
           {
               // Encodes the single key value; the ResourceId constructor decodes the same
               // one-string layout.
               return ResourceId.Encode(new object[]
               {
                   Cd_CGEsercizio
               });
           }

           public override string ToString()
           {
               // Returns the raw key as stored in this PK.
               return this.Cd_CGEsercizio.ToString();
           }
       }
       #endregion
   }
}
