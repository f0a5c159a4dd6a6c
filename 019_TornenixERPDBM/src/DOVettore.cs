/*
 * Maps one row of the dbo.DOVettore table to a change-tracked LINQ to SQL entity. Every column
 * property reads and writes through AdjustValue and raises changing and changed notifications. The
 * Ref_Nazione and Ref_Provincia references keep the Cd_Nazione and Cd_Provincia key columns in
 * step with the entities assigned to them. Six child collections use attach and detach callbacks
 * to point each child back at this instance. Static FindByPK overloads build a key query,
 * optionally add a filter and a projection, and return an entity, a projected object or a reader.
 * The check methods repeat the table's CHECK constraints in code, and the nested PK class carries
 * the single key value.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM {
   /// <summary>
   /// Contenitore vettori.
   /// </summary>
   [Serializable]
   [DebuggerDisplay("DOVettore [{Cd_DOVettore}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
   [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOVettore")]
   [DebuggerStepThrough(), DbTable(Name = "dbo.DOVettore", PrimaryKeys = "Cd_DOVettore")]
   public class DOVettore : DbmEntity {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Cd_DOVettore;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _CAP;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Cd_Nazione;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Cd_Provincia;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Descrizione;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Email;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Fax;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Indirizzo;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Localita;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _NumeroIscrizioneAlbo;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _PartitaIva;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Telefono;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Binary _Ts;
      /// <summary>
      /// Parent references for the two foreign keys. Both use Cd_Nazione as part of their key, so
      /// either of them being loaded or assigned blocks direct writes to Cd_Nazione.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<Nazione> _Ref_Nazione;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<Provincia> _Ref_Provincia;
      /// <summary>
      /// Child collections, each created in the constructor with its own attach and detach
      /// callbacks.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<CF> _Set_CF;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<CFDest> _Set_CFDest;
      /// <summary>
      /// Two sets of the same child type, because the child has two separate columns,
      /// Cd_DOVettore_1 and Cd_DOVettore_2, that can each point at a DOVettore row.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DO> _Set_DO_1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DO> _Set_DO_2;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DOTes_1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DOTes_2;

      /// <summary>
      /// Setting this property moves the instance from the old nation's Set_DOVettore to the new
      /// one's and copies the nation's key into Cd_Nazione.
      /// </summary>
      [AssociationEx(IsNullable = true), JsonIgnore, Association(Name = "FK_DOVettore_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
      public Nazione Ref_Nazione {
         get { return this._Ref_Nazione.Entity; }
         set {
            var entity = this._Ref_Nazione.Entity;
            // The second condition lets the setter run even when the value is unchanged, provided
            // the reference was never loaded or assigned. Assigning null to a fresh instance
            // therefore still marks the reference as assigned and clears Cd_Nazione.
            if ((entity != value) || (!_Ref_Nazione.HasLoadedOrAssignedValue)) {
               this.SendPropertyChanging("Ref_Nazione");
               if (entity != null) {
                  // The stored entity is cleared before the old parent's collection is changed. If
                  // that removal calls back into this setter with null, the callback finds entity
                  // == value and does nothing.
                  this._Ref_Nazione.Entity = null;
                  entity.Set_DOVettore.Remove(this);
               }
               this._Ref_Nazione.Entity = value;
               if (value != null) {
                  value.Set_DOVettore.Add(this);
                  // Writes the backing field directly. Going through the Cd_Nazione setter would
                  // throw here, because the reference has just been assigned, and it would also
                  // raise a separate notification for the column.
                  this._Cd_Nazione = value.Cd_Nazione;
               } else {
                  this._Cd_Nazione = null;
               }
               this.SendPropertyChanged("Ref_Nazione");
            }
         }
      }
      /// <summary>
      /// A composite association on (Cd_Nazione, Cd_Provincia), so it shares the Cd_Nazione column
      /// with Ref_Nazione.
      /// </summary>
      [AssociationEx(IsNullable = true), JsonIgnore, Association(Name = "FK_DOVettore_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
      public Provincia Ref_Provincia {
         get { return this._Ref_Provincia.Entity; }
         set {
            var entity = this._Ref_Provincia.Entity;
            if ((entity != value) || (!_Ref_Provincia.HasLoadedOrAssignedValue)) {
               this.SendPropertyChanging("Ref_Provincia");
               if (entity != null) {
                  this._Ref_Provincia.Entity = null;
                  entity.Set_DOVettore.Remove(this);
               }
               this._Ref_Provincia.Entity = value;
               if (value != null) {
                  value.Set_DOVettore.Add(this);
                  // Both key parts come from the province, so Cd_Nazione is overwritten even when
                  // Ref_Nazione holds a different entity.
                  this._Cd_Nazione = value.Cd_Nazione;
                  this._Cd_Provincia = value.Cd_Provincia;
               } else {
                  // Clearing the province clears both columns, Cd_Nazione included, whether or not
                  // Ref_Nazione still holds an entity.
                  this._Cd_Nazione = null;
                  this._Cd_Provincia = null;
               }
               this.SendPropertyChanged("Ref_Provincia");
            }
         }
      }
      /// <summary>
      /// Sets up a fresh, unattached instance with its key and description defaults, empty parent
      /// references and empty child sets.
      /// </summary>
      public DOVettore() {
         // Assigned first, before the property setters below raise their change notifications.
         ChangeTracker = new ChangeTracker();
         this.Cd_DOVettore = "  ";
         this.Descrizione = string.Empty;
         this._Ref_Nazione = default(EntityRef<Nazione>);
         this._Ref_Provincia = default(EntityRef<Provincia>);
         // Each set is given callbacks that run when an element is added or removed, so the
         // child's back-reference follows the collection.
         this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
         this._Set_CFDest = new EntitySet<CFDest>(new Action<CFDest>(this.attach_CFDest), new Action<CFDest>(this.detach_CFDest));
         this._Set_DO_1 = new EntitySet<DO>(new Action<DO>(this.attach_DO_1), new Action<DO>(this.detach_DO_1));
         this._Set_DO_2 = new EntitySet<DO>(new Action<DO>(this.attach_DO_2), new Action<DO>(this.detach_DO_2));
         this._Set_DOTes_1 = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes_1), new Action<DOTes>(this.detach_DOTes_1));
         this._Set_DOTes_2 = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes_2), new Action<DOTes>(this.detach_DOTes_2));
      }

      /// <summary>
      /// Chains to the parameterless constructor so the tracker and sets exist before the key is
      /// assigned through its setter.
      /// </summary>
      public DOVettore(string cd_DOVettore)
         : this() {
         this.Cd_DOVettore = cd_DOVettore;
      }


      /// <summary>
      /// A new PK object is built on every read, so it holds a snapshot of the key and does not
      /// follow later changes to it.
      /// </summary>
      [JsonIgnore]
      public override IPK IPK {
         get { return new PK(this.Cd_DOVettore); }
      }

      [JsonIgnore]
      public DOVettore.PK PK1 {
         get { return new DOVettore.PK(this.Cd_DOVettore); }
      }

      [JsonIgnore]
      public override object[] PKAsObjectArray {
         get { return new object[] { this.Cd_DOVettore }; }
      }

      /// <summary>
      /// Renders the key as a SQL literal through ToSqlLiteral, one entry per key column; this
      /// table has a single one.
      /// </summary>
      [JsonIgnore]
      public override string[] PKAsSqlLiteralArray {
         get { return new string[] { this.Cd_DOVettore.ToSqlLiteral() }; }
      }

      /// <summary>
      /// Decodes the resource id into a PK and returns a Dynamic LINQ where-string for it, with the
      /// optional extra filter merged in.
      /// </summary>
      public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
         return new PK(resourceId).ToDLinqWhere(extraFilter);
      }

      /// <summary>
      /// Builds the PK from the first element of pks and returns a typed expression comparing
      /// Cd_DOVettore with that value.
      /// </summary>
      public static Expression<Func<DOVettore, bool>> PkToWhere(object[] pks) {
         return new PK(pks).ToWhere();
      }

      /// <summary>
      /// Only composes the query; nothing runs against the database until the callers enumerate it.
      /// </summary>
      static IQueryable<DOVettore> findByPK(DC dc, string Cd_DOVettore) {
         return dc.DOVettore.Where(e => e.Cd_DOVettore == Cd_DOVettore);
      }

      /// <summary>
      /// extraWhere, when given, is applied on top of the key filter. Returns null when no row
      /// matches.
      /// </summary>
      public static DOVettore FindByPK(DC dc, string Cd_DOVettore, string extraWhere = null) {
         // The key filter comes first, so extraWhere can only narrow the result and never widen
         // it.
         var query = findByPK(dc, Cd_DOVettore);
         // extraWhere is a Dynamic LINQ string evaluated against DOVettore members, not raw SQL.
         if (extraWhere != null) query = query.Where(extraWhere);
         return query.FirstOrDefault();
      }

      public static DOVettore FindByPK(DC dc, DOVettore.PK pk, string extraWhere = null) {
         return DOVettore.FindByPK(dc, pk.Cd_DOVettore, extraWhere);
      }

      /// <summary>
      /// Only pks[0] is used, converted with Convert.ToString, so a null element becomes an empty
      /// key. An empty array throws when the PK is built.
      /// </summary>
      public static DOVettore FindByPK(DC dc, object[] pks, string extraWhere = null) {
         return DOVettore.FindByPK(dc, new DOVettore.PK(pks, dc), extraWhere);
      }

      // --------------------
      public static object FindByPK(DC dc, string projection, string Cd_DOVettore, string extraWhere = null) {
         // Works on the non-generic IQueryable because the projection's result type is only known
         // at run time.
         IQueryable q = findByPK(dc, Cd_DOVettore);
         if (extraWhere != null)
            q = q.Where(extraWhere);

         // projection is the member list inside Dynamic LINQ's new(...). For example,
         // "Descrizione, Email" gives an anonymous object with those two members. With null, the
         // whole entity is returned.
         if (projection != null)
            q = q.Select("new(" + projection + ")");

         // Materialises every matching row and returns the first one, or null. The key filter
         // limits the match to at most one row.
         return q.ToList<object>().FirstOrDefault();
      }

      public static object FindByPK(DC dc, string projection, DOVettore.PK pk, string extraWhere = null) {
         return FindByPK(dc, projection, pk.Cd_DOVettore, extraWhere);
      }

      public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
         return FindByPK(dc, projection, new DOVettore.PK(pks, dc), extraWhere);
      }

      // --------------------
      public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOVettore, string extraWhere = null) {
         // Builds the same filtered and projected query as the object-returning overload, but runs
         // it as a SQL command and returns an open SqlDataReader. The caller owns that reader and
         // must close it.
         IQueryable query = findByPK(dc, Cd_DOVettore);
         if (extraWhere != null)
            query = query.Where(extraWhere);

         if (projection != null)
            query = query.Select("new(" + projection + ")");

         return dc.GetSqlCommand(query).ExecReader();
      }

      public static SqlDataReader FindByPK1(DC dc, string projection, DOVettore.PK pk, string extraWhere = null) {
         return FindByPK1(dc, projection, pk.Cd_DOVettore, extraWhere);
      }

      public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
         return FindByPK1(dc, projection, new DOVettore.PK(pks, dc), extraWhere);
      }
      //--------------------------------

      public void AttachToContext(DC dc, bool attachChildren = true) {
         // The entity graph is saved only through a context with deferred loading switched off.
         // Otherwise this throws before anything is attached.
         if (dc.DeferredLoadingEnabled) {
            throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
         }
         // The cast picks the base overload that takes a DataContext, so this instance is attached
         // before any child is.
         this.AttachToContext(dc as DataContext);
         if (attachChildren) {
            // Children are attached only when this entity is not a pending insert. Each child is
            // attached with attachChildren true, so the whole loaded subtree is walked.
            if (this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
               foreach (var set in this.Set_CF) set.AttachToContext(dc, true);
               foreach (var set in this.Set_CFDest) set.AttachToContext(dc, true);
               foreach (var set in this.Set_DO_1) set.AttachToContext(dc, true);
               foreach (var set in this.Set_DO_2) set.AttachToContext(dc, true);
               foreach (var set in this.Set_DOTes_1) set.AttachToContext(dc, true);
               foreach (var set in this.Set_DOTes_2) set.AttachToContext(dc, true);
            }
         }
      }

      /// <summary>
      /// Builds a new DOVettore from this one's column values. Parent references and child sets are
      /// not copied, so the clone gets the empty ones made by its constructor.
      /// </summary>
      public new DOVettore Clone(Dictionary<string, object> changes = null) {
         DOVettore e = new DOVettore();
         // Without changes, the raw fields are copied as they are, with no AdjustValue and no
         // change notifications.
         if (changes == null) {
            e._Cd_DOVettore = this._Cd_DOVettore;
            e._CAP = this._CAP;
            e._Cd_Nazione = this._Cd_Nazione;
            e._Cd_Provincia = this._Cd_Provincia;
            e._Descrizione = this._Descrizione;
            e._Email = this._Email;
            e._Fax = this._Fax;
            e._Indirizzo = this._Indirizzo;
            e._Localita = this._Localita;
            e._NumeroIscrizioneAlbo = this._NumeroIscrizioneAlbo;
            e._PartitaIva = this._PartitaIva;
            e._Telefono = this._Telefono;
            e._Ts = this._Ts;
         } else {
            // Each column takes the value from changes when the key is present and from this
            // instance otherwise, then goes through AdjustValue with the same nullable flag and
            // length as its property. For example, with changes = {"Descrizione": "X"}, only
            // Descrizione differs from the source.
            e._Cd_DOVettore = AdjustValue(changes.GetValueOrDefault<string>("Cd_DOVettore", this._Cd_DOVettore), false, 2);
            e._CAP = AdjustValue(changes.GetValueOrDefault<string>("CAP", this._CAP), true);
            e._Cd_Nazione = AdjustValue(changes.GetValueOrDefault<string>("Cd_Nazione", this._Cd_Nazione), true, 2);
            e._Cd_Provincia = AdjustValue(changes.GetValueOrDefault<string>("Cd_Provincia", this._Cd_Provincia), true, 3);
            e._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
            e._Email = AdjustValue(changes.GetValueOrDefault<string>("Email", this._Email), true);
            e._Fax = AdjustValue(changes.GetValueOrDefault<string>("Fax", this._Fax), true);
            e._Indirizzo = AdjustValue(changes.GetValueOrDefault<string>("Indirizzo", this._Indirizzo), true);
            e._Localita = AdjustValue(changes.GetValueOrDefault<string>("Localita", this._Localita), true);
            e._NumeroIscrizioneAlbo = AdjustValue(changes.GetValueOrDefault<string>("NumeroIscrizioneAlbo", this._NumeroIscrizioneAlbo), true);
            e._PartitaIva = AdjustValue(changes.GetValueOrDefault<string>("PartitaIva", this._PartitaIva), true);
            e._Telefono = AdjustValue(changes.GetValueOrDefault<string>("Telefono", this._Telefono), true);
            // Ts is copied without AdjustValue, as its property does, so the clone carries the
            // same row version.
            e._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
         }
         return e;
      }

      /// <summary>
      /// A non-generic entry point for base-class code. It returns the typed Clone as object.
      /// </summary>
      public override object CloneBase(Dictionary<string, object> changes) {
         return this.Clone(changes);
      }

      /// <summary>
      /// Hides the base method with a typed version, so callers get a DOVettore without passing the
      /// type argument.
      /// </summary>
      public new DOVettore GetOriginalEntity() {
         return GetOriginalEntity<DOVettore>();
      }

      /// <summary>
      /// The lambda picks a member, for example e =&gt; e.Email, and the base class returns that
      /// member's original value.
      /// </summary>
      public T GetMemberOriginalValue<T>(Expression<Func<DOVettore, T>> lamdba) {
         return base.GetMemberOriginalValue<DOVettore, T>(lamdba);
      }

      /// <summary>
      /// Uses the same member-selecting lambda as GetMemberOriginalValue and reports whether the
      /// member's value has changed.
      /// </summary>
      public bool IsMemberModified<T>(Expression<Func<DOVettore, T>> lamdba) {
         return base.IsMemberModified<DOVettore, T>(lamdba);
      }

      public override string ToString() {
         return string.Format("DOVettore(Cd_DOVettore: {0})", this.Cd_DOVettore);
      }

      /// <summary>
      /// Single-column primary key of two characters. The getter and the setter both pass the value
      /// through AdjustValue with nullable false and length 2.
      /// </summary>
      [ColumnEx(Length = 2, SqlUserTypeId = 175, Description = "Codice menmonico del vettore.", ChkName = "CK_DOVettore_Cd_DOVettore", ChkExpr = "([Cd_DOVettore]<>'')"), Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
      public string Cd_DOVettore {
         get {
            return this.AdjustValue(this._Cd_DOVettore, false, 2);
         }
         set {
            // The incoming value is adjusted before it is compared, so a value that adjusts to the
            // stored one raises no notifications.
            value = this.AdjustValue(value, false, 2);
            if ((this._Cd_DOVettore != value)) {
               this.SendPropertyChanging("Cd_DOVettore", this._Cd_DOVettore, value);
               this._Cd_DOVettore = value;
               this.SendPropertyChanged("Cd_DOVettore");
            }
         }
      }

      [ColumnEx(Length = 10, SqlUserTypeId = 167), Column(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string CAP {
         get {
            return this.AdjustValue(this._CAP, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._CAP != value)) {
               this.SendPropertyChanging("CAP", this._CAP, value);
               this._CAP = value;
               this.SendPropertyChanged("CAP");
            }
         }
      }

      [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione", ChkName = "CK_DOVettore_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)"), Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Cd_Nazione {
         get {
            return this.AdjustValue(this._Cd_Nazione, true, 2);
         }
         set {
            value = this.AdjustValue(value, true, 2);
            if ((this._Cd_Nazione != value)) {
               // Cd_Nazione is part of both associations, so it cannot be changed directly once
               // either reference is loaded or assigned. It has to be changed through Ref_Nazione
               // or Ref_Provincia instead.
               if (this._Ref_Nazione.HasLoadedOrAssignedValue) {
                  throw new ForeignKeyReferenceAlreadyHasValueException();
               }
               if (this._Ref_Provincia.HasLoadedOrAssignedValue) {
                  throw new ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
               this._Cd_Nazione = value;
               this.SendPropertyChanged("Cd_Nazione");
            }
         }
      }

      /// <summary>
      /// Only Ref_Provincia uses this column, so only that reference blocks direct writes.
      /// </summary>
      [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_DOVettore_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)"), Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Cd_Provincia {
         get {
            return this.AdjustValue(this._Cd_Provincia, true, 3);
         }
         set {
            value = this.AdjustValue(value, true, 3);
            if ((this._Cd_Provincia != value)) {
               if (this._Ref_Provincia.HasLoadedOrAssignedValue) {
                  throw new ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
               this._Cd_Provincia = value;
               this.SendPropertyChanged("Cd_Provincia");
            }
         }
      }

      /// <summary>
      /// The column is NOT NULL, which is why its AdjustValue calls pass false, and the constructor
      /// starts it as string.Empty.
      /// </summary>
      [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Ragione sociale del vettore."), Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      public string Descrizione {
         get {
            return this.AdjustValue(this._Descrizione, false);
         }
         set {
            value = this.AdjustValue(value, false);
            if ((this._Descrizione != value)) {
               this.SendPropertyChanging("Descrizione", this._Descrizione, value);
               this._Descrizione = value;
               this.SendPropertyChanged("Descrizione");
            }
         }
      }

      [ColumnEx(Length = 100, SqlUserTypeId = 167, Description = "Indirizzo Email per posta elettronica."), Column(DbType = "varchar(100) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Email {
         get {
            return this.AdjustValue(this._Email, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._Email != value)) {
               this.SendPropertyChanging("Email", this._Email, value);
               this._Email = value;
               this.SendPropertyChanged("Email");
            }
         }
      }

      [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Numero di fax."), Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Fax {
         get {
            return this.AdjustValue(this._Fax, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._Fax != value)) {
               this.SendPropertyChanging("Fax", this._Fax, value);
               this._Fax = value;
               this.SendPropertyChanged("Fax");
            }
         }
      }

      [ColumnEx(Length = 80, SqlUserTypeId = 167, Description = "Indirizzo."), Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Indirizzo {
         get {
            return this.AdjustValue(this._Indirizzo, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._Indirizzo != value)) {
               this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
               this._Indirizzo = value;
               this.SendPropertyChanged("Indirizzo");
            }
         }
      }

      [ColumnEx(Length = 60, SqlUserTypeId = 167), Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Localita {
         get {
            return this.AdjustValue(this._Localita, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._Localita != value)) {
               this.SendPropertyChanging("Localita", this._Localita, value);
               this._Localita = value;
               this.SendPropertyChanged("Localita");
            }
         }
      }

      [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Numero Iscrizione Albo"), Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string NumeroIscrizioneAlbo {
         get {
            return this.AdjustValue(this._NumeroIscrizioneAlbo, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._NumeroIscrizioneAlbo != value)) {
               this.SendPropertyChanging("NumeroIscrizioneAlbo", this._NumeroIscrizioneAlbo, value);
               this._NumeroIscrizioneAlbo = value;
               this.SendPropertyChanged("NumeroIscrizioneAlbo");
            }
         }
      }

      [ColumnEx(Length = 17, SqlUserTypeId = 167, Description = "Partita IVA"), Column(DbType = "varchar(17) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string PartitaIva {
         get {
            return this.AdjustValue(this._PartitaIva, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._PartitaIva != value)) {
               this.SendPropertyChanging("PartitaIva", this._PartitaIva, value);
               this._PartitaIva = value;
               this.SendPropertyChanged("PartitaIva");
            }
         }
      }

      [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Numero di telefono"), Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Telefono {
         get {
            return this.AdjustValue(this._Telefono, true);
         }
         set {
            value = this.AdjustValue(value, true);
            if ((this._Telefono != value)) {
               this.SendPropertyChanging("Telefono", this._Telefono, value);
               this._Telefono = value;
               this.SendPropertyChanged("Telefono");
            }
         }
      }

      /// <summary>
      /// A SQL timestamp marked as the row version and generated by the database. LINQ to SQL uses
      /// it for optimistic concurrency checks and reads it back after every insert or update.
      /// </summary>
      [ColumnEx(Length = 8, SqlUserTypeId = 189), Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
      public Binary Ts {
         get {
            return this._Ts;
         }
         set {
            if ((this._Ts != value)) {
               this.SendPropertyChanging("Ts", this._Ts, value);
               this._Ts = value;
               this.SendPropertyChanged("Ts");
            }
         }
      }

      /// <summary>
      /// Rows whose Cd_DOVettore equals this key. Assigning the property replaces the set's
      /// contents through Assign, so the attach and detach callbacks run for each element.
      /// </summary>
      [Association(Name = "FK_CF_DOVettore", Storage = "_Set_CF", ThisKey = @"Cd_DOVettore", OtherKey = @"Cd_DOVettore")]
      public EntitySet<CF> Set_CF {
         get { return this._Set_CF; }
         set { this._Set_CF.Assign(value); }
      }

      /// <summary>
      /// Runs when a child is added to Set_CF. It points the child back at this instance, so the
      /// relationship holds from both ends.
      /// </summary>
      private void attach_CF(CF entity) {
         this.SendPropertyChanging("Ref_DOVettore");
         entity.Ref_DOVettore = this;
      }

      private void detach_CF(CF entity) {
         this.SendPropertyChanging("Ref_DOVettore");
         entity.Ref_DOVettore = null;
      }

      [Association(Name = "FK_CFDest_DOVettore", Storage = "_Set_CFDest", ThisKey = @"Cd_DOVettore", OtherKey = @"Cd_DOVettore")]
      public EntitySet<CFDest> Set_CFDest {
         get { return this._Set_CFDest; }
         set { this._Set_CFDest.Assign(value); }
      }

      private void attach_CFDest(CFDest entity) {
         this.SendPropertyChanging("Ref_DOVettore");
         entity.Ref_DOVettore = this;
      }

      private void detach_CFDest(CFDest entity) {
         this.SendPropertyChanging("Ref_DOVettore");
         entity.Ref_DOVettore = null;
      }

      /// <summary>
      /// Rows whose Cd_DOVettore_1 column equals this key. The callbacks set Ref_DOVettore_1 on the
      /// child.
      /// </summary>
      [Association(Name = "FK_DO_DOVettore_1", Storage = "_Set_DO_1", ThisKey = @"Cd_DOVettore", OtherKey = @"Cd_DOVettore_1")]
      public EntitySet<DO> Set_DO_1 {
         get { return this._Set_DO_1; }
         set { this._Set_DO_1.Assign(value); }
      }

      private void attach_DO_1(DO entity) {
         this.SendPropertyChanging("Ref_DOVettore_1");
         entity.Ref_DOVettore_1 = this;
      }

      private void detach_DO_1(DO entity) {
         this.SendPropertyChanging("Ref_DOVettore_1");
         entity.Ref_DOVettore_1 = null;
      }

      /// <summary>
      /// Rows whose Cd_DOVettore_2 column equals this key. The callbacks set Ref_DOVettore_2, so
      /// the same child can appear in both sets through its two columns.
      /// </summary>
      [Association(Name = "FK_DO_DOVettore_2", Storage = "_Set_DO_2", ThisKey = @"Cd_DOVettore", OtherKey = @"Cd_DOVettore_2")]
      public EntitySet<DO> Set_DO_2 {
         get { return this._Set_DO_2; }
         set { this._Set_DO_2.Assign(value); }
      }

      private void attach_DO_2(DO entity) {
         this.SendPropertyChanging("Ref_DOVettore_2");
         entity.Ref_DOVettore_2 = this;
      }

      private void detach_DO_2(DO entity) {
         this.SendPropertyChanging("Ref_DOVettore_2");
         entity.Ref_DOVettore_2 = null;
      }

      [Association(Name = "FK_DOTes_DOVettore_1", Storage = "_Set_DOTes_1", ThisKey = @"Cd_DOVettore", OtherKey = @"Cd_DOVettore_1")]
      public EntitySet<DOTes> Set_DOTes_1 {
         get { return this._Set_DOTes_1; }
         set { this._Set_DOTes_1.Assign(value); }
      }

      private void attach_DOTes_1(DOTes entity) {
         this.SendPropertyChanging("Ref_DOVettore_1");
         entity.Ref_DOVettore_1 = this;
      }

      private void detach_DOTes_1(DOTes entity) {
         this.SendPropertyChanging("Ref_DOVettore_1");
         entity.Ref_DOVettore_1 = null;
      }

      [Association(Name = "FK_DOTes_DOVettore_2", Storage = "_Set_DOTes_2", ThisKey = @"Cd_DOVettore", OtherKey = @"Cd_DOVettore_2")]
      public EntitySet<DOTes> Set_DOTes_2 {
         get { return this._Set_DOTes_2; }
         set { this._Set_DOTes_2.Assign(value); }
      }

      private void attach_DOTes_2(DOTes entity) {
         this.SendPropertyChanging("Ref_DOVettore_2");
         entity.Ref_DOVettore_2 = this;
      }

      private void detach_DOTes_2(DOTes entity) {
         this.SendPropertyChanging("Ref_DOVettore_2");
         entity.Ref_DOVettore_2 = null;
      }

      #region CK_DOVettore_Cd_DOVettore
      /// <summary>
      /// Code form of the SQL CHECK ([Cd_DOVettore]&lt;&gt;''). The C# test trims trailing spaces
      /// first, matching SQL's comparison of char values, which ignores trailing blanks.
      /// </summary>
      [CheckMethod(Name = "CK_DOVettore_Cd_DOVettore", SourceCS = "Cd_DOVettore.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_DOVettore, \"\"))", Columns = "Cd_DOVettore", SourceSQL = "([Cd_DOVettore]<>'')")]
      public bool ValidateCheck_CK_DOVettore_Cd_DOVettore(List<string> messages) {
         // On failure, the constraint name is added to messages, so messages must not be null when
         // the check fails.
         if (Cd_DOVettore.TrimEnd() != String.Empty)
            return true;

         messages.Add("CK_DOVettore_Cd_DOVettore");
         return false;
      }
      #endregion // CK_DOVettore_Cd_DOVettore

      #region CK_DOVettore_Cd_Nazione
      [CheckMethod(Name = "CK_DOVettore_Cd_Nazione", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns = "Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
      public bool ValidateCheck_CK_DOVettore_Cd_Nazione(List<string> messages) {
         if ((sf.NIsUpper(Cd_Nazione)).IsNotFalse())
            return true;

         messages.Add("CK_DOVettore_Cd_Nazione");
         return false;
      }
      #endregion // CK_DOVettore_Cd_Nazione

      #region CK_DoVettore_Cd_Nazione_Cd_Provincia
      /// <summary>
      /// Going by its SQL form, this passes when both codes are set, when both are null, or when a
      /// nation other than IT is set. For example, nation FR with no province passes, but nation IT
      /// with no province fails all three.
      /// </summary>
      [CheckMethod(Name = "CK_DoVettore_Cd_Nazione_Cd_Provincia", SourceCS = "(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))", Columns = "Cd_Nazione,Cd_Provincia", SourceSQL = "([Cd_Nazione] IS NOT NULL AND [Cd_Provincia] IS NOT NULL OR [Cd_Nazione] IS NULL AND [Cd_Provincia] IS NULL OR [Cd_Nazione]<>'IT' AND [Cd_Nazione] IS NOT NULL)")]
      public bool ValidateCheck_CK_DoVettore_Cd_Nazione_Cd_Provincia(List<string> messages) {
         if ((sf.OR(((Cd_Nazione != null && Cd_Provincia != null) || (Cd_Nazione == null && Cd_Provincia == null)), (sf.AND(sf.NE(Cd_Nazione, "IT"), (Cd_Nazione != null))))).IsNotFalse())
            return true;

         messages.Add("CK_DoVettore_Cd_Nazione_Cd_Provincia");
         return false;
      }
      #endregion // CK_DoVettore_Cd_Nazione_Cd_Provincia

      #region CK_DOVettore_Cd_Provincia
      [CheckMethod(Name = "CK_DOVettore_Cd_Provincia", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", Columns = "Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
      public bool ValidateCheck_CK_DOVettore_Cd_Provincia(List<string> messages) {
         if ((sf.NIsUpper(Cd_Provincia)).IsNotFalse())
            return true;

         messages.Add("CK_DOVettore_Cd_Provincia");
         return false;
      }
      #endregion // CK_DOVettore_Cd_Provincia
      /// <summary>
      /// Runs all four checks without stopping at the first failure, so messages ends up holding
      /// the name of every failed constraint.
      /// </summary>
      public override bool ValidateChecks_All(List<string> messages = null) {
         // When the caller passes no list, a local one is used. The names are then lost, and only
         // the boolean result reaches the caller.
         messages = messages ?? new List<string>();
         bool valid = true;
         if (!this.ValidateCheck_CK_DOVettore_Cd_DOVettore(messages)) {
            valid = false;
         }
         if (!this.ValidateCheck_CK_DOVettore_Cd_Nazione(messages)) {
            valid = false;
         }
         if (!this.ValidateCheck_CK_DoVettore_Cd_Nazione_Cd_Provincia(messages)) {
            valid = false;
         }
         if (!this.ValidateCheck_CK_DOVettore_Cd_Provincia(messages)) {
            valid = false;
         }
         return valid;
      }


      /// <summary>
      /// Key object for a single row. It converts the key into a Dynamic LINQ filter, a typed
      /// expression or a resource id.
      /// </summary>
      public class PK : IPK, IResourceId {
         ///<summary>Codice menmonico del vettore.</summary>
         public string Cd_DOVettore;
         public Domain Domain { get { return Domain.ERP; } }
         void initialize(string Cd_DOVettore) {
            this.Cd_DOVettore = Cd_DOVettore;
         }
         public PK(string Cd_DOVettore) {
            initialize(Cd_DOVettore);
         }
         /// <summary>
         /// Reads only pk[0], through Convert.ToString, so any type of key value becomes a string
         /// and a null becomes an empty string.
         /// </summary>
         public PK(object[] pk, DC dc = null) {
            initialize(Convert.ToString(pk[0]));

         }
         /// <summary>
         /// Decodes the resource id as a single string-typed key and passes the resulting array to
         /// the object[] constructor.
         /// </summary>
         public PK(ResourceId resourceId, DC dc = null)
            : this((object[])resourceId.DecodeKey(typeof(string)), dc) {
         }
         /// <summary>
         /// The key clause compares Cd_DOVettore with the value rendered by ToDLinq, which fits it
         /// into a Dynamic LINQ string.
         /// </summary>
         public string ToDLinqWhere(string extraFilter = null) {
            String w = @"Cd_DOVettore = " + Cd_DOVettore.ToDLinq() + "";
            // A null or whitespace-only filter returns the key clause alone. Otherwise both parts
            // fill the template "({0}) && ({1})", so an OR inside the extra filter cannot escape
            // the key condition.
            return extraFilter.IsNullOrWhiteSpace() ? w : "({0}) && ({1})".Merge(w, extraFilter);
         }
         /// <summary>
         /// The lambda captures this PK, so it reads the public Cd_DOVettore field each time it is
         /// evaluated. Changing the field after building the expression changes what it matches.
         /// </summary>
         public Expression<Func<DOVettore, bool>> ToWhere() { return e => e.Cd_DOVettore == this.Cd_DOVettore; }
         /// <summary>
         /// The resource id is built from Cd_DOVettore alone, and PK(ResourceId) turns it back into
         /// the key.
         /// </summary>
         public string ToResourceId(bool skipTenant = false) {
            return ResourceId.Encode(Cd_DOVettore);
         }
         public override string ToString() {
            return Cd_DOVettore.ToString();
         }
      }
   }
}
