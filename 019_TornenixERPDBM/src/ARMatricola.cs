/*
 * Maps rows of dbo.ARMatricola, keyed by the pair Cd_AR and Cd_ARMatricola, to a LINQ to SQL
 * entity with change-notifying column properties and six foreign-key associations: AR, CF as
 * client, CF as supplier, CFDest and DOTes twice. Callers build the nested PK from two strings, an
 * object array or a ResourceId. A PK then yields a Dynamic LINQ filter string or an expression
 * tree. The static FindByPK overloads funnel into findByPK, add an optional extraWhere and
 * projection, and run the query. Column setters and association setters share the EntityRef
 * fields: once a reference is loaded or assigned, its key column can only change through that
 * reference. Clone copies column fields but not associations, and AttachToContext needs a context
 * with deferred loading turned off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Attributes;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Every key-related member here uses the same key order, Cd_AR then Cd_ARMatricola:
    /// PKAsObjectArray, PK(object[]) and the ResourceId encoding all rely on it.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DebuggerDisplay("ARMatricola [{Cd_AR},{Cd_ARMatricola}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARMatricola")]
    [DbTable(Name = "dbo.ARMatricola", PrimaryKeys = "Cd_AR,Cd_ARMatricola")]
    public class ARMatricola : DbmEntity
    {

        #region ---------------------------------------------------- ctor ----------------------------------------------------------------

        public ARMatricola()
        {
            // The tracker is created before any property is assigned, because the key assignments
            // below go through setters that call SendPropertyChanging and SendPropertyChanged.
            this.ChangeTracker = new ChangeTracker();
            // Keys start as empty strings, assigned through the setters so they pass through
            // AdjustValue like any later value.
            Cd_AR = string.Empty;
            Cd_ARMatricola = string.Empty;
            // _Dismesso is already false here, so the setter's equality check makes this
            // assignment raise no notification.
            Dismesso = false;

            // EntityRef is a struct, so these defaults leave each association neither loaded nor
            // assigned; that state lets the foreign-key setters change their columns until a
            // reference is set or loaded.
            this._Ref_AR = default(EntityRef<AR>);
            this._Ref_CF_Cli = default(EntityRef<CF>);
            this._Ref_CF_For = default(EntityRef<CF>);
            this._Ref_CFDest_Cli = default(EntityRef<CFDest>);
            this._Ref_DOTes_Acq = default(EntityRef<DOTes>);
            this._Ref_DOTes_Ven = default(EntityRef<DOTes>);

        }

        /// <summary>
        /// Chains to the parameterless constructor first so the tracker and references exist, then
        /// sets both key parts through their setters.
        /// </summary>
        public ARMatricola(string cd_AR, string cd_ARMatricola) : this()
        {
            Cd_AR = cd_AR;
            Cd_ARMatricola = cd_ARMatricola;
        }
        #endregion ctor

        #region ------------------------------------------------ Chiavi x lambda ---------------------------------------------------------

        /// <summary>
        /// A new PK is built on each read from the current key properties, so a PK taken earlier
        /// does not follow later key changes.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new PK(Cd_AR, Cd_ARMatricola);

        /// <summary>
        /// Same key as IPK but typed as the concrete PK, so callers reach ToWhere and ToDLinqWhere
        /// without a cast.
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new PK(Cd_AR, Cd_ARMatricola);

        /// <summary>
        /// The key values in key order, e.g. { "A1", "SN1" }; this is the shape that PK(object[])
        /// and FindByPK(dc, object[]) read back.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { Cd_AR, Cd_ARMatricola };

        /// <summary>
        /// Each key part is rendered with ToSqlLiteral, for code that composes SQL text instead of
        /// using LINQ.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { Cd_AR.ToSqlLiteral(), Cd_ARMatricola.ToSqlLiteral() };

        #endregion Chiavi

        #region ---------------------------------------------------- metodi x find -------------------------------------------------------

        /// <summary>
        /// Decodes resourceId into the two string key parts through PK(ResourceId), then returns
        /// the Dynamic LINQ filter text built by PK.ToDLinqWhere, with extraFilter joined in when
        /// given.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// pks must hold at least two elements, Cd_AR first. Each element is converted with
        /// Convert.ToString, and the result is an expression tree meant for IQueryable.Where.
        /// </summary>
        public static Expression<Func<ARMatricola, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #endregion Metodi


        #region --------------------------------------------------- Metodi Local ---------------------------------------------------------

        /// <summary>
        /// Returns a deferred query: nothing runs against the database until a caller enumerates
        /// it. The parameters share the property names, so in the where clause e.Cd_AR is the
        /// column and Cd_AR is the argument.
        /// </summary>
        static IQueryable<ARMatricola> findByPK(DC dc, string Cd_AR, string Cd_ARMatricola)
        {
            return (from e in dc.ARMatricola
                    where e.Cd_AR == Cd_AR
                    && e.Cd_ARMatricola == Cd_ARMatricola
                    select e);
        }

        /// <summary>
        /// extraWhere is a Dynamic LINQ string applied as a second Where, so it is ANDed with the
        /// key filter. Because both columns form the primary key, at most one row matches; null
        /// comes back when there is none or when extraWhere excludes it.
        /// </summary>
        public static ARMatricola FindByPK(DC dc, string Cd_AR, string Cd_ARMatricola, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_AR, Cd_ARMatricola);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// The key parts are read from pk once, while the query is built, so pk must not be null.
        /// </summary>
        public static ARMatricola FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            var query = findByPK(dc, pk.Cd_AR, pk.Cd_ARMatricola);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// The array goes through PK(object[]), which takes the first two elements as Cd_AR and
        /// Cd_ARMatricola.
        /// </summary>
        public static ARMatricola FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_ARMatricola, string extraWhere = null)
        {
            // extraWhere is applied before the projection. extraWhere therefore filters the entity and
            // may name any of its members, projected or not.
            IQueryable query = findByPK(dc, Cd_AR, Cd_ARMatricola);
            if (extraWhere != null) { query = query.Where(extraWhere); }
            // The projection is a Dynamic LINQ member list wrapped in new(...). For example,
            // "Cd_AR, Note" becomes new(Cd_AR, Note) and yields an object with those two
            // properties. With a null projection the entity itself is returned, typed as object.
            if (projection != null) { query = query.Select("new(" + projection + ")"); }
            // ToList materializes the matches, at most one given the primary key, and
            // FirstOrDefault turns an empty list into null.
            List<object> data = query.ToList<object>();
            return data.FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Unpacks the PK and delegates, so the extraWhere and projection handling is the same
            // as in the string overload.
            return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_ARMatricola, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Converts the array through PK(object[]) and then follows the PK overload.
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Same query as the projection FindByPK, with the same Where-then-Select order, but it is
        /// run as raw SQL. The caller owns the returned reader and must dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_AR, string Cd_ARMatricola, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_AR, Cd_ARMatricola);
            if (extraWhere != null) { query = query.Where(extraWhere); }
            if (projection != null) { query = query.Select("new(" + projection + ")"); }
            // dc.GetSqlCommand turns the composed query into a command, and ExecReader runs it,
            // returning an open reader instead of materialized objects.
            return dc.GetSqlCommand(query).ExecReader();
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Unpacks the PK into the string overload, keeping the same query composition.
            return FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_ARMatricola, extraWhere);
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Converts the array through PK(object[]) and goes on through the PK overload of
            // FindByPK1.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }


        #endregion Metodi

        #region ------------------------------------------------------ AttachToContext ---------------------------------------------------

        /// <summary>
        /// Rejects a DataContext with deferred loading enabled by throwing before anything is
        /// attached. The message says that saving the model needs a context with
        /// DeferredLoadingEnabled=false. Otherwise the entity is handed to base.AttachToContext.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled == true)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
        }
        #endregion AttachToContext

        #region ------------------------------------------------------- Clone Base ------------------------------------------------------
        /// <summary>
        /// Builds a new entity with a fresh tracker and unset references, so only the fourteen
        /// column fields are carried over. Associations are not copied, and the fields are written
        /// directly, so the copy raises no property notifications.
        /// </summary>
        public ARMatricola Clone(Dictionary<string, object> changes = null)
        {
            var ret = new ARMatricola();
            // With no changes, the raw fields are copied as they are, bypassing the setters and
            // AdjustValue.
            if (changes == null)
            {
                ret._Cd_AR = this._Cd_AR;
                ret._Cd_ARMatricola = this._Cd_ARMatricola;
                ret._Cd_CF_Cli = this._Cd_CF_Cli;
                ret._Cd_CF_For = this._Cd_CF_For;
                ret._Cd_CFDest_Cli = this._Cd_CFDest_Cli;
                ret._DataAcq = this._DataAcq;
                ret._DataFineGaranziaC = this._DataFineGaranziaC;
                ret._DataFineGaranziaF = this._DataFineGaranziaF;
                ret._DataVen = this._DataVen;
                ret._Dismesso = this._Dismesso;
                ret._Id_DoTes_Acq = this._Id_DoTes_Acq;
                ret._Id_DoTes_Ven = this._Id_DoTes_Ven;
                ret._Note = this._Note;
                ret._Ts = this._Ts;
            }
            else
            {
                // Each field is looked up in changes by its property name, falling back to the
                // source field. Strings and dates then pass through AdjustValue with the same
                // arguments as their property. For example, { "Cd_ARMatricola": "SN2" } gives a
                // copy with the new serial and every other column from the source.
                ret._Cd_AR = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_AR", this._Cd_AR), false);
                ret._Cd_ARMatricola = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_ARMatricola", this._Cd_ARMatricola), false);
                ret._Cd_CF_Cli = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_CF_Cli", this._Cd_CF_Cli), true, 7);
                ret._Cd_CF_For = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_CF_For", this._Cd_CF_For), true, 7);
                ret._Cd_CFDest_Cli = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_CFDest_Cli", this._Cd_CFDest_Cli), true, 3);
                ret._DataAcq = this.AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("DataAcq", this._DataAcq));
                ret._DataFineGaranziaC = this.AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("DataFineGaranziaC", this._DataFineGaranziaC));
                ret._DataFineGaranziaF = this.AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("DataFineGaranziaF", this._DataFineGaranziaF));
                ret._DataVen = this.AdjustValue(changes.GetValueOrDefault<Nullable<DateTime>>("DataVen", this._DataVen));
                // Dismesso, the two document ids and Ts are taken as given, with no adjustment,
                // just as their properties do not use AdjustValue.
                ret._Dismesso = changes.GetValueOrDefault<bool>("Dismesso", this._Dismesso);
                ret._Id_DoTes_Acq = changes.GetValueOrDefault<Nullable<int>>("Id_DoTes_Acq", this._Id_DoTes_Acq);
                ret._Id_DoTes_Ven = changes.GetValueOrDefault<Nullable<int>>("Id_DoTes_Ven", this._Id_DoTes_Ven);
                ret._Note = this.AdjustValue(changes.GetValueOrDefault<string>("Note", this._Note), true);
                // The copy keeps the source's row version in both branches.
                ret._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
            }
            return ret;
        }

        /// <summary>
        /// Lets DbmEntity code clone without knowing the concrete type; it forwards to Clone, so
        /// null changes means a plain copy.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion Clone

        #region ------------------------------------------------------- GetOriginalEntity -----------------------------------------------

        public ARMatricola GetOriginalEntity()
        {
            // A typed wrapper over the base generic method, so callers get an ARMatricola without
            // naming the type argument.
            return base.GetOriginalEntity<ARMatricola>();
        }

        /// <summary>
        /// The lambda picks a member, e.g. x =&gt; x.Note, and the base method returns that
        /// member's original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<ARMatricola, T>> lamdba)
        {
            return base.GetMemberOriginalValue<ARMatricola, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<ARMatricola, T>> lamdba)
        {
            // Takes the same kind of member lambda, e.g. x => x.Dismesso, and asks the base class
            // whether that member is marked as modified.
            return base.IsMemberModified<ARMatricola, T>(lamdba);
        }

        #endregion GetOriginalSnap 

        #region ------------------------------------------------------- ToString ---------------------------------------------------------

        public override string ToString()
        {
            // Reads the properties, so the output shows adjusted values, e.g. "ARMatricola(Cd_AR:
            // A1,Cd_ARMatricola: SN1)".
            return string.Format("ARMatricola(Cd_AR: {0},Cd_ARMatricola: {1})", Cd_AR, Cd_ARMatricola);
        }

        #endregion ToString

        #region ------------------------------------------------------- Properties; ------------------------------------------------------

        /// <summary>
        /// Holds the value after the setter's AdjustValue; the Ref_AR setter also writes this field
        /// directly.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;

        /// <summary>
        /// First part of the primary key and the foreign key to AR.Cd_AR.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Articolo associato alla matricola", VEName = "AR")]
        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_AR
        {
            get => this.AdjustValue(this._Cd_AR);
            set
            {
                value = this.AdjustValue(value);
                // The comparison uses the adjusted value, so assigning something that adjusts to
                // the current value is a no-op that raises no events.
                if ((this._Cd_AR != value))
                {
                    // Once Ref_AR is loaded or assigned, this column can only change through
                    // Ref_AR; a direct change throws instead of leaving the reference pointing at
                    // another article.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing is raised with the old and new values before the field is
                    // overwritten, and Changed after it.
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ARMatricola;

        /// <summary>
        /// Second part of the primary key. No association uses it, so its setter has no reference
        /// check.
        /// </summary>
        [ColumnEx(Length = 80, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(80) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_ARMatricola
        {
            get => this.AdjustValue(this._Cd_ARMatricola);
            set
            {
                value = this.AdjustValue(value);
                if ((this._Cd_ARMatricola != value))
                {
                    this.SendPropertyChanging("Cd_ARMatricola", this._Cd_ARMatricola, value);
                    this._Cd_ARMatricola = value;
                    this.SendPropertyChanged("Cd_ARMatricola");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF_Cli;

        /// <summary>
        /// Client code, the foreign key to CF.Cd_CF through Ref_CF_Cli, and also the first half of
        /// the key to CFDest.
        /// </summary>
        [ColumnEx(Length = 7, SqlUserTypeId = 175, Description = "Codice Cliente associato alla matricola", VEName = "CF")]
        [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CF_Cli
        {
            // The 7 passed to AdjustValue in both getter and setter matches the char(7) column
            // length. Cd_CF_For pairs with 7 the same way, and Cd_CFDest_Cli with 3.
            get => this.AdjustValue(this._Cd_CF_Cli, true, 7);
            set
            {
                value = this.AdjustValue(value, true, 7);
                if ((this._Cd_CF_Cli != value))
                {
                    if (this._Ref_CF_Cli.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Cd_CF_Cli is also part of the composite key of Ref_CFDest_Cli, so a loaded
                    // or assigned destination blocks a direct change as well.
                    if (this._Ref_CFDest_Cli.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF_Cli", this._Cd_CF_Cli, value);
                    this._Cd_CF_Cli = value;
                    this.SendPropertyChanged("Cd_CF_Cli");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF_For;

        [ColumnEx(Length = 7, SqlUserTypeId = 175, Description = "Codice Fornitore associato alla matricola", VEName = "CF")]
        [Column(DbType = "char(7) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CF_For
        {
            get => this.AdjustValue(this._Cd_CF_For, true, 7);
            set
            {
                value = this.AdjustValue(value, true, 7);
                if ((this._Cd_CF_For != value))
                {
                    // Only Ref_CF_For uses Cd_CF_For as a key, so only that reference is checked
                    // here.
                    if (this._Ref_CF_For.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF_For", this._Cd_CF_For, value);
                    this._Cd_CF_For = value;
                    this.SendPropertyChanged("Cd_CF_For");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFDest_Cli;

        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice Destinazione associato alla matricola", VEName = "CFDest")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFDest_Cli
        {
            get => this.AdjustValue(this._Cd_CFDest_Cli, true, 3);
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((this._Cd_CFDest_Cli != value))
                {
                    // Only Ref_CFDest_Cli is checked here; Ref_CF_Cli does not use this column.
                    if (this._Ref_CFDest_Cli.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CFDest_Cli", this._Cd_CFDest_Cli, value);
                    this._Cd_CFDest_Cli = value;
                    this.SendPropertyChanged("Cd_CFDest_Cli");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataAcq;

        [ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61)]
        [Column(DbType = "datetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataAcq
        {
            // Dates go through AdjustValue with no extra arguments, in both the getter and the
            // setter.
            get => this.AdjustValue(this._DataAcq);
            set
            {
                value = this.AdjustValue(value);
                // Nullable comparison: two nulls are equal and null against a date is unequal, so
                // clearing a set date raises the events once.
                if ((this._DataAcq != value))
                {
                    this.SendPropertyChanging("DataAcq", this._DataAcq, value);
                    this._DataAcq = value;
                    this.SendPropertyChanged("DataAcq");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataFineGaranziaC;

        [ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61, Description = "Data fine garanzia Ultimo Cliente della matricola")]
        [Column(DbType = "datetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataFineGaranziaC
        {
            get => this.AdjustValue(this._DataFineGaranziaC);
            set
            {
                value = this.AdjustValue(value);
                if ((this._DataFineGaranziaC != value))
                {
                    this.SendPropertyChanging("DataFineGaranziaC", this._DataFineGaranziaC, value);
                    this._DataFineGaranziaC = value;
                    this.SendPropertyChanged("DataFineGaranziaC");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataFineGaranziaF;

        [ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61, Description = "Data fine garanzia Fornitore della matricola")]
        [Column(DbType = "datetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataFineGaranziaF
        {
            get => this.AdjustValue(this._DataFineGaranziaF);
            set
            {
                value = this.AdjustValue(value);
                if ((this._DataFineGaranziaF != value))
                {
                    this.SendPropertyChanging("DataFineGaranziaF", this._DataFineGaranziaF, value);
                    this._DataFineGaranziaF = value;
                    this.SendPropertyChanged("DataFineGaranziaF");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _DataVen;

        [ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61)]
        [Column(DbType = "datetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<DateTime> DataVen
        {
            get => this.AdjustValue(this._DataVen);
            set
            {
                value = this.AdjustValue(value);
                if ((this._DataVen != value))
                {
                    this.SendPropertyChanging("DataVen", this._DataVen, value);
                    this._DataVen = value;
                    this.SendPropertyChanged("DataVen");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Dismesso;

        /// <summary>
        /// Stored and compared as a plain bool with no AdjustValue. DefaultTS "false" matches the
        /// constructor's starting value.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Indica se la matricola è ancora in uso o dismessa")]
        [Column(Storage = "_Dismesso", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool Dismesso
        {
            get => this._Dismesso;
            set
            {
                if ((this._Dismesso != value))
                {
                    this.SendPropertyChanging("Dismesso", this._Dismesso, value);
                    this._Dismesso = value;
                    this.SendPropertyChanged("Dismesso");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Id_DoTes_Acq;

        /// <summary>
        /// Document ids are stored as given. This setter is guarded by Ref_DOTes_Acq, whose
        /// OtherKey is DOTes.Id_DOTes.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Id documento di acquisto della matricola", VEName = "DOTes")]
        [Column(Storage = "_Id_DoTes_Acq", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<int> Id_DoTes_Acq
        {
            get => this._Id_DoTes_Acq;
            set
            {
                if ((this._Id_DoTes_Acq != value))
                {
                    if (this._Ref_DOTes_Acq.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DoTes_Acq", this._Id_DoTes_Acq, value);
                    this._Id_DoTes_Acq = value;
                    this.SendPropertyChanged("Id_DoTes_Acq");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<int> _Id_DoTes_Ven;

        /// <summary>
        /// Same pattern as Id_DoTes_Acq, but guarded by Ref_DOTes_Ven.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Id documento di ultima vendita/noleggio della matricola", VEName = "DOTes")]
        [Column(Storage = "_Id_DoTes_Ven", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public Nullable<int> Id_DoTes_Ven
        {
            get => this._Id_DoTes_Ven;
            set
            {
                if ((this._Id_DoTes_Ven != value))
                {
                    if (this._Ref_DOTes_Ven.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_DoTes_Ven", this._Id_DoTes_Ven, value);
                    this._Id_DoTes_Ven = value;
                    this.SendPropertyChanged("Id_DoTes_Ven");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note;

        /// <summary>
        /// Length -1 marks a varchar(max) column, so AdjustValue gets only the flag and no length.
        /// </summary>
        [ColumnEx(Length = (-1), SqlUserTypeId = 167, Description = "Note aggiuntive alla matricola")]
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Note
        {
            get => this.AdjustValue(this._Note, true);
            set
            {
                value = this.AdjustValue(value, true);
                if ((this._Note != value))
                {
                    this.SendPropertyChanging("Note", this._Note, value);
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// A database-generated rowversion. IsVersion makes LINQ to SQL use it for the optimistic
        /// concurrency check on update and delete, and AutoSync.Always reloads it after each insert
        /// and update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts
        {
            get => this._Ts;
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;

        /// <summary>
        /// DeleteOnNull with CASCADE means that in LINQ to SQL, setting this reference to null
        /// marks the ARMatricola for deletion instead of leaving a row without an article.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_ARMatricola_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public AR Ref_AR
        {
            get => this._Ref_AR.Entity;
            set
            {
                AR previousValue = this._Ref_AR.Entity;
                // The body runs when the reference changes, or when it was never loaded or
                // assigned. Assigning the same value, even null, to an untouched reference
                // therefore still marks it assigned, and from then on the Cd_AR setter throws on a
                // direct change.
                if (((previousValue != value)
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_AR");
                    // Entity is cleared before Remove, so any assignment of Ref_AR made again
                    // during Remove sees a null previous value and skips a second removal.
                    if ((previousValue != null))
                    {
                        this._Ref_AR.Entity = null;
                        previousValue.Set_ARMatricola.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new article's collection and copies its key into _Cd_AR
                        // directly, bypassing the Cd_AR setter, which would throw now that the
                        // reference is assigned. Only the Ref_AR events are raised, none for
                        // Cd_AR.
                        value.Set_ARMatricola.Add(this);
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        // Clearing the reference also sets the key field to null.
                        this._Cd_AR = null;
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF_Cli;

        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_ARMatricola_CF_Cli", Storage = "_Ref_CF_Cli", ThisKey = "Cd_CF_Cli", OtherKey = "Cd_CF", IsForeignKey = true)]
        public CF Ref_CF_Cli
        {
            get => this._Ref_CF_Cli.Entity;
            set
            {
                CF previousValue = this._Ref_CF_Cli.Entity;
                // Same pattern as Ref_AR, on CF.Set_ARMatricola_Cli. This association is nullable
                // and has no DeleteOnNull, so null just clears the client.
                if (((previousValue != value)
                            || (this._Ref_CF_Cli.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF_Cli");
                    if ((previousValue != null))
                    {
                        this._Ref_CF_Cli.Entity = null;
                        previousValue.Set_ARMatricola_Cli.Remove(this);
                    }
                    this._Ref_CF_Cli.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARMatricola_Cli.Add(this);
                        // Writes only _Cd_CF_Cli; Ref_CFDest_Cli and _Cd_CFDest_Cli are left as
                        // they are.
                        this._Cd_CF_Cli = value.Cd_CF;
                    }
                    else
                    {
                        this._Cd_CF_Cli = null;
                    }
                    this.SendPropertyChanged("Ref_CF_Cli");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF_For;

        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_ARMatricola_CF_For", Storage = "_Ref_CF_For", ThisKey = "Cd_CF_For", OtherKey = "Cd_CF", IsForeignKey = true)]
        public CF Ref_CF_For
        {
            get => this._Ref_CF_For.Entity;
            set
            {
                CF previousValue = this._Ref_CF_For.Entity;
                // Same pattern on CF.Set_ARMatricola_For, writing only _Cd_CF_For.
                if (((previousValue != value)
                            || (this._Ref_CF_For.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF_For");
                    if ((previousValue != null))
                    {
                        this._Ref_CF_For.Entity = null;
                        previousValue.Set_ARMatricola_For.Remove(this);
                    }
                    this._Ref_CF_For.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARMatricola_For.Add(this);
                        this._Cd_CF_For = value.Cd_CF;
                    }
                    else
                    {
                        this._Cd_CF_For = null;
                    }
                    this.SendPropertyChanged("Ref_CF_For");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFDest> _Ref_CFDest_Cli;

        /// <summary>
        /// The key is composite: Cd_CF_Cli with Cd_CFDest_Cli, matched against CFDest.Cd_CF with
        /// Cd_CFDest.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_ARMatricola_CFDest_Cli", Storage = "_Ref_CFDest_Cli", ThisKey = "Cd_CF_Cli,Cd_CFDest_Cli", OtherKey = "Cd_CF,Cd_CFDest", IsForeignKey = true)]
        public CFDest Ref_CFDest_Cli
        {
            get => this._Ref_CFDest_Cli.Entity;
            set
            {
                CFDest previousValue = this._Ref_CFDest_Cli.Entity;
                if (((previousValue != value)
                            || (this._Ref_CFDest_Cli.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CFDest_Cli");
                    if ((previousValue != null))
                    {
                        this._Ref_CFDest_Cli.Entity = null;
                        // This is CFDest's Set_ARMatricola_Cli, a separate collection from the one
                        // with the same name on CF.
                        previousValue.Set_ARMatricola_Cli.Remove(this);
                    }
                    this._Ref_CFDest_Cli.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARMatricola_Cli.Add(this);
                        // Both key fields are copied. For example, a destination with Cd_CF
                        // "C000001" and Cd_CFDest "001" sets _Cd_CF_Cli to "C000001" and
                        // _Cd_CFDest_Cli to "001".
                        this._Cd_CF_Cli = value.Cd_CF;
                        this._Cd_CFDest_Cli = value.Cd_CFDest;
                    }
                    else
                    {
                        // Clearing the destination also clears _Cd_CF_Cli, the client code that
                        // Ref_CF_Cli uses too.
                        this._Cd_CF_Cli = null;
                        this._Cd_CFDest_Cli = null;
                    }
                    this.SendPropertyChanged("Ref_CFDest_Cli");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes_Acq;

        /// <summary>
        /// Same pattern on DOTes.Set_ARMatricola_Acq, keyed by Id_DoTes_Acq to DOTes.Id_DOTes.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_ARMatricola_Id_DoTes_Acq", Storage = "_Ref_DOTes_Acq", ThisKey = "Id_DoTes_Acq", OtherKey = "Id_DOTes", IsForeignKey = true)]
        public DOTes Ref_DOTes_Acq
        {
            get => this._Ref_DOTes_Acq.Entity;
            set
            {
                DOTes previousValue = this._Ref_DOTes_Acq.Entity;
                if (((previousValue != value)
                            || (this._Ref_DOTes_Acq.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DOTes_Acq");
                    if ((previousValue != null))
                    {
                        this._Ref_DOTes_Acq.Entity = null;
                        previousValue.Set_ARMatricola_Acq.Remove(this);
                    }
                    this._Ref_DOTes_Acq.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARMatricola_Acq.Add(this);
                        this._Id_DoTes_Acq = value.Id_DOTes;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so clearing the reference empties the
                        // id.
                        this._Id_DoTes_Acq = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DOTes_Acq");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes_Ven;

        /// <summary>
        /// Same pattern as Ref_DOTes_Acq, on DOTes.Set_ARMatricola_Ven and Id_DoTes_Ven.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_ARMatricola_Id_DoTes_Ven", Storage = "_Ref_DOTes_Ven", ThisKey = "Id_DoTes_Ven", OtherKey = "Id_DOTes", IsForeignKey = true)]
        public DOTes Ref_DOTes_Ven
        {
            get => this._Ref_DOTes_Ven.Entity;
            set
            {
                DOTes previousValue = this._Ref_DOTes_Ven.Entity;
                if (((previousValue != value)
                            || (this._Ref_DOTes_Ven.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DOTes_Ven");
                    if ((previousValue != null))
                    {
                        this._Ref_DOTes_Ven.Entity = null;
                        previousValue.Set_ARMatricola_Ven.Remove(this);
                    }
                    this._Ref_DOTes_Ven.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARMatricola_Ven.Add(this);
                        this._Id_DoTes_Ven = value.Id_DOTes;
                    }
                    else
                    {
                        this._Id_DoTes_Ven = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DOTes_Ven");
                }
            }
        }
        #endregion Properties

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

        /// <summary>
        /// The key pair as public string fields. Values are kept exactly as passed, without
        /// AdjustValue, and are used to build lookups and resource ids.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            //Proprietà
            public String Cd_AR;
            public String Cd_ARMatricola;

            /// <summary>
            /// Every key of this type reports the ERP domain.
            /// </summary>
            public Domain Domain => Domain.ERP;
            void initialize(String Cd_AR, String Cd_ARMatricola)
            {
                this.Cd_AR = Cd_AR;
                this.Cd_ARMatricola = Cd_ARMatricola;
            }

            public PK(String Cd_AR, String Cd_ARMatricola)
            {
                initialize(Cd_AR, Cd_ARMatricola);
            }

            public PK(object[] pk, DC dc = null)
            {
                // pk[0] becomes Cd_AR and pk[1] becomes Cd_ARMatricola. Convert.ToString lets
                // non-string elements through, elements past the second are ignored, and fewer
                // than two throws IndexOutOfRangeException.
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }

            /// <summary>
            /// Decodes the resource id as two strings, in key order, and passes the resulting array
            /// to the object[] constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                    : this(resourceId.DecodeKey(typeof(String), typeof(String)), dc)
            {
            }


            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each part is formatted with ToDLinq. For keys A1 and SN1 the text has the form
                // "Cd_AR = <A1> && Cd_ARMatricola = <SN1>", with each value written as ToDLinq
                // renders it.
                var ws1 = $"Cd_AR = {Cd_AR.ToDLinq()} && Cd_ARMatricola = {Cd_ARMatricola.ToDLinq()}";
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return ws1;
                }
                // Both sides are wrapped in parentheses, so an extraFilter containing || cannot
                // bind to only the second key comparison.
                return "({0}) && ({1})".Merge(ws1, extraFilter);
            }

            public Expression<Func<ARMatricola, bool>> ToWhere()
            {
                // The lambda captures this PK instance. Its fields are read when the expression is
                // evaluated or translated, not when ToWhere is called.
                return e => e.Cd_AR == Cd_AR && e.Cd_ARMatricola == Cd_ARMatricola;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the two parts in the same order as the DecodeKey call in PK(ResourceId).
                return ResourceId.Encode(Cd_AR, Cd_ARMatricola);

            }

            public override string ToString()
            {
                // Joins the parts with a hyphen, e.g. "A1-SN1".
                return Cd_AR.ToString() + "-" + Cd_ARMatricola.ToString();
            }
        }
    }

}
