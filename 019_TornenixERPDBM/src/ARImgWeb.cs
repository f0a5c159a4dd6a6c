/*
 * Maps one row of the dbo.ARImgWeb table, which holds an image for an AR record: the raw picture
 * bytes, its width and height, the original file name, a caption, a row number, a one-character
 * type and a timestamp version. It also holds a foreign key to AR. Each column property runs its
 * value through AdjustValue where it applies and raises SendPropertyChanging and
 * SendPropertyChanged only when the value really changes. The static FindByPK and FindByPK1
 * overloads all build on the private findByPK query, add an optional dynamic filter and
 * projection, and then return an entity, an object or an open reader. The nested PK class carries
 * the single-column key and turns it into dynamic-LINQ text, an expression tree or a resource id.
 * Picture1ActualLen is stored separately from the bytes it measures, so RefreshComputedProperties
 * must be called to bring it back in line after Picture1Raw changes.
 */
using System.Linq;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The Table and DbTable attributes bind the class to dbo.ARImgWeb with Id_ARImgWeb as the only
    /// primary key; the ISqlIdentity part is served by SqlIdentityProperty further down.
    /// </summary>
    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Diagnostics.DebuggerDisplay("ARImgWeb [{Id_ARImgWeb}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARImgWeb")]
    [global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.ARImgWeb", PrimaryKeys = "Id_ARImgWeb")]
    public class ARImgWeb : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
    {
        /// <summary>
        /// Gives every Not Null column a non-null starting value (empty strings, zero sizes, an
        /// empty byte array, Type "0"), which matches the DefaultTS values in the column
        /// attributes. ChangeTracker is created before any setter runs. Picture1ActualLen is set
        /// after Picture1Raw because it is derived from it.
        /// </summary>
        public ARImgWeb(
        )
        {
            this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
            this.Cd_AR = string.Empty;
            this.Descrizione = string.Empty;
            this.Picture1Height = ((int)(0));
            this.Picture1Raw = ((global::System.Data.Linq.Binary)(new byte[0]));
            this.Picture1Width = ((int)(0));
            this.Riga = ((byte)(0));
            this.Type = ((string)("0"));
            this.Picture1ActualLen = sf.Len(this.Picture1Raw).GetValueOrDefault();
            _Ref_AR = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.AR>);
        }

        /// <summary>
        /// Runs the default initialisation first and then sets the key. Because the column is
        /// IsDbGenerated, an insert takes its key from the database, so a value given here
        /// identifies an existing row.
        /// </summary>
        public ARImgWeb(int id_ARImgWeb) : this()
        {
            this.Id_ARImgWeb = id_ARImgWeb;
        }

        /// <summary>
        /// Builds a new PK from the current Id_ARImgWeb on every read, so an object obtained
        /// earlier does not follow later changes to the key.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute]
        public override global::Tornenix.DBM.IPK IPK
        {
            get
            {
                return new PK(this.Id_ARImgWeb);
            }
        }

        /// <summary>
        /// Same value as IPK but with the concrete PK type, so callers can read PK.Id_ARImgWeb
        /// without a cast.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute]
        public PK PK1
        {
            get
            {
                return new PK(this.Id_ARImgWeb);
            }
        }

        /// <summary>
        /// Holds one element, in the same position that the PK(object[]) constructor reads (pk[0]),
        /// so this array can be passed straight back to FindByPK(dc, object[]).
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] { this.Id_ARImgWeb };
            }
        }

        /// <summary>
        /// One SQL literal per key column, in the same order as PKAsObjectArray.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] { this.Id_ARImgWeb.ToSqlLiteral() };
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Id_ARImgWeb;

        /// <summary>
        /// Identity column: IsDbGenerated together with AutoSync.OnInsert makes LINQ to SQL write
        /// the database-assigned value back into _Id_ARImgWeb after an insert.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 56,
            Length = 4,
            Precision = 10
        )]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_ARImgWeb", DbType = "int Indentity(1,1) Not Null", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Id_ARImgWeb
        {
            get
            {
                return this._Id_ARImgWeb;
            }

            set
            {
                // This equality guard, repeated in every column setter, keeps assignments that
                // change nothing from reaching the change-notification calls. SendPropertyChanging
                // receives both the old and the new value.
                if ((this._Id_ARImgWeb != value))
                {
                    this.SendPropertyChanging("Id_ARImgWeb", this._Id_ARImgWeb, value);
                    this._Id_ARImgWeb = value;
                    this.SendPropertyChanged("Id_ARImgWeb");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_AR;

        /// <summary>
        /// Foreign key to AR. Its check constraint requires the stored code to equal its own
        /// upper-case form, and ValidateCheck_CK_ARImgWeb_Cd_AR repeats that check on the client.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 167,
            Description = "Codice articolo associato alle immagini.",
            Length = 20,
            VEName = "AR",
            ChkName = "CK_ARImgWeb_Cd_AR",
            ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)"
        )]
        [global::System.Data.Linq.Mapping.Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_AR
        {
            get
            {
                return this.AdjustValue(this._Cd_AR, false);
            }

            set
            {
                // The value is adjusted before the comparison, so an input that adjusts to the
                // stored value counts as no change.
                value = this.AdjustValue(value, false);
                if ((this._Cd_AR != value))
                {
                    // Once the AR reference is loaded or assigned, the key can no longer be set
                    // directly; it has to change by assigning Ref_AR, which writes _Cd_AR itself
                    // and so skips this check.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        /// Its DefaultTS of an empty string matches the string.Empty assigned in the constructor.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 167,
            DefaultTS = "\"\"",
            Description = "Didascalia dell\'immagine",
            Length = 50
        )]
        [global::System.Data.Linq.Mapping.Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return this.AdjustValue(this._Descrizione, false);
            }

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

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Picture1ActualLen;

        /// <summary>
        /// Computed in the database by the SQL Expression. AutoSync.Always makes LINQ to SQL
        /// re-read it after both insert and update, and UpdateCheck.Never leaves it out of
        /// concurrency checks. On the client it changes only through this setter or
        /// RefreshComputedProperties, never by itself when Picture1Raw changes.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            ExpressionCS = "((sf.Len(Picture1Raw)) ?? 0)",
            SqlUserTypeId = 56,
            DepOnColums = "Picture1Raw",
            ExpressionTS = "((sf.length({0}.Picture1Raw)) ? (sf.length({0}.Picture1Raw)) : 0)",
            Length = 4,
            Precision = 10
        )]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Picture1ActualLen", DbType = "int Not Null", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, CanBeNull = false, Expression = "(isnull(CONVERT([int],len([Picture1Raw]),(0)),(0)))", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int Picture1ActualLen
        {
            get
            {
                return this._Picture1ActualLen;
            }

            set
            {
                if ((this._Picture1ActualLen != value))
                {
                    this.SendPropertyChanging("Picture1ActualLen", this._Picture1ActualLen, value);
                    this._Picture1ActualLen = value;
                    this.SendPropertyChanged("Picture1ActualLen");
                }
            }
        }

        /// <summary>
        /// Client-side counterpart of the stored Picture1ActualLen: it is the value sf.Len returns
        /// for Picture1Raw, or 0 when that value is null. JsonIgnore keeps it out of JSON, so only
        /// the stored field is serialised.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnoreAttribute]
        public int Picture1ActualLen_Computed
        {
            get
            {
                return sf.Len(this.Picture1Raw).GetValueOrDefault();
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Picture1Height;

        /// <summary>
        /// A plain stored dimension with default 0. Nothing in this class ties it to the contents
        /// of Picture1Raw.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 56,
            DefaultTS = "0",
            Length = 4,
            Precision = 10
        )]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Picture1Height", DbType = "int Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Picture1Height
        {
            get
            {
                return this._Picture1Height;
            }

            set
            {
                if ((this._Picture1Height != value))
                {
                    this.SendPropertyChanging("Picture1Height", this._Picture1Height, value);
                    this._Picture1Height = value;
                    this.SendPropertyChanged("Picture1Height");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Picture1OriginalFile;

        /// <summary>
        /// The only nullable column here, and the only one whose AdjustValue calls pass true as the
        /// second argument.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 167,
            Length = -1
        )]
        [global::System.Data.Linq.Mapping.Column(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Picture1OriginalFile
        {
            get
            {
                return this.AdjustValue(this._Picture1OriginalFile, true);
            }

            set
            {
                value = this.AdjustValue(value, true);
                if ((this._Picture1OriginalFile != value))
                {
                    this.SendPropertyChanging("Picture1OriginalFile", this._Picture1OriginalFile, value);
                    this._Picture1OriginalFile = value;
                    this.SendPropertyChanged("Picture1OriginalFile");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Picture1Raw;

        /// <summary>
        /// Not Null binary column that starts as an empty array. Binary's != operator compares
        /// contents, so assigning an equal copy raises no notification. Changing it leaves
        /// Picture1ActualLen stale until RefreshComputedProperties runs.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 165,
            DefaultTS = "[]",
            Length = -1
        )]
        [global::System.Data.Linq.Mapping.Column(DbType = "varbinary(max) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.Data.Linq.Binary Picture1Raw
        {
            get
            {
                return this.AdjustValue(this._Picture1Raw, false);
            }

            set
            {
                value = this.AdjustValue(value, false);
                if ((this._Picture1Raw != value))
                {
                    this.SendPropertyChanging("Picture1Raw", this._Picture1Raw, value);
                    this._Picture1Raw = value;
                    this.SendPropertyChanged("Picture1Raw");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Picture1Width;

        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 56,
            DefaultTS = "0",
            Length = 4,
            Precision = 10
        )]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Picture1Width", DbType = "int Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public int Picture1Width
        {
            get
            {
                return this._Picture1Width;
            }

            set
            {
                if ((this._Picture1Width != value))
                {
                    this.SendPropertyChanging("Picture1Width", this._Picture1Width, value);
                    this._Picture1Width = value;
                    this.SendPropertyChanged("Picture1Width");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _Riga;

        /// <summary>
        /// Image number within one AR code. Its check constraint only requires a value of zero or
        /// more.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 48,
            DefaultTS = "0",
            Description = "Numero immagine associata all\'articolo.",
            Length = 1,
            Precision = 3,
            ChkName = "CK_ARImgWeb_Riga",
            ChkExpr = "([Riga]>=(0))"
        )]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Riga", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public byte Riga
        {
            get
            {
                return this._Riga;
            }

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

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Type;

        /// <summary>
        /// char(1) column. Both AdjustValue calls here pass 1 as a third argument, which matches
        /// the declared Length of 1.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 175,
            DefaultTS = "\"0\"",
            Length = 1
        )]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Type
        {
            get
            {
                return this.AdjustValue(this._Type, false, 1);
            }

            set
            {
                value = this.AdjustValue(value, false, 1);
                if ((this._Type != value))
                {
                    this.SendPropertyChanging("Type", this._Type, value);
                    this._Type = value;
                    this.SendPropertyChanged("Type");
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Row-version column. IsVersion makes LINQ to SQL use it for optimistic concurrency on
        /// update and delete, and AutoSync.Always reloads it after every insert and update. Clone
        /// copies it, so a clone carries the same version.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(
            SqlUserTypeId = 189,
            Length = 8
        )]
        [global::System.Data.Linq.Mapping.Column(
            AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always,
            DbType = "timestamp Null",
            IsDbGenerated = true,
            IsVersion = true,
            Storage = "_Ts",
            UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged
        )]
        public global::System.Data.Linq.Binary Ts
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

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.AR> _Ref_AR;

        /// <summary>
        /// ThisKey and OtherKey tie Cd_AR to the parent's Cd_AR. In LINQ to SQL, DeleteOnNull means
        /// that setting Ref_AR to null marks this row for deletion on submit. JsonIgnore keeps the
        /// parent out of JSON.
        /// </summary>
        [global::Tornenix.DBM.Attributes.AssociationEx(
            IsNullable = false
        )]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_ARImgWeb_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [global::Newtonsoft.Json.JsonIgnoreAttribute]
        public global::Tornenix.ERP.DBM.AR Ref_AR
        {
            get
            {
                return this._Ref_AR.Entity;
            }

            set
            {
                global::Tornenix.ERP.DBM.AR previousValue = this._Ref_AR.Entity;
                // The second condition lets the very first assignment through even when the value
                // equals the current (unloaded) entity, so the reference becomes "assigned".
                if (((previousValue != value)
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_AR");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this entity is removed from
                        // previousValue.Set_ARImgWeb, so during that call this entity no longer
                        // points at its old parent.
                        this._Ref_AR.Entity = null;
                        previousValue.Set_ARImgWeb.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARImgWeb.Add(this);
                        // Copies the parent's key into the field directly: this raises no Cd_AR
                        // notification and skips the exception thrown in the Cd_AR setter.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        // Clearing the parent also clears the key field to null, even though the
                        // column is Not Null; reads still go through AdjustValue.
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }

        /// <summary>
        /// Copies the client-side length into the stored property. Call it after changing
        /// Picture1Raw and before relying on Picture1ActualLen. For example, when sf.Len returns
        /// null for the bytes, the stored length becomes 0.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            this.Picture1ActualLen = this.Picture1ActualLen_Computed;
        }

        /// <summary>
        /// Returns null when no row has this id or when extraWhere filters the row out. extraWhere
        /// is dynamic-LINQ text and is added to the query only when it is non-null.
        /// </summary>
        public static global::Tornenix.ERP.DBM.ARImgWeb FindByPK(global::Tornenix.ERP.DBM.DC dc, int Id_ARImgWeb, string extraWhere = null)
        {
            var query = findByPK(dc, Id_ARImgWeb);
            if (extraWhere != null) query = global::Tornenix.Linq.Dynamic.DynamicQueryable.Where(query, extraWhere, new object[0]);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Uses only pk.Id_ARImgWeb; a null pk throws a NullReferenceException here.
        /// </summary>
        public static global::Tornenix.ERP.DBM.ARImgWeb FindByPK(global::Tornenix.ERP.DBM.DC dc, PK pk, string extraWhere = null)
        {
            return global::Tornenix.ERP.DBM.ARImgWeb.FindByPK(dc, pk.Id_ARImgWeb, extraWhere);
        }

        /// <summary>
        /// The PK constructor reads only pks[0] and converts it with Convert.ToInt32, so extra
        /// elements are ignored and an empty array throws. dc is passed along but not used by that
        /// constructor.
        /// </summary>
        public static global::Tornenix.ERP.DBM.ARImgWeb FindByPK(global::Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Without a projection the object returned is the entity itself. With projection
        /// "Id_ARImgWeb, Riga", for example, the dynamic select becomes "new(Id_ARImgWeb, Riga)"
        /// and the result is that projected object. It is null when nothing matches.
        /// </summary>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_ARImgWeb, string extraWhere = null)
        {
            System.Linq.IQueryable q = findByPK(dc, Id_ARImgWeb);
            if ((extraWhere != null))
            {
                q = global::Tornenix.Linq.Dynamic.DynamicQueryable.Where(q, extraWhere, new object[0]);
            }
            if ((projection != null))
            {
                // extraWhere is applied before the projection. The filter therefore runs on the entity and
                // may use any of its members, projected or not.
                q = global::Tornenix.Linq.Dynamic.DynamicQueryable.Select(q, "new(" + projection + ")", new object[0]);
            }
            // Materialises the matching rows before taking the first. With an identity key there
            // is at most one row.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, PK pk, string extraWhere = null)
        {
            return ARImgWeb.FindByPK(dc, projection, pk.Id_ARImgWeb, extraWhere);
        }

        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projecting FindByPK but runs it as a SQL command and
        /// returns an open SqlDataReader; the caller owns the reader and must dispose it.
        /// CommandBehavior.Default does not ask for the connection to close together with the
        /// reader.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_ARImgWeb, string extraWhere = null)
        {
            System.Linq.IQueryable q = findByPK(dc, Id_ARImgWeb);
            if ((extraWhere != null))
            {
                q = global::Tornenix.Linq.Dynamic.DynamicQueryable.Where(q, extraWhere, new object[0]);
            }
            if ((projection != null))
            {
                // Same order as in FindByPK: the extra filter first, then the projection.
                q = global::Tornenix.Linq.Dynamic.DynamicQueryable.Select(q, "new(" + projection + ")", new object[0]);
            }
            return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
        }

        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, PK pk, string extraWhere = null)
        {
            return ARImgWeb.FindByPK1(dc, projection, pk.Id_ARImgWeb, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array, with the same pks[0] conversion as the PK(object[])
        /// constructor, and forwards to FindByPK1.
        /// </summary>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Refuses a DC with deferred loading enabled before handing over to the base
        /// AttachToContext. The error message states that saving the model needs
        /// DeferredLoadingEnabled=false.
        /// </summary>
        public void AttachToContext(global::Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
        {
            if ((dc.DeferredLoadingEnabled == true))
            {
                throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
        }

        /// <summary>
        /// Builds the copy with the parameterless constructor, so it first gets defaults and its
        /// own new ChangeTracker, and then has its fields overwritten. _Ref_AR is not copied: the
        /// clone keeps Cd_AR but has no loaded parent. Fields are assigned directly, so Binary
        /// values are shared by reference and no change notifications fire.
        /// </summary>
        public global::Tornenix.ERP.DBM.ARImgWeb Clone(global::System.Collections.Generic.Dictionary<string, object> changes = null)
        {
            var x = new global::Tornenix.ERP.DBM.ARImgWeb();
            if ((changes == null))
            {
                x._Id_ARImgWeb = this._Id_ARImgWeb;
                x._Cd_AR = this._Cd_AR;
                x._Descrizione = this._Descrizione;
                x._Picture1ActualLen = this._Picture1ActualLen;
                x._Picture1Height = this._Picture1Height;
                x._Picture1OriginalFile = this._Picture1OriginalFile;
                x._Picture1Raw = this._Picture1Raw;
                x._Picture1Width = this._Picture1Width;
                x._Riga = this._Riga;
                x._Type = this._Type;
                x._Ts = this._Ts;
            }
            else
            {
                // Each entry is looked up by property name, with this instance's field passed as
                // the fallback. String and Binary values pass through AdjustValue with the same
                // flags as their setters, while numbers and Ts do not. For example, changes
                // {"Riga": (byte)2} yields a copy that differs only in Riga.
                x._Id_ARImgWeb = changes.GetValueOrDefault<int>("Id_ARImgWeb", this._Id_ARImgWeb);
                x._Cd_AR = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_AR", this._Cd_AR), false);
                x._Descrizione = this.AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
                x._Picture1ActualLen = changes.GetValueOrDefault<int>("Picture1ActualLen", this._Picture1ActualLen);
                x._Picture1Height = changes.GetValueOrDefault<int>("Picture1Height", this._Picture1Height);
                x._Picture1OriginalFile = this.AdjustValue(changes.GetValueOrDefault<string>("Picture1OriginalFile", this._Picture1OriginalFile), true);
                x._Picture1Raw = this.AdjustValue(changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Picture1Raw", this._Picture1Raw), false);
                x._Picture1Width = changes.GetValueOrDefault<int>("Picture1Width", this._Picture1Width);
                x._Riga = changes.GetValueOrDefault<byte>("Riga", this._Riga);
                x._Type = this.AdjustValue(changes.GetValueOrDefault<string>("Type", this._Type), false, 1);
                x._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts);
            }
            return x;
        }

        /// <summary>
        /// Untyped entry point for the base class, forwarding the changes dictionary as it is.
        /// </summary>
        public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the base class's generic GetOriginalEntity.
        /// </summary>
        public global::Tornenix.ERP.DBM.ARImgWeb GetOriginalEntity()
        {
            return base.GetOriginalEntity<global::Tornenix.ERP.DBM.ARImgWeb>();
        }

        /// <summary>
        /// Typed wrapper so that callers can pass a lambda such as e =&gt; e.Riga, checked at
        /// compile time against ARImgWeb.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ARImgWeb, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Typed counterpart of GetMemberOriginalValue for the modified test, forwarding the same
        /// kind of lambda.
        /// </summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ARImgWeb, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        /// <summary>
        /// Decodes the resource id as one int key through PK, then returns its dynamic-LINQ filter
        /// text, with extraFilter combined in when it is not blank.
        /// </summary>
        public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Converts pks[0] into a key and returns its equality expression. It is not bound to any
        /// context because null is passed for dc.
        /// </summary>
        public static System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ARImgWeb, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks, null).ToWhere();
        }

        public override string ToString()
        {
            return string.Format("ARImgWeb(Id_ARImgWeb: {0})", this.Id_ARImgWeb);
        }

        /// <summary>
        /// Returns a deferred query; nothing is sent to the database until a caller enumerates it
        /// (FirstOrDefault, ToList or the SQL command).
        /// </summary>
        private static System.Linq.IQueryable<global::Tornenix.ERP.DBM.ARImgWeb> findByPK(global::Tornenix.ERP.DBM.DC dc, int Id_ARImgWeb)
        {
            return ((from e in dc.ARImgWeb
                     where (e.Id_ARImgWeb == Id_ARImgWeb)
                     select e));
        }

        /// <summary>
        /// Runs every check even after one fails, so messages collects the names of all the
        /// constraints that failed. A null list is replaced by a local one that the caller cannot
        /// see, leaving only the boolean result. The result is true only when every check passes.
        /// </summary>
        public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
        {
            messages = (messages ?? new System.Collections.Generic.List<string>());
            var all = true;
            if ((this.ValidateCheck_CK_ARImgWeb_Cd_AR(messages) == false))
            {
                all = false;
            }
            if ((this.ValidateCheck_CK_ARImgWeb_Riga(messages) == false))
            {
                all = false;
            }
            return all;
        }

        /// <summary>
        /// Client copy of the SQL check on Cd_AR. On failure it adds the constraint name, so
        /// messages must not be null when this method is called directly.
        /// </summary>
        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_ARImgWeb_Cd_AR",
            SourceCS = "sf.NnIsUpper(Cd_AR)",
            SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))",
            Columns = "Cd_AR",
            SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)"
        )]
        public bool ValidateCheck_CK_ARImgWeb_Cd_AR(System.Collections.Generic.List<string> messages)
        {
            if (sf.NnIsUpper(Cd_AR))
            {
                return true;
            }
            messages.Add("CK_ARImgWeb_Cd_AR");
            return false;
        }

        [global::Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_ARImgWeb_Riga",
            SourceCS = "Riga >= 0",
            SourceTS = "sf.IsNotFalse(sf.GE({0}.Riga, 0))",
            Columns = "Riga",
            SourceSQL = "([Riga]>=(0))"
        )]
        public bool ValidateCheck_CK_ARImgWeb_Riga(System.Collections.Generic.List<string> messages)
        {
            // Riga is a byte, so this condition holds for every value it can take; the method
            // mirrors the SQL constraint of the same name.
            if (Riga >= 0)
            {
                return true;
            }
            messages.Add("CK_ARImgWeb_Riga");
            return false;
        }

        /// <summary>
        /// Exposes the identity key through ISqlIdentity. Writes go through the Id_ARImgWeb setter,
        /// so they raise the usual change notifications.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return Id_ARImgWeb;
            }

            set
            {
                Id_ARImgWeb = value;
            }
        }

        /// <summary>
        /// Value holder for the single-column key, used by the entity's PK properties and by every
        /// FindByPK overload that takes a PK or an array.
        /// </summary>
        public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
        {

            public int Id_ARImgWeb;

            public PK(int Id_ARImgWeb)
            {
                this.initialize(Id_ARImgWeb);
            }

            private void initialize(int Id_ARImgWeb)
            {
                this.Id_ARImgWeb = Id_ARImgWeb;
            }

            /// <summary>
            /// Reads only element 0, converted with Convert.ToInt32. A null or empty array throws,
            /// and the dc argument is never read.
            /// </summary>
            public PK(object[] pk, global::Tornenix.ERP.DBM.DC dc = null)
            {
                this.initialize(System.Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Asks ResourceId to decode exactly one int and feeds the resulting array to the
            /// object[] constructor.
            /// </summary>
            public PK(global::Tornenix.DBM.ResourceId resourceId, global::Tornenix.ERP.DBM.DC dc = null) : this((object[])resourceId.DecodeKey(new System.Type[] { typeof(int) }), dc)
            {
            }

            /// <summary>
            /// When extraFilter is null or blank the result is only the id test, "Id_ARImgWeb = "
            /// followed by ToDLinq of the id. Otherwise Merge is applied to the pattern "({0})
            /// &amp;&amp; ({1})" with the id test and the filter, so both conditions must hold.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string eq = ("Id_ARImgWeb = " + this.Id_ARImgWeb.ToDLinq());
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return eq;
                }
                return "({0}) && ({1})".Merge(eq, extraFilter);
            }

            public System.Linq.Expressions.Expression<System.Func<global::Tornenix.ERP.DBM.ARImgWeb, bool>> ToWhere()
            {
                // The lambda captures this PK instance, not a copy of the id, so the field is read
                // only when the expression is evaluated.
                return ((e) => (e.Id_ARImgWeb == this.Id_ARImgWeb));
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // The resource id encodes only Id_ARImgWeb; this PK's own ResourceId constructor
                // decodes that single int again.
                return global::Tornenix.DBM.ResourceId.Encode(this.Id_ARImgWeb);
            }

            public override string ToString()
            {
                return string.Format("{0}", this.Id_ARImgWeb);
            }

            /// <summary>
            /// Always reports Domain.ERP for this key type.
            /// </summary>
            public Domain Domain
            {
                get
                {
                    return Domain.ERP;
                }
            }
        }
    }
}
