/*
 * Maps one row of the dbo.RAMovT table to an in-memory object for LINQ to SQL and tracks edits to
 * it. Each column setter reports the old and new value through SendPropertyChanging and
 * SendPropertyChanged. The Ref_ setters keep the foreign-key fields in step with the referenced
 * parent objects and with those parents' Set_RAMovT collections. The static FindByPK overloads all
 * build on one key query, optionally narrowed by a dynamic filter and projection. The nested PK
 * type converts the single integer key between object arrays, resource ids, dynamic-LINQ text and
 * expression trees. Before saving, the caller runs RefreshComputedProperties to align Provvisorio
 * and ValidateChecks_All to apply the mirrored SQL check constraints.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// The table mapping and the DbTableAttribute both name dbo.RAMovT with Id_RAMovT as the only
    /// key column. The debugger display shows the key together with the pending change action,
    /// which helps when stepping through save code.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RAMovT")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.RAMovT", PrimaryKeys="Id_RAMovT")]
    [global::System.Diagnostics.DebuggerDisplay("RAMovT [{Id_RAMovT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class RAMovT : DbmEntity, ISqlIdentity {
        #region Private fields and defaults values
        /// <summary>
        /// Clone and the Ref_ setters write these backing fields directly, so those writes raise no
        /// change notifications and skip the setters' adjustments and foreign-key guards.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_RAMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Simulazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_TipoReddito;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Tributo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataCompetenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataDocumento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _DataRegistrazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataVersamento_Enasarco;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Delta_Previdenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Exported_770;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _ExtraInfo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XElement _ExtraInfoRit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Id_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Imponibile_Enasarco;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Imponibile_Irpef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Imponibile_Rit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Importo_En_Agente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Importo_En_Delta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Importo_En_Ditta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note_RAMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NumeroDocumento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Perc_Enasarco_Agente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Perc_Enasarco_Ditta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Perc_Imponibile;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Perc_Previdenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Perc_Ritenuta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Provvisorio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ProvvisorioDaDocumento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Stampato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Tipo_Previdenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Tot_Compenso;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Tot_Documento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Tot_Imposta;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Tot_NonSoggetto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Tot_Previdenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Tot_Ritenuta;
        /// <summary>
        /// Holds the row version that the Ts column mapping uses for optimistic concurrency. It is
        /// filled from the database, not set by the application.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// Each reference starts as a default EntityRef that has not been loaded or assigned. While
        /// it stays in that state, the matching key property can be set freely.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGMovT> _Ref_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Simulazione> _Ref_Simulazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<TipoReddito> _Ref_TipoReddito;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Tributo> _Ref_Tributo;
        /// <summary>
        /// Child rows that share this row's Id_RAMovT. The constructor builds the set with attach
        /// and detach callbacks, so adding or removing a child also updates that child's back
        /// reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAMovR> _Set_RAMovR;
        #endregion

        #region Constructors
        
        /// <summary>
        /// The defaults assigned here match the DefaultTS values in the ColumnEx attributes below:
        /// zero for amounts and percentages, false for flags, 1 for Tipo_Previdenza and the current
        /// time for DataRegistrazione.
        /// </summary>
        public RAMovT() {
            // The tracker is created before the defaults below go through the property setters.
            // Each of those setters calls SendPropertyChanging.
            this.ChangeTracker = new ChangeTracker();
            // Seven spaces fill the char(7) width of the Cd_CF column. This blank value does not
            // start with F or C, so a real code must be set before the row can pass
            // CK_RAMovT_Cd_CF.
            this.Cd_CF = "       ";
            // The column is smalldatetime, which keeps only whole minutes. Because
            // DataRegistrazione is synchronized after every save, the seconds in this value are
            // not kept once the row is stored.
            this.DataRegistrazione = DateTime.Now;
            this.Delta_Previdenza = 0;
            this.Exported_770 = false;
            this.Imponibile_Enasarco = 0;
            this.Imponibile_Irpef = 0;
            this.Imponibile_Rit = 0;
            this.Importo_En_Agente = 0;
            this.Importo_En_Delta = 0;
            this.Importo_En_Ditta = 0;
            this.Perc_Enasarco_Agente = 0;
            this.Perc_Enasarco_Ditta = 0;
            this.Perc_Imponibile = 0;
            this.Perc_Previdenza = 0;
            this.Perc_Ritenuta = 0;
            this.ProvvisorioDaDocumento = false;
            this.Stampato = false;
            // 1 lies inside the 0 to 2 range that CK_RAMovT_Tipo_Previdenza accepts.
            this.Tipo_Previdenza = 1;
            this.Tot_Compenso = 0;
            this.Tot_Documento = 0;
            this.Tot_Imposta = 0;
            this.Tot_NonSoggetto = 0;
            this.Tot_Previdenza = 0;
            this.Tot_Ritenuta = 0;
            // The condition parses as (ProvvisorioDaDocumento || Cd_Simulazione != null) ? true :
            // false. At this point ProvvisorioDaDocumento is false and Cd_Simulazione is null, so
            // Provvisorio starts as false.
            this.Provvisorio = this.ProvvisorioDaDocumento || this.Cd_Simulazione != null ? true : false;
            // The default EntityRef values leave every parent reference unloaded, so the key
            // setters do not throw ForeignKeyReferenceAlreadyHasValueException on a new instance.
            this._Ref_CF = default(EntityRef<CF>);
            this._Ref_CGMovT = default(EntityRef<CGMovT>);
            this._Ref_Simulazione = default(EntityRef<Simulazione>);
            this._Ref_TipoReddito = default(EntityRef<TipoReddito>);
            this._Ref_Tributo = default(EntityRef<Tributo>);
            // The EntitySet calls attach_RAMovR for each added child and detach_RAMovR for each
            // removed child. This keeps each child's Ref_RAMovT pointing at this row or at null.
            this._Set_RAMovR = new EntitySet<RAMovR>(new Action<RAMovR>(this.attach_RAMovR), new Action<RAMovR>(this.detach_RAMovR));
        }
        
        /// <summary>
        /// Runs the default constructor first, so every default is in place before the key is set.
        /// The result is an instance carrying a known key, for example new RAMovT(42) has Id_RAMovT
        /// 42.
        /// </summary>
        public RAMovT(int id_RAMovT) : 
                this() {
            this.Id_RAMovT = id_RAMovT;
        }
        
        #endregion
    
        #region Public properties
        #region IPK, PK, PK1 ...

        [JsonIgnore]
        public override IPK IPK => new PK(Id_RAMovT);

        /// <summary>
        /// Returns the concrete PK type rather than the IPK interface, so callers can read the
        /// Id_RAMovT field without a cast. Like IPK, it builds a new PK on every read.
        /// </summary>
        [JsonIgnore]
        public PK  PK1 => new PK(Id_RAMovT);

        [JsonIgnore]
        public override object[] PKAsObjectArray 
        {
            get 
            {
                return new object[] { Id_RAMovT };
            }
        }
        
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get 
            {
                // The key is turned into SQL literal text through the ToSqlLiteral extension, one
                // entry per key column, which here is just one.
                return new string[] { Id_RAMovT.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// Decodes the resource id into a PK and returns that key's dynamic-LINQ filter text,
        /// joined with extraFilter when one is given.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only the first element of pks is read, through the PK(object[]) constructor. The result
        /// is an expression that LINQ to SQL can translate into a WHERE clause.
        /// </summary>
        public static Expression<Func<RAMovT, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #endregion

        #region FindByPKs

        /// <summary>
        /// Returns a deferred query on the context's RAMovT table. Nothing runs until the caller
        /// enumerates it, so later Where and Select calls become part of the same SQL statement.
        /// </summary>
        private static IQueryable<RAMovT> findByPK(DC dc, int Id_RAMovT)
        {
            return
                from e in dc.RAMovT
                where
                    e.Id_RAMovT == Id_RAMovT
                select e;
        }

        /// <summary>
        /// Looks up one row by its key. When no row matches, or when the extra filter excludes the
        /// match, the method returns null.
        /// </summary>
        public static RAMovT FindByPK(DC dc, int Id_RAMovT, string extraWhere = null)
        {
            var query = findByPK(dc, Id_RAMovT);
            // extraWhere is dynamic-LINQ text parsed by Tornenix.Linq.Dynamic, so it names entity
            // members, for example "Stampato == false". A null filter leaves the key-only query
            // unchanged.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static RAMovT FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_RAMovT, extraWhere);
        }

        /// <summary>
        /// Builds a PK from the first array element and then delegates. The PK constructor converts
        /// that element with Convert.ToInt32, so values such as "42" or 42L both give key 42.
        /// </summary>
        public static RAMovT FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Returns an object rather than an RAMovT. With a projection it is the dynamic object made
        /// by Select, and without one it is the entity itself. It is null when nothing matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_RAMovT, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_RAMovT);
            // The filter is applied before the projection, so extraWhere can name any member of the
            // entity, whether or not a projection is given.
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if (projection != null)
            {
                // The projection is a member list wrapped into a dynamic new(...) expression. For
                // example, "Id_RAMovT, Tot_Ritenuta" becomes "new(Id_RAMovT, Tot_Ritenuta)".
                q = q.Select("new(" + projection + ")");
            }
            // The query is materialized as a list of objects so that entity and projected results
            // share one return path. The key filter makes the list hold at most one row.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_RAMovT, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same filtered and projected query as FindByPK, but runs it as a SQL command
        /// and hands back the data reader instead of materialized objects. The caller owns the
        /// returned reader and must close it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_RAMovT, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_RAMovT);
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if (projection != null)
            {
                q = q.Select("new(" + projection + ")");
            }
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_RAMovT, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array, converts it through PK(object[]) and then uses the PK
        /// overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        #region Context
        /// <summary>
        /// Attaches this row and, by default, its existing child rows to the context so their
        /// changes can be saved together.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving requires a context with deferred loading turned off. Any other context is
            // rejected here before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are skipped when this row is pending insert, and also when the caller
            // passes attachChildren as false.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var child in this.Set_RAMovR)
                {
                    // Each child is attached with attachChildren true, so the walk continues
                    // through deeper levels of the hierarchy.
                    child.AttachToContext(dc, true);
                }
            }
        }
        #endregion
        #region Clone
        
        /// <summary>
        /// Builds a detached copy of the column values only. The parent references and the child
        /// set of the copy stay as the constructor made them, so no association is carried over.
        /// </summary>
        public RAMovT Clone(Dictionary<string, object> changes = null)
        {
            // The new instance first runs the default constructor, so it gets a fresh tracker and
            // empty references. The field writes below then overwrite its column values.
            var t = new RAMovT();
            // With no changes, every backing field is copied as is. The copy bypasses the setters,
            // so the clone records no property changes.
            if (changes == null)
            {
                t._Id_RAMovT = this._Id_RAMovT;
                t._Cd_CF = this._Cd_CF;
                t._Cd_Simulazione = this._Cd_Simulazione;
                t._Cd_TipoReddito = this._Cd_TipoReddito;
                t._Cd_Tributo = this._Cd_Tributo;
                t._DataCompetenza = this._DataCompetenza;
                t._DataDocumento = this._DataDocumento;
                t._DataRegistrazione = this._DataRegistrazione;
                t._DataVersamento_Enasarco = this._DataVersamento_Enasarco;
                t._Delta_Previdenza = this._Delta_Previdenza;
                t._Exported_770 = this._Exported_770;
                // XElement is a reference type, so the clone and the source share the same
                // ExtraInfo and ExtraInfoRit element objects.
                t._ExtraInfo = this._ExtraInfo;
                t._ExtraInfoRit = this._ExtraInfoRit;
                t._Id_CGMovT = this._Id_CGMovT;
                t._Imponibile_Enasarco = this._Imponibile_Enasarco;
                t._Imponibile_Irpef = this._Imponibile_Irpef;
                t._Imponibile_Rit = this._Imponibile_Rit;
                t._Importo_En_Agente = this._Importo_En_Agente;
                t._Importo_En_Delta = this._Importo_En_Delta;
                t._Importo_En_Ditta = this._Importo_En_Ditta;
                t._Note_RAMovT = this._Note_RAMovT;
                t._NumeroDocumento = this._NumeroDocumento;
                t._Perc_Enasarco_Agente = this._Perc_Enasarco_Agente;
                t._Perc_Enasarco_Ditta = this._Perc_Enasarco_Ditta;
                t._Perc_Imponibile = this._Perc_Imponibile;
                t._Perc_Previdenza = this._Perc_Previdenza;
                t._Perc_Ritenuta = this._Perc_Ritenuta;
                t._Provvisorio = this._Provvisorio;
                t._ProvvisorioDaDocumento = this._ProvvisorioDaDocumento;
                t._Stampato = this._Stampato;
                t._Tipo_Previdenza = this._Tipo_Previdenza;
                t._Tot_Compenso = this._Tot_Compenso;
                t._Tot_Documento = this._Tot_Documento;
                t._Tot_Imposta = this._Tot_Imposta;
                t._Tot_NonSoggetto = this._Tot_NonSoggetto;
                t._Tot_Previdenza = this._Tot_Previdenza;
                t._Tot_Ritenuta = this._Tot_Ritenuta;
                // The clone carries the same row version as its source.
                t._Ts = this._Ts;
                return t;
            }
            // Each field takes the dictionary entry named after its property when one exists, and
            // otherwise the current value. For example, { "Stampato": true } changes only
            // Stampato.
            t._Id_RAMovT = changes.GetValueOrDefault("Id_RAMovT", this._Id_RAMovT);
            // Supplied strings and nullable dates pass through the same AdjustValue calls, with
            // the same flags and lengths, that the property setters use. The values stored in the
            // clone are therefore the values the setters would store.
            t._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
            t._Cd_Simulazione = AdjustValue(changes.GetValueOrDefault("Cd_Simulazione", this._Cd_Simulazione), true, 10);
            t._Cd_TipoReddito = AdjustValue(changes.GetValueOrDefault("Cd_TipoReddito", this._Cd_TipoReddito), true, 2);
            t._Cd_Tributo = AdjustValue(changes.GetValueOrDefault("Cd_Tributo", this._Cd_Tributo), true, 4);
            t._DataCompetenza = AdjustValue(changes.GetValueOrDefault("DataCompetenza", this._DataCompetenza));
            t._DataDocumento = AdjustValue(changes.GetValueOrDefault("DataDocumento", this._DataDocumento));
            // DataRegistrazione and the non-string columns are taken as supplied, matching setters
            // that do no adjusting.
            t._DataRegistrazione = changes.GetValueOrDefault("DataRegistrazione", this._DataRegistrazione);
            t._DataVersamento_Enasarco = AdjustValue(changes.GetValueOrDefault("DataVersamento_Enasarco", this._DataVersamento_Enasarco));
            t._Delta_Previdenza = changes.GetValueOrDefault("Delta_Previdenza", this._Delta_Previdenza);
            t._Exported_770 = changes.GetValueOrDefault("Exported_770", this._Exported_770);
            t._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
            t._ExtraInfoRit = changes.GetValueOrDefault("ExtraInfoRit", this._ExtraInfoRit);
            t._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", this._Id_CGMovT);
            t._Imponibile_Enasarco = changes.GetValueOrDefault("Imponibile_Enasarco", this._Imponibile_Enasarco);
            t._Imponibile_Irpef = changes.GetValueOrDefault("Imponibile_Irpef", this._Imponibile_Irpef);
            t._Imponibile_Rit = changes.GetValueOrDefault("Imponibile_Rit", this._Imponibile_Rit);
            t._Importo_En_Agente = changes.GetValueOrDefault("Importo_En_Agente", this._Importo_En_Agente);
            t._Importo_En_Delta = changes.GetValueOrDefault("Importo_En_Delta", this._Importo_En_Delta);
            t._Importo_En_Ditta = changes.GetValueOrDefault("Importo_En_Ditta", this._Importo_En_Ditta);
            t._Note_RAMovT = AdjustValue(changes.GetValueOrDefault("Note_RAMovT", this._Note_RAMovT), true);
            t._NumeroDocumento = AdjustValue(changes.GetValueOrDefault("NumeroDocumento", this._NumeroDocumento), true);
            t._Perc_Enasarco_Agente = changes.GetValueOrDefault("Perc_Enasarco_Agente", this._Perc_Enasarco_Agente);
            t._Perc_Enasarco_Ditta = changes.GetValueOrDefault("Perc_Enasarco_Ditta", this._Perc_Enasarco_Ditta);
            t._Perc_Imponibile = changes.GetValueOrDefault("Perc_Imponibile", this._Perc_Imponibile);
            t._Perc_Previdenza = changes.GetValueOrDefault("Perc_Previdenza", this._Perc_Previdenza);
            t._Perc_Ritenuta = changes.GetValueOrDefault("Perc_Ritenuta", this._Perc_Ritenuta);
            t._Provvisorio = changes.GetValueOrDefault("Provvisorio", this._Provvisorio);
            t._ProvvisorioDaDocumento = changes.GetValueOrDefault("ProvvisorioDaDocumento", this._ProvvisorioDaDocumento);
            t._Stampato = changes.GetValueOrDefault("Stampato", this._Stampato);
            t._Tipo_Previdenza = changes.GetValueOrDefault("Tipo_Previdenza", this._Tipo_Previdenza);
            t._Tot_Compenso = changes.GetValueOrDefault("Tot_Compenso", this._Tot_Compenso);
            t._Tot_Documento = changes.GetValueOrDefault("Tot_Documento", this._Tot_Documento);
            t._Tot_Imposta = changes.GetValueOrDefault("Tot_Imposta", this._Tot_Imposta);
            t._Tot_NonSoggetto = changes.GetValueOrDefault("Tot_NonSoggetto", this._Tot_NonSoggetto);
            t._Tot_Previdenza = changes.GetValueOrDefault("Tot_Previdenza", this._Tot_Previdenza);
            t._Tot_Ritenuta = changes.GetValueOrDefault("Tot_Ritenuta", this._Tot_Ritenuta);
            t._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            return t;
        }
        /// <summary>
        /// Lets base-class code clone any entity without knowing its concrete type. It simply
        /// returns this row's typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion
        #region GetOriginalEntity and Helpers
        /// <summary>
        /// The new modifier hides the untyped base method with one typed to RAMovT.
        /// </summary>
        public new RAMovT GetOriginalEntity()
        {
            return base.GetOriginalEntity<RAMovT>();
        }

        /// <summary>
        /// The lambda picks the member, for example x =&gt; x.Tot_Ritenuta, and the base class
        /// returns that member's original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<RAMovT, T>> lamdba)
        {
            return base.GetMemberOriginalValue<RAMovT, T>(lamdba);
        }

        /// <summary>
        /// Typed wrapper over the base check, selected by a lambda such as x =&gt; x.Cd_Tributo.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<RAMovT, T>> lamdba)
        {
            return base.IsMemberModified<RAMovT, T>(lamdba);
        }
        #endregion
        #region ToString
        /// <summary>
        /// Shows only the key. For example, Id_RAMovT 15 gives "RAMovT(Id_RAMovT: 15)".
        /// </summary>
        public override string ToString()
        {
            return "RAMovT(Id_RAMovT: " + Id_RAMovT + ")";
        }
        #endregion
        #region Column Properties
        /// <summary>
        /// The key is an identity column generated by the database. AutoSync OnInsert makes LINQ to
        /// SQL read the generated value back after insert, so a new row holds its real id once
        /// saved.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 56, Description="Id univoco (PK)", Precision = 10)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RAMovT", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_RAMovT
        {
            get
            {
                return this._Id_RAMovT;
            }
            set
            {
                // Every column setter follows this pattern. It acts only on a real change, reports
                // the property name with the old and new value before writing, then reports the
                // name again after writing. Setting an equal value raises nothing.
                if ((this._Id_RAMovT != value))
                {
                    this.SendPropertyChanging("Id_RAMovT", this._Id_RAMovT, value);
                    this._Id_RAMovT = value;
                    this.SendPropertyChanged("Id_RAMovT");
                }
            }
        }
        
        /// <summary>
        /// Fixed-width char(7) key to the CF table. The SQL check CK_RAMovT_Cd_CF accepts only
        /// codes whose first character is F or C.
        /// </summary>
        [ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF", ChkExpr = "(left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C')", ChkName = "CK_RAMovT_Cd_CF")]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CF
        {
            get
            {
                // The getter returns the stored value through AdjustValue, with the same
                // non-nullable flag and length 7 that the setter uses.
                return this.AdjustValue(this._Cd_CF, false, 7);
            }
            set
            {
                // The incoming value is adjusted before the comparison, so a value that adjusts to
                // the stored one counts as no change.
                value = AdjustValue(value, false, 7);
                if ((this._Cd_CF != value))
                {
                    // Once Ref_CF has been loaded or assigned, the key can no longer be changed
                    // here. It can only move by assigning Ref_CF, which keeps the object and the
                    // key from disagreeing.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        
        /// <summary>
        /// Together with ProvvisorioDaDocumento, this code decides Provvisorio. Any non-null value
        /// makes the row provisional once RefreshComputedProperties runs or the database recomputes
        /// the column.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 175, Description="Codice di simulazione (PR da cgmovt)", VEName = "Simulazione")]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="char(10) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_Simulazione
        {
            get
            {
                return this.AdjustValue(this._Cd_Simulazione, true, 10);
            }
            set
            {
                value = AdjustValue(value, true, 10);
                if ((this._Cd_Simulazione != value))
                {
                    if (this._Ref_Simulazione.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Simulazione", this._Cd_Simulazione, value);
                    this._Cd_Simulazione = value;
                    this.SendPropertyChanged("Cd_Simulazione");
                }
            }
        }
        
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "TipoReddito")]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_TipoReddito
        {
            get
            {
                return this.AdjustValue(this._Cd_TipoReddito, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_TipoReddito != value))
                {
                    if (this._Ref_TipoReddito.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_TipoReddito", this._Cd_TipoReddito, value);
                    this._Cd_TipoReddito = value;
                    this.SendPropertyChanged("Cd_TipoReddito");
                }
            }
        }
        
        [ColumnEx(Length = 4, SqlUserTypeId = 175, Description="Codice tributo", VEName = "Tributo")]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_Tributo
        {
            get
            {
                return this.AdjustValue(this._Cd_Tributo, true, 4);
            }
            set
            {
                value = AdjustValue(value, true, 4);
                if ((this._Cd_Tributo != value))
                {
                    if (this._Ref_Tributo.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Tributo", this._Cd_Tributo, value);
                    this._Cd_Tributo = value;
                    this.SendPropertyChanged("Cd_Tributo");
                }
            }
        }
        
        /// <summary>
        /// The nullable smalldatetime dates go through AdjustValue both when read and when written,
        /// in the same way as the string columns.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 58, Description="Data competenza per il movimento di ritenuta", Precision = 16)]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataCompetenza
        {
            get
            {
                return this.AdjustValue(this._DataCompetenza);
            }
            set
            {
                value = AdjustValue(value);
                if ((this._DataCompetenza != value))
                {
                    this.SendPropertyChanging("DataCompetenza", this._DataCompetenza, value);
                    this._DataCompetenza = value;
                    this.SendPropertyChanged("DataCompetenza");
                }
            }
        }
        
        [ColumnEx(Length = 4, SqlUserTypeId = 58, Precision = 16)]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataDocumento
        {
            get
            {
                return this.AdjustValue(this._DataDocumento);
            }
            set
            {
                value = AdjustValue(value);
                if ((this._DataDocumento != value))
                {
                    this.SendPropertyChanging("DataDocumento", this._DataDocumento, value);
                    this._DataDocumento = value;
                    this.SendPropertyChanged("DataDocumento");
                }
            }
        }
        
        /// <summary>
        /// AutoSync Always refreshes this value from the database after insert and update. The
        /// value held after a save is therefore the stored one.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 58, DefaultTS = "new Date()", Precision = 16)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRegistrazione", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
        public DateTime DataRegistrazione
        {
            get
            {
                return this._DataRegistrazione;
            }
            set
            {
                // Unlike the nullable dates, this non-nullable date is compared and stored without
                // AdjustValue.
                if ((this._DataRegistrazione != value))
                {
                    this.SendPropertyChanging("DataRegistrazione", this._DataRegistrazione, value);
                    this._DataRegistrazione = value;
                    this.SendPropertyChanged("DataRegistrazione");
                }
            }
        }
        
        [ColumnEx(Length = 4, SqlUserTypeId = 58, Precision = 16)]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataVersamento_Enasarco
        {
            get
            {
                return this.AdjustValue(this._DataVersamento_Enasarco);
            }
            set
            {
                value = AdjustValue(value);
                if ((this._DataVersamento_Enasarco != value))
                {
                    this.SendPropertyChanging("DataVersamento_Enasarco", this._DataVersamento_Enasarco, value);
                    this._DataVersamento_Enasarco = value;
                    this.SendPropertyChanged("DataVersamento_Enasarco");
                }
            }
        }
        
        /// <summary>
        /// The monetary columns use numeric(18,2). Their ColumnEx attributes record a 9-byte length
        /// and a default of zero.
        /// </summary>
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Delta_Previdenza
        {
            get
            {
                return this._Delta_Previdenza;
            }
            set
            {
                if ((this._Delta_Previdenza != value))
                {
                    this.SendPropertyChanging("Delta_Previdenza", this._Delta_Previdenza, value);
                    this._Delta_Previdenza = value;
                    this.SendPropertyChanged("Delta_Previdenza");
                }
            }
        }
        
        /// <summary>
        /// A bit flag that defaults to false, matching the value set in the constructor.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 104, DefaultTS = "false", Precision = 1)]
        public bool Exported_770
        {
            get
            {
                return this._Exported_770;
            }
            set
            {
                if ((this._Exported_770 != value))
                {
                    this.SendPropertyChanging("Exported_770", this._Exported_770, value);
                    this._Exported_770 = value;
                    this.SendPropertyChanged("Exported_770");
                }
            }
        }
        
        /// <summary>
        /// The xml column is left out of JSON output and out of concurrency checks, since
        /// UpdateCheck is Never.
        /// </summary>
        [JsonIgnore()]
        [ColumnEx(Length = -1 /* MAX */, SqlUserTypeId = 241)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Xml.Linq.XElement ExtraInfo
        {
            get
            {
                return this._ExtraInfo;
            }
            set
            {
                // XElement is compared by reference here. Editing the current element in place
                // raises no change, so to record an edit the property must be given a different
                // instance.
                if ((this._ExtraInfo != value))
                {
                    this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
                    this._ExtraInfo = value;
                    this.SendPropertyChanged("ExtraInfo");
                }
            }
        }
        
        [JsonIgnore()]
        [ColumnEx(Length = -1 /* MAX */, SqlUserTypeId = 241)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoRit", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Xml.Linq.XElement ExtraInfoRit
        {
            get
            {
                return this._ExtraInfoRit;
            }
            set
            {
                if ((this._ExtraInfoRit != value))
                {
                    this.SendPropertyChanging("ExtraInfoRit", this._ExtraInfoRit, value);
                    this._ExtraInfoRit = value;
                    this.SendPropertyChanged("ExtraInfoRit");
                }
            }
        }
        
        /// <summary>
        /// Nullable link to a CGMovT row, guarded like the other keys. After a Ref_CGMovT
        /// assignment it can only change through that reference.
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 56, Description="Id di collegamento al movimento contabile (fattura) con ritenuta che ha gener" +
            "ato l'imponibile IRPEF e relativa ritenuta.", VEName = "CGMovT", Precision = 10)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Nullable<int> Id_CGMovT
        {
            get
            {
                return this._Id_CGMovT;
            }
            set
            {
                if ((this._Id_CGMovT != value))
                {
                    if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
                    this._Id_CGMovT = value;
                    this.SendPropertyChanged("Id_CGMovT");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Imponibile_Enasarco
        {
            get
            {
                return this._Imponibile_Enasarco;
            }
            set
            {
                if ((this._Imponibile_Enasarco != value))
                {
                    this.SendPropertyChanging("Imponibile_Enasarco", this._Imponibile_Enasarco, value);
                    this._Imponibile_Enasarco = value;
                    this.SendPropertyChanged("Imponibile_Enasarco");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Imponibile_Irpef
        {
            get
            {
                return this._Imponibile_Irpef;
            }
            set
            {
                if ((this._Imponibile_Irpef != value))
                {
                    this.SendPropertyChanging("Imponibile_Irpef", this._Imponibile_Irpef, value);
                    this._Imponibile_Irpef = value;
                    this.SendPropertyChanged("Imponibile_Irpef");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Imponibile_Rit
        {
            get
            {
                return this._Imponibile_Rit;
            }
            set
            {
                if ((this._Imponibile_Rit != value))
                {
                    this.SendPropertyChanging("Imponibile_Rit", this._Imponibile_Rit, value);
                    this._Imponibile_Rit = value;
                    this.SendPropertyChanged("Imponibile_Rit");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Importo_En_Agente
        {
            get
            {
                return this._Importo_En_Agente;
            }
            set
            {
                if ((this._Importo_En_Agente != value))
                {
                    this.SendPropertyChanging("Importo_En_Agente", this._Importo_En_Agente, value);
                    this._Importo_En_Agente = value;
                    this.SendPropertyChanged("Importo_En_Agente");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Importo_En_Delta
        {
            get
            {
                return this._Importo_En_Delta;
            }
            set
            {
                if ((this._Importo_En_Delta != value))
                {
                    this.SendPropertyChanging("Importo_En_Delta", this._Importo_En_Delta, value);
                    this._Importo_En_Delta = value;
                    this.SendPropertyChanged("Importo_En_Delta");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Importo_En_Ditta
        {
            get
            {
                return this._Importo_En_Ditta;
            }
            set
            {
                if ((this._Importo_En_Ditta != value))
                {
                    this.SendPropertyChanging("Importo_En_Ditta", this._Importo_En_Ditta, value);
                    this._Importo_En_Ditta = value;
                    this.SendPropertyChanged("Importo_En_Ditta");
                }
            }
        }
        
        /// <summary>
        /// varchar(max) text with no length passed to AdjustValue, unlike the fixed-width codes.
        /// </summary>
        [ColumnEx(Length = -1 /* MAX */, SqlUserTypeId = 167)]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Note_RAMovT
        {
            get
            {
                return this.AdjustValue(this._Note_RAMovT, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._Note_RAMovT != value))
                {
                    this.SendPropertyChanging("Note_RAMovT", this._Note_RAMovT, value);
                    this._Note_RAMovT = value;
                    this.SendPropertyChanged("Note_RAMovT");
                }
            }
        }
        
        /// <summary>
        /// The varchar(20) width is recorded only in the mapping attributes. The AdjustValue calls
        /// get no length for this column.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167)]
        [System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string NumeroDocumento
        {
            get
            {
                return this.AdjustValue(this._NumeroDocumento, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._NumeroDocumento != value))
                {
                    this.SendPropertyChanging("NumeroDocumento", this._NumeroDocumento, value);
                    this._NumeroDocumento = value;
                    this.SendPropertyChanged("NumeroDocumento");
                }
            }
        }
        
        /// <summary>
        /// Percentages of the agent and firm contribution carry three decimals, while the other
        /// percentages carry two. All of them must lie in the inclusive range 0 to 100.
        /// </summary>
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", ChkExpr = "([Perc_Enasarco_Agente]>=(0) AND [Perc_Enasarco_Agente]<=(100))", ChkName = "CK" +
            "_RAMovT_Perc_Enasarco_Agente", Precision = 18, Scale = 3)]
        public decimal Perc_Enasarco_Agente
        {
            get
            {
                return this._Perc_Enasarco_Agente;
            }
            set
            {
                if ((this._Perc_Enasarco_Agente != value))
                {
                    this.SendPropertyChanging("Perc_Enasarco_Agente", this._Perc_Enasarco_Agente, value);
                    this._Perc_Enasarco_Agente = value;
                    this.SendPropertyChanged("Perc_Enasarco_Agente");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", ChkExpr = "([Perc_Enasarco_Ditta]>=(0) AND [Perc_Enasarco_Ditta]<=(100))", ChkName = "CK_R" +
            "AMovT_Perc_Enasarco_Ditta", Precision = 18, Scale = 3)]
        public decimal Perc_Enasarco_Ditta
        {
            get
            {
                return this._Perc_Enasarco_Ditta;
            }
            set
            {
                if ((this._Perc_Enasarco_Ditta != value))
                {
                    this.SendPropertyChanging("Perc_Enasarco_Ditta", this._Perc_Enasarco_Ditta, value);
                    this._Perc_Enasarco_Ditta = value;
                    this.SendPropertyChanged("Perc_Enasarco_Ditta");
                }
            }
        }
        
        /// <summary>
        /// The CK_RAMovT_Perc_Imponibile check limits the value to the inclusive range 0 to 100.
        /// For example, 100 passes and 100.01 fails.
        /// </summary>
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Description="% per il calcolo dell\'imponibile IRPEF.", ChkExpr = "([Perc_Imponibile]>=(0) AND [Perc_Imponibile]<=(100))", ChkName = "CK_R" +
            "AMovT_Perc_Imponibile", Precision = 18, Scale = 2)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc_Imponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal Perc_Imponibile
        {
            get
            {
                return this._Perc_Imponibile;
            }
            set
            {
                if ((this._Perc_Imponibile != value))
                {
                    this.SendPropertyChanging("Perc_Imponibile", this._Perc_Imponibile, value);
                    this._Perc_Imponibile = value;
                    this.SendPropertyChanged("Perc_Imponibile");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", ChkExpr = "([Perc_Previdenza]>=(0) AND [Perc_Previdenza]<=(100))", ChkName = "CK_R" +
            "AMovT_Perc_Previdenza", Precision = 18, Scale = 2)]
        public decimal Perc_Previdenza
        {
            get
            {
                return this._Perc_Previdenza;
            }
            set
            {
                if ((this._Perc_Previdenza != value))
                {
                    this.SendPropertyChanging("Perc_Previdenza", this._Perc_Previdenza, value);
                    this._Perc_Previdenza = value;
                    this.SendPropertyChanged("Perc_Previdenza");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Description="% per il calcolo della ritenuta.", ChkExpr = "([Perc_Ritenuta]>=(0) AND [Perc_Ritenuta]<=(100))", ChkName = "CK_RAM" +
            "ovT_Perc_Ritenuta", Precision = 18, Scale = 2)]
        public decimal Perc_Ritenuta
        {
            get
            {
                return this._Perc_Ritenuta;
            }
            set
            {
                if ((this._Perc_Ritenuta != value))
                {
                    this.SendPropertyChanging("Perc_Ritenuta", this._Perc_Ritenuta, value);
                    this._Perc_Ritenuta = value;
                    this.SendPropertyChanged("Perc_Ritenuta");
                }
            }
        }
        
        /// <summary>
        /// The database computes this column from ProvvisorioDaDocumento and Cd_Simulazione. It is
        /// generated there, never used in concurrency checks and read back after each save, so
        /// values written here are not what gets stored.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 104, ExpressionTS = "+(((sf.OR(sf.EQ({0}.ProvvisorioDaDocumento, true), sf.IsNotNull({0}.Cd_Simulazione))) ?" +
            " 1 : 0)) != 0", ExpressionCS = "((((ProvvisorioDaDocumento == true || Cd_Simulazione != null) ? 1 : 0))) != 0", Precision = 1, DepOnColums = "Cd_Simulazione,ProvvisorioDaDocumento")]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvisorio", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never, AutoSync=System.Data.Linq.Mapping.AutoSync.Always, Expression="(isnull(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL t" +
            "hen (1) else (0) end,(0)),(0)))")]
        public bool Provvisorio
        {
            get
            {
                return this._Provvisorio;
            }
            set
            {
                // The setter still exists so that materialization and RefreshComputedProperties
                // can write the in-memory value.
                if ((this._Provvisorio != value))
                {
                    this.SendPropertyChanging("Provvisorio", this._Provvisorio, value);
                    this._Provvisorio = value;
                    this.SendPropertyChanged("Provvisorio");
                }
            }
        }
        
        /// <summary>
        /// The same rule as the database expression, evaluated in memory. For example,
        /// ProvvisorioDaDocumento false with Cd_Simulazione "S1" gives true, and false with a null
        /// code gives false.
        /// </summary>
        [JsonIgnore()]
        public bool Provvisorio_Computed { get => this.ProvvisorioDaDocumento || this.Cd_Simulazione != null ? true : false; }

        /// <summary>
        /// One of the two inputs to Provvisorio. Setting it does not update Provvisorio until
        /// RefreshComputedProperties runs.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 104, DefaultTS = "false", Description="Indica se il movimento di ritenuta è provvisorio da documento", Precision = 1)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvisorioDaDocumento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public bool ProvvisorioDaDocumento
        {
            get
            {
                return this._ProvvisorioDaDocumento;
            }
            set
            {
                if ((this._ProvvisorioDaDocumento != value))
                {
                    this.SendPropertyChanging("ProvvisorioDaDocumento", this._ProvvisorioDaDocumento, value);
                    this._ProvvisorioDaDocumento = value;
                    this.SendPropertyChanged("ProvvisorioDaDocumento");
                }
            }
        }
        
        [ColumnEx(Length = 1, SqlUserTypeId = 104, DefaultTS = "false", Precision = 1)]
        public bool Stampato
        {
            get
            {
                return this._Stampato;
            }
            set
            {
                if ((this._Stampato != value))
                {
                    this.SendPropertyChanging("Stampato", this._Stampato, value);
                    this._Stampato = value;
                    this.SendPropertyChanged("Stampato");
                }
            }
        }
        
        /// <summary>
        /// The byte range is limited to 0 to 2 by CK_RAMovT_Tipo_Previdenza, with 1 as the default.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 48, DefaultTS = "1", ChkExpr = "([Tipo_Previdenza]>=(0) AND [Tipo_Previdenza]<=(2))", ChkName = "CK_RAM" +
            "ovT_Tipo_Previdenza", Precision = 3)]
        public byte Tipo_Previdenza
        {
            get
            {
                return this._Tipo_Previdenza;
            }
            set
            {
                if ((this._Tipo_Previdenza != value))
                {
                    this.SendPropertyChanging("Tipo_Previdenza", this._Tipo_Previdenza, value);
                    this._Tipo_Previdenza = value;
                    this.SendPropertyChanged("Tipo_Previdenza");
                }
            }
        }
        
        /// <summary>
        /// The description records how the total is built from CGMovR rows elsewhere. This property
        /// only stores the value it is given.
        /// </summary>
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Description="Valore totale dei compensi in EUR.  ABL: SUM(CGMovR.ImportoV) WHERE CGCont" +
            "o.RATipo IN (1, 2) AND CGMovR.TipoRiga = 1", Precision = 18, Scale = 2)]
        public decimal Tot_Compenso
        {
            get
            {
                return this._Tot_Compenso;
            }
            set
            {
                if ((this._Tot_Compenso != value))
                {
                    this.SendPropertyChanging("Tot_Compenso", this._Tot_Compenso, value);
                    this._Tot_Compenso = value;
                    this.SendPropertyChanged("Tot_Compenso");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Tot_Documento
        {
            get
            {
                return this._Tot_Documento;
            }
            set
            {
                if ((this._Tot_Documento != value))
                {
                    this.SendPropertyChanging("Tot_Documento", this._Tot_Documento, value);
                    this._Tot_Documento = value;
                    this.SendPropertyChanged("Tot_Documento");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Tot_Imposta
        {
            get
            {
                return this._Tot_Imposta;
            }
            set
            {
                if ((this._Tot_Imposta != value))
                {
                    this.SendPropertyChanging("Tot_Imposta", this._Tot_Imposta, value);
                    this._Tot_Imposta = value;
                    this.SendPropertyChanged("Tot_Imposta");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, Description="Valore totale delle somme non soggette in EUR", DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Tot_NonSoggetto
        {
            get
            {
                return this._Tot_NonSoggetto;
            }
            set
            {
                if ((this._Tot_NonSoggetto != value))
                {
                    this.SendPropertyChanging("Tot_NonSoggetto", this._Tot_NonSoggetto, value);
                    this._Tot_NonSoggetto = value;
                    this.SendPropertyChanged("Tot_NonSoggetto");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Precision = 18, Scale = 2)]
        public decimal Tot_Previdenza
        {
            get
            {
                return this._Tot_Previdenza;
            }
            set
            {
                if ((this._Tot_Previdenza != value))
                {
                    this.SendPropertyChanging("Tot_Previdenza", this._Tot_Previdenza, value);
                    this._Tot_Previdenza = value;
                    this.SendPropertyChanged("Tot_Previdenza");
                }
            }
        }
        
        [ColumnEx(Length = 9, SqlUserTypeId = 108, DefaultTS = "0", Description="Valore totale della ritenuta in EUR", Precision = 18, Scale = 2)]
        public decimal Tot_Ritenuta
        {
            get
            {
                return this._Tot_Ritenuta;
            }
            set
            {
                if ((this._Tot_Ritenuta != value))
                {
                    this.SendPropertyChanging("Tot_Ritenuta", this._Tot_Ritenuta, value);
                    this._Tot_Ritenuta = value;
                    this.SendPropertyChanged("Tot_Ritenuta");
                }
            }
        }
        
        /// <summary>
        /// Row version used for optimistic concurrency. The database sets it and reads it back
        /// after every insert and update, so an update made with a stale Ts does not match the
        /// stored row.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        #endregion
        #region Computed Fields
        /// <summary>
        /// Copies the in-memory formula into Provvisorio so the object agrees with the database
        /// computation before a save or a refresh.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            this.Provvisorio = this.Provvisorio_Computed;
        }
        #endregion
        #region Table Relations
        /// <summary>
        /// Assigning a CF moves this row from the old parent's Set_RAMovT to the new one's and
        /// copies the parent's Cd_CF into the key field.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable=false)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                CF previousValue = this._Ref_CF.Entity;
                // The second test lets the first assignment run even when the value equals the
                // current one, for example null on a new row. That first run marks the reference
                // as assigned and synchronizes the key.
                if (((previousValue != value) 
                            || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF");
                    // The reference is cleared before removing this row from the old parent's
                    // collection. This keeps both sides consistent while that collection's
                    // callbacks run.
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
                        previousValue.Set_RAMovT.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        // Adding this row to the new parent's collection keeps the reverse side of
                        // the association in step.
                        value.Set_RAMovT.Add(this);
                        // The key field is written directly because the Cd_CF setter would now
                        // throw, since the reference has just been assigned.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        // Clearing the reference also clears the stored key.
                        this._Cd_CF = null;
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }
        
        /// <summary>
        /// Same synchronization as Ref_CF for the link to CGMovT. The association also records a
        /// cascading delete rule for this foreign key.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable=true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
        public CGMovT Ref_CGMovT
        {
            get
            {
                return this._Ref_CGMovT.Entity;
            }
            set
            {
                CGMovT previousValue = this._Ref_CGMovT.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGMovT");
                    if ((previousValue != null))
                    {
                        this._Ref_CGMovT.Entity = null;
                        previousValue.Set_RAMovT.Remove(this);
                    }
                    this._Ref_CGMovT.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAMovT.Add(this);
                        this._Id_CGMovT = value.Id_CGMovT;
                    }
                    else
                    {
                        // A null CGMovT leaves the nullable key without a value.
                        this._Id_CGMovT = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_CGMovT");
                }
            }
        }
        
        /// <summary>
        /// Assigning a Simulazione also changes Cd_Simulazione. That affects Provvisorio_Computed
        /// but not Provvisorio until RefreshComputedProperties runs.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable=true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
        public Simulazione Ref_Simulazione
        {
            get
            {
                return this._Ref_Simulazione.Entity;
            }
            set
            {
                Simulazione previousValue = this._Ref_Simulazione.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Simulazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Simulazione");
                    if ((previousValue != null))
                    {
                        this._Ref_Simulazione.Entity = null;
                        previousValue.Set_RAMovT.Remove(this);
                    }
                    this._Ref_Simulazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAMovT.Add(this);
                        this._Cd_Simulazione = value.Cd_Simulazione;
                    }
                    else
                    {
                        this._Cd_Simulazione = null;
                    }
                    this.SendPropertyChanged("Ref_Simulazione");
                }
            }
        }
        
        /// <summary>
        /// Same synchronization pattern for the TipoReddito reference and its two-character code.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable=true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_TipoReddito", Storage="_Ref_TipoReddito", ThisKey="Cd_TipoReddito", OtherKey="Cd_TipoReddito", IsForeignKey=true)]
        public TipoReddito Ref_TipoReddito
        {
            get
            {
                return this._Ref_TipoReddito.Entity;
            }
            set
            {
                TipoReddito previousValue = this._Ref_TipoReddito.Entity;
                if (((previousValue != value) 
                            || (this._Ref_TipoReddito.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_TipoReddito");
                    if ((previousValue != null))
                    {
                        this._Ref_TipoReddito.Entity = null;
                        previousValue.Set_RAMovT.Remove(this);
                    }
                    this._Ref_TipoReddito.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAMovT.Add(this);
                        this._Cd_TipoReddito = value.Cd_TipoReddito;
                    }
                    else
                    {
                        this._Cd_TipoReddito = null;
                    }
                    this.SendPropertyChanged("Ref_TipoReddito");
                }
            }
        }
        
        /// <summary>
        /// Same synchronization pattern for the Tributo reference and its four-character code.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable=true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovT_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
        public Tributo Ref_Tributo
        {
            get
            {
                return this._Ref_Tributo.Entity;
            }
            set
            {
                Tributo previousValue = this._Ref_Tributo.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Tributo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Tributo");
                    if ((previousValue != null))
                    {
                        this._Ref_Tributo.Entity = null;
                        previousValue.Set_RAMovT.Remove(this);
                    }
                    this._Ref_Tributo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAMovT.Add(this);
                        this._Cd_Tributo = value.Cd_Tributo;
                    }
                    else
                    {
                        this._Cd_Tributo = null;
                    }
                    this.SendPropertyChanged("Ref_Tributo");
                }
            }
        }
        
        /// <summary>
        /// Child rows linked by Id_RAMovT. AttachToContext walks these children when this row is
        /// not being inserted.
        /// </summary>
        [System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovR_RAMovT", Storage="_Set_RAMovR", ThisKey="Id_RAMovT", OtherKey="Id_RAMovT")]
        public EntitySet<RAMovR> Set_RAMovR
        {
            get
            {
                return this._Set_RAMovR;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping the set
                // object. Each added or removed child therefore still goes through the attach and
                // detach callbacks.
                this._Set_RAMovR.Assign(value);
            }
        }
        
        /// <summary>
        /// Called by the EntitySet when a child is added, so the child's back reference points at
        /// this row.
        /// </summary>
        private void attach_RAMovR(RAMovR entity)
        {
            this.SendPropertyChanging("Ref_RAMovT");
            entity.Ref_RAMovT = this;
        }
        
        /// <summary>
        /// Called by the EntitySet when a child is removed, so the child's back reference is
        /// cleared.
        /// </summary>
        private void detach_RAMovR(RAMovR entity)
        {
            this.SendPropertyChanging("Ref_RAMovT");
            entity.Ref_RAMovT = null;
        }

        #endregion
        #region Check Validation
        /// <summary>
        /// Runs all seven checks without stopping at the first failure, so messages ends up with
        /// the name of every failing check. The result is true only when every check passes.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced, so callers that do not need the names can omit it. The
            // individual check methods below call Add directly and need a non-null list.
            messages = messages ?? new List<string>();
            // The flag starts true and turns false on the first failed check. It is returned
            // unchanged after all checks have run.
            var hasErrors = true;
            if (!this.ValidateCheck_CK_RAMovT_Cd_CF(messages))
            {
                hasErrors = false;
            }
            if (!this.ValidateCheck_CK_RAMovT_Perc_Enasarco_Agente(messages))
            {
                hasErrors = false;
            }
            if (!this.ValidateCheck_CK_RAMovT_Perc_Enasarco_Ditta(messages))
            {
                hasErrors = false;
            }
            if (!this.ValidateCheck_CK_RAMovT_Perc_Imponibile(messages))
            {
                hasErrors = false;
            }
            if (!this.ValidateCheck_CK_RAMovT_Perc_Previdenza(messages))
            {
                hasErrors = false;
            }
            if (!this.ValidateCheck_CK_RAMovT_Perc_Ritenuta(messages))
            {
                hasErrors = false;
            }
            if (!this.ValidateCheck_CK_RAMovT_Tipo_Previdenza(messages))
            {
                hasErrors = false;
            }
            return hasErrors;
        }

        /// <summary>
        /// The attribute carries the same rule in C#, script and SQL form. The SQL form accepts
        /// codes beginning with F or C, for example "F000123", and rejects any other first
        /// character.
        /// </summary>
        [CheckMethod(Name = "CK_RAMovT_Cd_CF", Columns = "Cd_CF", SourceCS = "(sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"F\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\")))", SourceSQL = "(left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C')")]
		public bool ValidateCheck_CK_RAMovT_Cd_CF(List<string> messages) 
		{
            if (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "F"), sf.EQ(sf.Left(Cd_CF, 1), "C")).IsNotFalse()) return true;
			// The constraint name is added as the message, so callers can match failures to the
			// database check of the same name.
			messages.Add("CK_RAMovT_Cd_CF");
			return false;
        }

        /// <summary>
        /// Inclusive bounds as in the SQL constraint: 0 and 100 pass, while -0.001 and 100.001
        /// fail.
        /// </summary>
        [CheckMethod(Name = "CK_RAMovT_Perc_Enasarco_Agente", Columns = "Perc_Enasarco_Agente", SourceCS = "Perc_Enasarco_Agente >= 0 && Perc_Enasarco_Agente <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Enasarco_Agente, 0), sf.LE({0}.Perc_Enasarco_Agente, 100)))", SourceSQL = "([Perc_Enasarco_Agente]>=(0) AND [Perc_Enasarco_Agente]<=(100))")]
		public bool ValidateCheck_CK_RAMovT_Perc_Enasarco_Agente(List<string> messages) 
		{
            if (Perc_Enasarco_Agente >= 0 && Perc_Enasarco_Agente <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Enasarco_Agente");
			return false;
        }

        [CheckMethod(Name = "CK_RAMovT_Perc_Enasarco_Ditta", Columns = "Perc_Enasarco_Ditta", SourceCS = "Perc_Enasarco_Ditta >= 0 && Perc_Enasarco_Ditta <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Enasarco_Ditta, 0), sf.LE({0}.Perc_Enasarco_Ditta, 100)))", SourceSQL = "([Perc_Enasarco_Ditta]>=(0) AND [Perc_Enasarco_Ditta]<=(100))")]
		public bool ValidateCheck_CK_RAMovT_Perc_Enasarco_Ditta(List<string> messages) 
		{
            if (Perc_Enasarco_Ditta >= 0 && Perc_Enasarco_Ditta <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Enasarco_Ditta");
			return false;
        }

        [CheckMethod(Name = "CK_RAMovT_Perc_Imponibile", Columns = "Perc_Imponibile", SourceCS = "Perc_Imponibile >= 0 && Perc_Imponibile <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Imponibile, 0), sf.LE({0}.Perc_Imponibile, 100)))", SourceSQL = "([Perc_Imponibile]>=(0) AND [Perc_Imponibile]<=(100))")]
		public bool ValidateCheck_CK_RAMovT_Perc_Imponibile(List<string> messages) 
		{
            if (Perc_Imponibile >= 0 && Perc_Imponibile <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Imponibile");
			return false;
        }

        [CheckMethod(Name = "CK_RAMovT_Perc_Previdenza", Columns = "Perc_Previdenza", SourceCS = "Perc_Previdenza >= 0 && Perc_Previdenza <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Previdenza, 0), sf.LE({0}.Perc_Previdenza, 100)))", SourceSQL = "([Perc_Previdenza]>=(0) AND [Perc_Previdenza]<=(100))")]
		public bool ValidateCheck_CK_RAMovT_Perc_Previdenza(List<string> messages) 
		{
            if (Perc_Previdenza >= 0 && Perc_Previdenza <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Previdenza");
			return false;
        }

        [CheckMethod(Name = "CK_RAMovT_Perc_Ritenuta", Columns = "Perc_Ritenuta", SourceCS = "Perc_Ritenuta >= 0 && Perc_Ritenuta <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Perc_Ritenuta, 0), sf.LE({0}.Perc_Ritenuta, 100)))", SourceSQL = "([Perc_Ritenuta]>=(0) AND [Perc_Ritenuta]<=(100))")]
		public bool ValidateCheck_CK_RAMovT_Perc_Ritenuta(List<string> messages) 
		{
            if (Perc_Ritenuta >= 0 && Perc_Ritenuta <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Ritenuta");
			return false;
        }

        /// <summary>
        /// Tipo_Previdenza is a byte, so only the upper bound can fail. For example, 2 passes and 3
        /// adds CK_RAMovT_Tipo_Previdenza to messages.
        /// </summary>
        [CheckMethod(Name = "CK_RAMovT_Tipo_Previdenza", Columns = "Tipo_Previdenza", SourceCS = "Tipo_Previdenza >= 0 && Tipo_Previdenza <= 2", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Tipo_Previdenza, 0), sf.LE({0}.Tipo_Previdenza, 2)))", SourceSQL = "([Tipo_Previdenza]>=(0) AND [Tipo_Previdenza]<=(2))")]
		public bool ValidateCheck_CK_RAMovT_Tipo_Previdenza(List<string> messages) 
		{
            if (Tipo_Previdenza >= 0 && Tipo_Previdenza <= 2) return true;
			messages.Add("CK_RAMovT_Tipo_Previdenza");
			return false;
        }

        #endregion
        #endregion
        #region Operations

        /// <summary>
        /// Forwards to Id_RAMovT, so writing it goes through the key setter and its change
        /// notification.
        /// </summary>
        public int SqlIdentityProperty
        {
            get => Id_RAMovT; set => Id_RAMovT = value;
        }
        #endregion
    
        #region Inner classes
        /// <summary>
        /// Value holder for the single integer key. It converts the key between object arrays,
        /// resource ids, dynamic-LINQ filter text and expression trees.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            #region Columns
            /// <summary>
            /// A public field rather than a property, read directly by FindByPK and captured by
            /// ToWhere.
            /// </summary>
            public int Id_RAMovT;
            #endregion
            #region Domains

            /// <summary>
            /// The domain is fixed at ERP for every key of this table.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }
            
            #endregion

            #region Initialize and Constructors

            /// <summary>
            /// All the constructors end here, so the key is set in one place.
            /// </summary>
            private void initialize(int Id_RAMovT)
            {
                this.Id_RAMovT = Id_RAMovT;
            }

            public PK(int Id_RAMovT)
            {
                initialize(Id_RAMovT);
            }

            /// <summary>
            /// Reads only the first element and converts it with Convert.ToInt32. An empty array
            /// throws, and a null element becomes 0.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as an int key, and the resulting object array goes
            /// through the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(int)), dc)
            {
            }
            #endregion
    
            #region ToDLinqWhere, ToWhere, ToResourceId
            /// <summary>
            /// Builds dynamic-LINQ filter text on the key. The key literal is rendered by the
            /// ToDLinq extension.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var w = "Id_RAMovT = " + Id_RAMovT.ToDLinq();
                // A blank filter returns the key clause alone. Otherwise the two parts are merged
                // into the form (key clause) && (extra filter), and the parentheses keep an extra
                // filter containing || from widening the match.
                if (extraFilter.IsNullOrWhiteSpace()) return w; else return "({0}) && ({1})".Merge(w, extraFilter);
            }

            /// <summary>
            /// The lambda reads this PK's field when the expression is evaluated, not when it is
            /// built. Changing Id_RAMovT on the same PK afterwards therefore changes the filter.
            /// </summary>
            public Expression<Func<RAMovT, bool>> ToWhere()
            {
                return (e) =>
                    (e.Id_RAMovT == Id_RAMovT);
            }

            /// <summary>
            /// Encodes the integer key into resource-id form, which the ResourceId constructor
            /// above decodes again.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Id_RAMovT);
            }

            /// <summary>
            /// Returns only the key number. For example, key 42 gives "42", unlike the entity's own
            /// ToString.
            /// </summary>
            public override string ToString()
            {
                return Id_RAMovT.ToString();
            }

            #endregion
        }
        #endregion
    }
}
