/*
 * Maps the dbo.DOSdTAnag table to a LINQ to SQL entity. Each row is a record keyed by a
 * three-character code, with a description, address, contact and tax fields, and an optional
 * nation and province. Static finders build a query on the key column, can narrow it with a
 * dynamic where string and a projection, and return the entity, a projected object or a
 * SqlDataReader. Property setters pass values through the base AdjustValue and raise change
 * notifications only on real changes. They also keep the foreign-key columns in step with the
 * Nazione and Provincia references, while five DOTes sets keep their back-references in sync
 * through attach and detach callbacks. The nested PK class carries the key for lookups, filters
 * and resource ids, and AttachToContext must run on a context with deferred loading disabled
 * before saving.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
   /// <summary>
   /// DebuggerStepThrough makes the debugger step over every member here, including the property
   /// accessors. The Table attribute is read by LINQ to SQL, and DbTable gives the same table and
   /// its single key column to the DBM layer.
   /// </summary>
   [Serializable]
   [DebuggerStepThrough]
   [DebuggerDisplay("DOSdTAnag [{Cd_DOSdTAnag}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
   [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOSdTAnag")]
   [DbTable(Name="dbo.DOSdTAnag", PrimaryKeys = "Cd_DOSdTAnag")]
   public class DOSdTAnag : DbmEntity
   {
      /// <summary>
      /// Valori della Primary Key.
      /// </summary>
      [JsonIgnore]
      public override Tornenix.DBM.IPK IPK { get { return new PK(Cd_DOSdTAnag); } }

      /// <summary>
      /// Restituisce l'oggetto PK come facente riferimento a questo Entity.
      /// </summary>
      [JsonIgnore]
      public PK PK1 { get { return new PK(Cd_DOSdTAnag); } }

      /// <returns>Un array di object contenente la Primary Key della riga.</returns>
      [JsonIgnore]
      public override object[] PKAsObjectArray { get { return new object[] {Cd_DOSdTAnag}; } }

      /// <summary>
      /// Restituisce un array contenente i valori della chiave primaria sotto forma di stringhe formattate per SqlLiteralExpression.
      /// </summary>
      [JsonIgnore]
      public override string[] PKAsSqlLiteralArray { get { return new string[] {Tornenix.Extensions.ToSqlLiteral_Extensions.ToSqlLiteral(Cd_DOSdTAnag)}; } }

      /// <summary>
      /// Restituisce la parte di filtro IQueryable.Where corrispondente alla PK.
      /// </summary>
      /// <param name="extraFilter">Filtro aggiuntivo da mettere in AND con quello di PK</param>
      public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
      {
         // The resource id is decoded into the key by the PK(ResourceId) constructor, so the
         // filter text covers only Cd_DOSdTAnag, joined with extraFilter when that is given.
         return new PK(resourceId).ToDLinqWhere(extraFilter);
      }

      /// <summary>
      /// Restituisce una clausola WHERE in C# che associa il parametro dell'expression alla PK dell'entity.
      /// </summary>
      /// <param name="pks">Array di pks pari a quelle di referimento.</param>
      /// <returns>Un Expression che viene poi usato nel metodo .Where del IQueryable</returns>
      public static Expression<Func<DOSdTAnag, bool>> PkToWhere(object[] pks)
      {
         // Only pks[0] is used, converted with Convert.ToString. The returned expression is built
         // by PK.ToWhere and can be passed to Where on any queryable of this entity.
         return new PK(pks).ToWhere();
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity dato dbContext e il PK dell'Entity.
      /// </summary>
      /// <param name="Cd_DOSdTAnag">Codice menmonico del'anagrafica.</param>
      /// <returns>Un IQueryable poi utilizzato dalle concatenazioni delle varie estensioni di LinqToSql per restituire uno o più entity.</returns>
      private static IQueryable<DOSdTAnag> findByPK(DC dc, string Cd_DOSdTAnag)
      {
         // Returns a query that has not run yet, so callers can still chain Where and Select onto
         // it before anything reaches the database.
         return dc.DOSdTAnag.Where(e =>
             e.Cd_DOSdTAnag == Cd_DOSdTAnag);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come oggetto.
      /// </summary>
      /// <param name="Cd_DOSdTAnag">Codice menmonico del'anagrafica.</param>
      public static DOSdTAnag FindByPK(DC dc, string Cd_DOSdTAnag, string extraWhere = null)
      {
         // The key filter is built first and the optional dynamic filter is ANDed onto it through
         // a second Where call.
         var query = findByPK(dc , Cd_DOSdTAnag);
         // extraWhere is a dynamic LINQ string evaluated against the entity, for example "CAP !=
         // null". A row that matches the key but fails it yields null.
         if (extraWhere != null) query = query.Where(extraWhere);
         // The key is a single column, so at most one row can match. FirstOrDefault returns null
         // when there is no match.
         return query.FirstOrDefault();
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come oggetto.
      /// </summary>
      public static DOSdTAnag FindByPK(DC dc, PK pk, string extraWhere = null)
      {
         // Unwraps the key field from the PK and reuses the string overload, so all three entity
         // finders share one query path.
         return FindByPK(dc, pk.Cd_DOSdTAnag, extraWhere);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come oggetto.
      /// </summary>
      public static DOSdTAnag FindByPK(DC dc, object[] pks, string extraWhere = null)
      {
         // new PK(pks, dc) reads only pks[0] through Convert.ToString. An empty array throws
         // IndexOutOfRangeException, and a null element becomes an empty string.
         return FindByPK(dc, new PK(pks, dc), extraWhere);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come oggetto con le colonne indicate dalla projection.
      /// </summary>
      /// <param name="Cd_DOSdTAnag">Codice menmonico del'anagrafica.</param>
      public static object FindByPK(DC dc, string projection, string Cd_DOSdTAnag, string extraWhere = null)
      {
         // extraWhere is applied before the projection. The extra filter is therefore evaluated on
         // the entity and may name any of its columns, projected or not.
         IQueryable iq = findByPK(dc , Cd_DOSdTAnag);
         // The filter is applied before the projection so that it can name columns the projection
         // drops.
         if (extraWhere != null)
            iq = iq.Where(extraWhere);
         // The projection is wrapped into a dynamic anonymous type. For example, "Descrizione,
         // CAP" becomes Select("new(Descrizione, CAP)"). With a null projection the whole entity
         // is returned as object.
         if (projection != null)
            iq = iq.Select("new(" + projection + ")");
         // The query result is listed as objects and its first element returned, or null when the
         // key or extraWhere matched nothing.
         return iq.ToList<object>().FirstOrDefault();
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come oggetto con le colonne indicate dalla projection.
      /// </summary>
      public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
      {
         // Same path as the string-key projection overload, with the code taken from the PK field.
         return FindByPK(dc, projection, pk.Cd_DOSdTAnag, extraWhere);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come oggetto con le colonne indicate dalla projection.
      /// </summary>
      public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
      {
         // Builds a PK from pks[0] and forwards to the PK projection overload, which in turn
         // reaches the string overload.
         return FindByPK(dc, projection,new PK(pks, dc), extraWhere);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come SqlDataReader
      /// </summary>
      /// <param name="Cd_DOSdTAnag">Codice menmonico del'anagrafica.</param>
      public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOSdTAnag, string extraWhere = null)
      {
         // Uses the same filter-then-projection order as the object-returning overload, but runs
         // the SQL directly instead of materializing through the query provider.
         IQueryable iq = findByPK(dc , Cd_DOSdTAnag);
         // The dynamic where string is ANDed onto the key filter here as well, so it may name any
         // column of the entity.
         if (extraWhere != null)
            iq = iq.Where(extraWhere);
         // Projecting only some columns shrinks the reader's columns to the listed names. With
         // null, every mapped column of the table is read.
         if (projection != null)
            iq = iq.Select("new(" + projection + ")");
         // CommandBehavior.Default means closing the returned reader does not close the
         // connection. The caller owns the reader and must dispose of it.
         return dc.GetSqlCommand(iq).ExecReader(CommandBehavior.Default);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come SqlDataReader
      /// </summary>
      public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
      {
         // Delegates to the string overload with the PK's code, so PK and string keys produce the
         // same SQL.
         return FindByPK1(dc, projection, pk.Cd_DOSdTAnag, extraWhere);
      }

      /// <summary>
      /// Restituisce il metodo di estrazione del Entity o un suo totale come SqlDataReader
      /// </summary>
      public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
      {
         // Named FindByPK1a rather than FindByPK1, yet it reaches the same reader path through the
         // PK overload after reading only pks[0].
         return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
      } 

      /// <summary>
      /// Collega questo oggetto al dbContext. Serve per poterlo riutilizzare per operazioni CRUD. Richiede un DataContext con DeferredLoadingEnabled=false.
      /// </summary>
      /// <param name="dc">DataContext dave sono presenti i legami</param>
      public void AttachToContext(DC dc, bool attachChildren = true)
      {
         // The check runs before anything is attached, so a context with deferred loading on is
         // rejected without changing its tracked state.
         if (dc.DeferredLoadingEnabled)
            throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
         // The entity itself is attached first; the children below are then attached to the same
         // context.
         base.AttachToContext(dc);
         // Children are walked only when attachChildren is true and this entity is not pending
         // insert. The two parent references, Ref_Nazione and Ref_Provincia, are never attached
         // here.
         if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
         {
            // Each of the five DOTes sets is walked in turn, and every child runs its own
            // AttachToContext against the same context.
            foreach (DOTes c in this.Set_DoTes_Caricatore)
               c.AttachToContext(dc);
            foreach (DOTes c in this.Set_DOTes_DOCommittente)
               c.AttachToContext(dc);
            foreach (DOTes c in this.Set_DoTes_LuogoCarico)
               c.AttachToContext(dc);
            foreach (DOTes c in this.Set_DoTes_LuogoScarico)
               c.AttachToContext(dc);
            foreach (DOTes c in this.Set_DoTes_ProprietarioMerce)
               c.AttachToContext(dc);
         }         
      }
      /// <summary>
      /// Builds a detached copy holding the column values only. The new entity gets a fresh
      /// ChangeTracker and empty child sets from the constructor, and no Nazione or Provincia
      /// reference is copied.
      /// </summary>
      public DOSdTAnag Clone(Dictionary<string, object> changes = null)
      {
         // The constructor runs its setters first, assigning "   " and an empty description. Both
         // values are overwritten by the field copies that follow.
         var newEntity = new DOSdTAnag();

         // With no changes, fields are copied raw, without AdjustValue and without raising any
         // change notification.
         if (changes == null)
         {
            // The copy keeps the same key. A different key comes only from passing "Cd_DOSdTAnag"
            // in changes.
            newEntity._Cd_DOSdTAnag = this._Cd_DOSdTAnag;
            newEntity._CAP = this._CAP;
            newEntity._Cd_Nazione = this._Cd_Nazione;
            newEntity._Cd_Provincia = this._Cd_Provincia;
            newEntity._Descrizione = this._Descrizione;
            newEntity._Email = this._Email;
            newEntity._Fax = this._Fax;
            newEntity._Indirizzo = this._Indirizzo;
            newEntity._Localita = this._Localita;
            newEntity._PartitaIva = this._PartitaIva;
            newEntity._Telefono = this._Telefono;
            newEntity._Ts = this._Ts;
         }
         else
         {
            // Keys are property names. A missing key keeps this entity's value, while a key
            // present with null gives null. Each value then goes through AdjustValue with the same
            // flag and length as the matching property accessor.
            newEntity._Cd_DOSdTAnag = (string)base.AdjustValue(changes.GetValueOrDefault("Cd_DOSdTAnag", this._Cd_DOSdTAnag), false, 3);
            newEntity._CAP = (string)base.AdjustValue(changes.GetValueOrDefault("CAP", this._CAP), true);
            newEntity._Cd_Nazione = (string)base.AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione), true, 2);
            newEntity._Cd_Provincia = (string)base.AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia), true, 3);
            // Descrizione is adjusted with the non-nullable flag, matching its varchar(50) Not
            // Null column and its getter and setter.
            newEntity._Descrizione = (string)base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
            newEntity._Email = (string)base.AdjustValue(changes.GetValueOrDefault("Email", this._Email), true);
            newEntity._Fax = (string)base.AdjustValue(changes.GetValueOrDefault("Fax", this._Fax), true);
            newEntity._Indirizzo = (string)base.AdjustValue(changes.GetValueOrDefault("Indirizzo", this._Indirizzo), true);
            newEntity._Localita = (string)base.AdjustValue(changes.GetValueOrDefault("Localita", this._Localita), true);
            newEntity._PartitaIva = (string)base.AdjustValue(changes.GetValueOrDefault("PartitaIva", this._PartitaIva), true);
            newEntity._Telefono = (string)base.AdjustValue(changes.GetValueOrDefault("Telefono", this._Telefono), true);
            // Ts is taken as given, without AdjustValue, just as the Ts property does. For
            // example, Clone with {"Descrizione": "X"} copies every column and replaces only the
            // description.
            newEntity._Ts = changes.GetValueOrDefault("Ts", this._Ts);
         }

         // The copy is not attached to any context, whichever branch ran.
         return newEntity;
      }

      // Clone implementation of base class
      public override object CloneBase(Dictionary<string, object> changes)
      {
         // Lets code holding the base type clone this entity. A null changes argument gives the
         // plain field copy.
         return this.Clone(changes);
      }

      /// <summary>
      /// Restituisce l'oggetto stesso come era stato ricevuto dall'ultimo attach o fetch o esecuzione di SubmitChanges.
      /// </summary>
      public DOSdTAnag GetOriginalEntity()
      {
         // Typed wrapper over the base method, so callers get a DOSdTAnag without casting.
         return base.GetOriginalEntity<DOSdTAnag>();
      }

      /// <summary>
      /// Restituisce il valore originale della proprieta come era stato ricevuto dall'ultimo attach o fetch o esecuzione di SubmitChanges.
      /// </summary>
      /// <param name="lamdba">Lamdba del tipo "e => e.Member" dove "e" è il tipo di oggetto dell'entity, ed "e.Member" è il membro di cui si vuol ottenere il valore originale.</param>
      public T GetMemberOriginalValue<T>(Expression<Func<DOSdTAnag, T>> lamdba)
      {
         // The lambda picks the member, for example e => e.Descrizione, and the base method is
         // asked for its original value.
         return base.GetMemberOriginalValue(lamdba);
      }

      /// <summary>
      /// Restituisce sè il valore di un membro è stato modificato dall'ultimo attach o esecuzione di SubmitChanges.
      /// </summary>
      /// <param name="lamdba">Lamdba del tipo "e => e.Member" dove "e" è il tipo di oggetto dell'entity, ed "e.Member" è il membro di cui si vuol sapere se è stato  modificato.</param>
      public bool IsMemberModified<T>(Expression<Func<DOSdTAnag, T>> lamdba)
      {
         // Same lambda form as GetMemberOriginalValue, answered by the base implementation for
         // this entity type.
         return base.IsMemberModified(lamdba);
      }

      /// <summary>
      /// Restituisce una stringa descrittiva dell'oggetto.
      /// </summary>
      public override string ToString()
      {
         // Reads the property, so the code appears after AdjustValue, the same form the getter
         // returns.
         return $"DOSdTAnag(Cd_DOSdTAnag: {Cd_DOSdTAnag})";
      }

#region Properties
      /// <summary>
      /// Backing fields are hidden from the debugger so that only the properties, which apply
      /// AdjustValue, are shown. Clone and the reference setters write these fields directly.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Cd_DOSdTAnag;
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
      private string _PartitaIva;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private string _Telefono;
      /// <summary>
      /// Row-version bytes that the database generates. Ts is the only column stored as Binary
      /// rather than string.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private System.Data.Linq.Binary _Ts;
      /// <summary>
      /// default(EntityRef) starts with no loaded or assigned value. That is the state the
      /// Cd_Nazione and Cd_Provincia setters test before allowing a change.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<Nazione> _Ref_Nazione;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntityRef<Provincia> _Ref_Provincia;
      /// <summary>
      /// The five sets hold the DOTes rows whose foreign keys point at this record, one set per
      /// role column.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DoTes_Caricatore;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DOTes_DOCommittente;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DoTes_LuogoCarico;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DoTes_LuogoScarico;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private EntitySet<DOTes> _Set_DoTes_ProprietarioMerce;

      /// <summary>
      /// Creates an empty record. The ChangeTracker is created before the two property assignments
      /// below, which go through setters that raise change notifications.
      /// </summary>
      public DOSdTAnag()
      {
         this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
         // The placeholder fills the char(3) Not Null key. By the column's ChkExpr it would fail
         // the check, because its first character is not 1 to 4, so callers must assign a real
         // code.
         this.Cd_DOSdTAnag = "   ";
         // The empty string is used because Descrizione maps to a Not Null column.
         this.Descrizione = string.Empty;
         // Both references start unloaded, so the key columns can be set freely until a reference
         // is assigned.
         _Ref_Nazione = default(EntityRef<Nazione>);
         _Ref_Provincia = default(EntityRef<Provincia>);
         // Each EntitySet gets callbacks that run when a DOTes is added or removed, keeping that
         // row's back-reference to this record in step with the set.
         _Set_DoTes_Caricatore = new EntitySet<DOTes>(new Action<DOTes>(attach_DoTes_Caricatore), new Action<DOTes>(detach_DoTes_Caricatore));
         _Set_DOTes_DOCommittente = new EntitySet<DOTes>(new Action<DOTes>(attach_DOTes_DOCommittente), new Action<DOTes>(detach_DOTes_DOCommittente));
         _Set_DoTes_LuogoCarico = new EntitySet<DOTes>(new Action<DOTes>(attach_DoTes_LuogoCarico), new Action<DOTes>(detach_DoTes_LuogoCarico));
         _Set_DoTes_LuogoScarico = new EntitySet<DOTes>(new Action<DOTes>(attach_DoTes_LuogoScarico), new Action<DOTes>(detach_DoTes_LuogoScarico));
         _Set_DoTes_ProprietarioMerce = new EntitySet<DOTes>(new Action<DOTes>(attach_DoTes_ProprietarioMerce), new Action<DOTes>(detach_DoTes_ProprietarioMerce));
      }

      /// <summary>
      /// Chains to the parameterless constructor, so the tracker and sets exist before the key is
      /// assigned through its setter.
      /// </summary>
      public DOSdTAnag(string cd_DOSdTAnag) : this()
      {
         this.Cd_DOSdTAnag = cd_DOSdTAnag;
      }

      /// <summary>
      /// Codice menmonico del'anagrafica.
      /// </summary>
      [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice menmonico del'anagrafica.", ChkName = "CK_DOSdTAnag_Cd_DOSdTAnag", ChkExpr = "((left([Cd_DOSdTAnag],(1))='1' OR left([Cd_DOSdTAnag],(1))='2' OR left([Cd_DOSdTAnag],(1))='3' OR left([Cd_DOSdTAnag],(1))='4') AND substring([Cd_DOSdTAnag],(2),(2))<>'  ')")]
      [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
      public string Cd_DOSdTAnag
      {
         get
         {
            // The getter adjusts too, so a value written straight into the field, as Clone does,
            // is still read back in adjusted form.
            return (string)AdjustValue(this._Cd_DOSdTAnag, false, 3);
         }
         set
         {
            // The value is adjusted before comparing, so a value that adjusts to the current one
            // raises no notification.
            value = (string)AdjustValue(value, false, 3);
            if (this._Cd_DOSdTAnag != value)
            {
               // The Changing notification carries the old and new values and is sent before the
               // field changes; Changed follows only after the write.
               this.SendPropertyChanging("Cd_DOSdTAnag", this._Cd_DOSdTAnag, value);
               this._Cd_DOSdTAnag = value;
               this.SendPropertyChanged("Cd_DOSdTAnag");
            }
         }
      }

      [ColumnEx(Length = 10, SqlUserTypeId = 167)]
      [Column(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string CAP
      {
         get
         {
            // CAP uses the nullable flag with no length argument, unlike the char columns, which
            // pass their fixed length.
            return (string)AdjustValue(this._CAP, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._CAP != value)
            {
               this.SendPropertyChanging("CAP", this._CAP, value);
               this._CAP = value;
               this.SendPropertyChanged("CAP");
            }
         }
      }

      [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione", ChkName = "CK_DOSdTAnag_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
      [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Cd_Nazione
      {
         get
         {
            // Read back with nullable flag and length 2, the same arguments the setter and Clone
            // use.
            return (string)AdjustValue(this._Cd_Nazione, true, 2);
         }
         set
         {
            value = (string)AdjustValue(value, true, 2);
            if (this._Cd_Nazione != value)
            {
               // Once Ref_Nazione has a loaded or assigned value, the column can no longer be set
               // directly; assign Ref_Nazione instead.
               if (this._Ref_Nazione.HasLoadedOrAssignedValue)
               {
                  throw new ForeignKeyReferenceAlreadyHasValueException();
               }
               // Provincia's key also contains Cd_Nazione, so a loaded Ref_Provincia blocks this
               // change too.
               if (this._Ref_Provincia.HasLoadedOrAssignedValue)
               {
                  throw new ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
               this._Cd_Nazione = value;
               this.SendPropertyChanged("Cd_Nazione");
            }
         }
      }

      [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_DOSdTAnag_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
      [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Cd_Provincia
      {
         get
         {
            return (string)AdjustValue(this._Cd_Provincia, true, 3);
         }
         set
         {
            value = (string)AdjustValue(value, true, 3);
            if (this._Cd_Provincia != value)
            {
               // Only Ref_Provincia is checked, because Ref_Nazione's key does not include
               // Cd_Provincia.
               if (this._Ref_Provincia.HasLoadedOrAssignedValue)
               {
                  throw new ForeignKeyReferenceAlreadyHasValueException();
               }
               this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
               this._Cd_Provincia = value;
               this.SendPropertyChanged("Cd_Provincia");
            }
         }
      }

      [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Ragione sociale.")]
      [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
      public string Descrizione
      {
         get
         {
            // Descrizione is adjusted with the non-nullable flag, matching its Not Null column.
            return (string)AdjustValue(this._Descrizione, false);
         }
         set
         {
            value = (string)AdjustValue(value, false);
            if (this._Descrizione != value)
            {
               this.SendPropertyChanging("Descrizione", this._Descrizione, value);
               this._Descrizione = value;
               this.SendPropertyChanged("Descrizione");
            }
         }
      }

      [ColumnEx(Length = 100, SqlUserTypeId = 167, Description = "Indirizzo Email per posta elettronica.")]
      [Column(DbType = "varchar(100) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Email
      {
         get
         {
            // Email, Fax, Indirizzo, Localita, PartitaIva and Telefono all use the same nullable
            // pattern with no length argument.
            return (string)AdjustValue(this._Email, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._Email != value)
            {
               this.SendPropertyChanging("Email", this._Email, value);
               this._Email = value;
               this.SendPropertyChanged("Email");
            }
         }
      }

      [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Numero di fax.")]
      [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Fax
      {
         get
         {
            return (string)AdjustValue(this._Fax, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._Fax != value)
            {
               this.SendPropertyChanging("Fax", this._Fax, value);
               this._Fax = value;
               this.SendPropertyChanged("Fax");
            }
         }
      }

      [ColumnEx(Length = 80, SqlUserTypeId = 167, Description = "Indirizzo.")]
      [Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Indirizzo
      {
         get
         {
            return (string)AdjustValue(this._Indirizzo, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._Indirizzo != value)
            {
               this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
               this._Indirizzo = value;
               this.SendPropertyChanged("Indirizzo");
            }
         }
      }

      [ColumnEx(Length = 60, SqlUserTypeId = 167)]
      [Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Localita
      {
         get
         {
            return (string)AdjustValue(this._Localita, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._Localita != value)
            {
               this.SendPropertyChanging("Localita", this._Localita, value);
               this._Localita = value;
               this.SendPropertyChanged("Localita");
            }
         }
      }

      [ColumnEx(Length = 17, SqlUserTypeId = 167, Description = "Partita IVA")]
      [Column(DbType = "varchar(17) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string PartitaIva
      {
         get
         {
            return (string)AdjustValue(this._PartitaIva, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._PartitaIva != value)
            {
               this.SendPropertyChanging("PartitaIva", this._PartitaIva, value);
               this._PartitaIva = value;
               this.SendPropertyChanged("PartitaIva");
            }
         }
      }

      [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Numero di telefono")]
      [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
      public string Telefono
      {
         get
         {
            return (string)AdjustValue(this._Telefono, true);
         }
         set
         {
            value = (string)AdjustValue(value, true);
            if (this._Telefono != value)
            {
               this.SendPropertyChanging("Telefono", this._Telefono, value);
               this._Telefono = value;
               this.SendPropertyChanged("Telefono");
            }
         }
      }

      [ColumnEx(Length = 8, SqlUserTypeId = 189)]
      [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
      public System.Data.Linq.Binary Ts
      {
         get
         {
            // Ts is returned as stored, with no AdjustValue.
            return this._Ts;
         }
         set
         {
            // A notification is raised only when the new bytes differ. Because the column is
            // IsDbGenerated with AutoSync.Always, LINQ to SQL refreshes it from the database after
            // insert and update.
            if (this._Ts != value)
            {
               this.SendPropertyChanging("Ts", this._Ts, value);
               this._Ts = value;
               this.SendPropertyChanged("Ts");
            }
         }
      }

      /// <summary>
      /// Associazione 1:N verso Nazione. Clausola FK [DOSdTAnag].[Cd_Nazione] --> [Nazione].[Cd_Nazione]
      /// </summary>
      [JsonIgnore]
      [AssociationEx(IsNullable = true)]
      [Association(Name="FK_DOSdTAnag_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
      public Nazione Ref_Nazione
      {
         get
         {
            // Returns the referenced Nazione, or null when none is loaded or assigned.
            return this._Ref_Nazione.Entity;
         }
         set
         {
            var previousValue = this._Ref_Nazione.Entity;
            // The setter also proceeds when the value is unchanged but the reference was never
            // loaded, so even assigning null marks it as assigned.
            if ((previousValue != value) || (this._Ref_Nazione.HasLoadedOrAssignedValue == false))
            {
               this.SendPropertyChanging("Ref_Nazione");
               if (previousValue != null)
               {
                  // The reference is cleared before removing this row from the old parent's set,
                  // so by the time that set changes, this side no longer points at the old parent.
                  this._Ref_Nazione.Entity = null;
                  previousValue.Set_DOSdTAnag.Remove(this);
               }
               this._Ref_Nazione.Entity = value;
               if (value != null)
               {
                  // Adding this row to the new parent's set keeps the reverse collection
                  // consistent with the reference.
                  value.Set_DOSdTAnag.Add(this);
                  // The field is written directly because the Cd_Nazione setter would now throw,
                  // since the reference already has a value. No Cd_Nazione notification is raised.
                  _Cd_Nazione = value.Cd_Nazione;
               }
               else
               {
                  // Clearing the reference clears Cd_Nazione but leaves Cd_Provincia as it was.
                  _Cd_Nazione = default(string);
               }
               this.SendPropertyChanged("Ref_Nazione");
            }
         }
      }

      /// <summary>
      /// Associazione 1:N verso Provincia. Clausola FK [DOSdTAnag].[Cd_Nazione, Cd_Provincia] --> [Provincia].[Cd_Nazione, Cd_Provincia]
      /// </summary>
      [JsonIgnore]
      [AssociationEx(IsNullable = true)]
      [Association(Name="FK_DOSdTAnag_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
      public Provincia Ref_Provincia
      {
         get
         {
            return this._Ref_Provincia.Entity;
         }
         set
         {
            var previousValue = this._Ref_Provincia.Entity;
            // Uses the same proceed rule as Ref_Nazione: the value differs, or the reference was
            // never loaded.
            if ((previousValue != value) || (this._Ref_Provincia.HasLoadedOrAssignedValue == false))
            {
               this.SendPropertyChanging("Ref_Provincia");
               if (previousValue != null)
               {
                  // The reference is cleared before leaving the old Provincia's set, the same
                  // order as in Ref_Nazione.
                  this._Ref_Provincia.Entity = null;
                  previousValue.Set_DOSdTAnag.Remove(this);
               }
               this._Ref_Provincia.Entity = value;
               if (value != null)
               {
                  value.Set_DOSdTAnag.Add(this);
                  // Both key columns are copied from the Provincia, so Cd_Nazione is overwritten
                  // even if Ref_Nazione points at another nation.
                  _Cd_Nazione = value.Cd_Nazione;
                  _Cd_Provincia = value.Cd_Provincia;
               }
               else
               {
                  // Clearing the province clears both columns, Cd_Nazione included.
                  _Cd_Nazione = default(string);
                  _Cd_Provincia = default(string);
               }
               this.SendPropertyChanged("Ref_Provincia");
            }
         }
      }

      /// <summary>
      /// Associazione 1:N verso DOTes. Clausola FK [DOTes].[Cd_DOCaricatore] --> [DOSdTAnag].[Cd_DOSdTAnag]
      /// </summary>
      [Association(Name="FK_DOTes_DOCaricatore", Storage="_Set_DoTes_Caricatore", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOCaricatore")]
      public EntitySet<DOTes> Set_DoTes_Caricatore
      {
         get
         {
            return this._Set_DoTes_Caricatore;
         }
         set
         {
            // Assign replaces the set's contents, so the detach and attach callbacks run for the
            // rows removed and added.
            this._Set_DoTes_Caricatore.Assign(value);
         }
      }

      private void attach_DoTes_Caricatore(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoCaricatore");
         // Points the added row's Ref_DoCaricatore at this record, which ties the child's side to
         // this entity.
         entity.Ref_DoCaricatore = this;
      }
      private void detach_DoTes_Caricatore(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoCaricatore");
         // Runs when a row leaves the set; nulling the child's reference unlinks it from this
         // record.
         entity.Ref_DoCaricatore = null;
      }
      /// <summary>
      /// Associazione 1:N verso DOTes. Clausola FK [DOTes].[Cd_DOCommittente] --> [DOSdTAnag].[Cd_DOSdTAnag]
      /// </summary>
      [Association(Name="FK_DOTes_DOCommittente", Storage="_Set_DOTes_DOCommittente", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOCommittente")]
      public EntitySet<DOTes> Set_DOTes_DOCommittente
      {
         get
         {
            return this._Set_DOTes_DOCommittente;
         }
         set
         {
            // Assign replaces the committente set's contents, running detach_DOTes_DOCommittente
            // and attach_DOTes_DOCommittente for the rows removed and added.
            this._Set_DOTes_DOCommittente.Assign(value);
         }
      }

      private void attach_DOTes_DOCommittente(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DOCommittente");
         // Sets the added row's Ref_DOCommittente to this record, matching FK_DOTes_DOCommittente.
         entity.Ref_DOCommittente = this;
      }
      private void detach_DOTes_DOCommittente(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DOCommittente");
         entity.Ref_DOCommittente = null;
      }
      /// <summary>
      /// Associazione 1:N verso DOTes. Clausola FK [DOTes].[Cd_DOLuogoCarico] --> [DOSdTAnag].[Cd_DOSdTAnag]
      /// </summary>
      [Association(Name="FK_DOTes_DOLuogoCarico", Storage="_Set_DoTes_LuogoCarico", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOLuogoCarico")]
      public EntitySet<DOTes> Set_DoTes_LuogoCarico
      {
         get
         {
            return this._Set_DoTes_LuogoCarico;
         }
         set
         {
            // Assign replaces the LuogoCarico set's contents, running detach_DoTes_LuogoCarico and
            // attach_DoTes_LuogoCarico for the rows removed and added.
            this._Set_DoTes_LuogoCarico.Assign(value);
         }
      }

      private void attach_DoTes_LuogoCarico(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoLuogoCarico");
         // Points the added row's Ref_DoLuogoCarico at this record.
         entity.Ref_DoLuogoCarico = this;
      }
      private void detach_DoTes_LuogoCarico(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoLuogoCarico");
         entity.Ref_DoLuogoCarico = null;
      }
      /// <summary>
      /// Associazione 1:N verso DOTes. Clausola FK [DOTes].[Cd_DOLuogoScarico] --> [DOSdTAnag].[Cd_DOSdTAnag]
      /// </summary>
      [Association(Name="FK_DOTes_DOLuogoScarico", Storage="_Set_DoTes_LuogoScarico", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOLuogoScarico")]
      public EntitySet<DOTes> Set_DoTes_LuogoScarico
      {
         get
         {
            return this._Set_DoTes_LuogoScarico;
         }
         set
         {
            // Assign replaces the LuogoScarico set's contents, running detach_DoTes_LuogoScarico
            // and attach_DoTes_LuogoScarico for the rows removed and added.
            this._Set_DoTes_LuogoScarico.Assign(value);
         }
      }

      private void attach_DoTes_LuogoScarico(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoLuogoScarico");
         // Points the added row's Ref_DoLuogoScarico at this record.
         entity.Ref_DoLuogoScarico = this;
      }
      private void detach_DoTes_LuogoScarico(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoLuogoScarico");
         entity.Ref_DoLuogoScarico = null;
      }
      /// <summary>
      /// Associazione 1:N verso DOTes. Clausola FK [DOTes].[Cd_DOProprietarioMerce] --> [DOSdTAnag].[Cd_DOSdTAnag]
      /// </summary>
      [Association(Name="FK_DOTes_DOProprietarioMerce", Storage="_Set_DoTes_ProprietarioMerce", ThisKey="Cd_DOSdTAnag", OtherKey="Cd_DOProprietarioMerce")]
      public EntitySet<DOTes> Set_DoTes_ProprietarioMerce
      {
         get
         {
            return this._Set_DoTes_ProprietarioMerce;
         }
         set
         {
            // Assign replaces the ProprietarioMerce set's contents, running
            // detach_DoTes_ProprietarioMerce and attach_DoTes_ProprietarioMerce for the rows
            // removed and added.
            this._Set_DoTes_ProprietarioMerce.Assign(value);
         }
      }

      private void attach_DoTes_ProprietarioMerce(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoProprietarioMerce");
         // Points the added row's Ref_DoProprietarioMerce at this record; detach below nulls it.
         entity.Ref_DoProprietarioMerce = this;
      }
      private void detach_DoTes_ProprietarioMerce(DOTes entity)
      {
         this.SendPropertyChanging("Ref_DoProprietarioMerce");
         entity.Ref_DoProprietarioMerce = null;
      }
      #endregion

#region ValidateChecks
      public override bool ValidateChecks_All(List<string> messages = null)
      {
         // A list created here is not seen by the caller, who then gets only the boolean result.
         if (messages == null)
            messages = new List<string>();
         bool isOk = true;
         // Every check runs even after a failure, so messages collects the name of each failed
         // constraint. The method returns true only when all four pass.
         if (!ValidateCheck_CK_DOSdTAnag_Cd_DOSdTAnag(messages)) isOk = false;
         if (!ValidateCheck_CK_DOSdTAnag_Cd_Nazione(messages)) isOk = false;
         if (!ValidateCheck_CK_DOSdTAnag_Cd_Nazione_Cd_Provincia(messages)) isOk = false;
         if (!ValidateCheck_CK_DOSdTAnag_Cd_Provincia(messages)) isOk = false;
         
         return isOk;
      }
   
      [CheckMethod(Name="CK_DOSdTAnag_Cd_DOSdTAnag", Columns="Cd_DOSdTAnag", SourceSQL = "((left([Cd_DOSdTAnag],(1))='1' OR left([Cd_DOSdTAnag],(1))='2' OR left([Cd_DOSdTAnag],(1))='3' OR left([Cd_DOSdTAnag],(1))='4') AND substring([Cd_DOSdTAnag],(2),(2))<>'  ')", SourceCS = "(sf.AND((sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_DOSdTAnag,1), \"1\"), sf.EQ(sf.Left(Cd_DOSdTAnag,1), \"2\")), sf.EQ(sf.Left(Cd_DOSdTAnag,1), \"3\")), sf.EQ(sf.Left(Cd_DOSdTAnag,1), \"4\"))), sf.NE(sf.Substring(Cd_DOSdTAnag, 2, 2), \"  \"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.AND((sf.OR(sf.OR(sf.OR(sf.EQ(sf.left({0}.Cd_DOSdTAnag, 1), \"1\"), sf.EQ(sf.left({0}.Cd_DOSdTAnag, 1), \"2\")), sf.EQ(sf.left({0}.Cd_DOSdTAnag, 1), \"3\")), sf.EQ(sf.left({0}.Cd_DOSdTAnag, 1), \"4\"))), sf.NE(sf.substring({0}.Cd_DOSdTAnag, 2-1, 2), \"  \")))")]
      public bool ValidateCheck_CK_DOSdTAnag_Cd_DOSdTAnag(List<string> messages)
      {
         // The attribute's SourceSQL requires the first character to be 1 to 4, and characters 2
         // and 3 not to be two spaces. For example, "1AB" passes, while "5AB" and "1  " fail.
         if (sf.AND((sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Cd_DOSdTAnag,1), "1"), sf.EQ(sf.Left(Cd_DOSdTAnag,1), "2")), sf.EQ(sf.Left(Cd_DOSdTAnag,1), "3")), sf.EQ(sf.Left(Cd_DOSdTAnag,1), "4"))), sf.NE(sf.Substring(Cd_DOSdTAnag, 2, 2), "  ")).IsNotFalse())
            return true;
         // On failure the constraint name, not a text message, is appended, and false is returned.
         messages.Add("CK_DOSdTAnag_Cd_DOSdTAnag");
         return false;
      }
      [CheckMethod(Name="CK_DOSdTAnag_Cd_Nazione", Columns="Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))")]
      public bool ValidateCheck_CK_DOSdTAnag_Cd_Nazione(List<string> messages)
      {
         // The SourceSQL compares the code with its upper-case form under a case-sensitive
         // collation, so "it" fails and "IT" passes.
         if (sf.NIsUpper(Cd_Nazione).IsNotFalse())
            return true;
         messages.Add("CK_DOSdTAnag_Cd_Nazione");
         return false;
      }
      [CheckMethod(Name="CK_DOSdTAnag_Cd_Nazione_Cd_Provincia", Columns="Cd_Nazione,Cd_Provincia", SourceSQL = "([Cd_Nazione] IS NOT NULL AND [Cd_Provincia] IS NOT NULL OR [Cd_Nazione] IS NULL AND [Cd_Provincia] IS NULL OR [Cd_Nazione]<>'IT' AND [Cd_Nazione] IS NOT NULL)", SourceCS = "(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))")]
      public bool ValidateCheck_CK_DOSdTAnag_Cd_Nazione_Cd_Provincia(List<string> messages)
      {
         // By the SourceSQL, the row passes when both columns are set, both are null, or the
         // nation is set and is not 'IT'. For example, IT with no province fails, FR with no
         // province passes, and a province without a nation fails.
         if (sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null)).IsNotFalse())
            return true;
         messages.Add("CK_DOSdTAnag_Cd_Nazione_Cd_Provincia");
         return false;
      }
      [CheckMethod(Name="CK_DOSdTAnag_Cd_Provincia", Columns="Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))")]
      public bool ValidateCheck_CK_DOSdTAnag_Cd_Provincia(List<string> messages)
      {
         // Same upper-case rule as the nation check, applied to Cd_Provincia; "mi" fails and "MI"
         // passes.
         if (sf.NIsUpper(Cd_Provincia).IsNotFalse())
            return true;
         messages.Add("CK_DOSdTAnag_Cd_Provincia");
         return false;
      }
      #endregion

      /// <summary>
      /// Key holder for this entity. It turns the single key into a filter string, an expression, a
      /// resource id or text.
      /// </summary>
      public class PK : IPK, IResourceId
      {
         public string Cd_DOSdTAnag; // Codice menmonico del'anagrafica.

         /// <summary>
         /// Every key of this type reports the ERP domain.
         /// </summary>
         public Domain Domain { get { return Domain.ERP; } }

         private void initialize(string Cd_DOSdTAnag)
         {
            this.Cd_DOSdTAnag = Cd_DOSdTAnag;
         }
         
         public PK(string Cd_DOSdTAnag)
         {
            initialize(Cd_DOSdTAnag);
         }
         
         /// <summary>
         /// Takes the code from pk[0] through Convert.ToString, so an int 123 becomes "123".
         /// </summary>
         public PK(object[] pk, DC dc = null)
         {
            initialize(Convert.ToString(pk[0]));
         }
         
         /// <summary>
         /// The resource id is decoded as one string key, and the result is passed to the object[]
         /// constructor, which reads its first element.
         /// </summary>
         public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
         {
         }

         /// <summary>
         /// Restituisce la parte di filtro IQueryable.Where corrispondente alla PK.
         /// </summary>
         /// <param name="extraFilter">Filtro aggiuntivo da mettere in AND con quello di PK</param>
         public string ToDLinqWhere(string extraFilter = null)
         {
            // The key literal is formatted by ToDLinq. A null Cd_DOSdTAnag is used as it stands.
            string pkFilter = "Cd_DOSdTAnag = " + this.Cd_DOSdTAnag.ToDLinq();
            // An extra filter that is null, empty or whitespace-only counts as absent.
            if (extraFilter.IsNullOrWhiteSpace())
               return pkFilter;
            // Each side is wrapped in parentheses, giving "(key) && (extra)", so an extra filter
            // containing || cannot bind to the key test.
            return "({0}) && ({1})".Merge(pkFilter, extraFilter);
         }

         /// <summary>
         /// Restituisce una clausola WHERE in C# che associa il parametro dell'expression alla PK dell'entity.
         /// </summary>
         /// <returns>Un Expression che viene poi usato nel metodo .Where del IQueryable</returns>
         public Expression<Func<DOSdTAnag, bool>> ToWhere()
         {
            // The lambda reads this PK's field when evaluated, not when built, so changing the
            // field afterwards changes what the expression matches.
            return (e =>
               e.Cd_DOSdTAnag == Cd_DOSdTAnag);
         }

         public string ToResourceId(bool skipTenant = false)
         {
            // Only the key is encoded into the resource id.
            return ResourceId.Encode(this.Cd_DOSdTAnag);
         }
                  
         public override string ToString()
         {
            // Returns the bare code, and throws NullReferenceException when the code is null.
            return this.Cd_DOSdTAnag.ToString();
         }
      }
   }
}
