// *****************************************************************************
// Generated code...
// *****************************************************************************
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;

#pragma warning disable CS0649, SYSLIB0050

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Maps one row of the dbo.DBFase table to a change-tracked entity whose property setters raise
    /// change notifications. Its foreign-key columns are kept consistent with the entity references
    /// that point at AR, ARMisura (twice), DBCiclo, PRAttivita, PRRisorsa and another DBFase. The
    /// static FindByPK overloads build a key query from an int, a PK, an object array or a
    /// ResourceId, and return an entity, a projected object or a SqlDataReader. AttachToContext
    /// prepares the entity and its child sets for saving. ValidateChecks_All mirrors the table's
    /// CHECK rules in C#, and RefreshComputedProperties recomputes QuantitaUM1 on the client.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DBFase")]
    [DbTable(Name = "dbo.DBFase", PrimaryKeys = "Id_DBFase")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DebuggerDisplay("DBFase [{Id_DBFase}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class DBFase : DbmEntity, ISqlIdentity
    {
        /// <summary>
        /// Identity key. It is 0 on a new instance until the database assigns it on insert and LINQ
        /// to SQL reads it back, as AutoSync.OnInsert on Id_DBFase requests.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_DBFase;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Articolo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _AttesaE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _AttesaI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _AttrezzaggioE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _AttrezzaggioI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARMisura;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARMisura_Fatt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PRAttivita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PRRisorsa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CodaE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _CodaI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _DivisoreGenericoE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _DivisoreGenericoI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _EsecuzioneE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _EsecuzioneI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _FattoreMksE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _FattoreMksI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _FattoreToUM1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_DBCiclo;

        /// <summary>
        /// Nullable because the column is int Null; null means this phase has no Ref_DBFase_Next.
        /// Once _Ref_DBFase_Next holds an entity, the Id_DBFase_Next setter refuses direct changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Id_DBFase_Next;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Livello;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NoteDBFase;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Quantita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Quantita_Fatt;

        /// <summary>
        /// Holds Quantita * FattoreToUM1. The database computes it and LINQ to SQL reloads it after
        /// saves. On the client only the constructor and RefreshComputedProperties assign it, so it
        /// can lag behind edits to either factor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _QuantitaUM1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Sequenza;

        /// <summary>
        /// Row version. Because Ts is marked IsVersion, LINQ to SQL compares it on update to detect
        /// a row changed by someone else since it was read, and reloads the new value after each
        /// save.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Each EntityRef holds the parent loaded or assigned for one foreign key. Once
        /// HasLoadedOrAssignedValue is true, the matching key property's setter throws. From then
        /// on the key can only change through the Ref_ property, which writes the key field itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ARMisura> _Ref_ARMisura;

        /// <summary>
        /// A second reference into the ARMisura table, keyed by Cd_ARMisura_Fatt instead of
        /// Cd_ARMisura. It registers in ARMisura.Set_DBFase_Fatt rather than Set_DBFase, so the two
        /// links to the same table stay in separate collections.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ARMisura> _Ref_ARMisura_Fatt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DBCiclo> _Ref_DBCiclo;

        /// <summary>
        /// Self-reference to another DBFase, matched through Id_DBFase_Next.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DBFase> _Ref_DBFase_Next;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PRAttivita> _Ref_PRAttivita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PRRisorsa> _Ref_PRRisorsa;

        /// <summary>
        /// Inverse of _Ref_DBFase_Next: it holds every DBFase whose Id_DBFase_Next equals this
        /// Id_DBFase.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DBFase> _Set_DBFase_Next;

        /// <summary>
        /// DBFaseMateriale rows whose Id_DBFase equals this Id_DBFase; AttachToContext walks them
        /// together with _Set_DBFase_Next.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DBFaseMateriale> _Set_DBFaseMateriale;

        /// <summary>
        /// The assignments below go through the property setters, so each one raises change
        /// notifications. Id_DBFase, Cd_AR, Id_DBCiclo, Id_DBFase_Next and NoteDBFase are not
        /// assigned and keep 0 or null. Every other column gets a starting value that satisfies its
        /// CHECK rule.
        /// </summary>
        public DBFase()
        {
            // Assigned before any setter below runs; the DebuggerDisplay on the class also reads
            // ChangeTracker.ChangeAction.
            ChangeTracker = new ChangeTracker();
            Articolo = string.Empty;
            AttesaE = (decimal)0;
            AttesaI = (decimal)0;
            AttrezzaggioE = (decimal)0;
            AttrezzaggioI = (decimal)0;
            Cd_ARMisura = string.Empty;
            Cd_ARMisura_Fatt = string.Empty;
            Cd_PRAttivita = string.Empty;
            Cd_PRRisorsa = string.Empty;
            CodaE = (decimal)0;
            CodaI = (decimal)0;
            Descrizione = string.Empty;
            // The divisors and FattoreToUM1 start at 1 rather than 0, because their checks require
            // a value strictly greater than 0.
            DivisoreGenericoE = (decimal)1;
            DivisoreGenericoI = (decimal)1;
            EsecuzioneE = (decimal)0;
            EsecuzioneI = (decimal)0;
            // 60 is one of the four values (86400, 3600, 60, 1) that the SQL CHECK on the
            // FattoreMks columns accepts.
            FattoreMksE = 60;
            FattoreMksI = 60;
            FattoreToUM1 = (decimal)1;
            Livello = 0;
            // Quantita starts at 1 because CK_DBFase_Quantita requires Quantita > 0; with
            // FattoreToUM1 at 1 this also sets the derived value below.
            Quantita = 1;
            Quantita_Fatt = (decimal)0;
            Sequenza = 0;
            // Eight bytes, matching the timestamp column's Length; the byte array converts
            // implicitly to Binary. AutoSync.Always replaces it with the database value after a
            // save.
            Ts = new byte[8];
            // This must come after Quantita and FattoreToUM1 are set. With the defaults it is 1 *
            // 1 = 1, the same as QuantitaUM1_Computed.
            QuantitaUM1 = Quantita * FattoreToUM1;

            //---------------------------------------------------------------------
            // Associazioni a oggetti esterni (per visualizzazioni su id...).
            //---------------------------------------------------------------------
            _Ref_AR = default(EntityRef<AR>);
            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
            // The key setters, such as Cd_ARMisura, therefore accept direct values until a Ref_
            // property is assigned or a parent is loaded.
            _Ref_ARMisura = default(EntityRef<ARMisura>);
            _Ref_ARMisura_Fatt = default(EntityRef<ARMisura>);
            _Ref_DBCiclo = default(EntityRef<DBCiclo>);
            _Ref_DBFase_Next = default(EntityRef<DBFase>);
            _Ref_PRAttivita = default(EntityRef<PRAttivita>);
            _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);

            //---------------------------------------------------------------------
            // Associazioni a oggetti figli (per salvataggio e cancellazione).
            //---------------------------------------------------------------------
            _Set_DBFase_Next = new EntitySet<DBFase>(attach_DBFase_Next, detach_DBFase_Next);
            // The two delegates given to each EntitySet run when an item is added or removed. They
            // set or clear the child's back-reference, and that reference's setter writes the
            // child's foreign-key column.
            _Set_DBFaseMateriale = new EntitySet<DBFaseMateriale>(attach_DBFaseMateriale, detach_DBFaseMateriale);
        }

        /// <summary>
        /// Chains to the parameterless constructor for all defaults, then sets the key through its
        /// setter, so the key change is notified like any other assignment.
        /// </summary>
        public DBFase(int id_DBFase) : this()
        {
            Id_DBFase = id_DBFase;
        }

        /// <summary>
        /// A new PK is built on every read, so it reflects the current Id_DBFase. Since the key is
        /// an int field, editing the returned PK does not change the entity.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new PK(Id_DBFase);

        [JsonIgnore]
        public PK PK1 => new PK(Id_DBFase);

        /// <summary>
        /// A one-element array, because Id_DBFase is the only column listed in PrimaryKeys on
        /// DbTable.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { Id_DBFase };

        /// <summary>
        /// The same single key, rendered as a SQL literal by the ToSqlLiteral extension.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { Id_DBFase.ToSqlLiteral() };

        /// <summary>
        /// Decodes resourceId through the PK constructor, which expects exactly one int key, and
        /// returns that PK's dynamic-LINQ filter text. See PK.ToDLinqWhere for how extraFilter is
        /// joined.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read, through Convert.ToInt32. An empty array throws, and the string "42"
        /// yields the same predicate as the int 42.
        /// </summary>
        public static Expression<Func<DBFase, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Returns a deferred query: nothing reaches the database until a caller enumerates it.
        /// This lets the public overloads stack a dynamic filter and a projection on top first.
        /// </summary>
        private static IQueryable<DBFase> findByPK(DC dc, int Id_DBFase)
        {
            return dc.DBFase.Where(e =>
                e.Id_DBFase == Id_DBFase
            );
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter. The lookup uses only the
        /// key and returns null when no row matches.
        /// </summary>
        public static DBFase FindByPK(DC dc, int Id_DBFase, string extraWhere = null)
        {
            var query = findByPK(dc, Id_DBFase);
            // Only a null extraWhere is skipped; any other string, including an empty one, goes to
            // the dynamic Where as is.
            if (extraWhere != null) query = query.Where(extraWhere);
            // One query runs here. Because Id_DBFase is the primary key, at most one row can
            // match.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Unwraps the int from pk and delegates; a null pk throws when Id_DBFase is read from it.
        /// </summary>
        public static DBFase FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_DBFase, extraWhere);
        }

        /// <summary>
        /// Builds a PK from pks, reading only the first element, and goes through the PK overload.
        /// </summary>
        public static DBFase FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// The projection, if given, is placed inside a dynamic "new(...)" and runs after the
        /// extra filter. The extra filter can therefore name any DBFase member, projected or not.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_DBFase, string extraWhere = null)
        {
            // Typed as the non-generic IQueryable because, after the dynamic Select, the element
            // type is a class built at run time rather than DBFase.
            IQueryable qry = findByPK(dc, Id_DBFase);
            if (extraWhere != null) qry = qry.Where(extraWhere);
            // Example: projection "Id_DBFase, Descrizione" becomes Select("new(Id_DBFase,
            // Descrizione)"). With a null projection the whole DBFase is returned, typed as
            // object.
            if (projection != null) qry = qry.Select("new(" + projection + ")");
            // ToList materializes the matching rows, at most one here; FirstOrDefault then gives
            // null when the key is absent or the extra filter excludes the row.
            return qry.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_DBFase, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projecting FindByPK but, instead of materializing objects,
        /// turns it into a SqlCommand and executes it as a reader. The caller reads the row from
        /// the returned SqlDataReader and has to dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DBFase, string extraWhere = null)
        {
            IQueryable qry = findByPK(dc, Id_DBFase);
            if (extraWhere != null) qry = qry.Where(extraWhere);
            if (projection != null) qry = qry.Select("new(" + projection + ")");
            return (dc as DataContext).GetSqlCommand(qry).ExecReader();
        }

        /// <summary>
        /// Unwraps the int key from pk and delegates to the int overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_DBFase, extraWhere);
        }

        /// <summary>
        /// Array variant: only the first element of pks becomes the key, which is then routed
        /// through the PK overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Deferred loading must be off on the context; otherwise the exception is thrown before
        /// anything is attached, so a failed call leaves the context untouched.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are attached only when attachChildren is true and this entity is not marked
            // for insert. Each child DBFase runs this same method with attachChildren defaulting
            // to true, so a chain of phases linked through Id_DBFase_Next is attached level by
            // level.
            if (attachChildren && (ChangeTracker.ChangeAction != ChangeAction.Insert))
            {
                foreach (var e in Set_DBFase_Next) e.AttachToContext(dc);
                foreach (var e in Set_DBFaseMateriale) e.AttachToContext(dc);
            }
        }

        /// <summary>
        /// ret starts from the parameterless constructor, so it has its own ChangeTracker, empty
        /// child sets and no loaded references; only column values carry over. Fields are written
        /// directly, so the copy raises no change notifications.
        /// </summary>
        public DBFase Clone(Dictionary<string, object> changes = null)
        {
            var ret = new DBFase();
            // Without changes, every column field is copied as stored, including Id_DBFase and Ts,
            // so the clone carries the same key and row version as this entity.
            if (changes == null)
            {
                ret._Id_DBFase = _Id_DBFase;
                ret._Articolo = _Articolo;
                ret._AttesaE = _AttesaE;
                ret._AttesaI = _AttesaI;
                ret._AttrezzaggioE = _AttrezzaggioE;
                ret._AttrezzaggioI = _AttrezzaggioI;
                ret._Cd_AR = _Cd_AR;
                ret._Cd_ARMisura = _Cd_ARMisura;
                ret._Cd_ARMisura_Fatt = _Cd_ARMisura_Fatt;
                ret._Cd_PRAttivita = _Cd_PRAttivita;
                ret._Cd_PRRisorsa = _Cd_PRRisorsa;
                ret._CodaE = _CodaE;
                ret._CodaI = _CodaI;
                ret._Descrizione = _Descrizione;
                ret._DivisoreGenericoE = _DivisoreGenericoE;
                ret._DivisoreGenericoI = _DivisoreGenericoI;
                ret._EsecuzioneE = _EsecuzioneE;
                ret._EsecuzioneI = _EsecuzioneI;
                ret._FattoreMksE = _FattoreMksE;
                ret._FattoreMksI = _FattoreMksI;
                ret._FattoreToUM1 = _FattoreToUM1;
                ret._Id_DBCiclo = _Id_DBCiclo;
                ret._Id_DBFase_Next = _Id_DBFase_Next;
                ret._Livello = _Livello;
                ret._NoteDBFase = _NoteDBFase;
                ret._Quantita = _Quantita;
                ret._Quantita_Fatt = _Quantita_Fatt;
                ret._QuantitaUM1 = _QuantitaUM1;
                ret._Sequenza = _Sequenza;
                ret._Ts = _Ts;
            }
            else
            {
                // With changes, each column is looked up by its property name and falls back to
                // this entity's value when the name is missing; keys that name no column are never
                // read. String columns pass through AdjustValue with the same arguments as their
                // setters, for example Cd_ARMisura with false and 2.
                ret._Id_DBFase = changes.GetValueOrDefault("Id_DBFase", _Id_DBFase);
                ret._Articolo = AdjustValue(changes.GetValueOrDefault("Articolo", _Articolo), false);
                ret._AttesaE = changes.GetValueOrDefault("AttesaE", _AttesaE);
                ret._AttesaI = changes.GetValueOrDefault("AttesaI", _AttesaI);
                ret._AttrezzaggioE = changes.GetValueOrDefault("AttrezzaggioE", _AttrezzaggioE);
                ret._AttrezzaggioI = changes.GetValueOrDefault("AttrezzaggioI", _AttrezzaggioI);
                ret._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", _Cd_AR), true);
                ret._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", _Cd_ARMisura), false, 2);
                ret._Cd_ARMisura_Fatt = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura_Fatt", _Cd_ARMisura_Fatt), false, 2);
                ret._Cd_PRAttivita = AdjustValue(changes.GetValueOrDefault("Cd_PRAttivita", _Cd_PRAttivita), false);
                ret._Cd_PRRisorsa = AdjustValue(changes.GetValueOrDefault("Cd_PRRisorsa", _Cd_PRRisorsa), false);
                ret._CodaE = changes.GetValueOrDefault("CodaE", _CodaE);
                ret._CodaI = changes.GetValueOrDefault("CodaI", _CodaI);
                ret._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                ret._DivisoreGenericoE = changes.GetValueOrDefault("DivisoreGenericoE", _DivisoreGenericoE);
                ret._DivisoreGenericoI = changes.GetValueOrDefault("DivisoreGenericoI", _DivisoreGenericoI);
                ret._EsecuzioneE = changes.GetValueOrDefault("EsecuzioneE", _EsecuzioneE);
                ret._EsecuzioneI = changes.GetValueOrDefault("EsecuzioneI", _EsecuzioneI);
                ret._FattoreMksE = changes.GetValueOrDefault("FattoreMksE", _FattoreMksE);
                ret._FattoreMksI = changes.GetValueOrDefault("FattoreMksI", _FattoreMksI);
                ret._FattoreToUM1 = changes.GetValueOrDefault("FattoreToUM1", _FattoreToUM1);
                ret._Id_DBCiclo = changes.GetValueOrDefault("Id_DBCiclo", _Id_DBCiclo);
                ret._Id_DBFase_Next = changes.GetValueOrDefault("Id_DBFase_Next", _Id_DBFase_Next);
                ret._Livello = changes.GetValueOrDefault("Livello", _Livello);
                ret._NoteDBFase = AdjustValue(changes.GetValueOrDefault("NoteDBFase", _NoteDBFase), true);
                ret._Quantita = changes.GetValueOrDefault("Quantita", _Quantita);
                ret._Quantita_Fatt = changes.GetValueOrDefault("Quantita_Fatt", _Quantita_Fatt);
                ret._QuantitaUM1 = changes.GetValueOrDefault("QuantitaUM1", _QuantitaUM1);
                ret._Sequenza = changes.GetValueOrDefault("Sequenza", _Sequenza);
                ret._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return ret;
        }

        /// <summary>
        /// Lets base-class code clone an entity without knowing its type; the object returned is a
        /// DBFase built by Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Fixes the base generic helper's type argument to DBFase, so callers get a typed result
        /// without a cast.
        /// </summary>
        public DBFase GetOriginalEntity()
        {
    		return this.GetOriginalEntity<DBFase>();
        }

        /// <summary>
        /// The lambda selects the member, for example e =&gt; e.Quantita; T is inferred from it, so
        /// callers write no type arguments.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DBFase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<DBFase, T>(lamdba);
        }

        /// <summary>
        /// Same lambda form as GetMemberOriginalValue, passed to the base check for that single
        /// member.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<DBFase, T>> lamdba)
        {
            return base.IsMemberModified<DBFase, T>(lamdba);
        }

        /// <summary>
        /// Example: Id_DBFase 42 gives "DBFase(Id_DBFase: 42)"; an unsaved instance shows 0.
        /// </summary>
        public override string ToString()
        {
            return $"DBFase(Id_DBFase: {Id_DBFase})";
        }

        //--------------------------------------------------------------
        // Colonne del database
        //--------------------------------------------------------------
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_DBFase", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        
        public int Id_DBFase
        {
            get
            {
                return this._Id_DBFase;
            }
            // Like every column setter here, it does nothing when the value is unchanged, so
            // assigning 42 twice raises one pair of notifications, not two.
            set
            {
                if ((this._Id_DBFase != value))
                {
                    this.SendPropertyChanging("Id_DBFase", this._Id_DBFase, value);
                    this._Id_DBFase = value;
                    this.SendPropertyChanged("Id_DBFase");
                }
            }
        }
        
        /// <summary>
        /// No Storage is named, so LINQ to SQL reads and writes this column through the property,
        /// and loaded values pass through AdjustValue. The second AdjustValue argument is false for
        /// every Not Null string column and true only for Cd_AR and NoteDBFase, the two string
        /// columns mapped as Null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        
        public string Articolo
        {
            get
            {
                // The getter applies AdjustValue as well, so a value placed straight into
                // _Articolo, as Clone does, is read back in the same form as one set through the
                // setter.
                return AdjustValue(this._Articolo, false);
            }
            set
            {
                // Adjusting before the comparison means a value that AdjustValue turns into the
                // stored one counts as unchanged and raises nothing.
                value = AdjustValue(value, false);
                if ((this._Articolo != value))
                {
                    this.SendPropertyChanging("Articolo", this._Articolo, value);
                    this._Articolo = value;
                    this.SendPropertyChanged("Articolo");
                }
            }
        }
        
        /// <summary>
        /// Storage points LINQ to SQL at the field, so loaded rows bypass this setter. ColumnEx
        /// restates the rule AttesaE &gt;= 0, which ValidateCheck_CK_DBFase_AttesaE enforces in C#.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttesaE", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_AttesaE", ChkExpr = "([AttesaE]>=(0))")]
        
        public decimal AttesaE
        {
            get
            {
                return this._AttesaE;
            }
            set
            {
                if ((this._AttesaE != value))
                {
                    this.SendPropertyChanging("AttesaE", this._AttesaE, value);
                    this._AttesaE = value;
                    this.SendPropertyChanged("AttesaE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttesaI", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_AttesaI", ChkExpr = "([AttesaI]>=(0))")]
        
        public decimal AttesaI
        {
            get
            {
                return this._AttesaI;
            }
            set
            {
                if ((this._AttesaI != value))
                {
                    this.SendPropertyChanging("AttesaI", this._AttesaI, value);
                    this._AttesaI = value;
                    this.SendPropertyChanged("AttesaI");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttrezzaggioE", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_AttrezzaggioE", ChkExpr = "([AttrezzaggioE]>=(0))")]
        
        public decimal AttrezzaggioE
        {
            get
            {
                return this._AttrezzaggioE;
            }
            set
            {
                if ((this._AttrezzaggioE != value))
                {
                    this.SendPropertyChanging("AttrezzaggioE", this._AttrezzaggioE, value);
                    this._AttrezzaggioE = value;
                    this.SendPropertyChanged("AttrezzaggioE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttrezzaggioI", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_AttrezzaggioI", ChkExpr = "([AttrezzaggioI]>=(0))")]
        
        public decimal AttrezzaggioI
        {
            get
            {
                return this._AttrezzaggioI;
            }
            set
            {
                if ((this._AttrezzaggioI != value))
                {
                    this.SendPropertyChanging("AttrezzaggioI", this._AttrezzaggioI, value);
                    this._AttrezzaggioI = value;
                    this.SendPropertyChanged("AttrezzaggioI");
                }
            }
        }
        
        /// <summary>
        /// A nullable foreign key to AR. Its SQL CHECK accepts only a value equal to its upper-case
        /// form under a case-sensitive collation, so "ab1" is rejected and "AB1" is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "AR", ChkName = "CK_DBFase_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        
        public string Cd_AR
        {
            get
            {
                return AdjustValue(this._Cd_AR, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._Cd_AR != value))
                {
                    // Once Ref_AR holds or was given an entity, the key can no longer be set
                    // directly; assign Ref_AR instead. This keeps the key and the reference from
                    // disagreeing.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
        
        /// <summary>
        /// A char(2) column; the third AdjustValue argument, 2, matches the Length in ColumnEx, as
        /// it does for Cd_ARMisura_Fatt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"\"", VEName = "ARMisura")]
        
        public string Cd_ARMisura
        {
            get
            {
                return AdjustValue(this._Cd_ARMisura, false, 2);
            }
            set
            {
                value = AdjustValue(value, false, 2);
                if ((this._Cd_ARMisura != value))
                {
                    // Same guard as Cd_AR: once _Ref_ARMisura has a value, change the unit through
                    // Ref_ARMisura.
                    if (this._Ref_ARMisura.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }
        
        /// <summary>
        /// Same shape as Cd_ARMisura, but guarded by _Ref_ARMisura_Fatt; both keys point into the
        /// ARMisura table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"\"", VEName = "ARMisura")]
        
        public string Cd_ARMisura_Fatt
        {
            get
            {
                return AdjustValue(this._Cd_ARMisura_Fatt, false, 2);
            }
            set
            {
                value = AdjustValue(value, false, 2);
                if ((this._Cd_ARMisura_Fatt != value))
                {
                    if (this._Ref_ARMisura_Fatt.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARMisura_Fatt", this._Cd_ARMisura_Fatt, value);
                    this._Cd_ARMisura_Fatt = value;
                    this.SendPropertyChanged("Cd_ARMisura_Fatt");
                }
            }
        }
        
        /// <summary>
        /// A Not Null foreign key with no DefaultTS; the constructor starts it at an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "PRAttivita")]
        
        public string Cd_PRAttivita
        {
            get
            {
                return AdjustValue(this._Cd_PRAttivita, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Cd_PRAttivita != value))
                {
                    if (this._Ref_PRAttivita.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_PRAttivita", this._Cd_PRAttivita, value);
                    this._Cd_PRAttivita = value;
                    this.SendPropertyChanged("Cd_PRAttivita");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "PRRisorsa")]
        
        public string Cd_PRRisorsa
        {
            get
            {
                return AdjustValue(this._Cd_PRRisorsa, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Cd_PRRisorsa != value))
                {
                    if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_PRRisorsa", this._Cd_PRRisorsa, value);
                    this._Cd_PRRisorsa = value;
                    this.SendPropertyChanged("Cd_PRRisorsa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodaE", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_CodaE", ChkExpr = "([CodaE]>=(0))")]
        
        public decimal CodaE
        {
            get
            {
                return this._CodaE;
            }
            set
            {
                if ((this._CodaE != value))
                {
                    this.SendPropertyChanging("CodaE", this._CodaE, value);
                    this._CodaE = value;
                    this.SendPropertyChanged("CodaE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodaI", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_CodaI", ChkExpr = "([CodaI]>=(0))")]
        
        public decimal CodaI
        {
            get
            {
                return this._CodaI;
            }
            set
            {
                if ((this._CodaI != value))
                {
                    this.SendPropertyChanging("CodaI", this._CodaI, value);
                    this._CodaI = value;
                    this.SendPropertyChanged("CodaI");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        
        public string Descrizione
        {
            get
            {
                return AdjustValue(this._Descrizione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// Most numeric columns here allow 0, but the two divisors, FattoreToUM1 and Quantita must
        /// be strictly greater than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DivisoreGenericoE", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1", ChkName = "CK_DBFase_DivisoreGenericoE", ChkExpr = "([DivisoreGenericoE]>(0))")]
        
        public decimal DivisoreGenericoE
        {
            get
            {
                return this._DivisoreGenericoE;
            }
            set
            {
                if ((this._DivisoreGenericoE != value))
                {
                    this.SendPropertyChanging("DivisoreGenericoE", this._DivisoreGenericoE, value);
                    this._DivisoreGenericoE = value;
                    this.SendPropertyChanged("DivisoreGenericoE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DivisoreGenericoI", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1", ChkName = "CK_DBFase_DivisoreGenericoI", ChkExpr = "([DivisoreGenericoI]>(0))")]
        
        public decimal DivisoreGenericoI
        {
            get
            {
                return this._DivisoreGenericoI;
            }
            set
            {
                if ((this._DivisoreGenericoI != value))
                {
                    this.SendPropertyChanging("DivisoreGenericoI", this._DivisoreGenericoI, value);
                    this._DivisoreGenericoI = value;
                    this.SendPropertyChanged("DivisoreGenericoI");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EsecuzioneE", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_EsecuzioneE", ChkExpr = "([EsecuzioneE]>=(0))")]
        
        public decimal EsecuzioneE
        {
            get
            {
                return this._EsecuzioneE;
            }
            set
            {
                if ((this._EsecuzioneE != value))
                {
                    this.SendPropertyChanging("EsecuzioneE", this._EsecuzioneE, value);
                    this._EsecuzioneE = value;
                    this.SendPropertyChanged("EsecuzioneE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EsecuzioneI", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_EsecuzioneI", ChkExpr = "([EsecuzioneI]>=(0))")]
        
        public decimal EsecuzioneI
        {
            get
            {
                return this._EsecuzioneI;
            }
            set
            {
                if ((this._EsecuzioneI != value))
                {
                    this.SendPropertyChanging("EsecuzioneI", this._EsecuzioneI, value);
                    this._EsecuzioneI = value;
                    this.SendPropertyChanged("EsecuzioneI");
                }
            }
        }
        
        /// <summary>
        /// Stored as numeric(25,12), wider than the numeric(18,8) of the other amounts. The SQL
        /// CHECK accepts only 86400, 3600, 60 or 1, so a value such as 30 is rejected by the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FattoreMksE", DbType = "numeric(25,12) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 13, Precision = 25, Scale = 12, SqlUserTypeId = 108, DefaultTS = "60", ChkName = "CK_DBFase_FattoreMksE", ChkExpr = "([FattoreMksE]=(86400) OR [FattoreMksE]=(3600) OR [FattoreMksE]=(60) OR [FattoreMksE]=(1))")]
        
        public decimal FattoreMksE
        {
            get
            {
                return this._FattoreMksE;
            }
            set
            {
                if ((this._FattoreMksE != value))
                {
                    this.SendPropertyChanging("FattoreMksE", this._FattoreMksE, value);
                    this._FattoreMksE = value;
                    this.SendPropertyChanged("FattoreMksE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FattoreMksI", DbType = "numeric(25,12) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 13, Precision = 25, Scale = 12, SqlUserTypeId = 108, DefaultTS = "60", ChkName = "CK_DBFase_FattoreMksI", ChkExpr = "([FattoreMksI]=(86400) OR [FattoreMksI]=(3600) OR [FattoreMksI]=(60) OR [FattoreMksI]=(1))")]
        
        public decimal FattoreMksI
        {
            get
            {
                return this._FattoreMksI;
            }
            set
            {
                if ((this._FattoreMksI != value))
                {
                    this.SendPropertyChanging("FattoreMksI", this._FattoreMksI, value);
                    this._FattoreMksI = value;
                    this.SendPropertyChanged("FattoreMksI");
                }
            }
        }
        
        /// <summary>
        /// Multiplier from Quantita to QuantitaUM1. Changing it leaves QuantitaUM1 stale until
        /// RefreshComputedProperties runs or a save reloads the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FattoreToUM1", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1", ChkName = "CK_DBFase_FattoreToUM1", ChkExpr = "([FattoreToUM1]>(0))")]
        
        public decimal FattoreToUM1
        {
            get
            {
                return this._FattoreToUM1;
            }
            set
            {
                if ((this._FattoreToUM1 != value))
                {
                    this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
                    this._FattoreToUM1 = value;
                    this.SendPropertyChanged("FattoreToUM1");
                }
            }
        }
        
        /// <summary>
        /// A required foreign key to DBCiclo. It is 0 on a new instance until it is set directly or
        /// through Ref_DBCiclo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_DBCiclo", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DBCiclo")]
        
        public int Id_DBCiclo
        {
            get
            {
                return this._Id_DBCiclo;
            }
            set
            {
                if ((this._Id_DBCiclo != value))
                {
                    // Same rule as the other keys: after Ref_DBCiclo is loaded or assigned, only
                    // that reference may change Id_DBCiclo.
                    if (this._Ref_DBCiclo.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DBCiclo", this._Id_DBCiclo, value);
                    this._Id_DBCiclo = value;
                    this.SendPropertyChanged("Id_DBCiclo");
                }
            }
        }
        
        /// <summary>
        /// A nullable key naming another DBFase. Its reference side is Ref_DBFase_Next, and the
        /// phase it names lists this one in its Set_DBFase_Next.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_DBFase_Next", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DBFase")]
        
        public Nullable<int> Id_DBFase_Next
        {
            get
            {
                return this._Id_DBFase_Next;
            }
            set
            {
                // This is a Nullable comparison: assigning null over null counts as no change,
                // while null to 5 or 5 to null does.
                if ((this._Id_DBFase_Next != value))
                {
                    if (this._Ref_DBFase_Next.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DBFase_Next", this._Id_DBFase_Next, value);
                    this._Id_DBFase_Next = value;
                    this.SendPropertyChanged("Id_DBFase_Next");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Livello", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", ChkName = "CK_DBFase_Livello", ChkExpr = "([Livello]>=(0))")]
        
        public byte Livello
        {
            get
            {
                return this._Livello;
            }
            set
            {
                if ((this._Livello != value))
                {
                    this.SendPropertyChanging("Livello", this._Livello, value);
                    this._Livello = value;
                    this.SendPropertyChanged("Livello");
                }
            }
        }
        
        /// <summary>
        /// A varchar(max) column, shown by Length = -1. It is nullable, so AdjustValue gets true
        /// here, as it does for Cd_AR.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
        
        public string NoteDBFase
        {
            get
            {
                return AdjustValue(this._NoteDBFase, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._NoteDBFase != value))
                {
                    this.SendPropertyChanging("NoteDBFase", this._NoteDBFase, value);
                    this._NoteDBFase = value;
                    this.SendPropertyChanged("NoteDBFase");
                }
            }
        }
        
        /// <summary>
        /// Feeds QuantitaUM1 together with FattoreToUM1; CK_DBFase_Quantita requires a value
        /// greater than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quantita", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1", ChkName = "CK_DBFase_Quantita", ChkExpr = "([Quantita]>(0))", Description = "Quantità di semilavorato di fase o normale da produrre ")]
        
        public decimal Quantita
        {
            get
            {
                return this._Quantita;
            }
            set
            {
                if ((this._Quantita != value))
                {
                    this.SendPropertyChanging("Quantita", this._Quantita, value);
                    this._Quantita = value;
                    this.SendPropertyChanged("Quantita");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quantita_Fatt", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_DBFase_Quantita_Fatt", ChkExpr = "([Quantita_Fatt]>=(0))")]
        
        public decimal Quantita_Fatt
        {
            get
            {
                return this._Quantita_Fatt;
            }
            set
            {
                if ((this._Quantita_Fatt != value))
                {
                    this.SendPropertyChanging("Quantita_Fatt", this._Quantita_Fatt, value);
                    this._Quantita_Fatt = value;
                    this.SendPropertyChanged("Quantita_Fatt");
                }
            }
        }
        
        /// <summary>
        /// A computed column: the database evaluates isnull(Quantita*FattoreToUM1, 0).
        /// IsDbGenerated means LINQ to SQL does not supply it, AutoSync.Always reloads it after
        /// every insert and update, and UpdateCheck.Never keeps it out of update conditions.
        /// Example: Quantita 2.5 and FattoreToUM1 1000 give 2500.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QuantitaUM1", AutoSync = AutoSync.Always, DbType = "numeric(37,16) Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, Expression = "(isnull([Quantita]*[FattoreToUM1],(0)))")]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 17, Precision = 37, Scale = 16, SqlUserTypeId = 108, ExpressionCS = "Quantita * FattoreToUM1", ExpressionTS = "{0}.Quantita * {0}.FattoreToUM1", DepOnColums = "FattoreToUM1,Quantita")]
        
        public decimal QuantitaUM1
        {
            get
            {
                return this._QuantitaUM1;
            }
            set
            {
                if ((this._QuantitaUM1 != value))
                {
                    this.SendPropertyChanging("QuantitaUM1", this._QuantitaUM1, value);
                    this._QuantitaUM1 = value;
                    this.SendPropertyChanged("QuantitaUM1");
                }
            }
        }
        
        /// <summary>
        /// Client copy of the column expression, evaluated on each read from the current Quantita
        /// and FattoreToUM1. JsonIgnore keeps it out of JSON output, while QuantitaUM1 holds the
        /// stored value.
        /// </summary>
        [JsonIgnore]
        public decimal QuantitaUM1_Computed
        {
            get
            {
                return Quantita * FattoreToUM1;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_DBFase_Sequenza", ChkExpr = "([Sequenza]>=(0))")]
        
        public int Sequenza
        {
            get
            {
                return this._Sequenza;
            }
            set
            {
                if ((this._Sequenza != value))
                {
                    this.SendPropertyChanging("Sequenza", this._Sequenza, value);
                    this._Sequenza = value;
                    this.SendPropertyChanged("Sequenza");
                }
            }
        }
        
        /// <summary>
        /// Any value assigned here is replaced after a save, since AutoSync.Always reloads the
        /// database timestamp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
        
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                // The comparison uses Binary's equality operator, so an assignment with the same
                // bytes in a different Binary counts as unchanged.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        //---------------------------------------------------------
        // Ricalcolo automatico delle proprietà "calcolate"
        //---------------------------------------------------------
        public override void RefreshComputedProperties()
        {
            // Writes through the QuantitaUM1 setter, so a notification fires only if the product
            // changed. Call it after editing Quantita or FattoreToUM1 to see the new value before
            // saving. Example: Quantita 3 and FattoreToUM1 0.5 give 1.5.
            QuantitaUM1 = QuantitaUM1_Computed;
        }

        //---------------------------------------------------------
        // Oggetti esterni
        //---------------------------------------------------------
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]

        public AR Ref_AR
        {
            get
            {
                return this._Ref_AR.Entity;
            }
            // The test also passes when the reference was never loaded or assigned. So even a
            // first assignment of null goes through, marks the reference as assigned and, from
            // then on, locks Cd_AR against direct edits.
            set
            {
                AR previousValue = this._Ref_AR.Entity;
                if (((previousValue != value) 
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_AR");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so if the old parent's removal
                        // handler sets Ref_AR back to null, that nested call finds nothing to
                        // change.
                        this._Ref_AR.Entity = null;
                        previousValue.Set_DBFase.Remove(this);
                    }
                    // The entity is stored before Add for the same reason: a nested assignment
                    // from the new parent's add handler then meets the value already in place.
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase.Add(this);
                        // The key goes into the field, not the Cd_AR property, because the
                        // property setter would throw now that _Ref_AR has an assigned value.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        // Clearing the reference also clears the key: Cd_AR becomes null.
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }
        
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_ARMisura", Storage = "_Ref_ARMisura", ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]

        public ARMisura Ref_ARMisura
        {
            get
            {
                return this._Ref_ARMisura.Entity;
            }
            set
            {
                ARMisura previousValue = this._Ref_ARMisura.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARMisura");
                    if ((previousValue != null))
                    {
                        this._Ref_ARMisura.Entity = null;
                        previousValue.Set_DBFase.Remove(this);
                    }
                    this._Ref_ARMisura.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase.Add(this);
                        // The parent's Cd_ARMisura is copied into the field directly, bypassing
                        // the setter's AdjustValue and its guard.
                        this._Cd_ARMisura = value.Cd_ARMisura;
                    }
                    else
                    {
                        this._Cd_ARMisura = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARMisura");
                }
            }
        }

        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_ARMisura_Fatt", Storage = "_Ref_ARMisura_Fatt", ThisKey = "Cd_ARMisura_Fatt", OtherKey = "Cd_ARMisura", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]

        public ARMisura Ref_ARMisura_Fatt
        {
            get
            {
                return this._Ref_ARMisura_Fatt.Entity;
            }
            set
            {
                ARMisura previousValue = this._Ref_ARMisura_Fatt.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARMisura_Fatt.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_ARMisura_Fatt");
                    if ((previousValue != null))
                    {
                        this._Ref_ARMisura_Fatt.Entity = null;
                        // Uses ARMisura.Set_DBFase_Fatt, not Set_DBFase, so a phase whose two
                        // units are the same ARMisura row appears once in each collection of that
                        // row.
                        previousValue.Set_DBFase_Fatt.Remove(this);
                    }
                    this._Ref_ARMisura_Fatt.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase_Fatt.Add(this);
                        // OtherKey is Cd_ARMisura on the parent, so the parent's Cd_ARMisura
                        // becomes this row's Cd_ARMisura_Fatt.
                        this._Cd_ARMisura_Fatt = value.Cd_ARMisura;
                    }
                    else
                    {
                        this._Cd_ARMisura_Fatt = default(string);
                    }
                    this.SendPropertyChanged("Ref_ARMisura_Fatt");
                }
            }
        }
        
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_DBCiclo", Storage = "_Ref_DBCiclo", ThisKey = "Id_DBCiclo", OtherKey = "Id_DBCiclo", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]

        public DBCiclo Ref_DBCiclo
        {
            get
            {
                return this._Ref_DBCiclo.Entity;
            }
            set
            {
                DBCiclo previousValue = this._Ref_DBCiclo.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DBCiclo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DBCiclo");
                    if ((previousValue != null))
                    {
                        this._Ref_DBCiclo.Entity = null;
                        previousValue.Set_DBFase.Remove(this);
                    }
                    this._Ref_DBCiclo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase.Add(this);
                        // Written to the field because the Id_DBCiclo setter would throw now that
                        // _Ref_DBCiclo holds an entity.
                        this._Id_DBCiclo = value.Id_DBCiclo;
                    }
                    else
                    {
                        // Clearing Ref_DBCiclo sets Id_DBCiclo to 0, the default of int.
                        this._Id_DBCiclo = default(int);
                    }
                    this.SendPropertyChanged("Ref_DBCiclo");
                }
            }
        }
        
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_DBFase", Storage = "_Ref_DBFase_Next", ThisKey = "Id_DBFase_Next", OtherKey = "Id_DBFase", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]

        public DBFase Ref_DBFase_Next
        {
            get
            {
                return this._Ref_DBFase_Next.Entity;
            }
            set
            {
                // Trace for phase A moving its next phase from B to C. B's
                // Set_DBFase_Next.Remove(A) runs B's detach_DBFase_Next, which sets
                // A.Ref_DBFase_Next to null; the reference is already null and marked assigned, so
                // nothing happens. C's Set_DBFase_Next.Add(A) runs attach_DBFase_Next, setting
                // A.Ref_DBFase_Next = C, which equals the stored entity and is ignored. Last,
                // _Id_DBFase_Next takes C's Id_DBFase.
                DBFase previousValue = this._Ref_DBFase_Next.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DBFase_Next.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DBFase_Next");
                    if ((previousValue != null))
                    {
                        this._Ref_DBFase_Next.Entity = null;
                        previousValue.Set_DBFase_Next.Remove(this);
                    }
                    this._Ref_DBFase_Next.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase_Next.Add(this);
                        this._Id_DBFase_Next = value.Id_DBFase;
                    }
                    else
                    {
                        // null rather than 0, so clearing the reference leaves no next phase at
                        // all.
                        this._Id_DBFase_Next = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DBFase_Next");
                }
            }
        }
        
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_PRAttivita", Storage = "_Ref_PRAttivita", ThisKey = "Cd_PRAttivita", OtherKey = "Cd_PRAttivita", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]

        public PRAttivita Ref_PRAttivita
        {
            get
            {
                return this._Ref_PRAttivita.Entity;
            }
            set
            {
                PRAttivita previousValue = this._Ref_PRAttivita.Entity;
                if (((previousValue != value) 
                            || (this._Ref_PRAttivita.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_PRAttivita");
                    if ((previousValue != null))
                    {
                        this._Ref_PRAttivita.Entity = null;
                        previousValue.Set_DBFase.Remove(this);
                    }
                    this._Ref_PRAttivita.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase.Add(this);
                        // Written to the field because the Cd_PRAttivita setter would throw once
                        // _Ref_PRAttivita has a value.
                        this._Cd_PRAttivita = value.Cd_PRAttivita;
                    }
                    else
                    {
                        this._Cd_PRAttivita = default(string);
                    }
                    this.SendPropertyChanged("Ref_PRAttivita");
                }
            }
        }
        
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_PrRisorsa", Storage = "_Ref_PRRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa", IsForeignKey = true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]

        public PRRisorsa Ref_PRRisorsa
        {
            get
            {
                return this._Ref_PRRisorsa.Entity;
            }
            set
            {
                PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
                if (((previousValue != value) 
                            || (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_PRRisorsa");
                    if ((previousValue != null))
                    {
                        this._Ref_PRRisorsa.Entity = null;
                        previousValue.Set_DBFase.Remove(this);
                    }
                    this._Ref_PRRisorsa.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DBFase.Add(this);
                        // Same field write as the other references, bypassing the guarded
                        // Cd_PRRisorsa setter.
                        this._Cd_PRRisorsa = value.Cd_PRRisorsa;
                    }
                    else
                    {
                        this._Cd_PRRisorsa = default(string);
                    }
                    this.SendPropertyChanged("Ref_PRRisorsa");
                }
            }
        }
        
        //-----------------------------------
        // Oggetti figli
        //-----------------------------------
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_DBFase", Storage = "_Set_DBFase_Next", ThisKey = "Id_DBFase", OtherKey = "Id_DBFase_Next")]

        public EntitySet<DBFase> Set_DBFase_Next
        {
            get
            {
                return this._Set_DBFase_Next;
            }
            // Assign replaces the contents of the existing set instead of swapping the object, so
            // the field keeps its attach and detach handlers.
            set
            {
                this._Set_DBFase_Next.Assign(value);
            }
        }
        
        /// <summary>
        /// Runs when a DBFase is added to this set. A changing notification is raised on this
        /// entity, and then the added phase is pointed at this one, which through its
        /// Ref_DBFase_Next setter also writes its Id_DBFase_Next.
        /// </summary>
        private void attach_DBFase_Next(DBFase entity)
        {
            this.SendPropertyChanging("Ref_DBFase_Next");
            entity.Ref_DBFase_Next = this;
        }
        
        /// <summary>
        /// Runs on removal: clearing the other phase's Ref_DBFase_Next also sets its Id_DBFase_Next
        /// to null.
        /// </summary>
        private void detach_DBFase_Next(DBFase entity)
        {
            this.SendPropertyChanging("Ref_DBFase_Next");
            entity.Ref_DBFase_Next = null;
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFaseMateriale_DBFase", Storage = "_Set_DBFaseMateriale", ThisKey = "Id_DBFase", OtherKey = "Id_DBFase")]

        public EntitySet<DBFaseMateriale> Set_DBFaseMateriale
        {
            get
            {
                return this._Set_DBFaseMateriale;
            }
            set
            {
                this._Set_DBFaseMateriale.Assign(value);
            }
        }
        
        /// <summary>
        /// Runs when a DBFaseMateriale is added to Set_DBFaseMateriale and assigns this phase to
        /// the material's Ref_DBFase.
        /// </summary>
        private void attach_DBFaseMateriale(DBFaseMateriale entity)
        {
            this.SendPropertyChanging("Ref_DBFase");
            entity.Ref_DBFase = this;
        }
        
        /// <summary>
        /// Runs on removal and clears the material's Ref_DBFase.
        /// </summary>
        private void detach_DBFaseMateriale(DBFaseMateriale entity)
        {
            this.SendPropertyChanging("Ref_DBFase");
            entity.Ref_DBFase = null;
        }

        /// <summary>
        /// Every check runs even after one fails, so messages collects the name of each violated
        /// rule rather than only the first. Example: CodaE -1 and Quantita 0 return false, adding
        /// CK_DBFase_CodaE and then CK_DBFase_Quantita in call order.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
			// Each ValidateCheck_ method calls messages.Add on failure, so a null list is replaced
			// here; the caller then sees only the bool.
			messages = messages ?? new List<string>();
			bool validationOk = true;
            if (!ValidateCheck_CK_DBFase_AttesaE(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_AttesaI(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_AttrezzaggioE(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_AttrezzaggioI(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_Cd_AR(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_CodaE(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_CodaI(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_DivisoreGenericoE(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_DivisoreGenericoI(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_EsecuzioneE(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_EsecuzioneI(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_FattoreMksE(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_FattoreMksI(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_FattoreToUM1(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_Livello(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_Quantita(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_Quantita_Fatt(messages)) validationOk = false;
            if (!ValidateCheck_CK_DBFase_Sequenza(messages)) validationOk = false;
			return validationOk;
        }

        /// <summary>
        /// The attribute records the rule in C#, script and SQL form; the body runs the C# form. On
        /// failure it appends the constraint name, not a text. Callers outside ValidateChecks_All
        /// must pass a non-null list.
        /// </summary>
        [CheckMethod(Name = "CK_DBFase_AttesaE", SourceCS = "AttesaE >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.AttesaE, 0))", SourceSQL = "([AttesaE]>=(0))", Columns = "AttesaE")]
        public bool ValidateCheck_CK_DBFase_AttesaE(List<string> messages)
        {
            if (AttesaE >= (decimal)0) return true;
            messages.Add("CK_DBFase_AttesaE");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_AttesaI", SourceCS = "AttesaI >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.AttesaI, 0))", SourceSQL = "([AttesaI]>=(0))", Columns = "AttesaI")]
        public bool ValidateCheck_CK_DBFase_AttesaI(List<string> messages)
        {
            if (AttesaI >= (decimal)0) return true;
            messages.Add("CK_DBFase_AttesaI");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_AttrezzaggioE", SourceCS = "AttrezzaggioE >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.AttrezzaggioE, 0))", SourceSQL = "([AttrezzaggioE]>=(0))", Columns = "AttrezzaggioE")]
        public bool ValidateCheck_CK_DBFase_AttrezzaggioE(List<string> messages)
        {
            if (AttrezzaggioE >= (decimal)0) return true;
            messages.Add("CK_DBFase_AttrezzaggioE");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_AttrezzaggioI", SourceCS = "AttrezzaggioI >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.AttrezzaggioI, 0))", SourceSQL = "([AttrezzaggioI]>=(0))", Columns = "AttrezzaggioI")]
        public bool ValidateCheck_CK_DBFase_AttrezzaggioI(List<string> messages)
        {
            if (AttrezzaggioI >= (decimal)0) return true;
            messages.Add("CK_DBFase_AttrezzaggioI");
            return false;
        }

        /// <summary>
        /// SourceSQL compares Cd_AR with its upper-case form under a case-sensitive collation; the
        /// C# side calls sf.NIsUpper and accepts any result that IsNotFalse allows.
        /// </summary>
        [CheckMethod(Name = "CK_DBFase_Cd_AR", SourceCS = "(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", Columns = "Cd_AR")]
        public bool ValidateCheck_CK_DBFase_Cd_AR(List<string> messages)
        {
            if ((sf.NIsUpper(Cd_AR)).IsNotFalse()) return true;
            messages.Add("CK_DBFase_Cd_AR");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_CodaE", SourceCS = "CodaE >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.CodaE, 0))", SourceSQL = "([CodaE]>=(0))", Columns = "CodaE")]
        public bool ValidateCheck_CK_DBFase_CodaE(List<string> messages)
        {
            if (CodaE >= (decimal)0) return true;
            messages.Add("CK_DBFase_CodaE");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_CodaI", SourceCS = "CodaI >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.CodaI, 0))", SourceSQL = "([CodaI]>=(0))", Columns = "CodaI")]
        public bool ValidateCheck_CK_DBFase_CodaI(List<string> messages)
        {
            if (CodaI >= (decimal)0) return true;
            messages.Add("CK_DBFase_CodaI");
            return false;
        }

        /// <summary>
        /// A strict &gt; 0 test: 0 fails and adds CK_DBFase_DivisoreGenericoE, while 0.00000001,
        /// the smallest step numeric(18,8) holds, passes.
        /// </summary>
        [CheckMethod(Name = "CK_DBFase_DivisoreGenericoE", SourceCS = "DivisoreGenericoE > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.DivisoreGenericoE, 0))", SourceSQL = "([DivisoreGenericoE]>(0))", Columns = "DivisoreGenericoE")]
        public bool ValidateCheck_CK_DBFase_DivisoreGenericoE(List<string> messages)
        {
            if (DivisoreGenericoE > (decimal)0) return true;
            messages.Add("CK_DBFase_DivisoreGenericoE");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_DivisoreGenericoI", SourceCS = "DivisoreGenericoI > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.DivisoreGenericoI, 0))", SourceSQL = "([DivisoreGenericoI]>(0))", Columns = "DivisoreGenericoI")]
        public bool ValidateCheck_CK_DBFase_DivisoreGenericoI(List<string> messages)
        {
            if (DivisoreGenericoI > (decimal)0) return true;
            messages.Add("CK_DBFase_DivisoreGenericoI");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_EsecuzioneE", SourceCS = "EsecuzioneE >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.EsecuzioneE, 0))", SourceSQL = "([EsecuzioneE]>=(0))", Columns = "EsecuzioneE")]
        public bool ValidateCheck_CK_DBFase_EsecuzioneE(List<string> messages)
        {
            if (EsecuzioneE >= (decimal)0) return true;
            messages.Add("CK_DBFase_EsecuzioneE");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_EsecuzioneI", SourceCS = "EsecuzioneI >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.EsecuzioneI, 0))", SourceSQL = "([EsecuzioneI]>=(0))", Columns = "EsecuzioneI")]
        public bool ValidateCheck_CK_DBFase_EsecuzioneI(List<string> messages)
        {
            if (EsecuzioneI >= (decimal)0) return true;
            messages.Add("CK_DBFase_EsecuzioneI");
            return false;
        }

        /// <summary>
        /// SourceSQL lists the only accepted values: 86400, 3600, 60 and 1. The constructor default
        /// of 60 is one of them.
        /// </summary>
        [CheckMethod(Name = "CK_DBFase_FattoreMksE", SourceCS = "sf.In(FattoreMksE, 86400, 3600, 60, 1)", SourceTS = "sf.IsNotFalse(({0}.FattoreMksE === 86400 || {0}.FattoreMksE === 3600 || {0}.FattoreMksE === 60 || {0}.FattoreMksE === 1))", SourceSQL = "([FattoreMksE]=(86400) OR [FattoreMksE]=(3600) OR [FattoreMksE]=(60) OR [FattoreMksE]=(1))", Columns = "FattoreMksE")]
        public bool ValidateCheck_CK_DBFase_FattoreMksE(List<string> messages)
        {
            if (sf.In(FattoreMksE,86400,3600,60,1)) return true;
            messages.Add("CK_DBFase_FattoreMksE");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_FattoreMksI", SourceCS = "sf.In(FattoreMksI, 86400, 3600, 60, 1)", SourceTS = "sf.IsNotFalse(({0}.FattoreMksI === 86400 || {0}.FattoreMksI === 3600 || {0}.FattoreMksI === 60 || {0}.FattoreMksI === 1))", SourceSQL = "([FattoreMksI]=(86400) OR [FattoreMksI]=(3600) OR [FattoreMksI]=(60) OR [FattoreMksI]=(1))", Columns = "FattoreMksI")]
        public bool ValidateCheck_CK_DBFase_FattoreMksI(List<string> messages)
        {
            if (sf.In(FattoreMksI,86400,3600,60,1)) return true;
            messages.Add("CK_DBFase_FattoreMksI");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_FattoreToUM1", SourceCS = "FattoreToUM1 > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.FattoreToUM1, 0))", SourceSQL = "([FattoreToUM1]>(0))", Columns = "FattoreToUM1")]
        public bool ValidateCheck_CK_DBFase_FattoreToUM1(List<string> messages)
        {
            if (FattoreToUM1 > (decimal)0) return true;
            messages.Add("CK_DBFase_FattoreToUM1");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_Livello", SourceCS = "Livello >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Livello, 0))", SourceSQL = "([Livello]>=(0))", Columns = "Livello")]
        public bool ValidateCheck_CK_DBFase_Livello(List<string> messages)
        {
            if (Livello >= (byte)0) return true;
            messages.Add("CK_DBFase_Livello");
            return false;
        }

        /// <summary>
        /// Quantita must be strictly positive, while Quantita_Fatt below may be 0, which is its
        /// default.
        /// </summary>
        [CheckMethod(Name = "CK_DBFase_Quantita", SourceCS = "Quantita > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Quantita, 0))", SourceSQL = "([Quantita]>(0))", Columns = "Quantita")]
        public bool ValidateCheck_CK_DBFase_Quantita(List<string> messages)
        {
            if (Quantita > (decimal)0) return true;
            messages.Add("CK_DBFase_Quantita");
            return false;
        }

        [CheckMethod(Name = "CK_DBFase_Quantita_Fatt", SourceCS = "Quantita_Fatt >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Quantita_Fatt, 0))", SourceSQL = "([Quantita_Fatt]>=(0))", Columns = "Quantita_Fatt")]
        public bool ValidateCheck_CK_DBFase_Quantita_Fatt(List<string> messages)
        {
            if (Quantita_Fatt >= (decimal)0) return true;
            messages.Add("CK_DBFase_Quantita_Fatt");
            return false;
        }

        /// <summary>
        /// The default of 0 passes because the rule is &gt;= 0; -1 fails.
        /// </summary>
        [CheckMethod(Name = "CK_DBFase_Sequenza", SourceCS = "Sequenza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", SourceSQL = "([Sequenza]>=(0))", Columns = "Sequenza")]
        public bool ValidateCheck_CK_DBFase_Sequenza(List<string> messages)
        {
            if (Sequenza >= 0) return true;
            messages.Add("CK_DBFase_Sequenza");
            return false;
        }

        /// <summary>
        /// Exposes the identity column through ISqlIdentity. Reads and writes go through Id_DBFase,
        /// so a write raises the same notifications.
        /// </summary>
        public int SqlIdentityProperty 
        {
            get => this.Id_DBFase; 
            set => this.Id_DBFase = value; 
        }

        /// <summary>
        /// Holds the entity's single int key. It is built from an int, an object array or a
        /// ResourceId, and turns the key into a filter string, an expression or a resource id.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public int Id_DBFase;

            public Domain Domain => Domain.ERP;

            private void initialize(int Id_DBFase)
            {
                this.Id_DBFase = Id_DBFase;
            }

            public PK(int Id_DBFase)
            {
                this.initialize(Id_DBFase);
            }

            /// <summary>
            /// Only pk[0] is read. An empty array throws IndexOutOfRangeException, a null element
            /// yields 0 from Convert.ToInt32, and extra elements are ignored. Example: new object[]
            /// { "17" } gives Id_DBFase 17.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                this.initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// DecodeKey is asked for one int. Its result is cast to object[] and passed to the
            /// array constructor, so the same first-element rules apply.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new[] { typeof(int) }), dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                string filter = $"Id_DBFase = {Id_DBFase.ToDLinq()}";
                // A null or blank extraFilter returns the key filter alone. Otherwise both parts
                // are parenthesized and joined with &&, so an extra filter containing || cannot
                // widen the match past this key.
                return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
            }

            /// <summary>
            /// The lambda reads this PK's Id_DBFase field when the query runs, not when the
            /// expression is built; changing the field in between changes the filter.
            /// </summary>
            public Expression<Func<DBFase, bool>> ToWhere()
            {
                return e =>
                    e.Id_DBFase == Id_DBFase
                ;
            }

            /// <summary>
            /// Encodes only Id_DBFase.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Id_DBFase);
            }

            /// <summary>
            /// Just the number, for example "42".
            /// </summary>
            public override string ToString()
            {
                return $"{Id_DBFase}";
            }
        }
    }
}
