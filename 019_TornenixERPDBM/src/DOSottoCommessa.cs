/*
 * Maps the dbo.DOSottoCommessa table to a LINQ to SQL entity that also plugs into the Tornenix DBM
 * change-tracking layer through its DbmEntity base. Scalar columns are exposed as properties that
 * pass values through AdjustValue on both read and write, then report each real change through
 * SendPropertyChanging and SendPropertyChanged. Three parent references (CF, DOCommessa,
 * DOCommessaStato) keep their key fields and the parents' child collections in step, and eleven
 * child collections set each child's back reference when it is added or removed. Static FindByPK
 * overloads build a key filter, optionally narrow it with dynamic LINQ text and a projection, and
 * return an entity, a projected object or an open SqlDataReader. The nested PK type converts the
 * single string key between object arrays, resource ids, expressions and filter text.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Linq;
    using Attributes = Tornenix.DBM.Attributes;
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Linq;
    using Tornenix.Linq.Dynamic;
    using Extensions = Tornenix.Extensions;
    using Newtonsoft.Json;

    #pragma warning disable 1591

    /// <summary>
    /// Both mapping attributes name dbo.DOSottoCommessa and a single key column,
    /// Cd_DOSottoCommessa, which every key helper in this class assumes. The debugger display shows
    /// that key and the change action held by ChangeTracker.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOSottoCommessa")]
    [Tornenix.DBM.Attributes.DbTableAttribute(
        Name = "dbo.DOSottoCommessa",
        PrimaryKeys = "Cd_DOSottoCommessa"
        )]
    [global::System.Diagnostics.DebuggerDisplay("DOSottoCommessa [{Cd_DOSottoCommessa}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.Serializable()]
    public class DOSottoCommessa : Tornenix.DBM.DbmEntity
    {
        /// <summary>
        /// Column properties read and write these backing fields. Clone and the reference setters
        /// write some of them directly, which skips the setters' checks and change notifications.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_DOSottoCommessa;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XElement _Attributi;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_DOCommessa;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_DOCommessaStato;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _DataFinePresunta;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _DataFineReale;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime? _DataInizio;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DescrizioneBreve;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _NoteDOSottoCommessa;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XElement _NoteXML;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Provvigione;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Sconto;
        /// <summary>
        /// Row version value; it is produced by the database, as the Ts property mapping below
        /// declares.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// A default EntityRef holds nothing loaded or assigned, so HasLoadedOrAssignedValue stays
        /// false until Ref_CF is set or LINQ to SQL loads the parent; while it is false, the Cd_CF
        /// setter may change the key.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<DOCommessa> _Ref_DOCommessa;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<DOCommessaStato> _Ref_DOCommessaStato;
        /// <summary>
        /// Every child collection is built in the constructor with an attach and a detach callback,
        /// so adding a child to it or removing one also rewrites that child's Ref_DOSottoCommessa.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CATes> _Set_CATes;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<DOIva> _Set_DOIva;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<DORig> _Set_DORig;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<DORigSpesa> _Set_DORigSpesa;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<MGMov> _Set_MGMov;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<MGMovInt> _Set_MGMovInt;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<MGOrdImp> _Set_MGOrdImp;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<PROL> _Set_PROL;

        /// <summary>
        /// The not-null string columns get starting values through their setters, so these values
        /// pass through AdjustValue exactly as any later assignment would.
        /// </summary>
        public DOSottoCommessa()
        {
            // The tracker is created before any property setter runs below, because each setter
            // reports its change through SendPropertyChanging.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            Cd_DOSottoCommessa = string.Empty;
            // Ten spaces, the full width of the char(10) column. The setter accepts this because
            // no DOCommessa reference is loaded or assigned yet.
            Cd_DOCommessa = "          ";
            Descrizione = string.Empty;
            Provvigione = string.Empty;
            Sconto = string.Empty;
            // Explicitly empty references keep the foreign key setters (Cd_CF, Cd_DOCommessa,
            // Cd_DOCommessaStato) writable until a parent is assigned.
            _Ref_CF = default(EntityRef<CF>);
            _Ref_DOCommessa = default(EntityRef<DOCommessa>);
            _Ref_DOCommessaStato = default(EntityRef<DOCommessaStato>);
            // EntitySet invokes the first delegate when an entity is added to the set and the
            // second when one is removed; each pair is defined next to its collection property
            // below.
            _Set_CATes = new EntitySet<CATes>(attach_CATes, detach_CATes);
            _Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
            _Set_DOIva = new EntitySet<DOIva>(attach_DOIva, detach_DOIva);
            _Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
            _Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
            _Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
            _Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(attach_GPIstanzaAttivita, detach_GPIstanzaAttivita);
            _Set_MGMov = new EntitySet<MGMov>(attach_MGMov, detach_MGMov);
            _Set_MGMovInt = new EntitySet<MGMovInt>(attach_MGMovInt, detach_MGMovInt);
            _Set_MGOrdImp = new EntitySet<MGOrdImp>(attach_MGOrdImp, detach_MGOrdImp);
            _Set_PROL = new EntitySet<PROL>(attach_PROL, detach_PROL);
        }

        /// <summary>
        /// The parameterless constructor runs first, so the tracker and collections exist before
        /// the key is set. The key then goes through its setter and gets the same adjustment and
        /// notification as any assignment.
        /// </summary>
        public DOSottoCommessa(
            string cd_DOSottoCommessa
            )
            : this()
        {
            Cd_DOSottoCommessa = cd_DOSottoCommessa;
        }

        /// <summary>
        /// A new PK is built on every read from the key's current value; a PK obtained earlier
        /// keeps the old string if the key is changed afterwards.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        override public Tornenix.DBM.IPK IPK
        {
            get { return new PK(Cd_DOSottoCommessa); }
        }

        /// <summary>
        /// Typed form of IPK; it also creates a fresh PK on each access.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        public DOSottoCommessa.PK PK1
        {
            get { return new PK(Cd_DOSottoCommessa); }
        }

        /// <summary>
        /// A one-element array in key-column order. The object[] overloads of FindByPK and
        /// PkToWhere read only element 0, so this array round-trips through them.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        override public object[] PKAsObjectArray
        {
            get { return new object[] { Cd_DOSottoCommessa }; }
        }

        /// <summary>
        /// The key rendered by the ToSqlLiteral extension, one element for the single key column.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        override public string[] PKAsSqlLiteralArray
        {
            get { return new string[] { Cd_DOSottoCommessa.ToSqlLiteral() }; }
        }

        /// <summary>
        /// Decodes the resource id into a PK, then returns the filter text built by
        /// PK.ToDLinqWhere, combined with extraFilter when one is given.
        /// </summary>
        static public string ToDLinqWhere(
            Tornenix.DBM.ResourceId resourceId,
            string extraFilter = null
            )
        {
            return new DOSottoCommessa.PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read, through Convert.ToString. A null element becomes an empty string,
        /// and an empty array throws IndexOutOfRangeException.
        /// </summary>
        static public Expression<Func<DOSottoCommessa, bool>> PkToWhere(
            object[] pks
            )
        {
            return new DOSottoCommessa.PK(pks).ToWhere();
        }

        /// <summary>
        /// Shared base for every FindByPK and FindByPK1 overload. The query is deferred: nothing
        /// runs until FirstOrDefault, ToList or ExecReader. Because the lambda compares against a
        /// captured argument, LINQ to SQL sends the key to SQL as a parameter.
        /// </summary>
        static private IQueryable<DOSottoCommessa> findByPK(
            DC dc,
            string Cd_DOSottoCommessa
            )
        {
            return dc
                   .DOSottoCommessa
                   .Where
                   (
                       e =>
                           e.Cd_DOSottoCommessa == Cd_DOSottoCommessa
                   );
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        static public DOSottoCommessa FindByPK(
            DC dc,
            string Cd_DOSottoCommessa,
            string extraWhere = null
            )
        {
            // Returns null when no row has the key or when extraWhere excludes it. Since the key
            // is the table's primary key, the query yields at most one row. The extraWhere text is
            // parsed against DOSottoCommessa members.
            var query = findByPK
                (
                    dc: dc,
                    Cd_DOSottoCommessa: Cd_DOSottoCommessa
                );
            // The string Where comes from the dynamic LINQ namespace. Chained Where calls combine
            // as AND, so extraWhere can only narrow the key match, never widen it.
            if (extraWhere != null) query = query.Where(extraWhere);
            return
                query.FirstOrDefault();
        }

        /// <summary>
        /// Delegates with the key taken from pk; a null pk throws NullReferenceException before any
        /// query is built.
        /// </summary>
        static public DOSottoCommessa FindByPK(
            DC dc,
            DOSottoCommessa.PK pk,
            string extraWhere = null
            )
        {
            return
                DOSottoCommessa.FindByPK
                (
                    dc: dc,
                    Cd_DOSottoCommessa: pk.Cd_DOSottoCommessa, extraWhere: extraWhere
                );
        }

        /// <summary>
        /// The PK is built from pks[0] alone, converted to string, and the lookup then goes through
        /// the PK overload.
        /// </summary>
        static public DOSottoCommessa FindByPK(
            DC dc,
            object[] pks,
            string extraWhere = null
            )
        {
            return
                DOSottoCommessa.FindByPK
                (
                    dc: dc,
                    pk: new DOSottoCommessa.PK(pks, dc), extraWhere: extraWhere
                );
        }

        /// <summary>
        /// The query is typed as a plain IQueryable so that the string Select can turn the element
        /// type into a dynamic class. For example, projection "Cd_DOSottoCommessa, Descrizione"
        /// becomes "new(Cd_DOSottoCommessa, Descrizione)", giving an object with just those two
        /// members. A null projection returns the whole entity typed as object. ToList runs the
        /// query, and FirstOrDefault returns the first result or null.
        /// </summary>
        static public object FindByPK(
            DC dc,
            string projection,
            string Cd_DOSottoCommessa,
            string extraWhere = null
            )
        {
            // Build query
            IQueryable query =
                findByPK
                (
                    dc: dc,
                    Cd_DOSottoCommessa: Cd_DOSottoCommessa
                );
            // The extra filter has to be applied before the projection. After Select, the elements
            // expose only the projected members, so a filter on any other column could no longer
            // name it.
            if (extraWhere != null)
                query = query.Where(extraWhere);

            // Add projection and extra filter
            if (projection != null)
                query = query.Select("new(" + projection + ")");

            // Return result
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Delegates with the key taken from pk, keeping the same projection and extra filter.
        /// </summary>
        static public object FindByPK(
            DC dc,
            string projection,
            DOSottoCommessa.PK pk,
            string extraWhere = null
            )
        {
            return
                DOSottoCommessa.FindByPK
                (
                    dc: dc,
                    projection: projection,
                    Cd_DOSottoCommessa: pk.Cd_DOSottoCommessa,
                    extraWhere: extraWhere
                );
        }

        /// <summary>
        /// Builds the PK from pks[0] and goes through the PK overload above.
        /// </summary>
        static public object FindByPK(
            DC dc,
            string projection,
            object[] pks,
            string extraWhere = null
            )
        {
            return
                DOSottoCommessa.FindByPK
                (
                    dc: dc,
                    projection: projection,
                    pk: new DOSottoCommessa.PK(pks, dc),
                    extraWhere: extraWhere
                );
        }

        /// <summary>
        /// Builds the same filtered and optionally projected query as the object-returning
        /// overload. Instead of materializing it, it turns the query into a SqlCommand through
        /// dc.GetSqlCommand and executes it. The returned reader's columns are the projected
        /// members, or all mapped columns when projection is null. The caller must read and dispose
        /// the reader.
        /// </summary>
        static public SqlDataReader FindByPK1(
            DC dc,
            string projection,
            string Cd_DOSottoCommessa,
            string extraWhere = null
            )
        {
            // Build query
            IQueryable query =
                findByPK
                (
                    dc: dc,
                    Cd_DOSottoCommessa: Cd_DOSottoCommessa
                );
            // Same order as in FindByPK: filter on entity members first, then project.
            if (extraWhere != null)
                query = query.Where(extraWhere);

            // Add projection and extra filter
            if (projection != null)
                query = query.Select("new(" + projection + ")");

            // Execute query and return SqlDataReader
            return dc.GetSqlCommand(query).ExecReader();
        }

        /// <summary>
        /// Delegates with the key taken from pk.
        /// </summary>
        static public SqlDataReader FindByPK1(
            DC dc,
            string projection,
            DOSottoCommessa.PK pk,
            string extraWhere = null
            )
        {
            return
                DOSottoCommessa.FindByPK1
                (
                    dc: dc,
                    projection: projection,
                    Cd_DOSottoCommessa: pk.Cd_DOSottoCommessa,
                    extraWhere: extraWhere
                );
        }

        /// <summary>
        /// Variant taking the key as an object array: pks[0] becomes the PK, and the call goes
        /// through the PK overload of FindByPK1.
        /// </summary>
        static public SqlDataReader FindByPK1a(
            DC dc,
            string projection,
            object[] pks,
            string extraWhere = null
            )
        {
            return
                DOSottoCommessa.FindByPK1
                (
                    dc: dc,
                    projection: projection,
                    pk: new DOSottoCommessa.PK(pks, dc),
                    extraWhere: extraWhere
                );
        }

        /// <summary>
        /// Attaches this entity through the base class first and then, unless attachChildren is
        /// false or the tracker marks this entity as Insert, attaches every child in all eleven
        /// collections with attachChildren true. The parent is thus always attached before its
        /// children.
        /// </summary>
        public void AttachToContext(
            DC dc,
            bool attachChildren = true
            )
        {
            // With deferred loading on, the foreach loops below would make each EntitySet query
            // the database for children not yet loaded, instead of walking only the graph built in
            // memory. The message says the model must be saved through a DataContext with
            // DeferredLoadingEnabled set to false.
            if (dc.DeferredLoadingEnabled)
                throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // Attach this to context
            base.AttachToContext(dc);

            // Attach children
            if
            ( attachChildren &&
              ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert
            )
            {
                // Reach all children ancestors and attach them to context
                foreach (CATes child in Set_CATes)
                    child.AttachToContext(dc, true);
                // Children are attached collection by collection in declaration order. Each child
                // gets attachChildren true, so the descent goes on as far as that child type's own
                // AttachToContext takes it.
                foreach (CGMovR child in Set_CGMovR)
                    child.AttachToContext(dc, true);
                foreach (DOIva child in Set_DOIva)
                    child.AttachToContext(dc, true);
                foreach (DORig child in Set_DORig)
                    child.AttachToContext(dc, true);
                foreach (DORigSpesa child in Set_DORigSpesa)
                    child.AttachToContext(dc, true);
                foreach (DOTes child in Set_DOTes)
                    child.AttachToContext(dc, true);
                foreach (GPIstanzaAttivita child in Set_GPIstanzaAttivita)
                    child.AttachToContext(dc, true);
                foreach (MGMov child in Set_MGMov)
                    child.AttachToContext(dc, true);
                foreach (MGMovInt child in Set_MGMovInt)
                    child.AttachToContext(dc, true);
                foreach (MGOrdImp child in Set_MGOrdImp)
                    child.AttachToContext(dc, true);
                foreach (PROL child in Set_PROL)
                    child.AttachToContext(dc, true);
            }
        }

        /// <summary>
        /// Copies only column values. Relations are not carried over, so the clone starts with
        /// empty child collections and unset parent references. Fields are written directly, so the
        /// clone raises no change notifications and the foreign key setter checks do not run.
        /// </summary>
        public DOSottoCommessa Clone(
            Dictionary<string, object> changes = null
            )
        {
            // The parameterless constructor gives the clone its own ChangeTracker and its own
            // collections with callbacks bound to the clone, not to this instance.
            DOSottoCommessa clone = new DOSottoCommessa();

            // Without changes, each field is copied one for one. The XElement columns are
            // reference types, so the clone and this entity share the same XElement objects, and
            // editing one in place shows in both.
            if (changes == null)
            {
                clone._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa;
                clone._Attributi = this._Attributi;
                clone._Cd_CF = this._Cd_CF;
                clone._Cd_DOCommessa = this._Cd_DOCommessa;
                clone._Cd_DOCommessaStato = this._Cd_DOCommessaStato;
                clone._DataFinePresunta = this._DataFinePresunta;
                clone._DataFineReale = this._DataFineReale;
                clone._DataInizio = this._DataInizio;
                clone._Descrizione = this._Descrizione;
                clone._DescrizioneBreve = this._DescrizioneBreve;
                clone._NoteDOSottoCommessa = this._NoteDOSottoCommessa;
                clone._NoteXML = this._NoteXML;
                clone._Provvigione = this._Provvigione;
                clone._Sconto = this._Sconto;
                clone._Ts = this._Ts;
            }
            else
            {
                // Keys in changes are property names, and a missing key keeps this entity's value.
                // Each string and date value then goes through AdjustValue with the same arguments
                // its property uses. For example, a "Cd_CF" entry goes through AdjustValue(value,
                // true, 7), as the Cd_CF setter would apply.
                clone._Cd_DOSottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa), false);
                // Attributi, NoteXML and Ts are taken as given, matching their properties, which
                // apply no AdjustValue either.
                clone._Attributi = changes.GetValueOrDefault("Attributi", this._Attributi);
                clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
                clone._Cd_DOCommessa = AdjustValue(changes.GetValueOrDefault("Cd_DOCommessa", this._Cd_DOCommessa), false, 10);
                clone._Cd_DOCommessaStato = AdjustValue(changes.GetValueOrDefault("Cd_DOCommessaStato", this._Cd_DOCommessaStato), true, 3);
                clone._DataFinePresunta = AdjustValue(changes.GetValueOrDefault("DataFinePresunta", this._DataFinePresunta));
                clone._DataFineReale = AdjustValue(changes.GetValueOrDefault("DataFineReale", this._DataFineReale));
                clone._DataInizio = AdjustValue(changes.GetValueOrDefault("DataInizio", this._DataInizio));
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                clone._DescrizioneBreve = AdjustValue(changes.GetValueOrDefault("DescrizioneBreve", this._DescrizioneBreve), true);
                clone._NoteDOSottoCommessa = AdjustValue(changes.GetValueOrDefault("NoteDOSottoCommessa", this._NoteDOSottoCommessa), true);
                clone._NoteXML = changes.GetValueOrDefault("NoteXML", this._NoteXML);
                clone._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
                clone._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

            // The clone is returned as a new, separate instance, independent of this entity's
            // tracking state.
            return clone;
        }

        /// <summary>
        /// Base-class entry point for cloning: it forwards to Clone with the same change map and
        /// returns the result typed as object.
        /// </summary>
        override public object CloneBase(
            Dictionary<string, object> changes
            )
        {
            return Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the base class's generic GetOriginalEntity.
        /// </summary>
        public DOSottoCommessa GetOriginalEntity()
        {
            return GetOriginalEntity<DOSottoCommessa>();
        }

        /// <summary>
        /// The lambda picks the member, e.g. e =&gt; e.Sconto; the base class resolves it and
        /// returns that member's original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DOSottoCommessa, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Takes the same kind of member-selecting lambda as GetMemberOriginalValue and returns the
        /// base class's answer for that member.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<DOSottoCommessa, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }
	
        /// <summary>
        /// For a key of "SC01", this returns "DOSottoCommessa(Cd_DOSottoCommessa: SC01)".
        /// </summary>
        public override string ToString()
        {
            return
                "DOSottoCommessa" +
                "(Cd_DOSottoCommessa: " + Cd_DOSottoCommessa + ")";
        }

        /// <summary>
        /// Primary key column. The ColumnEx attribute carries the database check constraint, which
        /// requires an upper-case, non-empty key. The getter and the setter both pass through
        /// AdjustValue(…, false), so the inequality test compares adjusted values, and an
        /// assignment equal to the current value after adjustment raises no notification.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 20,
            SqlUserTypeId = 167,
            ChkName = "CK_DOSottoCommessa_Cd_DOSottoCommessa",
            ChkExpr = "([Cd_DOSottoCommessa]=upper([Cd_DOSottoCommessa]) collate Latin1_General_CS_AS AND [Cd_DOSottoCommessa]<>'')"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_DOSottoCommessa
        {
            get { return AdjustValue(this._Cd_DOSottoCommessa, false); }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Cd_DOSottoCommessa != value))
                {
                    // The changing call gets the old and new values while the field still holds
                    // the old one. The changed call follows the write, and the same three-step
                    // order is used by every column setter in this class.
                    this.SendPropertyChanging(nameof(Cd_DOSottoCommessa), this._Cd_DOSottoCommessa, value);
                    this._Cd_DOSottoCommessa = value;
                    this.SendPropertyChanged(nameof(Cd_DOSottoCommessa));
                }
            }
        }

        /// <summary>
        /// XML column, left out of update conflict checks (UpdateCheck.Never) because SQL Server
        /// cannot compare xml values. The setter compares XElement references, so editing the
        /// current XElement in place raises no notification; only assigning a different instance is
        /// reported as a change.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = -1,
            SqlUserTypeId = 241
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public XElement Attributi
        {
            get { return this._Attributi; }
            set
            {
                if ((this._Attributi != value))
                {
                    this.SendPropertyChanging(nameof(Attributi), this._Attributi, value);
                    this._Attributi = value;
                    this.SendPropertyChanged(nameof(Attributi));
                }
            }
        }

        /// <summary>
        /// Nullable char(7) foreign key to CF. Across this class, the AdjustValue flag is true on
        /// columns mapped as Null and false on those mapped Not Null, and the number matches the
        /// char width.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 7,
            SqlUserTypeId = 175,
            VEName = "CF"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CF
        {
            get { return AdjustValue(this._Cd_CF, true, 7); }
            set
            {
                value = AdjustValue(value, true, 7);
                if ((this._Cd_CF != value))
                {
                    // Once a CF parent is loaded or assigned, the key can no longer change through
                    // this setter, so the key and the reference cannot drift apart. Change the
                    // parent through Ref_CF, which writes _Cd_CF itself. The throw only happens
                    // when the adjusted value really differs.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CF), this._Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged(nameof(Cd_CF));
                }
            }
        }

        /// <summary>
        /// Required char(10) foreign key to DOCommessa; it starts as ten spaces from the
        /// constructor.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 10,
            SqlUserTypeId = 175,
            VEName = "DOCommessa"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(10) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_DOCommessa
        {
            get { return AdjustValue(this._Cd_DOCommessa, false, 10); }
            set
            {
                value = AdjustValue(value, false, 10);
                if ((this._Cd_DOCommessa != value))
                {
                    // Same rule as Cd_CF: once Ref_DOCommessa holds a parent, a different key
                    // throws, and the parent must be changed through the reference.
                    if (this._Ref_DOCommessa.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_DOCommessa), this._Cd_DOCommessa, value);
                    this._Cd_DOCommessa = value;
                    this.SendPropertyChanged(nameof(Cd_DOCommessa));
                }
            }
        }

        /// <summary>
        /// Nullable char(3) foreign key to DOCommessaStato, guarded by the same loaded-reference
        /// rule as the other keys.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 3,
            SqlUserTypeId = 175,
            VEName = "DOCommessaStato"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_DOCommessaStato
        {
            get { return AdjustValue(this._Cd_DOCommessaStato, true, 3); }
            set
            {
                value = AdjustValue(value, true, 3);
                if ((this._Cd_DOCommessaStato != value))
                {
                    if (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_DOCommessaStato), this._Cd_DOCommessaStato, value);
                    this._Cd_DOCommessaStato = value;
                    this.SendPropertyChanged(nameof(Cd_DOCommessaStato));
                }
            }
        }

        /// <summary>
        /// Nullable smalldatetime. AdjustValue with a single argument runs on both get and set. The
        /// lifted != on DateTime? treats null and any date as different, so going from null to a
        /// date or back is always reported.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 4,
            Precision = 16,
            SqlUserTypeId = 58
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.DateTime? DataFinePresunta
        {
            get { return AdjustValue(this._DataFinePresunta); }
            set
            {
                value = AdjustValue(value);
                if ((this._DataFinePresunta != value))
                {
                    this.SendPropertyChanging(nameof(DataFinePresunta), this._DataFinePresunta, value);
                    this._DataFinePresunta = value;
                    this.SendPropertyChanged(nameof(DataFinePresunta));
                }
            }
        }

        /// <summary>
        /// Same pattern as DataFinePresunta: nullable smalldatetime adjusted on both paths.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 4,
            Precision = 16,
            SqlUserTypeId = 58
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.DateTime? DataFineReale
        {
            get { return AdjustValue(this._DataFineReale); }
            set
            {
                value = AdjustValue(value);
                if ((this._DataFineReale != value))
                {
                    this.SendPropertyChanging(nameof(DataFineReale), this._DataFineReale, value);
                    this._DataFineReale = value;
                    this.SendPropertyChanged(nameof(DataFineReale));
                }
            }
        }

        /// <summary>
        /// Same pattern again, for the start date.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 4,
            Precision = 16,
            SqlUserTypeId = 58
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.DateTime? DataInizio
        {
            get { return AdjustValue(this._DataInizio); }
            set
            {
                value = AdjustValue(value);
                if ((this._DataInizio != value))
                {
                    this.SendPropertyChanging(nameof(DataInizio), this._DataInizio, value);
                    this._DataInizio = value;
                    this.SendPropertyChanged(nameof(DataInizio));
                }
            }
        }

        /// <summary>
        /// Required varchar(50). Its empty-string default appears both in the constructor and in
        /// the DefaultTS metadata.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 50,
            SqlUserTypeId = 167,
            DefaultTS = @"""""",
            Description = @"Descrizione commessa."
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get { return AdjustValue(this._Descrizione, false); }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        /// <summary>
        /// Nullable varchar(20), so AdjustValue is called with the nullable flag true.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 20,
            SqlUserTypeId = 167
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string DescrizioneBreve
        {
            get { return AdjustValue(this._DescrizioneBreve, true); }
            set
            {
                value = AdjustValue(value, true);
                if ((this._DescrizioneBreve != value))
                {
                    this.SendPropertyChanging(nameof(DescrizioneBreve), this._DescrizioneBreve, value);
                    this._DescrizioneBreve = value;
                    this.SendPropertyChanged(nameof(DescrizioneBreve));
                }
            }
        }

        /// <summary>
        /// Nullable varchar(max) text, adjusted with the nullable flag true like the other nullable
        /// strings.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = -1,
            SqlUserTypeId = 167
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string NoteDOSottoCommessa
        {
            get { return AdjustValue(this._NoteDOSottoCommessa, true); }
            set
            {
                value = AdjustValue(value, true);
                if ((this._NoteDOSottoCommessa != value))
                {
                    this.SendPropertyChanging(nameof(NoteDOSottoCommessa), this._NoteDOSottoCommessa, value);
                    this._NoteDOSottoCommessa = value;
                    this.SendPropertyChanged(nameof(NoteDOSottoCommessa));
                }
            }
        }

        /// <summary>
        /// Second XML column, with the same rules as Attributi: excluded from conflict checks, and
        /// compared by reference in the setter.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = -1,
            SqlUserTypeId = 241
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public XElement NoteXML
        {
            get { return this._NoteXML; }
            set
            {
                if ((this._NoteXML != value))
                {
                    this.SendPropertyChanging(nameof(NoteXML), this._NoteXML, value);
                    this._NoteXML = value;
                    this.SendPropertyChanged(nameof(NoteXML));
                }
            }
        }

        /// <summary>
        /// Required varchar(10) holding a percentage expression; the column description gives forms
        /// such as 10, 10+4 or 10+4-2. The database constraint named here and
        /// ValidateCheck_CK_DoSottoCommessa_Provvigione check the same rule. It starts as an empty
        /// string.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 10,
            SqlUserTypeId = 167,
            DefaultTS = @"""""",
            Description = @"Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)",
            ChkName = "CK_DoSottoCommessa_Provvigione",
            ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Provvigione
        {
            get { return AdjustValue(this._Provvigione, false); }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Provvigione != value))
                {
                    this.SendPropertyChanging(nameof(Provvigione), this._Provvigione, value);
                    this._Provvigione = value;
                    this.SendPropertyChanged(nameof(Provvigione));
                }
            }
        }

        /// <summary>
        /// Discount expression with the same format, length, default and validation pattern as
        /// Provvigione, checked by CK_DoSottoCommessa_Sconto.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 10,
            SqlUserTypeId = 167,
            DefaultTS = @"""""",
            Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)",
            ChkName = "CK_DoSottoCommessa_Sconto",
            ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Sconto
        {
            get { return AdjustValue(this._Sconto, false); }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Sconto != value))
                {
                    this.SendPropertyChanging(nameof(Sconto), this._Sconto, value);
                    this._Sconto = value;
                    this.SendPropertyChanged(nameof(Sconto));
                }
            }
        }

        /// <summary>
        /// Row version column. IsDbGenerated with AutoSync.Always makes LINQ to SQL read it back
        /// after each insert and update, and IsVersion makes it the value compared to detect
        /// concurrent changes when updating or deleting.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute
        (
            Length = 8,
            SqlUserTypeId = 189
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging(nameof(Ts), this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged(nameof(Ts));
                }
            }
        }

        /// <summary>
        /// The body runs when the parent really changes, and also on the first assignment while
        /// nothing is loaded or assigned, even of null. That first assignment marks the reference
        /// as assigned, which then locks the Cd_CF setter.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [Tornenix.DBM.Attributes.AssociationExAttribute
        (
            IsNullable = true
        )]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF
        {
            get { return _Ref_CF.Entity; }
            set
            {
                CF previousValue = this._Ref_CF.Entity;
                // Entity is cleared before the old parent's collection is changed. If that
                // collection's callback assigns this reference again, previousValue is already
                // null, so the setter sees no change and does not recurse.
                if (((previousValue != value) ||
                     (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CF));
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
                        previousValue.Set_DOSottoCommessa.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        // The parent's collection is updated only after Entity holds the new
                        // value. The key is written to the field, not through Cd_CF, because that
                        // setter would now throw ForeignKeyReferenceAlreadyHasValueException. For
                        // example, a CF whose Cd_CF is "C000001" leaves _Cd_CF as "C000001", and
                        // only the Ref_CF change is reported.
                        value.Set_DOSottoCommessa.Add(this);
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                                    // Clearing the reference also clears the nullable key, so no
                                    // CF code remains without a parent.
                                    this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CF));
                }
            }
        }

        /// <summary>
        /// Same synchronisation steps as Ref_CF, for the required DOCommessa parent; the key is
        /// copied from DOCommessa.Cd_DOCommessa.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [Tornenix.DBM.Attributes.AssociationExAttribute
        (
            IsNullable = false
        )]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_DOCommessa", Storage="_Ref_DOCommessa", ThisKey="Cd_DOCommessa", OtherKey="Cd_DOCommessa", IsForeignKey=true)]
        public DOCommessa Ref_DOCommessa
        {
            get { return _Ref_DOCommessa.Entity; }
            set
            {
                DOCommessa previousValue = this._Ref_DOCommessa.Entity;
                if (((previousValue != value) ||
                     (this._Ref_DOCommessa.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_DOCommessa));
                    if ((previousValue != null))
                    {
                        this._Ref_DOCommessa.Entity = null;
                        previousValue.Set_DOSottoCommessa.Remove(this);
                    }
                    this._Ref_DOCommessa.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSottoCommessa.Add(this);
                        this._Cd_DOCommessa = value.Cd_DOCommessa;
                    }
                    else
                    {
                                    this._Cd_DOCommessa = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_DOCommessa));
                }
            }
        }

        /// <summary>
        /// Same synchronisation steps as Ref_CF, for the optional DOCommessaStato parent; clearing
        /// it also clears Cd_DOCommessaStato.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute()]
        [Tornenix.DBM.Attributes.AssociationExAttribute
        (
            IsNullable = true
        )]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSottoCommessa_DOCommessaStato", Storage="_Ref_DOCommessaStato", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato", IsForeignKey=true)]
        public DOCommessaStato Ref_DOCommessaStato
        {
            get { return _Ref_DOCommessaStato.Entity; }
            set
            {
                DOCommessaStato previousValue = this._Ref_DOCommessaStato.Entity;
                if (((previousValue != value) ||
                     (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_DOCommessaStato));
                    if ((previousValue != null))
                    {
                        this._Ref_DOCommessaStato.Entity = null;
                        previousValue.Set_DOSottoCommessa.Remove(this);
                    }
                    this._Ref_DOCommessaStato.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSottoCommessa.Add(this);
                        this._Cd_DOCommessaStato = value.Cd_DOCommessaStato;
                    }
                    else
                    {
                                    this._Cd_DOCommessaStato = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_DOCommessaStato));
                }
            }
        }

        /// <summary>
        /// On the CATes side the matching column is Cd_SottoCommessa, not Cd_DOSottoCommessa.
        /// Assigning the property calls EntitySet.Assign, which replaces the contents, so the
        /// detach and attach callbacks run for the removed and added entities.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_DOSottoCommessa", Storage="_Set_CATes", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_SottoCommessa")]
        public EntitySet<CATes> Set_CATes
        {
            get { return this._Set_CATes; }
            set { this._Set_CATes.Assign(value); }
        }

        /// <summary>
        /// Runs when a CATes is added to Set_CATes: it reports a change on this entity and then
        /// points the child's Ref_DOSottoCommessa here. Every other attach callback in this class
        /// does the same two steps for its own type.
        /// </summary>
        private void attach_CATes(CATes entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        /// <summary>
        /// Runs when a CATes is removed: it reports the change and clears the child's back
        /// reference. Every other detach callback mirrors it.
        /// </summary>
        private void detach_CATes(CATes entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Also joined on the child's Cd_SottoCommessa column.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_DOSottoCommessa", Storage="_Set_CGMovR", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_SottoCommessa")]
        public EntitySet<CGMovR> Set_CGMovR
        {
            get { return this._Set_CGMovR; }
            set { this._Set_CGMovR.Assign(value); }
        }

        private void attach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa column, like most of the collections below.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_DOSottoCommessa", Storage="_Set_DOIva", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<DOIva> Set_DOIva
        {
            get { return this._Set_DOIva; }
            set { this._Set_DOIva.Assign(value); }
        }

        private void attach_DOIva(DOIva entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DOIva(DOIva entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DOSottoCommessa", Storage="_Set_DORig", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<DORig> Set_DORig
        {
            get { return this._Set_DORig; }
            set { this._Set_DORig.Assign(value); }
        }

        private void attach_DORig(DORig entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DORig(DORig entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Another child joined on Cd_SottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_SottoCommessa", Storage="_Set_DORigSpesa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_SottoCommessa")]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get { return this._Set_DORigSpesa; }
            set { this._Set_DORigSpesa.Assign(value); }
        }

        private void attach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOSottoCommessa", Storage="_Set_DOTes", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<DOTes> Set_DOTes
        {
            get { return this._Set_DOTes; }
            set { this._Set_DOTes.Assign(value); }
        }

        private void attach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPIstanzaAttivita_DOSottoCommessa", Storage="_Set_GPIstanzaAttivita", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita
        {
            get { return this._Set_GPIstanzaAttivita; }
            set { this._Set_GPIstanzaAttivita.Assign(value); }
        }

        private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMov_DOSottoCommessa", Storage="_Set_MGMov", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<MGMov> Set_MGMov
        {
            get { return this._Set_MGMov; }
            set { this._Set_MGMov.Assign(value); }
        }

        private void attach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMovInt_DOSottoCommessa", Storage="_Set_MGMovInt", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<MGMovInt> Set_MGMovInt
        {
            get { return this._Set_MGMovInt; }
            set { this._Set_MGMovInt.Assign(value); }
        }

        private void attach_MGMovInt(MGMovInt entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_MGMovInt(MGMovInt entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_DoSottoCommessa", Storage="_Set_MGOrdImp", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<MGOrdImp> Set_MGOrdImp
        {
            get { return this._Set_MGOrdImp; }
            set { this._Set_MGOrdImp.Assign(value); }
        }

        private void attach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// Last child collection, joined on the child's Cd_DOSottoCommessa.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_DOSottoCommessa", Storage="_Set_PROL", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa")]
        public EntitySet<PROL> Set_PROL
        {
            get { return this._Set_PROL; }
            set { this._Set_PROL.Assign(value); }
        }

        private void attach_PROL(PROL entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = this;
        }

        private void detach_PROL(PROL entity)
        {
            this.SendPropertyChanging("Ref_DOSottoCommessa");
            entity.Ref_DOSottoCommessa = null;
        }

        /// <summary>
        /// The attribute keeps the same constraint in C#, TS and SQL forms under one name; the C#
        /// form is evaluated here. On failure, the constraint name is appended, not a readable
        /// message, and false is returned. For example, a key of three spaces fails, because
        /// TrimEnd leaves an empty string.
        /// </summary>
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute
        (
            Name = "CK_DOSottoCommessa_Cd_DOSottoCommessa",
            SourceCS = "sf.NnIsUpper(Cd_DOSottoCommessa) && Cd_DOSottoCommessa.TrimEnd() != String.Empty",
            SourceTS = "sf.IsNotFalse(sf.AND(sf.isUpperCase(sf.trimEnd({0}.Cd_DOSottoCommessa)), sf.NE(sf.trimEnd({0}.Cd_DOSottoCommessa), \"\")))",
            Columns = "Cd_DOSottoCommessa",
            SourceSQL = "([Cd_DOSottoCommessa]=upper([Cd_DOSottoCommessa]) collate Latin1_General_CS_AS AND [Cd_DOSottoCommessa]<>'')"
        )]
        public bool ValidateCheck_CK_DOSottoCommessa_Cd_DOSottoCommessa
        (
            List<string> messages
        )
        {
            // The second condition runs only when the first holds, because && short-circuits.
            if (sf.NnIsUpper(this.Cd_DOSottoCommessa) && this.Cd_DOSottoCommessa.TrimEnd() != String.Empty)
                return true;
            
            // If here, the check fails
            messages.Add("CK_DOSottoCommessa_Cd_DOSottoCommessa");
            return false;
        }

        /// <summary>
        /// C# form of the Provvigione constraint. Only the constraint name is appended when it
        /// fails.
        /// </summary>
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute
        (
            Name = "CK_DoSottoCommessa_Provvigione",
            SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",
            SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",
            Columns = "Provvigione",
            SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))"
        )]
        public bool ValidateCheck_CK_DoSottoCommessa_Provvigione
        (
            List<string> messages
        )
        {
            if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) 
                return true;
            
            // If here, the check fails
            messages.Add("CK_DoSottoCommessa_Provvigione");
            return false;
        }

        /// <summary>
        /// C# form of the Sconto constraint, following the same pattern as the Provvigione check.
        /// </summary>
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute
        (
            Name = "CK_DoSottoCommessa_Sconto",
            SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",
            SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",
            Columns = "Sconto",
            SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))"
        )]
        public bool ValidateCheck_CK_DoSottoCommessa_Sconto
        (
            List<string> messages
        )
        {
            if (sf.EQ(sf.PercStrValid(this.Sconto), true).IsNotFalse()) 
                return true;
            
            // If here, the check fails
            messages.Add("CK_DoSottoCommessa_Sconto");
            return false;
        }

        /// <summary>
        /// All three checks run even after one fails, so messages gathers every failing constraint
        /// name, in the order the checks are called. The result is true only when none failed. For
        /// example, a failing key and a failing Sconto give false and append two names: the key
        /// constraint, then the Sconto constraint.
        /// </summary>
        public override bool ValidateChecks_All(
            List<string> messages = null
            )
        {
            // A null argument is replaced by a local list, so a caller passing null gets only the
            // boolean result and never sees the names.
            messages = messages ?? new List<string>();
            bool esito = true;

            if (!ValidateCheck_CK_DOSottoCommessa_Cd_DOSottoCommessa(messages))
                esito = false;
            if (!ValidateCheck_CK_DoSottoCommessa_Provvigione(messages))
                esito = false;
            if (!ValidateCheck_CK_DoSottoCommessa_Sconto(messages))
                esito = false;

            return esito;
        }

        /// <summary>
        /// Key holder used by every key-based helper of the entity. The key is a public field, so
        /// it can be read or changed after construction, and Domain always reports ERP.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            public string Cd_DOSottoCommessa;

            public Domain Domain
            {
                get { return Domain.ERP; }
            }

            /// <summary>
            /// Shared by every constructor, so the key is assigned in one place.
            /// </summary>
            private void initialize(
                string Cd_DOSottoCommessa
                )
            {
                this.Cd_DOSottoCommessa = Cd_DOSottoCommessa;
            }

            public PK(
                string Cd_DOSottoCommessa
                )
            {
                initialize
                (
                    Cd_DOSottoCommessa
                );
            }

            /// <summary>
            /// Only pk[0] is read. Convert.ToString turns a null element into an empty string, and
            /// an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(
                object[] pk,
                DC dc = null
                )
            {
                initialize
                (
                    Convert.ToString(pk[0])
                );
            }

            /// <summary>
            /// DecodeKey is asked to decode a string key, and its result is cast to object[]. A
            /// result of any other type throws InvalidCastException before the array constructor
            /// runs.
            /// </summary>
            public PK(
                Tornenix.DBM.ResourceId resourceId,
                DC dc = null
                ) : this
                (
                    (object[])resourceId.DecodeKey(typeof(string)),
                    dc
                )
            {
            }

            /// <summary>
            /// The key is rendered with the ToDLinq extension. A blank extraFilter, as judged by
            /// IsNullOrWhiteSpace, returns the key clause alone. Otherwise both parts are wrapped
            /// in parentheses and joined with &amp;&amp;, so an extraFilter containing || cannot
            /// loosen the key match.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string s = "Cd_DOSottoCommessa = " + Cd_DOSottoCommessa.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                    return s;
                else
                    return "({0}) && ({1})".Merge(s, extraFilter);
            }

            /// <summary>
            /// The expression reads this PK's field when the query is translated, not when ToWhere
            /// is called. Changing Cd_DOSottoCommessa on this PK afterwards changes what the
            /// expression matches.
            /// </summary>
            public Expression<Func<DOSottoCommessa, bool>> ToWhere()
            {
                return (DOSottoCommessa e) =>
                    e.Cd_DOSottoCommessa == Cd_DOSottoCommessa;
            }

            /// <summary>
            /// Encodes the key alone with ResourceId.Encode; the ResourceId constructor of PK
            /// decodes it back.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return Tornenix.DBM.ResourceId.Encode(Cd_DOSottoCommessa);
            }

            /// <summary>
            /// Returns the bare key string; with a null key, calling ToString throws
            /// NullReferenceException.
            /// </summary>
            override public string ToString()
            {
                return Cd_DOSottoCommessa.ToString();
            }
        }
    }

    #pragma warning restore 1591
}
