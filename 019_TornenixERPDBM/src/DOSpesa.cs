/*
 * Maps the dbo.DOSpesa table to a LINQ to SQL entity whose key is the pair Cd_DO and Cd_DOSpesa.
 * Every column setter raises change events, and the foreign-key associations to Aliquota, CGConto
 * and DO stay in step with the key fields and with each parent's Set_DOSpesa collection. All
 * static FindByPK and FindByPK1 overloads start from the private findByPK query. They can narrow
 * it with a Dynamic LINQ filter string and project it, then return the first result or an open
 * SqlDataReader. The nested PK class holds the two key values and turns them into a filter string,
 * a typed expression or a resource id. The ValidateCheck methods repeat the table's check
 * constraints in C# and add the name of each failed check to a shared message list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using SqlBinary = System.Data.SqlTypes.SqlBinary;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// PrimaryKeys in DbTable names the same two columns that carry IsPrimaryKey in their
    /// ColumnAttribute, in the same order used by PKAsObjectArray and PK.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOSpesa")]
    [DbTable(Name="dbo.DOSpesa",PrimaryKeys="Cd_DO,Cd_DOSpesa")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DebuggerDisplay("DOSpesa [{Cd_DO}," +
        "{Cd_DOSpesa}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class DOSpesa : DbmEntity
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DO;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOSpesa;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ImportoE;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Perc;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _Riga;
        
        /// <summary>
        /// Holds the row-version bytes for the Ts column; it stays null on a new instance until the
        /// database generates a value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// Each EntityRef holds one association; its HasLoadedOrAssignedValue flag is what the
        /// matching key setter checks before letting the key change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DO> _Ref_DO;

        /// <summary>
        /// The ChangeTracker is created before any property is assigned. Each non-null column then
        /// gets a default: blank strings as wide as their char columns (3, 1, 3 and 12), an empty
        /// Descrizione and zeros. These go through the setters, so AdjustValue and the change
        /// events run as for any later edit.
        /// </summary>
        public DOSpesa()
        {
            this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();

            this.Cd_DO = "   ";
            this.Cd_DOSpesa = " ";
            this.Cd_Aliquota = "   ";
            this.Cd_CGConto = "            ";
            this.Descrizione = String.Empty;
            this.ImportoE = 0;
            this.Perc = 0;
            this.Riga = 0;
            // A default EntityRef has no loaded or assigned value, so the key setters can change
            // Cd_DO, Cd_Aliquota and Cd_CGConto until an association is set.
            _Ref_Aliquota = default(EntityRef<Aliquota>);
            _Ref_CGConto = default(EntityRef<CGConto>);
            _Ref_DO = default(EntityRef<DO>);
        }
        
        /// <summary>
        /// Runs the default constructor first so the non-key columns get their defaults, then
        /// overwrites only the two key columns.
        /// </summary>
        public DOSpesa(string cd_DO, string cd_DOSpesa) : 
                this()
        {
            this.Cd_DO = cd_DO;
            this.Cd_DOSpesa = cd_DOSpesa;
        }

        /// <summary>
        /// Builds a fresh PK from the current key values on each read, so a PK taken earlier does
        /// not follow later key edits.
        /// </summary>
        [JsonIgnoreAttribute()]
        public override Tornenix.DBM.IPK IPK => new PK(this.Cd_DO, this.Cd_DOSpesa);

        [JsonIgnoreAttribute()]
        public PK PK1 => new PK(this.Cd_DO, this.Cd_DOSpesa);

        [JsonIgnoreAttribute()]
        public override object[] PKAsObjectArray => new object[] {this.Cd_DO, this.Cd_DOSpesa};

        /// <summary>
        /// Literal order is Cd_DO then Cd_DOSpesa, matching PrimaryKeys and PKAsObjectArray.
        /// </summary>
        [JsonIgnoreAttribute()]
        public override string[] PKAsSqlLiteralArray => new string[] {this.Cd_DO.ToSqlLiteral(), this.Cd_DOSpesa.ToSqlLiteral()};

        /// <summary>
        /// Decodes the resource id into its two string keys through PK and returns the Dynamic LINQ
        /// key filter, joined with extraFilter when one is given.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);

        /// <summary>
        /// Index 0 of pks becomes Cd_DO and index 1 becomes Cd_DOSpesa, each through
        /// Convert.ToString.
        /// </summary>
        public static Expression<Func<DOSpesa, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

        /// <summary>
        /// Deferred query with an equality test on both key columns. Because the full key is
        /// matched, it yields at most one row.
        /// </summary>
        private static IQueryable<DOSpesa> findByPK(DC dc, string Cd_DO, string Cd_DOSpesa) => dc.DOSpesa.Where(e => e.Cd_DO == Cd_DO && e.Cd_DOSpesa == Cd_DOSpesa);

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter. Returns null when no row
        /// matches.
        /// </summary>
        public static DOSpesa FindByPK(DC dc, string Cd_DO, string Cd_DOSpesa, string extraWhere = null) => (extraWhere == null ? findByPK(dc, Cd_DO, Cd_DOSpesa) : findByPK(dc, Cd_DO, Cd_DOSpesa).Where(extraWhere)).FirstOrDefault();

        public static DOSpesa FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Cd_DO, pk.Cd_DOSpesa, extraWhere);

        /// <summary>
        /// The array needs at least two elements: index 0 is Cd_DO and index 1 is Cd_DOSpesa.
        /// </summary>
        public static DOSpesa FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

        /// <summary>
        /// Returns the entity itself when projection is null, otherwise an object of a dynamic
        /// type. For example, the projection "Descrizione, ImportoE" becomes the selector
        /// new(Descrizione, ImportoE).
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_DO, string Cd_DOSpesa, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_DO, Cd_DOSpesa);

            // The extra filter is applied before the projection, so it can refer to any member of
            // the entity, with or without a projection.
            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }

            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // Since the key filter allows at most one row, the list has zero or one element, and
            // FirstOrDefault gives that row or null.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Cd_DO, pk.Cd_DOSpesa, extraWhere);

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);

        /// <summary>
        /// Builds the same query as FindByPK. Instead of materialising objects, it turns the query
        /// into a SqlCommand through dc.GetSqlCommand and runs it. The returned reader stays open,
        /// so the caller must dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DO, string Cd_DOSpesa, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_DO, Cd_DOSpesa);

            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }

            if (projection != null)
                q = q.Select("new(" + projection + ")");

            return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Cd_DO, pk.Cd_DOSpesa, extraWhere);

        /// <summary>
        /// Same as the PK overload; only the name differs, and the array is read as in the object[]
        /// FindByPK.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Attaching is refused while the context has deferred loading on. In that case an
            // exception is thrown before base.AttachToContext runs, so nothing gets attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext((System.Data.Linq.DataContext)dc);

            if (attachChildren)
            {
                // The ChangeAction value is read and then discarded.
                var _ = this.ChangeTracker.ChangeAction;
            }
        }

        /// <summary>
        /// The copy gets its own ChangeTracker and defaults from the constructor, then its backing
        /// fields are written directly. This skips the setters, so no change events fire and no
        /// foreign-key check runs. The _Ref_ fields are not copied, so the clone starts with no
        /// loaded associations.
        /// </summary>
        public DOSpesa Clone(Dictionary<string,object> changes = null)
        {
            var other = new DOSpesa();
            if (changes == null)
            {
                other._Cd_DO = _Cd_DO;
                other._Cd_DOSpesa = _Cd_DOSpesa;
                other._Cd_Aliquota = _Cd_Aliquota;
                other._Cd_CGConto = _Cd_CGConto;
                other._Descrizione = _Descrizione;
                other._ImportoE = _ImportoE;
                other._Perc = _Perc;
                other._Riga = _Riga;
                // Ts is copied too, so an unchanged clone carries the same row version as the
                // source.
                other._Ts = _Ts;
            }
            else
            {
                // A column named in changes takes the dictionary value, and any other column keeps
                // the current value. Strings pass through AdjustValue with their column width. For
                // example, changes holding only "Perc" = 10m give a copy that differs from the
                // source only in Perc.
                other._Cd_DO = AdjustValue(changes.GetValueOrDefault<string>("Cd_DO", _Cd_DO), false, 3);
                other._Cd_DOSpesa = AdjustValue(changes.GetValueOrDefault<string>("Cd_DOSpesa", _Cd_DOSpesa), false, 1);
                other._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault<string>("Cd_Aliquota", _Cd_Aliquota), false, 3);
                other._Cd_CGConto = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto", _Cd_CGConto), false, 12);
                other._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione), false);
                other._ImportoE = changes.GetValueOrDefault<decimal>("ImportoE", _ImportoE);
                other._Perc = changes.GetValueOrDefault<decimal>("Perc", _Perc);
                other._Riga = changes.GetValueOrDefault<byte>("Riga", _Riga);
                other._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", _Ts);
                
            }

            return other;
        }

        /// <summary>
        /// Lets base-class code clone any entity without knowing its type; a null changes gives a
        /// plain copy.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) => this.Clone(changes);

        public DOSpesa GetOriginalEntity() => this.GetOriginalEntity<DOSpesa>();

        /// <summary>
        /// Typed wrappers that fix the entity type for the generic base helpers. The lambda picks
        /// the member, as in e =&gt; e.ImportoE.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DOSpesa, T>> lamdba) => this.GetMemberOriginalValue<DOSpesa, T>(lamdba);

        public bool IsMemberModified<T>(Expression<Func<DOSpesa, T>> lamdba) => this.IsMemberModified<DOSpesa, T>(lamdba);

        /// <summary>
        /// Uses the getters, so the key values printed are the ones AdjustValue returns.
        /// </summary>
        public override string ToString() => $"DOSpesa(Cd_DO: {Cd_DO},Cd_DOSpesa: {Cd_DOSpesa})";

        #region Proprietà di DOSpesa
        
        [ColumnEx(VEName="DO", Length=(System.Int16)(3), SqlUserTypeId=(System.Int32)(175))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_DO
        {
            // The getter and the setter both pass the value through AdjustValue with width 3, so
            // the inequality test compares adjusted values. Assigning the same value again raises
            // no events.
            get => this.AdjustValue(this._Cd_DO, false, 3);
            set
            {
                value = this.AdjustValue(value, false, 3);
                if ((this._Cd_DO != value))
                {
							// Once Ref_DO has been loaded or assigned, the key can only change by
							// assigning Ref_DO. Setting Cd_DO directly throws.
							if (this._Ref_DO.HasLoadedOrAssignedValue)
							{
								throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
							}
                    // SendPropertyChanging receives the old and new values before the field is
                    // written, and SendPropertyChanged is raised only after the write.
                    this.SendPropertyChanging("Cd_DO", this._Cd_DO, value);
                    this._Cd_DO = value;
                    this.SendPropertyChanged("Cd_DO");
                }
            }
        }
        
        [ColumnEx(ChkName="CK_DOSpesa_Cd_DoSpesa", ChkExpr="([Cd_DoSpesa]='V' OR ([Cd_DoSpesa]='N' OR ([Cd_DoSpesa]='T' OR ([Cd_DoSpesa]='A' OR ([Cd_DoS" +
            "pesa]='M' OR [Cd_DoSpesa]='B')))))", Description="Codice del tipo di spesa", Length=(System.Int16)(1), SqlUserTypeId=(System.Int32)(175))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_DOSpesa
        {
            // The setter accepts any string; the six allowed codes are checked only by
            // ValidateCheck_CK_DOSpesa_Cd_DoSpesa. It has no foreign-key guard because Cd_DOSpesa
            // belongs to no association.
            get => this.AdjustValue(this._Cd_DOSpesa, false, 1);
            set
            {
                value = this.AdjustValue(value, false, 1);
                if ((this._Cd_DOSpesa != value))
                {
                    this.SendPropertyChanging("Cd_DOSpesa", this._Cd_DOSpesa, value);
                    this._Cd_DOSpesa = value;
                    this.SendPropertyChanged("Cd_DOSpesa");
                }
            }
        }
        
        [ColumnEx(Description="Codice aliquota per contabilità.", Length=(System.Int16)(3), SqlUserTypeId=(System.Int32)(175), VEName="Aliquota")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_Aliquota
        {
            // Guarded by Ref_Aliquota in the same way Cd_DO is guarded by Ref_DO.
            get => this.AdjustValue(this._Cd_Aliquota, false, 3);
            set
            {
                value = this.AdjustValue(value, false, 3);
                if ((this._Cd_Aliquota != value))
                {
							if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
							{
								throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
							}
                    this.SendPropertyChanging("Cd_Aliquota", this._Cd_Aliquota, value);
                    this._Cd_Aliquota = value;
                    this.SendPropertyChanged("Cd_Aliquota");
                }
            }
        }
        
        [ColumnEx(Description="Codice del conto per competenza contabile.", Length=(System.Int16)(12), SqlUserTypeId=(System.Int32)(175), VEName="CGConto")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CGConto
        {
            // Guarded by Ref_CGConto, with width 12 as in the char(12) column.
            get => this.AdjustValue(this._Cd_CGConto, false, 12);
            set
            {
                value = this.AdjustValue(value, false, 12);
                if ((this._Cd_CGConto != value))
                {
							if (this._Ref_CGConto.HasLoadedOrAssignedValue)
							{
								throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
							}
                    this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
        
        [ColumnEx(Description="Descrizione da riportare nel documento", Length=(System.Int16)(50), SqlUserTypeId=(System.Int32)(167))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            // AdjustValue gets no width here, unlike the char columns; the column is varchar(50).
            get => this.AdjustValue(this._Descrizione, false);
            set
            {
                value = this.AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        [ColumnEx(DefaultTS="0", Description="Importo della spessa espresso in Euro", Length=(System.Int16)(9), Precision=(System.Byte)(18), Scale=(System.Byte)(2), SqlUserTypeId=(System.Int32)(108))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal ImportoE
        {
            // The setter does no rounding. A value is written as given, and only a change in
            // decimal value raises events.
            get => this._ImportoE;
            set
            {
                if ((this._ImportoE != value))
                {
                    this.SendPropertyChanging("ImportoE", this._ImportoE, value);
                    this._ImportoE = value;
                    this.SendPropertyChanged("ImportoE");
                }
            }
        }
        
        [ColumnEx(DefaultTS="0", Length=(System.Int16)(5), Precision=(System.Byte)(5), Scale=(System.Byte)(2), SqlUserTypeId=(System.Int32)(108))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc", DbType="numeric(5,2) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public decimal Perc
        {
            // The valid range depends on Cd_DOSpesa and is checked in
            // ValidateCheck_CK_DOSpesa_Perc, not here.
            get => this._Perc;
            set
            {
                if ((this._Perc != value))
                {
                    this.SendPropertyChanging("Perc", this._Perc, value);
                    this._Perc = value;
                    this.SendPropertyChanged("Perc");
                }
            }
        }
        
        [ColumnEx(ChkName="CK_DOSpesa_Riga", ChkExpr="([Riga]>=(0))", DefaultTS="0", Description="Numero progressivo di riga", Length=(System.Int16)(1), Precision=(System.Byte)(3), SqlUserTypeId=(System.Int32)(48))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public byte Riga
        {
            // Being a byte, Riga is always between 0 and 255.
            get => this._Riga;
            set
            {
                if ((this._Riga != value))
                {
                    this.SendPropertyChanging("Riga", this._Riga, value);
                    this._Riga = value;
                    this.SendPropertyChanged("Riga");
                }
            }
        }
        
        /// <summary>
        /// IsVersion marks Ts for LINQ to SQL optimistic concurrency, and AutoSync.Always reloads
        /// it after each insert or update. Code normally reads it rather than sets it.
        /// </summary>
        [ColumnEx(Length=(System.Int16)(8), SqlUserTypeId=(System.Int32)(189))]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        public System.Data.Linq.Binary Ts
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
        #endregion
        
        #region Proprietà di Navigazione di DOSpesa
        
        [JsonIgnore()]
        [AssociationEx(IsNullable=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Aliquota Ref_Aliquota
        {
            get => this._Ref_Aliquota.Entity;
            set
            {
                // The block runs when the entity differs, and also when nothing was loaded or
                // assigned yet. Assigning null at first use therefore still marks the reference as
                // assigned.
                var previousValue = this._Ref_Aliquota.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Aliquota");
                    // The old parent is detached first: the reference is cleared, then this row is
                    // removed from that parent's Set_DOSpesa. After that the new parent is linked.
                    if ((previousValue != null))
                    {
                        this._Ref_Aliquota.Entity = null;
                        previousValue.Set_DOSpesa.Remove(this);
                    }
                    this._Ref_Aliquota.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSpesa.Add(this);
                        // Writes the backing field rather than the Cd_Aliquota property. The
                        // property's guard would throw now that the reference is assigned, and no
                        // Cd_Aliquota change event is raised.
                        this._Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else
                    {
                        // Clearing the association also sets the key field to null, not to the
                        // blank default from the constructor.
                        this._Cd_Aliquota = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota");
                }
            }
        }
        
        [JsonIgnore()]
        [AssociationEx(IsNullable=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto
        {
            get => this._Ref_CGConto.Entity;
            set
            {
                var previousValue = this._Ref_CGConto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto");
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto.Entity = null;
                        previousValue.Set_DOSpesa.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSpesa.Add(this);
                        // As with Ref_Aliquota, the key field is written directly to get past the
                        // guard in the Cd_CGConto setter.
                        this._Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull is set, so in LINQ to SQL setting Ref_DO to null marks this row for
        /// deletion on the next SubmitChanges.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable=false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public DO Ref_DO
        {
            get => this._Ref_DO.Entity;
            set
            {
                var previousValue = this._Ref_DO.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DO.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DO");
                    if ((previousValue != null))
                    {
                        this._Ref_DO.Entity = null;
                        previousValue.Set_DOSpesa.Remove(this);
                    }
                    this._Ref_DO.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOSpesa.Add(this);
                        // Copies the parent's Cd_DO into the key field, so the first half of the
                        // primary key follows the parent.
                        this._Cd_DO = value.Cd_DO;
                    }
                    else
                    {
                        this._Cd_DO = default(string);
                    }
                    this.SendPropertyChanged("Ref_DO");
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs all three checks without stopping at the first failure, so messages gets every
        /// failed check name. Example: Cd_DOSpesa "X" with Perc 5 fails both the code check and the
        /// Perc check, adds two names and returns false. A null list is replaced by a local one
        /// that the caller never sees.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages= messages??new List<string>();
            bool esito = true;
            if (!ValidateCheck_CK_DOSpesa_Cd_DoSpesa(messages))
                esito=false;
            if (!ValidateCheck_CK_DOSpesa_Perc(messages))
                esito=false;
            if (!ValidateCheck_CK_DOSpesa_Riga(messages))
                esito=false;
            return esito;
        }
        
        [CheckMethod(Name="CK_DOSpesa_Cd_DoSpesa", SourceCS="sf.NnIn(Cd_DOSpesa, \"V\", \"N\", \"T\", \"A\", \"M\", \"B\")", SourceSQL="([Cd_DoSpesa]=\'V\' OR ([Cd_DoSpesa]=\'N\' OR ([Cd_DoSpesa]=\'T\' OR ([Cd_DoSpesa]=\'A\' OR ([Cd_DoSpesa]=" +
            "\'M\' OR [Cd_DoSpesa]=\'B\')))))", SourceTS="sf.IsNotFalse(({0}.Cd_DOSpesa === \"V\" || {0}.Cd_DOSpesa === \"N\" || {0}.Cd_DOSpesa === \"T\" || {" +
            "0}.Cd_DOSpesa === \"A\" || {0}.Cd_DOSpesa === \"M\" || {0}.Cd_DOSpesa === \"B\"))", Columns="Cd_DOSpesa")]
        public bool ValidateCheck_CK_DOSpesa_Cd_DoSpesa(List<string> messages)
        {
            // The CheckMethod attribute holds the same rule in C#, SQL and TS form; the SQL form
            // allows only V, N, T, A, M and B.
            if (sf.NnIn(this.Cd_DOSpesa, "V", "N", "T", "A", "M", "B"))
                return true;
            else
            {
                messages.Add("CK_DOSpesa_Cd_DoSpesa");
                return false;
            }
        }
        
        [CheckMethod(Name="CK_DOSpesa_Perc", SourceCS="Cd_DOSpesa.TrimEnd() == \"T\".TrimEnd() && Perc >= 0 && Perc <= 100 || Cd_DOSpesa.TrimEnd() != " +
            "\"T\".TrimEnd() && Perc == 0", SourceSQL="([Cd_DOSpesa]=\'T\' AND ([Perc]>=(0) AND [Perc]<=(100)) OR [Cd_DOSpesa]<>\'T\' AND [Perc" +
            "]=(0))", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Cd_DOSpesa, \"T\"), sf.AND(sf.GE({0}.Perc, 0), sf.LE({0}.Perc, 100))), sf.AND" +
            "(sf.NE({0}.Cd_DOSpesa, \"T\"), sf.EQ({0}.Perc, 0))))", Columns="Cd_DOSpesa,Perc")]
        public bool ValidateCheck_CK_DOSpesa_Perc(List<string> messages)
        {
            // && binds tighter than ||. When the trimmed code is "T", Perc must be in 0..100
            // inclusive; for any other code, Perc must be exactly 0. Examples: "T" with 22.5
            // passes, "V" with 22.5 fails, "V" with 0 passes.
            if (((Cd_DOSpesa.TrimEnd() == "T".TrimEnd()) 
                        && ((Perc >= 0) 
                        && (Perc <= 100))) 
                        || ((Cd_DOSpesa.TrimEnd() != "T".TrimEnd()) 
                        && (Perc == 0)))
                return true;
            else
            {
                messages.Add("CK_DOSpesa_Perc");
                return false;
            }
        }
        
        [CheckMethod(Name="CK_DOSpesa_Riga", SourceCS="Riga >= 0", SourceSQL="([Riga]>=(0))", SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))", Columns="Riga")]
        public bool ValidateCheck_CK_DOSpesa_Riga(List<string> messages)
        {
            // Because Riga is a byte, this comparison is true for every value, so the method
            // always returns true.
            if ((this.Riga >= 0))
                return true;
            else
            {
                messages.Add("CK_DOSpesa_Riga");
                return false;
            }
        }
        
        
        

        /// <summary>
        /// Holds the two key values in public, writable fields; Domain is ERP for every instance.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            public string Cd_DO;
            
            public string Cd_DOSpesa;

            public Domain Domain => Domain.ERP;

            private void initialize(string Cd_DO, string Cd_DOSpesa)
            {
                this.Cd_DO = Cd_DO;
                this.Cd_DOSpesa = Cd_DOSpesa;
            }
            
            public PK(string Cd_DO, string Cd_DOSpesa) => initialize(Cd_DO, Cd_DOSpesa);

            /// <summary>
            /// Convert.ToString turns a null element into an empty string. An array with fewer than
            /// two elements throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null) => initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));

            /// <summary>
            /// Decodes the resource id into two strings and then uses the object[] constructor, so
            /// both paths fill the fields the same way.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string), typeof(string) }), dc) { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each value is formatted with ToDLinq and the two tests are joined by &&. A
                // non-blank extraFilter is combined with the key filter through the pattern "({0})
                // && ({1})".
                string filter = "Cd_DO = " + this.Cd_DO.ToDLinq() + " && Cd_DOSpesa = " + this.Cd_DOSpesa.ToDLinq();
                return string.IsNullOrWhiteSpace(extraFilter) ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK object, not copies of its fields, so later edits to
            /// Cd_DO or Cd_DOSpesa change what it compares against.
            /// </summary>
            public Expression<Func<DOSpesa, bool>> ToWhere() => e => e.Cd_DO == this.Cd_DO && e.Cd_DOSpesa == this.Cd_DOSpesa;
            /// <summary>
            /// Encodes Cd_DO then Cd_DOSpesa, the same order the ResourceId constructor decodes.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(this.Cd_DO, this.Cd_DOSpesa);

            /// <summary>
            /// Joins the keys with a dash, for example "ABC-T". It throws NullReferenceException
            /// when either field is null.
            /// </summary>
            public override string ToString() => Cd_DO.ToString() + "-" + Cd_DOSpesa.ToString();
        }
    }
}
