/*
 * Maps rows of the dbo.Attributo table to a change-tracked entity and to a nested single-integer
 * key type. Every column property setter compares the new value with its backing field and, only
 * on a real difference, calls SendPropertyChanging with the old and new values, assigns the field,
 * then calls SendPropertyChanged. The static FindByPK and FindByPK1 overloads all reduce to the
 * int key and build the query through findByPK. An optional dynamic-LINQ filter and then an
 * optional projection are added, and the result comes back as an entity, a projected object or an
 * open SqlDataReader. The nested PK class converts the key between int, object array, ResourceId,
 * DLINQ text and a LINQ expression, and ValidateChecks_All repeats the table's CHECK constraints
 * in C#.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics; 
    using System.Data.SqlClient;
    using System.Linq.Expressions;

    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    
    using Newtonsoft.Json;
    using DBM = Tornenix.ERP.DBM;
    using ERP = Tornenix.ERP;

    /// <summary>
    /// Entity for dbo.Attributo, whose only primary key column is the identity Id_Attributo;
    /// ISqlIdentity exposes that same column through SqlIdentityProperty.
    /// </summary>
    [DebuggerStepThrough()]
    [DebuggerDisplay("Attributo [{Id_Attributo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Attributo")]
    [DbTable(Name = "dbo.Attributo", PrimaryKeys = "Id_Attributo")]
    [Serializable()]
    public class Attributo : DbmEntity, ISqlIdentity
    {
        #region Private Fields

        /// <summary>
        /// Backing fields for the column properties. Columns whose mapping names a Storage field
        /// are read and written by LINQ to SQL directly through these fields, bypassing the
        /// setters. Descrizione, Gruppo, Ud_Icon and UsedBy name no Storage, so LINQ to SQL goes
        /// through their property accessors and their AdjustValue calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id_Attributo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Guid _Ud_Attributo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _BackColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _Exclusive;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _FontBold;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Boolean _FontItalic;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _ForeColor;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Gruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _Sequenza;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.Guid> _Ud_Icon;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _UsedBy;
        /// <summary>
        /// Row-version bytes, filled by the database and never set in the constructor, so a new
        /// entity starts with null here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        #endregion

        #region Constructors

        /// <summary>
        /// Gives a fresh entity the same defaults the ColumnEx DefaultTS values list: -1 for both
        /// colours, false for the flags, 0 for Sequenza and empty strings. Each construction also
        /// draws a new sequential GUID for Ud_Attributo. Id_Attributo stays 0 until the database
        /// assigns it on insert; Ud_Icon and Ts stay null.
        /// </summary>
        public Attributo()
        {
            // The tracker is created before any property is assigned, so it already exists when
            // the setters below raise their change notifications.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            Ud_Attributo = sf.NewSequentialGuid();
            BackColor = -1;
            Descrizione = String.Empty;
            Exclusive = false;
            FontBold = false;
            FontItalic = false;
            ForeColor = -1;
            Gruppo = String.Empty;
            Sequenza = 0;
            UsedBy = String.Empty;
        }

        /// <summary>
        /// Runs the parameterless constructor first, so all defaults and the new Ud_Attributo are
        /// in place. It then sets the key through the property, so the assignment goes through the
        /// change notifications.
        /// </summary>
        public Attributo(Int32 id_Attributo)
            : this()
        {
            Id_Attributo = id_Attributo;
        }

        #endregion

        #region Public's NewCode

        /// <summary>
        /// Builds a new PK from the current Id_Attributo on each read; a PK taken earlier keeps the
        /// value it was built with.
        /// </summary>
        [JsonIgnore]
        public PK PK1 { get { return new PK(Id_Attributo); } }

        /// <summary>
        /// Clausola WHERE per la PK 
        /// </summary>	
        /// <param name="resourceId">Valore della PK esposta come ResourceId o object[] </param>	
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // The ResourceId is decoded by the PK(ResourceId) constructor, which keeps only the
            // first decoded component as the int key. ToDLinqWhere then adds the optional extra
            // filter.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Expression WHERE per la PK 
        /// </summary>	
        /// <param name="pks">Valore della PK esposta come object[] </param>	
        public static Expression<Func<Attributo, bool>> PkToWhere(object[] pks)
        {
            // Only pks[0] is used, converted with Convert.ToInt32. An empty array throws
            // IndexOutOfRangeException, and a null first element becomes key 0.
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Funzione di base, utilizzata da FindByPK che restituisce il Model, FindByPK1 che restituisce 
        /// la proiezione e easymodel api GetByPK
        /// </summary>
        static IQueryable<Attributo> findByPK(DC dc, Int32 Id_Attributo)
        {
            // Returns a deferred query that has not been run yet. Callers add Where or Select to
            // it, and the whole chain becomes one SQL statement when it is enumerated.
            return (from e in dc.Attributo
                    where e.Id_Attributo == Id_Attributo
                    select e
                        );
        }

        /// <summary>
        /// Restuituisce l'entità relativa alla sua pk.
        /// Il primo valore dei parametri è una stringa contente una WHERE in sintassi DLINQ
        /// </summary>
        public static Attributo FindByPK(DC dc, Int32 Id_Attributo, string extraWhere = null)
        {
            var query = findByPK(dc, Id_Attributo);
            // extraWhere is dynamic-LINQ text parsed at run time, so a member name that does not
            // exist fails here and not at compile time.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Runs the query; it returns null when no row has the key or when the extra filter
            // excludes that row.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Restuituisce l'entità relativa alla sua pk.
        /// Parliamo cioè di una wrapper che richiama il find by Fields ma passandogli la pk
        /// </summary>
        public static Attributo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Passes only the int held in the PK; a null pk throws before any query is built.
            return FindByPK(dc, pk.Id_Attributo, extraWhere);
        }

        /// <summary>
        /// Restuituisce l'entità relativa alla sua pk.
        /// Parliamo cioè di una wrapper che richiama il find by Fields ma passandogli la pk
        /// In più effettua il parse dell'object array verso l'esatto tipo della pk
        /// </summary>
        public static Attributo FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The object array is converted to the int key by PK(object[]), which reads only its
            // first element.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Restuituisce una proiezione dell'entità relativa alla pk
        /// </summary>
        public static object FindByPK(DC dc, string projection, Int32 Id_Attributo, string extraWhere = null)
        {
            // extraWhere is applied before the projection. The dynamic filter therefore runs on the
            // entity, and it can name any of its members, projected or not.
            IQueryable query = findByPK(dc, Id_Attributo);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            // Wraps the caller's member list into a dynamic-LINQ anonymous type; for example
            // "Descrizione, Sequenza" becomes "new(Descrizione, Sequenza)". With a null projection
            // the entity itself is returned.
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // Materialises the (at most one) matching row as objects and returns the first, or
            // null when nothing matches.
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Restuituisce una proiezione dell'entità relativa alla pk
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_Attributo, extraWhere);
        }

        /// <summary>
        /// Restuituisce una proiezione dell'entità relativa alla pk
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Restuituisce il datareader di una proiezione dell'entità relativa alla pk
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_Attributo, string extraWhere = null)
        {
            // Builds the same key query, optional filter and optional projection as the
            // object-returning FindByPK overload, but it does not materialise the rows.
            IQueryable query = findByPK(dc, Id_Attributo);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // Turns the composed query into a SqlCommand and returns the open reader; the caller
            // reads the columns of the projection from it and is responsible for closing it.
            // CommandBehavior.Default does not ask for the connection to close together with the
            // reader.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        /// <summary>
        /// Restuituisce una proiezione dell'entità relativa alla pk
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Passes only the int held in the PK to the int overload of FindByPK1.
            return FindByPK1(dc, projection, pk.Id_Attributo, extraWhere);
        }

        /// <summary>
        /// Restuituisce una proiezione dell'entità relativa alla pk
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Converts the object array to the int key through PK(object[]) and then uses the PK
            // overload of FindByPK1.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Consente di salvare l'oggetto utilizzando il  DataContext passatto come parametro e attacharlo al DataContext
        /// </summary>
        /// <param name="dc">DataContext da utilizzare per il salvataggio e attacco della DbmEntity</param>
        /// <param name="attachChildren">Se True l'aggancio al DataContext si propaga a tutte le entità figlie caricate</param>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The check runs before anything is attached, so a context with deferred loading
            // enabled is refused with an exception and the entity stays detached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            if (attachChildren)
            {
            }
        }

        /// <summary>
        /// Ritorna una copia dell'oggetto Attributo
        /// </summary>
        public Attributo Clone(Dictionary<string, object> changes = null)
        {
            // The new instance runs the constructor, so it gets its own ChangeTracker and a
            // freshly generated Ud_Attributo before the fields below overwrite them. Writing the
            // fields directly bypasses the setters, so the clone records no changes of its own.
            var res = new Attributo();
            // Without a changes map every column, including Id_Attributo and Ts, is copied as is.
            if (changes == null)
            {
                res._Id_Attributo = _Id_Attributo;
                res._Ud_Attributo = _Ud_Attributo;
                res._BackColor = _BackColor;
                res._Descrizione = _Descrizione;
                res._Exclusive = _Exclusive;
                res._FontBold = _FontBold;
                res._FontItalic = _FontItalic;
                res._ForeColor = _ForeColor;
                res._Gruppo = _Gruppo;
                res._Sequenza = _Sequenza;
                res._Ud_Icon = _Ud_Icon;
                res._UsedBy = _UsedBy;
                res._Ts = _Ts;
            }
            else
            {
                // Each column is looked up in the map by its exact property name, and a missing
                // name keeps the current value. For example, {"Sequenza": 3} yields a copy that
                // differs only in Sequenza = 3. The string and nullable-GUID columns go through
                // the same AdjustValue calls their setters use.
                res._Id_Attributo = changes.GetValueOrDefault("Id_Attributo", _Id_Attributo);
                res._Ud_Attributo = changes.GetValueOrDefault("Ud_Attributo", _Ud_Attributo);
                res._BackColor = changes.GetValueOrDefault("BackColor", _BackColor);
                res._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                res._Exclusive = changes.GetValueOrDefault("Exclusive", _Exclusive);
                res._FontBold = changes.GetValueOrDefault("FontBold", _FontBold);
                res._FontItalic = changes.GetValueOrDefault("FontItalic", _FontItalic);
                res._ForeColor = changes.GetValueOrDefault("ForeColor", _ForeColor);
                res._Gruppo = AdjustValue(changes.GetValueOrDefault("Gruppo", _Gruppo), false);
                res._Sequenza = changes.GetValueOrDefault("Sequenza", _Sequenza);
                res._Ud_Icon = AdjustValue(changes.GetValueOrDefault("Ud_Icon", _Ud_Icon));
                res._UsedBy = AdjustValue(changes.GetValueOrDefault("UsedBy", _UsedBy), false);
                res._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return res;
        }

        /// <summary>
        /// Lets code that only knows the DbmEntity base clone an Attributo; it passes through to
        /// the typed Clone, changes map included.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Typed wrapper: it fixes the generic argument of the base method to Attributo, so callers
        /// get an Attributo back without a cast.
        /// </summary>
        public Attributo GetOriginalEntity()
        {
            return this.GetOriginalEntity<Attributo>();
        }

        /// <summary>
        /// Fixes the entity type to Attributo, so callers pass a lambda such as e =&gt; e.Sequenza
        /// to name the member.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<Attributo, T>> lamdba)
        {
            return base.GetMemberOriginalValue<Attributo, T>(lamdba);
        }

        /// <summary>
        /// Same typed-lambda wrapper as above, asking the base class whether the named member has
        /// changed.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<Attributo, T>> lamdba)
        {
            return base.IsMemberModified<Attributo, T>(lamdba);
        }

        /// <summary>
        /// For example, a row with key 12 prints as "Attributo(Id_Attributo: 12)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("Attributo(Id_Attributo: {0})", Id_Attributo);
        }
        #endregion

        #region Table's Column Mapping

        /// <summary>
        /// Identity key: IsDbGenerated marks it as produced by the database, and AutoSync.OnInsert
        /// makes LINQ to SQL read the generated value back into the entity after the insert. The
        /// ColumnEx Length values across this class are byte sizes: 4 for int, 16 for
        /// uniqueidentifier, 2 for smallint, 8 for timestamp.
        /// </summary>
        [ColumnEx(
            Length = 4,
            Precision = 10,
            SqlUserTypeId = 56
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Id_Attributo", 
            DbType="int Indentity(1,1) Not Null", 
            IsPrimaryKey=true, 
            IsDbGenerated=true, 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false, 
            AutoSync=AutoSync.OnInsert)]
        public Int32 Id_Attributo
        {
            get
            {
                return this._Id_Attributo;
            }
            set
            {
                // The setters in this class all follow this pattern: assigning a value equal to
                // the current one changes nothing and raises no notification.
                if ((this._Id_Attributo != value))
                {
                    this.SendPropertyChanging("Id_Attributo", this._Id_Attributo, value);
                    this._Id_Attributo = value;
                    this.SendPropertyChanged("Id_Attributo");
                }
            }
        }
        
        /// <summary>
        /// Not generated by the database; the value comes from the client-side sequential GUID
        /// assigned in the constructor.
        /// </summary>
        [ColumnEx(
            Length = 16,
            SqlUserTypeId = 36,
            DefaultTS="sf.NewSequentialGuid()"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Ud_Attributo", 
            DbType="uniqueidentifier Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public System.Guid Ud_Attributo
        {
            get
            {
                return this._Ud_Attributo;
            }
            set
            {
                if ((this._Ud_Attributo != value))
                {
                    this.SendPropertyChanging("Ud_Attributo", this._Ud_Attributo, value);
                    this._Ud_Attributo = value;
                    this.SendPropertyChanged("Ud_Attributo");
                }
            }
        }
        
        /// <summary>
        /// The range -1..16777215 is enforced by the CK_Attributo_BackColor constraint and by
        /// ValidateCheck_CK_Attributo_BackColor, not by this setter. An out-of-range value is
        /// stored and only rejected by validation or by the database.
        /// </summary>
        [ColumnEx(
            Length = 4,
            Precision = 10,
            SqlUserTypeId = 56,
            DefaultTS="-1",
            ChkName="CK_Attributo_BackColor",
            ChkExpr="([BackColor]>=(-1) AND [BackColor]<=(16777215))"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_BackColor", 
            DbType="int Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public Int32 BackColor
        {
            get
            {
                return this._BackColor;
            }
            set
            {
                if ((this._BackColor != value))
                {
                    this.SendPropertyChanging("BackColor", this._BackColor, value);
                    this._BackColor = value;
                    this.SendPropertyChanged("BackColor");
                }
            }
        }
        
        /// <summary>
        /// No Storage is named, so LINQ to SQL also reads and writes through this getter and
        /// setter. The varchar(30) length is not checked here.
        /// </summary>
        [ColumnEx(
            Length = 30,
            SqlUserTypeId = 167,
            Description="Descrizione dell'attributo"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            DbType="varchar(30) Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public String Descrizione
        {
            get
            {
                return AdjustValue(this._Descrizione, false);
            }
            set
            {
                // The value is normalised before the comparison, so an assignment that AdjustValue
                // turns into the stored value raises no notification.
                value = AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        [ColumnEx(
            Length = 1,
            Precision = 1,
            SqlUserTypeId = 104,
            DefaultTS="false",
            Description="Indica se l'attributo è di tipo esclusivo o singolo"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Exclusive", 
            DbType="bit Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public Boolean Exclusive
        {
            get
            {
                return this._Exclusive;
            }
            set
            {
                if ((this._Exclusive != value))
                {
                    this.SendPropertyChanging("Exclusive", this._Exclusive, value);
                    this._Exclusive = value;
                    this.SendPropertyChanged("Exclusive");
                }
            }
        }
        
        [ColumnEx(
            Length = 1,
            Precision = 1,
            SqlUserTypeId = 104,
            DefaultTS="false"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_FontBold", 
            DbType="bit Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public Boolean FontBold
        {
            get
            {
                return this._FontBold;
            }
            set
            {
                if ((this._FontBold != value))
                {
                    this.SendPropertyChanging("FontBold", this._FontBold, value);
                    this._FontBold = value;
                    this.SendPropertyChanged("FontBold");
                }
            }
        }
        
        [ColumnEx(
            Length = 1,
            Precision = 1,
            SqlUserTypeId = 104,
            DefaultTS="false"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_FontItalic", 
            DbType="bit Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public Boolean FontItalic
        {
            get
            {
                return this._FontItalic;
            }
            set
            {
                if ((this._FontItalic != value))
                {
                    this.SendPropertyChanging("FontItalic", this._FontItalic, value);
                    this._FontItalic = value;
                    this.SendPropertyChanged("FontItalic");
                }
            }
        }
        
        /// <summary>
        /// Same -1..16777215 rule as BackColor, enforced only by CK_Attributo_ForeColor and its
        /// validation method.
        /// </summary>
        [ColumnEx(
            Length = 4,
            Precision = 10,
            SqlUserTypeId = 56,
            DefaultTS="-1",
            ChkName="CK_Attributo_ForeColor",
            ChkExpr="([ForeColor]>=(-1) AND [ForeColor]<=(16777215))"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_ForeColor", 
            DbType="int Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public Int32 ForeColor
        {
            get
            {
                return this._ForeColor;
            }
            set
            {
                if ((this._ForeColor != value))
                {
                    this.SendPropertyChanging("ForeColor", this._ForeColor, value);
                    this._ForeColor = value;
                    this.SendPropertyChanged("ForeColor");
                }
            }
        }
        
        /// <summary>
        /// DefaultTS holds the text of an empty string literal, matching the empty string that the
        /// constructor assigns.
        /// </summary>
        [ColumnEx(
            Length = 30,
            SqlUserTypeId = 167,
            DefaultTS="\"\"",
            Description="Gruppo di appartenenza dell'attributo"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            DbType="varchar(30) Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public String Gruppo
        {
            get
            {
                return AdjustValue(this._Gruppo, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._Gruppo != value))
                {
                    this.SendPropertyChanging("Gruppo", this._Gruppo, value);
                    this._Gruppo = value;
                    this.SendPropertyChanged("Gruppo");
                }
            }
        }
        
        /// <summary>
        /// Int16 allows -32768..32767, but CK_Attributo_Sequenza narrows the accepted range to
        /// 0..32767. The setter accepts negatives, and only validation or the database rejects
        /// them.
        /// </summary>
        [ColumnEx(
            Length = 2,
            Precision = 5,
            SqlUserTypeId = 52,
            DefaultTS="0",
            Description="Ordinamento",
            ChkName="CK_Attributo_Sequenza",
            ChkExpr="([Sequenza]>=(0))"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Sequenza", 
            DbType="smallint Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public Int16 Sequenza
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
        /// The only nullable column apart from Ts; it uses the single-argument AdjustValue overload
        /// in both the getter and the setter.
        /// </summary>
        [ColumnEx(
            Length = 16,
            SqlUserTypeId = 36
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            DbType="uniqueidentifier Null", 
            UpdateCheck=UpdateCheck.WhenChanged)]
        public System.Nullable<System.Guid> Ud_Icon
        {
            get
            {
                return AdjustValue(this._Ud_Icon);
            }
            set
            {
                value = AdjustValue(value);
                if ((this._Ud_Icon != value))
                {
                    this.SendPropertyChanging("Ud_Icon", this._Ud_Icon, value);
                    this._Ud_Icon = value;
                    this.SendPropertyChanged("Ud_Icon");
                }
            }
        }
        
        /// <summary>
        /// Length is in bytes: nvarchar stores two bytes per character, so 128 characters × 2 =
        /// 256, the value given here.
        /// </summary>
        [ColumnEx(
            Length = 256,
            SqlUserTypeId = 256,
            Description="Entità che utilizza l'attributo (AR, CFCLI, CFFOR)"
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            DbType="nvarchar(128) Not Null", 
            UpdateCheck=UpdateCheck.WhenChanged, 
            CanBeNull=false)]
        public String UsedBy
        {
            get
            {
                return AdjustValue(this._UsedBy, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._UsedBy != value))
                {
                    this.SendPropertyChanging("UsedBy", this._UsedBy, value);
                    this._UsedBy = value;
                    this.SendPropertyChanged("UsedBy");
                }
            }
        }
        
        /// <summary>
        /// Row-version column. With IsVersion set, LINQ to SQL uses it for the optimistic
        /// concurrency check on update and delete, and AutoSync.Always reloads it after every
        /// insert and update. Code that changes this entity should not assign Ts by hand.
        /// </summary>
        [ColumnEx(
            Length = 8,
            SqlUserTypeId = 189
        )]
        [global::System.Data.Linq.Mapping.ColumnAttribute(
            Storage="_Ts", 
            AutoSync=AutoSync.Always, 
            DbType="timestamp Null", 
            IsDbGenerated=true, 
            UpdateCheck=UpdateCheck.WhenChanged, 
            IsVersion=true)]
        public System.Data.Linq.Binary Ts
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

        /// <summary>
        /// Returns a new PK built from the current key each time it is read.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK { get { return new PK(Id_Attributo); } }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                // A single boxed element. It can be passed back to PK(object[]) or to FindByPK(dc,
                // object[]) to find the same row.
                return new object[] { Id_Attributo };
            }
        }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                // The key rendered as SQL literal text by the ToSqlLiteral extension, one entry
                // per key column.
                return new string[] { 
					Id_Attributo.ToSqlLiteral() };
            }
        }
        
        /// <summary>
        /// The three checks are not short-circuited, so messages collects every failing constraint
        /// name. The method returns false if any check fails. For example, BackColor = -2 and
        /// Sequenza = -1 add CK_Attributo_BackColor and CK_Attributo_Sequenza and return false.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            #region Contatore

            // With no list passed, a local one is created so the individual checks can add to it;
            // the caller then sees only the boolean result.
            if (messages == null)
                messages = new List<string>();
            var ok = true;
            if (!ValidateCheck_CK_Attributo_BackColor(messages))
                ok = false;
            if (!ValidateCheck_CK_Attributo_ForeColor(messages))
                ok = false;
            if (!ValidateCheck_CK_Attributo_Sequenza(messages))
                ok = false;

            #endregion

            return ok;
        }

        /// <summary>
        /// The attribute carries the same rule as SQL, C# and TS text. The body below must stay
        /// equal to SourceCS and to the table's ChkExpr, or client-side validation and the database
        /// will disagree.
        /// </summary>
        [CheckMethod (
            Name="CK_Attributo_BackColor",
            SourceSQL="([BackColor]>=(-1) AND [BackColor]<=(16777215))",
            SourceCS="BackColor >= -1 && BackColor <= 16777215",
            SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.BackColor, -1), sf.LE({0}.BackColor, 16777215)))",
            Columns="BackColor"
        )]
        public bool ValidateCheck_CK_Attributo_BackColor(List<string> messages)
        {
            // Both ends are inclusive: -1 and 16777215 pass, while -2 and 16777216 fail.
            if(BackColor >= -1 && BackColor <= 16777215)
                return true;
            // Adds the constraint name, not a readable message, and needs a non-null list;
            // ValidateChecks_All always supplies one.
            messages.Add("CK_Attributo_BackColor");
            return false;
        }

        [CheckMethod (
            Name="CK_Attributo_ForeColor",
            SourceSQL="([ForeColor]>=(-1) AND [ForeColor]<=(16777215))",
            SourceCS="ForeColor >= -1 && ForeColor <= 16777215",
            SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.ForeColor, -1), sf.LE({0}.ForeColor, 16777215)))",
            Columns="ForeColor"
        )]
        public bool ValidateCheck_CK_Attributo_ForeColor(List<string> messages)
        {
            // Inclusive bounds, as for BackColor: 16777215 passes and 16777216 fails.
            if(ForeColor >= -1 && ForeColor <= 16777215)
                return true;
            messages.Add("CK_Attributo_ForeColor");
            return false;
        }

        [CheckMethod (
            Name="CK_Attributo_Sequenza",
            SourceSQL="([Sequenza]>=(0))",
            SourceCS="Sequenza >= 0",
            SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))",
            Columns="Sequenza"
        )]
        public bool ValidateCheck_CK_Attributo_Sequenza(List<string> messages)
        {
            // Zero passes; any negative Sequenza fails and adds CK_Attributo_Sequenza to the list.
            if(Sequenza >= 0)
                return true;
            messages.Add("CK_Attributo_Sequenza");
            return false;
        }
        /// <summary>
        /// Reads and writes go through the Id_Attributo property, so setting it raises that
        /// property's change notifications.
        /// </summary>
        public int SqlIdentityProperty { get { return Id_Attributo; } set { Id_Attributo = value; } }
        #endregion

        #region Inner Struct's

        /// <summary>
        /// Key of an Attributo: a single int holding the identity value. Domain always reports ERP.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// int Indentity(1,1) Not Null 
            /// </summary>
            public Int32 Id_Attributo;

            #region Public's NewCode
            
            /// <summary>
            /// La pk appartiene al dominio Fiscale o Commerciale?
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }
            
            /// <summary>
            /// Shared by the constructors, so the key field is assigned in one place.
            /// </summary>
            private void initialize(Int32 Id_Attributo)
            {
                this.Id_Attributo = Id_Attributo;
            }

            /// <summary>
            /// Costruttore esplicito
            /// </summary>
            public PK(Int32 Id_Attributo)
            {
                initialize(Id_Attributo);
            }

            /// <summary>
            /// Costruttore implicito
            /// Effettua anche il cast verso i type reali della pk
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                // Only the first element is read. Convert.ToInt32 turns "42" or 42L into 42 and
                // null into 0. A non-numeric string throws FormatException, and a value outside
                // the int range throws OverflowException.
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Costruttore da una stringa di ResourceId
            /// Ignora se presenti i primi componenti (Tenant, Dominio)
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
            {
            }

            /// <summary>
            /// Ritorna una stringa valida per essere passata all'interno di un DLINQ
            /// </summary>		
            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key condition as dynamic-LINQ text, with the value rendered by the ToDLinq
                // extension.
                var keyFilter = "Id_Attributo = " + Id_Attributo.ToDLinq();
                // A null, empty or whitespace-only filter leaves just the key condition.
                if (extraFilter.IsNullOrWhiteSpace())
                    return keyFilter;
                // Each part is parenthesised so that an extra filter containing || cannot pull
                // rows with other keys into the result. "Id_Attributo = 5 && A || B" would match
                // any row where B holds, whereas "(Id_Attributo = 5) && (A || B)" keeps only key
                // 5.
                return "({0}) && ({1})".Merge(keyFilter, extraFilter);
            }

            /// <summary>
            /// Restituisce la chiave relativa expression di Linq
            /// </summary>
            public Expression<Func<Attributo, bool>> ToWhere()
            {
                // The lambda reads this PK's field, so it captures the PK instance. Changing
                // Id_Attributo on this PK before the query is translated changes the key it
                // filters on.
                return
                    (e) =>
                        (e.Id_Attributo == Id_Attributo)
                        ;
            }

            /// <summary>
            /// Restituisce un ResourceId a partire dalla pk
            /// </summary>
            /// <returns>Il ResourceId rappresentante la PK</returns>
            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value; PK(ResourceId) reverses it by decoding with
                // typeof(Int32).
                return ResourceId.Encode(Id_Attributo);
            }

            /// <summary>
            /// Rappresentazione in formato human-readable della PK 
            /// </summary>
            /// <returns>La PK nella forma leggibile da un essere umano</returns>
            public override string ToString()
            {
                // Just the number, for example "12", with no type name around it.
                return Id_Attributo.ToString();
            }

            #endregion
        }

        #endregion
    }
}
