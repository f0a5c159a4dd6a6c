/*
 * Maps each row of the dbo.F24DelegaInail table to an entity that LINQ to SQL and the DbmEntity
 * base can track, load and save. A nested PK type carries the single Int32 key and turns it into a
 * dynamic-LINQ filter string, a lambda, a ResourceId string or an object array. The static
 * FindByPK and FindByPK1 overloads all funnel into one private query built on that key. Property
 * setters normalise string columns with AdjustValue and report changes through
 * SendPropertyChanging and SendPropertyChanged. The three parent references keep their EntityRef
 * and the matching key column in step, and check methods repeat the table's two non-negative
 * amount constraints in C#.
 */
namespace Tornenix.ERP.DBM {
   using System;
   using System.Data;
   using System.Data.Linq;
   using System.Data.Linq.Mapping;
   using System.Collections.Generic;
   using System.Linq;
   using System.Linq.Expressions;
   using System.Diagnostics;
   using Tornenix.Data.Linq;
   using Tornenix.DBM;
   using Tornenix.DBM.Attributes;
   using Tornenix.Extensions;
   using Newtonsoft.Json;
   using Tornenix.Linq.Dynamic;
   using System.Data.SqlClient;

   /// <summary>
   /// Represents the Model F24DelegaInail with Table dbo.F24DelegaInail
   /// </summary>
   [Serializable]
   [DebuggerStepThrough]
   [DebuggerDisplay("F24DelegaInail [{Id_F24DelegaInail}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
   [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24DelegaInail")]
   [DbTable(Name = "dbo.F24DelegaInail", PrimaryKeys = "Id_F24DelegaInail")]
   public class F24DelegaInail: DbmEntity, ISqlIdentity {

      /// <summary>
      /// Value that identifies one row; it is built from an Int32, an object array or a ResourceId,
      /// and converted into each form the lookup methods need.
      /// </summary>
      public class PK: IPK , IResourceId {
         /// <summary>
         /// Public and mutable: lambdas from ToWhere read this field when the expression is
         /// evaluated, so changing it afterwards changes the filter.
         /// </summary>
         public Int32 Id_F24DelegaInail;

         /// <summary>
         /// Ritorna il Domain
         /// </summary>
         public Domain Domain { get { return Domain.ERP; }}

         /// <summary>
         /// Shared by the constructors so every path stores the key in one place.
         /// </summary>
         private void initialize(Int32 Id_F24DelegaInail ) {
            this.Id_F24DelegaInail = Id_F24DelegaInail;
         }
         public PK( Int32 Id_F24DelegaInail) {
            initialize( Id_F24DelegaInail);
         }
         /// <summary>
         /// Only pk[0] is read and converted with Convert.ToInt32, so 5, 5L and "5" all give key 5.
         /// A null element gives 0, extra elements are ignored, and an empty array throws
         /// IndexOutOfRangeException.
         /// </summary>
         public PK(Object[] pk, DC dc = null) {
            initialize( Convert.ToInt32(pk[0]));
         }
         /// <summary>
         /// Decodes the route key as an Int32 array and hands it to the object-array constructor,
         /// reversing ToResourceId.
         /// </summary>
         public PK(ResourceId resourceId, DC dc = null): this((Object[])resourceId.DecodeKey(typeof(Int32)), dc) {
         }
         /// <summary>
         /// Builds a dynamic-LINQ predicate string for the key, optionally ANDed with a caller
         /// filter.
         /// </summary>
         public String ToDLinqWhere(String extraFilter = null) {
            string first = "Id_F24DelegaInail = " + this.Id_F24DelegaInail.ToDLinq();
            // A null, empty or whitespace filter returns the key clause alone. Otherwise both
            // parts are parenthesised and joined with &&, so an || inside the filter cannot widen
            // the match beyond this key.
            return extraFilter.IsNullOrWhiteSpace() ? first : "({0}) && ({1})".Merge(first, extraFilter);
         }

         /// <summary>
         /// Returns a typed predicate for LINQ queries over F24DelegaInail.
         /// </summary>
         public Expression<Func<F24DelegaInail, bool>> ToWhere() {
            // The lambda captures this PK instance, not a copy of the number, so the key used is
            // whatever the field holds when the query is evaluated.
            return e => e.Id_F24DelegaInail == this.Id_F24DelegaInail ;
         }

         /// <summary>
         /// La rappresentazione della chiave per essere inserita in un ResourceId
         /// </summary>
         public String ToResourceId(bool skipTenant = false) {
            // Encodes only the key value; the ResourceId constructor above decodes it again.
            return ResourceId.Encode(this.Id_F24DelegaInail);
         }

         /// <summary>
         /// Plain key text, e.g. "42", unlike the entity's ToString, which wraps it with the column
         /// name.
         /// </summary>
         public override string ToString()  {
            return
               this.Id_F24DelegaInail.ToString() ;
         }
      }

      /// <summary>
      /// Restituisce la IPK della tabella
      /// </summary>
      [JsonIgnore]
      public override IPK IPK {
         // A new PK holding the current key on each read; later changes to the entity do not alter
         // a PK already returned.
         get {
            return new PK(this.Id_F24DelegaInail);
         }
      }

      /// <summary>
      /// LINQ to SQL reads and writes these backing fields through the Storage names on the column
      /// attributes, so loading from the database fills them without running the setters.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Int32 _Id_F24DelegaInail;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _Causale;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _Cd_CGConto;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _Cd_F24SedeInail;
      /// <summary>
      /// Nullable to match the "int Null" column; null means no linked F24CreditiDebiti row.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Nullable<Int32> _Id_F24CreditiDebiti;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Int32 _Id_F24Delega;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Decimal _ImportoCredito;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Decimal _ImportoDebito;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _Note_F24DelegaInail;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _NumeroRiferimento;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _PosizioneAss_Cc;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private String _PosizioneAss_Nr;
      /// <summary>
      /// Row version stored as Binary; see the Ts property.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private Binary _Ts;

      /// <summary>
      /// Restituisce il valore della chiave PK1. 
      /// </summary>
      [JsonIgnore]
      public PK PK1 {
         // Same value as IPK but typed as PK, so callers can pass it straight to the PK overloads
         // of FindByPK.
         get {
            return new PK(this.Id_F24DelegaInail);
         }
      }

      /// <summary>
      /// Inizializzazetore.
      /// </summary>
      public F24DelegaInail () {
         // The tracker is created before any property is set, because the setters below report
         // their changes through the base notification methods.
         this.ChangeTracker = new ChangeTracker ();
         // Goes through the setter, so AdjustValue with length 5 applies. The foreign-key guard in
         // that setter passes because _Ref_F24SedeInail still holds its struct default, with no
         // loaded or assigned value.
         this.Cd_F24SedeInail = "     ";
         this.ImportoCredito = 0; 
         this.ImportoDebito = 0; 
         // Eight bytes, the length declared for the timestamp column; Byte[] converts implicitly
         // to Binary.
         this.Ts = new Byte[8]; 
         // The references stay unloaded and unassigned, so the key setters for
         // Id_F24CreditiDebiti, Id_F24Delega and Cd_F24SedeInail remain usable until a reference
         // is set.
         this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
         this._Ref_F24Delega = default(EntityRef<F24Delega>);
         this._Ref_F24SedeInail = default(EntityRef<F24SedeInail>);
      }

      /// <summary>
      /// Inizializzatore che prende anche la chiave primaria
      /// </summary>
      public F24DelegaInail (Int32 id_F24DelegaInail) : this() {
         // Uses the setter after the default constructor, so setting the key is a tracked change.
         this.Id_F24DelegaInail = id_F24DelegaInail;
      }

      /// <summary>
      /// Restituisce un Array dei valori che costituiscono la chiave primaria
      /// </summary>
      [JsonIgnore]
      public override Object[] PKAsObjectArray {
         // One element, because the table has a single key column.
         get {
            return new Object[] { this.Id_F24DelegaInail };
         }
      }


      /// <summary>
      /// Restituisce un Array dei valori che costituiscono la chiave primaria, espressi come stringhe di un'istruzione SQL, delimitate se il tipo dei campi è stringhe.
      /// </summary>
      [JsonIgnore]
      public  override String[] PKAsSqlLiteralArray {
         get {
            // ToSqlLiteral renders the Int32 as a SQL literal, with no delimiters because the key
            // is numeric.
            return new String[] { this.Id_F24DelegaInail.ToSqlLiteral() };
         }
      }


      /// <summary>
      /// Costruisce l'istruzione Where di un'espressione Linq a partire dal ResourceId della rotta
      /// </summary>
      public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
         // Decodes the route key into a PK and reuses PK.ToDLinqWhere, so the same parenthesised
         // AND rule applies.
         return new PK(resourceId).ToDLinqWhere(extraFilter);
      }

      /// <summary>
      /// Costruisce l'espressione Lambda per compararla alla chiave primaria
      /// </summary>
      public static Expression<Func<F24DelegaInail, bool>> PkToWhere(Object[] pks) {
         // Goes through the object-array constructor, so only pks[0] counts.
         return new PK(pks).ToWhere();
      }
      /// <summary>
      /// Deferred query shared by every FindByPK and FindByPK1 overload; nothing runs against the
      /// database until a caller enumerates it.
      /// </summary>
      private static IQueryable<F24DelegaInail> findByPK(DC dc, 
               Int32 Id_F24DelegaInail) {

         return
            from e in dc.F24DelegaInail
            where
               e.Id_F24DelegaInail == Id_F24DelegaInail
            select e;

      }

      /// <summary>
      /// Find one entity by partitioning key
      /// </summary>
      public static F24DelegaInail FindByPK(DC dc, 
               Int32 Id_F24DelegaInail, string extraWhere = null) {

         var query = findByPK(dc, 
               Id_F24DelegaInail);
         // extraWhere is a dynamic-LINQ string parsed at run time, so a bad expression fails here
         // or on execution, not at compile time. A null skips it, while an empty string is passed
         // to Where as is.
         if (extraWhere != null) query = query.Where(extraWhere);
         // Returns null when no row has the key or when the extra filter rejects that row.
         return query.FirstOrDefault();

      }

      /// <summary>
      /// Find one entity by partitioning key
      /// </summary>
      public static F24DelegaInail FindByPK(DC dc, PK pk, string extraWhere = null) {
         // Unpacks the PK and delegates to the Int32 overload.
         return FindByPK(dc, 
                  pk.Id_F24DelegaInail, extraWhere);

      }

      /// <summary>
      /// Find one entity by partitioning key
      /// </summary>
      public static F24DelegaInail FindByPK(DC dc, object[] pks, string extraWhere = null) {
         // Builds the PK from the array, using only its first element, and delegates.
         return FindByPK(dc, new PK(pks, dc), extraWhere);
      }


      /// <summary>
      /// Find one entity and select only the required fields with a Dynamic syntax, 
      /// i.e. FindByPK(ctx, "new (column1, column2)", k2). 
      /// As projection you can also write standard LINQ syntax 
      /// using a tuple, like FindByPK(ctx, "(e.column1, e.column2)", k2)
      /// </summary>
      public static object FindByPK(DC dc, string projection,
               Int32 Id_F24DelegaInail, string extraWhere = null) {

         // Held as a non-generic IQueryable because the dynamic Select below changes the element
         // type to one created at run time.
         IQueryable query = findByPK(dc, 
               Id_F24DelegaInail);

         if (extraWhere != null) 
            query = query.Where(extraWhere);

         // The caller supplies only the member list and it is wrapped as new(...), so "Causale,
         // ImportoDebito" becomes new(Causale, ImportoDebito). With a null projection the whole
         // entity is returned.
         if (projection != null) 
            query = query.Select("new(" + projection + ")");

         // ToList<object> runs the query and materialises the matching rows, at most one for a key
         // match; FirstOrDefault gives null when there is none.
         return query.ToList<object>().FirstOrDefault();
      }

      /// <summary>
      /// Find one entity and select only the required fields with a Dynamic syntax, 
      /// i.e. FindByPK(ctx, "new (column1, column2)", pk). 
      /// As projection you can also write standard LINQ syntax 
      /// using a tuple, like FindByPK(ctx, "(e.column1, e.column2)", pk)
      /// </summary>
      public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
         // Same projection rules, with the key taken from the PK.
         return FindByPK(dc, projection, pk.Id_F24DelegaInail, extraWhere);
      }


      /// <summary>
      /// Find one entity and select only the required fields with a Dynamic syntax, 
      /// i.e. FindByPK(ctx, "new (column1, column2)", pks). 
      /// As projection you can also write standard LINQ syntax 
      /// using a tuple, like FindByPK(ctx, "(e.column1, e.column2)", pks)
      /// </summary>
      public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
         // Only pks[0] is used for the key.
         return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
      }



      /// <summary>
      /// Find one entity and select only the required fields with a Dynamic syntax, 
      /// i.e. FindByPK1(ctx, "new (column1, column2)", k2). 
      /// As projection you can also write standard LINQ syntax 
      /// using a tuple, like FindByPK1(ctx, "(e.column1, e.column2)", k2)
      /// </summary>
      public static SqlDataReader FindByPK1(DC dc, string projection, 
               Int32 Id_F24DelegaInail, string extraWhere = null) {

         // Same filter and projection steps as FindByPK, but the result is read through a
         // SqlDataReader instead of materialised objects.
         IQueryable query = findByPK(dc, 
               Id_F24DelegaInail);

         if (extraWhere != null) 
            query = query.Where(extraWhere);

         if (projection != null) 
            query = query.Select("new(" + projection + ")");

         // The query is turned into a SqlCommand and executed. The returned reader stays open, so
         // the caller owns it and must close it.
         return dc.GetSqlCommand(query).ExecReader ();
      }


      /// <summary>
      /// Find one entity and select only the required fields with a Dynamic syntax, 
      /// i.e. FindByPK1(ctx, "new (column1, column2)", pk). 
      /// As projection you can also write standard LINQ syntax 
      /// using a tuple, like FindByPK1(ctx, "(e.column1, e.column2)", pk)
      /// </summary>
      public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
         // Delegates with the key from the PK; the caller still closes the reader.
         return FindByPK1(dc, projection, pk.Id_F24DelegaInail, extraWhere);
      }


      /// <summary>
      /// Find one entity and select only the required fields with a Dynamic syntax, 
      /// i.e. FindByPK1(ctx, "new (column1, column2)", k2). 
      /// As projection you can also write standard LINQ syntax 
      /// using a tuple, like FindByPK1(ctx, "(e.column1, e.column2)", k2)
      /// This function is optimized to return large number of rows but
      /// you must close the reader by yourserlf!
      /// </summary>
      public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
         // Builds the PK from pks[0] and uses the PK overload of FindByPK1.
         return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
      }


      /// <summary>
      ///  Attach the entity to the ctx
      /// </summary>
      public void AttachToContext(DC dc, bool attachChildren = true) {
         // Checked before anything is attached, so a context with deferred loading fails with a
         // plain Exception and leaves the entity unattached.
         if (dc.DeferredLoadingEnabled) {
            throw new Exception("Per salvare il Model si deve utilizzare un DataContext " +
                              "con .DeferredLoadingEnabled=false.");
         }

         // DbmEntity does the attaching itself.
         base.AttachToContext(dc);
         if (attachChildren)  {
         }
      }


      /// <summary>
      /// Cloniamo l'istanza dell'entity. Se changes valorizzato allora lo usiamo per
      /// impostare le property del clone
      /// </summary>
      public F24DelegaInail Clone(Dictionary<string, object> changes = null) {
         // The fresh instance gets its own ChangeTracker and unassigned parent references from the
         // constructor; none of the three references are copied.
         F24DelegaInail result = new F24DelegaInail ();
         if (changes == null) {
            // Direct field copies skip the setters, so no change notifications fire and the
            // strings are not passed through AdjustValue again.
            result._Id_F24DelegaInail = this._Id_F24DelegaInail;
            result._Causale = this._Causale;
            result._Cd_CGConto = this._Cd_CGConto;
            result._Cd_F24SedeInail = this._Cd_F24SedeInail;
            result._Id_F24CreditiDebiti = this._Id_F24CreditiDebiti;
            result._Id_F24Delega = this._Id_F24Delega;
            result._ImportoCredito = this._ImportoCredito;
            result._ImportoDebito = this._ImportoDebito;
            result._Note_F24DelegaInail = this._Note_F24DelegaInail;
            result._NumeroRiferimento = this._NumeroRiferimento;
            result._PosizioneAss_Cc = this._PosizioneAss_Cc;
            result._PosizioneAss_Nr = this._PosizioneAss_Nr;
            // Binary is a reference type, so the clone shares the same Ts object.
            result._Ts = this._Ts;
         }
         else {
            // Each entry is looked up by property name, falling back to this instance's value when
            // the key is absent. For example, changes {"ImportoDebito": 10} gives a clone with
            // ImportoDebito 10 and every other column copied.
            result._Id_F24DelegaInail = changes.GetValueOrDefault("Id_F24DelegaInail", this._Id_F24DelegaInail);
            // String columns pass through AdjustValue with the same nullable flag and length as
            // their setters, so the clone holds the same shape of value a setter would store.
            result._Causale = AdjustValue(changes.GetValueOrDefault("Causale", this._Causale), true, 1);
            result._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), true, 12);
            // The only string column given the nullable flag false, matching its Not Null column.
            result._Cd_F24SedeInail = AdjustValue(changes.GetValueOrDefault("Cd_F24SedeInail", this._Cd_F24SedeInail), false, 5);
            result._Id_F24CreditiDebiti = changes.GetValueOrDefault("Id_F24CreditiDebiti", this._Id_F24CreditiDebiti);
            result._Id_F24Delega = changes.GetValueOrDefault("Id_F24Delega", this._Id_F24Delega);
            result._ImportoCredito = changes.GetValueOrDefault("ImportoCredito", this._ImportoCredito);
            result._ImportoDebito = changes.GetValueOrDefault("ImportoDebito", this._ImportoDebito);
            // No length argument, matching the varchar(max) column.
            result._Note_F24DelegaInail = AdjustValue(changes.GetValueOrDefault("Note_F24DelegaInail", this._Note_F24DelegaInail), true);
            result._NumeroRiferimento = AdjustValue(changes.GetValueOrDefault("NumeroRiferimento", this._NumeroRiferimento), true, 6);
            result._PosizioneAss_Cc = AdjustValue(changes.GetValueOrDefault("PosizioneAss_Cc", this._PosizioneAss_Cc), true, 2);
            result._PosizioneAss_Nr = AdjustValue(changes.GetValueOrDefault("PosizioneAss_Nr", this._PosizioneAss_Nr), true, 8);
            result._Ts = changes.GetValueOrDefault("Ts", this._Ts);
         }
         // The clone is not attached to any context.
         return result;
      }

      /// <summary>
      /// Cloniamo l'istanza dell'entity. Se changes valorizzato allora lo usiamo per
      /// impostare le property del clone
      /// </summary>
      public override object CloneBase(Dictionary<string, object> changes) {
         // Lets the base class clone without knowing the concrete type; a null changes copies the
         // fields as they are.
         return Clone(changes);
      }


      /// <summary>
      /// Restituisce l'entity originale recuperandolo dai changes del datacontext
      /// </summary>
      public F24DelegaInail GetOriginalEntity() {
         // Typed wrapper over the base lookup of the entity's original values.
         return base.GetOriginalEntity<F24DelegaInail>();
      }

      /// <summary>
      /// The lambda names the member, e.g. e =&gt; e.ImportoDebito, and the base returns its
      /// original value.
      /// </summary>
      public T GetMemberOriginalValue<T>(Expression<Func<F24DelegaInail, T>> lamdba) {
         return base.GetMemberOriginalValue<F24DelegaInail, T>(lamdba);
      }

      /// <summary>
      /// Same member selection as above; the base decides whether that member changed.
      /// </summary>
      public bool IsMemberModified<T>(Expression<Func<F24DelegaInail, T>> lamdba) {
         return base.IsMemberModified<F24DelegaInail, T>(lamdba);
      }

      public override String ToString() {
         return $"F24DelegaInail(Id_F24DelegaInail: { this.Id_F24DelegaInail })";
      }

      /// <summary>
      /// Identity column: IsDbGenerated with AutoSync.OnInsert lets the database assign the value
      /// on insert, and LINQ to SQL then writes it back into _Id_F24DelegaInail.
      /// </summary>
      [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
      [Column(Storage = "_Id_F24DelegaInail", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert, IsDbGenerated = true, CanBeNull = false)]
      public Int32 Id_F24DelegaInail {
         get {
            return this._Id_F24DelegaInail;
         }
         set {
            // Assigning the current value again raises no notifications.
            if (this._Id_F24DelegaInail != value) {
               // Changing runs with the old and new values before the field is written, and
               // Changed runs after, so listeners see both states in order.
               this.SendPropertyChanging(nameof(Id_F24DelegaInail), this._Id_F24DelegaInail, value);
               this._Id_F24DelegaInail = value;
               this.SendPropertyChanged(nameof(Id_F24DelegaInail));
            }
         }
      }

      /// <summary>
      /// Getter and setter both pass through AdjustValue with nullable true and length 1, the
      /// char(1) column size.
      /// </summary>
      [ColumnEx(Length = 1, SqlUserTypeId = 175)]
      [Column(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public String Causale {
         get {
            return AdjustValue(this._Causale, true, 1);
         }
         set {
            // Adjusting before the comparison means a value that adjusts to the stored one is not
            // reported as a change.
            value = AdjustValue(value, true, 1);
            if (this._Causale != value) {
               this.SendPropertyChanging(nameof(Causale), this._Causale, value);
               this._Causale = value;
               this.SendPropertyChanged(nameof(Causale));
            }
         }
      }

      [ColumnEx(Length = 12, SqlUserTypeId = 175)]
      [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public String Cd_CGConto {
         get {
            return AdjustValue(this._Cd_CGConto, true, 12);
         }
         set {
            value = AdjustValue(value, true, 12);
            if (this._Cd_CGConto != value) {
               this.SendPropertyChanging(nameof(Cd_CGConto), this._Cd_CGConto, value);
               this._Cd_CGConto = value;
               this.SendPropertyChanged(nameof(Cd_CGConto));
            }
         }
      }

      /// <summary>
      /// Foreign key to F24SedeInail and not nullable; AdjustValue gets false here, unlike the
      /// other char columns.
      /// </summary>
      [ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "F24SedeInail")]
      [Column(DbType = "char(5) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
      public String Cd_F24SedeInail {
         get {
            return AdjustValue(this._Cd_F24SedeInail, false, 5);
         }
         set {
            value = AdjustValue(value, false, 5);
            if (this._Cd_F24SedeInail != value) {
               // Once Ref_F24SedeInail has been loaded or assigned, the key can only change
               // through that reference. Setting the code directly throws
               // ForeignKeyReferenceAlreadyHasValueException, so key and reference cannot
               // disagree.
               if (this._Ref_F24SedeInail.HasLoadedOrAssignedValue)  {
                  throw new ForeignKeyReferenceAlreadyHasValueException ();
               }
               this.SendPropertyChanging(nameof(Cd_F24SedeInail), this._Cd_F24SedeInail, value);
               this._Cd_F24SedeInail = value;
               this.SendPropertyChanged(nameof(Cd_F24SedeInail));
            }
         }
      }

      /// <summary>
      /// Nullable foreign key to F24CreditiDebiti; null means no linked row.
      /// </summary>
      [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "F24CreditiDebiti")]
      [Column(Storage = "_Id_F24CreditiDebiti", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public Nullable<Int32> Id_F24CreditiDebiti {
         get {
            return this._Id_F24CreditiDebiti;
         }
         set {
            if (this._Id_F24CreditiDebiti != value) {
               // Same guard: after Ref_F24CreditiDebiti is loaded or set, change the key through
               // the reference.
               if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue)  {
                  throw new ForeignKeyReferenceAlreadyHasValueException ();
               }
               this.SendPropertyChanging(nameof(Id_F24CreditiDebiti), this._Id_F24CreditiDebiti, value);
               this._Id_F24CreditiDebiti = value;
               this.SendPropertyChanged(nameof(Id_F24CreditiDebiti));
            }
         }
      }

      /// <summary>
      /// Required foreign key to the parent F24Delega.
      /// </summary>
      [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "F24Delega")]
      [Column(Storage = "_Id_F24Delega", DbType = "int Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
      public Int32 Id_F24Delega {
         get {
            return this._Id_F24Delega;
         }
         set {
            if (this._Id_F24Delega != value) {
               // Same guard against a key that disagrees with a loaded Ref_F24Delega.
               if (this._Ref_F24Delega.HasLoadedOrAssignedValue)  {
                  throw new ForeignKeyReferenceAlreadyHasValueException ();
               }
               this.SendPropertyChanging(nameof(Id_F24Delega), this._Id_F24Delega, value);
               this._Id_F24Delega = value;
               this.SendPropertyChanged(nameof(Id_F24Delega));
            }
         }
      }

      /// <summary>
      /// ValidateCheck_CK_F24DelegaInail_ImportoCredito repeats this ChkExpr in C#, so a negative
      /// amount can be caught before the database rejects it.
      /// </summary>
      [ColumnEx(ChkExpr = "([ImportoCredito]>=(0))", ChkName = "CK_F24DelegaInail_ImportoCredito", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
      [Column(Storage = "_ImportoCredito", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
      public Decimal ImportoCredito {
         get {
            return this._ImportoCredito;
         }
         set {
            // Decimal comparison is by value, so 10 and 10.00 count as equal and raise no
            // notification.
            if (this._ImportoCredito != value) {
               this.SendPropertyChanging(nameof(ImportoCredito), this._ImportoCredito, value);
               this._ImportoCredito = value;
               this.SendPropertyChanged(nameof(ImportoCredito));
            }
         }
      }

      [ColumnEx(ChkExpr = "([ImportoDebito]>=(0))", ChkName = "CK_F24DelegaInail_ImportoDebito", Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
      [Column(Storage = "_ImportoDebito", DbType = "numeric(18,2) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
      public Decimal ImportoDebito {
         get {
            return this._ImportoDebito;
         }
         set {
            if (this._ImportoDebito != value) {
               this.SendPropertyChanging(nameof(ImportoDebito), this._ImportoDebito, value);
               this._ImportoDebito = value;
               this.SendPropertyChanged(nameof(ImportoDebito));
            }
         }
      }

      /// <summary>
      /// Length -1 marks varchar(max), so AdjustValue is called without a length.
      /// </summary>
      [ColumnEx(Length = -1, SqlUserTypeId = 167)]
      [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public String Note_F24DelegaInail {
         get {
            return AdjustValue(this._Note_F24DelegaInail, true);
         }
         set {
            value = AdjustValue(value, true);
            if (this._Note_F24DelegaInail != value) {
               this.SendPropertyChanging(nameof(Note_F24DelegaInail), this._Note_F24DelegaInail, value);
               this._Note_F24DelegaInail = value;
               this.SendPropertyChanged(nameof(Note_F24DelegaInail));
            }
         }
      }

      [ColumnEx(Length = 6, SqlUserTypeId = 175)]
      [Column(DbType = "char(6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public String NumeroRiferimento {
         get {
            return AdjustValue(this._NumeroRiferimento, true, 6);
         }
         set {
            value = AdjustValue(value, true, 6);
            if (this._NumeroRiferimento != value) {
               this.SendPropertyChanging(nameof(NumeroRiferimento), this._NumeroRiferimento, value);
               this._NumeroRiferimento = value;
               this.SendPropertyChanged(nameof(NumeroRiferimento));
            }
         }
      }

      [ColumnEx(Length = 2, SqlUserTypeId = 175)]
      [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public String PosizioneAss_Cc {
         get {
            return AdjustValue(this._PosizioneAss_Cc, true, 2);
         }
         set {
            value = AdjustValue(value, true, 2);
            if (this._PosizioneAss_Cc != value) {
               this.SendPropertyChanging(nameof(PosizioneAss_Cc), this._PosizioneAss_Cc, value);
               this._PosizioneAss_Cc = value;
               this.SendPropertyChanged(nameof(PosizioneAss_Cc));
            }
         }
      }

      [ColumnEx(Length = 8, SqlUserTypeId = 175)]
      [Column(DbType = "char(8) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public String PosizioneAss_Nr {
         get {
            return AdjustValue(this._PosizioneAss_Nr, true, 8);
         }
         set {
            value = AdjustValue(value, true, 8);
            if (this._PosizioneAss_Nr != value) {
               this.SendPropertyChanging(nameof(PosizioneAss_Nr), this._PosizioneAss_Nr, value);
               this._PosizioneAss_Nr = value;
               this.SendPropertyChanged(nameof(PosizioneAss_Nr));
            }
         }
      }

      /// <summary>
      /// Row version: IsVersion marks it for optimistic concurrency checks on update and delete,
      /// and AutoSync.Always refreshes it from the database after every insert and update.
      /// </summary>
      [ColumnEx(Length = 8, SqlUserTypeId = 189)]
      [Column(Storage = "_Ts", DbType = "timestamp Not Null", IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, CanBeNull = false)]
      public Binary Ts {
         get {
            return this._Ts;
         }
         set {
            // Binary defines == and != over its bytes, so a new Binary with the same content is
            // not a change.
            if (this._Ts != value) {
               this.SendPropertyChanging(nameof(Ts), this._Ts, value);
               this._Ts = value;
               this.SendPropertyChanged(nameof(Ts));
            }
         }
      }

      /// <summary>
      /// These EntityRef structs hold the parent objects, and their HasLoadedOrAssignedValue flags
      /// drive the guards in the key setters.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<F24Delega> _Ref_F24Delega;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<F24SedeInail> _Ref_F24SedeInail;

      /// <summary>
      /// Riferimento al padre complesso Ref_F24CreditiDebiti FK_F24DelegaInail_F24CreditiDebiti
      /// </summary>
      [JsonIgnore]
      [Association(Name = "FK_F24DelegaInail_F24CreditiDebiti", Storage = "_Ref_F24CreditiDebiti", ThisKey = "Id_F24CreditiDebiti", OtherKey = "Id_F24CreditiDebiti", IsForeignKey = true)]
      [AssociationEx(IsNullable = true)]
      public F24CreditiDebiti Ref_F24CreditiDebiti {
         get {
            return this._Ref_F24CreditiDebiti.Entity;
         }
         set {
            // Captured first so the old parent can be detached after the Changing notification.
            var previousValue = this._Ref_F24CreditiDebiti.Entity;
            // Also runs when the value is unchanged but the reference was never loaded or
            // assigned. The first assignment, even of null, therefore marks it assigned and syncs
            // the key.
            if (((previousValue != value) 
                        || (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false))) {
               this.SendPropertyChanging(nameof(Ref_F24CreditiDebiti));
               if ((previousValue != null)) {
                  // Cleared before Remove. If the parent's collection sets this reference back to
                  // null during removal, the re-entrant call sees null equal to null on an
                  // assigned reference and does nothing.
                  this._Ref_F24CreditiDebiti.Entity = null;
                  previousValue.Set_F24DelegaInail.Remove(this);
               }
               // Assigning sets HasLoadedOrAssignedValue, after which the Id_F24CreditiDebiti
               // setter throws; that is why the key is written to the field below.
               this._Ref_F24CreditiDebiti.Entity = value;
               if ((value != null)) {
                  value.Set_F24DelegaInail.Add(this);
                  // Copies the parent's key into the backing field so the saved column matches the
                  // reference; a parent with Id_F24CreditiDebiti 12 makes this row's key 12.
                  this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
               }
               else {
                  // Clearing the reference clears the nullable key to null.
                  this._Id_F24CreditiDebiti = default(Nullable<Int32>);
               }
               this.SendPropertyChanged(nameof(Ref_F24CreditiDebiti));
            }
         }
      }

      /// <summary>
      /// Riferimento al padre complesso Ref_F24Delega FK_F24DelegaInail_F24Delega
      /// </summary>
      [JsonIgnore]
      [Association(Name = "FK_F24DelegaInail_F24Delega", Storage = "_Ref_F24Delega", ThisKey = "Id_F24Delega", OtherKey = "Id_F24Delega", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
      [AssociationEx(IsNullable = false)]
      public F24Delega Ref_F24Delega {
         // The association has DeleteOnNull, so in LINQ to SQL setting this reference to null
         // marks the row for deletion on SubmitChanges.
         get {
            return this._Ref_F24Delega.Entity;
         }
         set {
            var previousValue = this._Ref_F24Delega.Entity;
            if (((previousValue != value) 
                        || (this._Ref_F24Delega.HasLoadedOrAssignedValue == false))) {
               this.SendPropertyChanging(nameof(Ref_F24Delega));
               if ((previousValue != null)) {
                  this._Ref_F24Delega.Entity = null;
                  previousValue.Set_F24DelegaInail.Remove(this);
               }
               // Same order as Ref_F24CreditiDebiti: detach the old parent, assign, attach the new
               // parent, then sync the key field.
               this._Ref_F24Delega.Entity = value;
               if ((value != null)) {
                  value.Set_F24DelegaInail.Add(this);
                  this._Id_F24Delega = value.Id_F24Delega;
               }
               else {
                  // For an Int32 key the cleared value is 0, not null.
                  this._Id_F24Delega = default(Int32);
               }
               this.SendPropertyChanged(nameof(Ref_F24Delega));
            }
         }
      }

      /// <summary>
      /// Riferimento al padre complesso Ref_F24SedeInail FK_F24DelegaInail_F24SedeInail
      /// </summary>
      [JsonIgnore]
      [Association(Name = "FK_F24DelegaInail_F24SedeInail", Storage = "_Ref_F24SedeInail", ThisKey = "Cd_F24SedeInail", OtherKey = "Cd_F24SedeInail", IsForeignKey = true)]
      [AssociationEx(IsNullable = false)]
      public F24SedeInail Ref_F24SedeInail {
         // Parent keyed by the five-character Cd_F24SedeInail code.
         get {
            return this._Ref_F24SedeInail.Entity;
         }
         set {
            var previousValue = this._Ref_F24SedeInail.Entity;
            if (((previousValue != value) 
                        || (this._Ref_F24SedeInail.HasLoadedOrAssignedValue == false))) {
               this.SendPropertyChanging(nameof(Ref_F24SedeInail));
               if ((previousValue != null)) {
                  this._Ref_F24SedeInail.Entity = null;
                  previousValue.Set_F24DelegaInail.Remove(this);
               }
               this._Ref_F24SedeInail.Entity = value;
               if ((value != null)) {
                  value.Set_F24DelegaInail.Add(this);
                  // Copies the code straight into the field, bypassing the AdjustValue step in the
                  // Cd_F24SedeInail setter.
                  this._Cd_F24SedeInail = value.Cd_F24SedeInail;
               }
               else {
                  // Clearing the reference leaves the code null; reads still pass it through
                  // AdjustValue with nullable false.
                  this._Cd_F24SedeInail = default(String);
               }
               this.SendPropertyChanged(nameof(Ref_F24SedeInail));
            }
         }
      }

      /// <summary>
      /// Runs each check in turn and collects the names of the ones that fail.
      /// </summary>
      public override bool ValidateChecks_All(List<string> messages = null) {
         // A null argument is replaced by a local list, so that caller gets only the boolean
         // result and no names.
         messages = messages ?? new List<string>();
         bool result = true;
         // There is no early return: both checks run, so messages lists every failing constraint.
         // For example, ImportoCredito -5 with ImportoDebito 3 gives false and the single entry
         // "CK_F24DelegaInail_ImportoCredito".
         if (!ValidateCheck_CK_F24DelegaInail_ImportoCredito(messages)) { 
            result = false;
         }
         if (!ValidateCheck_CK_F24DelegaInail_ImportoDebito(messages)) { 
            result = false;
         }
         return result;
      }

      /// <summary>
      /// The attribute records the same rule in SQL, C# and a third expression form, under the
      /// database constraint's name.
      /// </summary>
      [CheckMethod(Name = "CK_F24DelegaInail_ImportoCredito", Columns = "ImportoCredito", SourceSQL = "([ImportoCredito]>=(0))", SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoCredito, 0))", SourceCS = "ImportoCredito >= 0")]
      public bool ValidateCheck_CK_F24DelegaInail_ImportoCredito(List<string> messages) {
         // Zero passes; only negative amounts fail.
         if (this.ImportoCredito >= 0) {
            return true;
         }
         // Needs a non-null list when the check fails; ValidateChecks_All always provides one.
         messages.Add("CK_F24DelegaInail_ImportoCredito");
         return false;
      }

      /// <summary>
      /// Same pattern as the credit check, applied to ImportoDebito.
      /// </summary>
      [CheckMethod(Name = "CK_F24DelegaInail_ImportoDebito", Columns = "ImportoDebito", SourceSQL = "([ImportoDebito]>=(0))", SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoDebito, 0))", SourceCS = "ImportoDebito >= 0")]
      public bool ValidateCheck_CK_F24DelegaInail_ImportoDebito(List<string> messages) {
         if (this.ImportoDebito >= 0) {
            return true;
         }
         messages.Add("CK_F24DelegaInail_ImportoDebito");
         return false;
      }

      /// <summary>
      /// Get/Set Sql Identity Property - Id_F24DelegaInail
      /// </summary>
      public Int32 SqlIdentityProperty {
         // Exposes the identity key through the ISqlIdentity interface.
         get {
            return this.Id_F24DelegaInail;
         }
         set {
            // Goes through the Id_F24DelegaInail setter, so assigning here raises the same change
            // notifications.
            this.Id_F24DelegaInail = value;
         }
      }
   }
}
