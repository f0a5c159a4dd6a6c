/*
 * Maps one row of dbo.PRBLMateriale, keyed by the pair Id_PRBLAttivita and Id_PRBLMateriale, to a
 * LINQ to SQL entity. The entity carries change notification, six parent associations and
 * client-side copies of the table's check constraints. Property setters report each change through
 * SendPropertyChanging and SendPropertyChanged. A foreign-key column can be changed directly only
 * while its Ref_ property has never been loaded or assigned; after that, the key moves by
 * assigning the Ref_ property. The static FindByPK family builds one key query in findByPK,
 * optionally filters it with a dynamic-LINQ string, and projects it, returning an entity, an
 * object or a data reader. The nested PK class carries the key for lookups, resource ids and
 * expression filters, while ValidateChecks_All runs every check so a row can be tested before
 * saving.
 */
using System;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Tornenix.ERP.DBM.PRBLMateriale
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("PRBLMateriale [{Id_PRBLAttivita},{Id_PRBLMateriale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRBLMateriale")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.PRBLMateriale", PrimaryKeys="Id_PRBLAttivita,Id_PRBLMateriale")]
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	public class PRBLMateriale : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity {

#region " Fields "
        /// <summary>
        /// Second half of the composite key, also exposed as SqlIdentityProperty; like every
        /// backing field, Clone writes it directly, skipping the setter's change notification.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Int32 _Id_PRBLMateriale;

        /// <summary>
        /// First half of the key and ThisKey of Ref_PRBLAttivita, whose setter writes this field
        /// directly and sets it to 0 when the parent is cleared.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Int32 _Id_PRBLAttivita;

        /// <summary>
        /// Shared by two associations: it is the whole key of Ref_AR and the first column of
        /// Ref_ARLotto, so assigning either Ref_ property overwrites it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.String _Cd_AR;

        /// <summary>
        /// Second column of the Ref_ARLotto key; the check CK_PrBLMateriale_AR_ARLotto allows it to
        /// be set only when Cd_AR is set too.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.String _Cd_ARLotto;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.String _Cd_ARMisura;

        /// <summary>
        /// Shared by Ref_MG and, as first key column, by Ref_MGUbicazione, so both Ref_ setters
        /// write it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.String _Cd_MG;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.String _Cd_MGUbicazione;

        /// <summary>
        /// Constrained together with Sfrido (must be negative when Sfrido is true) and with Tipo
        /// (must be zero or more when Tipo is 3).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Decimal _Consumo;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Decimal _FattoreToUM1;

        /// <summary>
        /// Whether this is null decides which branch of CK_PrBLMateriale_Tipo a row can satisfy:
        /// Tipo 2 requires null, Tipo 3 requires a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Nullable<global::System.Int32> _Id_PROLAttivita;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.String _NotePRBLMateriale;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Int32 _Sequenza;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Boolean _Sfrido;

        /// <summary>
        /// Only 2 and 3 can pass CK_PrBLMateriale_Tipo; the constructor leaves it at 0, so a new
        /// entity fails that check until Tipo is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Int16 _Tipo;

        /// <summary>
        /// Row version; its value comes from the database after insert or update, as declared on
        /// the Ts property.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;


        /// <summary>
        /// Each EntityRef field holds the parent loaded or assigned for one association; while its
        /// HasLoadedOrAssignedValue is false, the matching key columns may still be set through
        /// their properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.AR> _Ref_AR;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.ARLotto> _Ref_ARLotto;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.ARMisura> _Ref_ARMisura;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.MG> _Ref_MG;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.MGUbicazione> _Ref_MGUbicazione;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.PRBLAttivita> _Ref_PRBLAttivita;

        #endregion


        /// <summary>
        /// Builds an entity with the column defaults declared in the DefaultTS attributes and no
        /// parent loaded.
        /// </summary>
        public PRBLMateriale() {
            // Created first so it exists before the property assignments below, each of which goes
            // through a setter that sends change notifications.
            this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();

            // Gives the char(2) Not Null column a non-null two-character value until a unit is
            // chosen.
            this.Cd_ARMisura = "  ";
            this.Consumo = decimal.Zero;
            // Starts at 1 so that CK_PrBLMateriale_FattoreToUM1 (value greater than 0) passes for
            // a new entity; 0 would fail it.
            this.FattoreToUM1 = decimal.One;
            this.Sequenza = 0;
            this.Sfrido = false;
            // Eight bytes, matching the timestamp column's length of 8; the database supplies the
            // real version on insert.
            this.Ts = (global::System.Data.Linq.Binary)new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

            #region " Set EntityRef "
            // A default EntityRef has no loaded or assigned value, so the key setters will not
            // throw ForeignKeyReferenceAlreadyHasValueException until a Ref_ property is assigned
            // or loaded.
            _Ref_AR = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.AR>)
            ;
            _Ref_ARLotto = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.ARLotto>)
            ;
            _Ref_ARMisura = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.ARMisura>)
            ;
            _Ref_MG = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.MG>)
            ;
            _Ref_MGUbicazione = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.MGUbicazione>)
            ;
            _Ref_PRBLAttivita = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.PRBLAttivita>)
            ;
            #endregion
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the defaults and ChangeTracker are in
        /// place before the key is set.
        /// </summary>
        public PRBLMateriale(int id_PRBLAttivita, int id_PRBLMateriale) : this () {
           // Set through the property, which is allowed here because no Ref_PRBLAttivita has been
           // assigned yet.
           this.Id_PRBLAttivita = id_PRBLAttivita;
           this.Id_PRBLMateriale = id_PRBLMateriale;

        }

		
        #region [ IPK Implementation]
    
        /// <summary>
        /// Gets the primary key value.
        /// </summary>
        [global::Newtonsoft.Json.JsonIgnore()]
        public override global::Tornenix.DBM.IPK IPK {
            get {
                // Returns a new PK each time, a snapshot of the current key; changing
                // Id_PRBLAttivita later does not update an IPK already taken.
                return this.PK1;
            }
		}

        /// <summary>
        /// Gets the strongly typed primary key value.
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		public global::Tornenix.ERP.DBM.PRBLMateriale.PK PK1 {
            get {
                // Argument order matches the PK constructor: activity id first, then material id.
                return new global::Tornenix.ERP.DBM.PRBLMateriale.PK(this.Id_PRBLAttivita, this.Id_PRBLMateriale);
            }
		}

        /// <summary>
        /// Gets the primary key value as an objects array.
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray {
			get {
                // Same order as the PK(object[]) constructor reads it, so this array can be passed
                // back to FindByPK or PkToWhere.
                return new object[] {
                    this.Id_PRBLAttivita,
                    this.Id_PRBLMateriale
                };
			}
		}

        /// <summary>
        /// Gets the primary key value as sql literal.
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			get {
                // One SQL literal per key column, in the same activity-then-material order as
                // PKAsObjectArray.
                return new string[] {
                   this.Id_PRBLAttivita.ToSqlLiteral(),
                   this.Id_PRBLMateriale.ToSqlLiteral()
                };
			}
		}
		#endregion


		#region [ PK Find ]

        /// <summary>
        /// Gets the string in DLinq language to find the entity by its PK on an array.
        /// </summary>
        /// <param name="resourceId">The resourceId of the PK.</param>
        /// <param name="extraFilter">An extra filter in DLinq language.</param>
        /// <returns>Returns the string in DLinq language.</returns>
        public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
                // Decodes the resource id into the two int key values through the PK(ResourceId)
                // constructor, then delegates to PK.ToDLinqWhere for the text.
                return (new global::Tornenix.ERP.DBM.PRBLMateriale.PK(resourceId)).ToDLinqWhere(extraFilter);
        }


        /// <summary>
        /// Gets the linq lambdas <b>Expression</b> to find the entity by its PK on an array.
        /// </summary>
        public static global::System.Linq.Expressions.Expression<global::System.Func<global::Tornenix.ERP.DBM.PRBLMateriale, bool>> PkToWhere(object[] pks) {
            // The array must hold the activity id at index 0 and the material id at index 1; the
            // resulting expression reads the PK's fields when it is evaluated.
            return (new global::Tornenix.ERP.DBM.PRBLMateriale.PK(pks)).ToWhere();
        }


        /// <summary>
        /// Gets the linq <b>IQueryable</b> to find the entity by its PK.
        /// </summary>
        private static global::System.Linq.IQueryable<global::Tornenix.ERP.DBM.PRBLMateriale> findByPK(global::Tornenix.ERP.DBM.DC dc, int Id_PRBLAttivita, int Id_PRBLMateriale) {
            // Deferred query: nothing runs until a caller enumerates it, so the FindByPK overloads
            // can still add filters and projections on top.
            return from e in dc.PRBLMateriale where
                (e.Id_PRBLAttivita == Id_PRBLAttivita) &&
                (e.Id_PRBLMateriale == Id_PRBLMateriale) select e;
        }


        /// <summary>
        /// Try to find the entity by its PK.
        /// </summary>
        /// <returns>The entity found or null.</returns>
        public static global::Tornenix.ERP.DBM.PRBLMateriale FindByPK(global::Tornenix.ERP.DBM.DC dc, int Id_PRBLAttivita, int Id_PRBLMateriale, string extraWhere = null) {
            // At most one row can match the full primary key, so the extra filter can only narrow
            // that single match to none.
            var query = PRBLMateriale.findByPK(dc, Id_PRBLAttivita, Id_PRBLMateriale);
            // extraWhere is dynamic-LINQ text applied to the entity type; an empty string is not
            // treated like null and is still passed to Where.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key or when the extra filter rejects it.
            return query.FirstOrDefault();
        }


        /// <summary>
        /// Try to find the entity by its PK.
        /// </summary>
        /// <returns>The entity found or null.</returns>
        public static global::Tornenix.ERP.DBM.PRBLMateriale FindByPK(global::Tornenix.ERP.DBM.DC dc, global::Tornenix.ERP.DBM.PRBLMateriale.PK pk, string extraWhere = null) {
            // Unpacks the PK and delegates to the int overload, so all entity lookups share the
            // same query.
            return FindByPK(dc, pk.Id_PRBLAttivita, pk.Id_PRBLMateriale, extraWhere);
        }


        /// <summary>
        /// Try to find the entity by its PK.
        /// </summary>
        /// <returns>The entity found or null.</returns>
        public static global::Tornenix.ERP.DBM.PRBLMateriale FindByPK(global::Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null) {
            // Converts the array with Convert.ToInt32 on each of the first two elements; a shorter
            // array throws IndexOutOfRangeException before any query runs.
            return FindByPK(dc, new global::Tornenix.ERP.DBM.PRBLMateriale.PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// Try to find the projection of the entity by its PK.
        /// </summary>
        /// <returns>The projection object found or null.</returns>
        /// <example>
        /// var prj = TblXxxx.FindByPK(dc, "Ts", 1) as DbmObject03;
        /// if (prj != null) {
        ///     LastT = prj.Ts;
        /// }
        /// </example>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_PRBLAttivita, int Id_PRBLMateriale, string extraWhere = null) {
            // Typed as the non-generic IQueryable because Select with a projection string yields a
            // sequence whose element type is known only at run time.
            global::System.Linq.IQueryable query = PRBLMateriale.findByPK(dc, Id_PRBLAttivita, Id_PRBLMateriale);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            // The filter is applied before the projection, so extraWhere can refer to any member of
            // the entity, not only the projected "new(...)" shape. The projection text is
            // concatenated into the dynamic expression as given.
            if (projection != null) {
                // For example, projection "Ts, Sequenza" becomes "new(Ts, Sequenza)", yielding an
                // object with just those two members.
                query = query.Select("new(" + projection + ")");
            }
            // With a null projection the result is the entity itself, returned as object;
            // otherwise it is the projected object, or null when no row matched.
            return query.ToList<object>().FirstOrDefault();
        }


        /// <summary>
        /// Try to find the projection of the entity by its PK.
        /// </summary>
        /// <returns>The projection object found or null.</returns>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, global::Tornenix.ERP.DBM.PRBLMateriale.PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_PRBLAttivita, pk.Id_PRBLMateriale, extraWhere);
        }


        /// <summary>
        /// Try to find the projection of the entity by its PK.
        /// </summary>
        /// <returns>The projection object found or null.</returns>
        public static object FindByPK(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new global::Tornenix.ERP.DBM.PRBLMateriale.PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// Check if exists a row in the database by PK and returns a the SqlDataReader to read every projection's fields.
        /// </summary>
        /// <returns>The SqlDataReader.</returns>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, int Id_PRBLAttivita, int Id_PRBLMateriale, string extraWhere = null) {
            // Same query building as the projection overload of FindByPK, but the query is turned
            // into a SQL command instead of being enumerated.
            global::System.Linq.IQueryable query = PRBLMateriale.findByPK(dc, Id_PRBLAttivita, Id_PRBLMateriale);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            // Builds the SQL command for the composed query, including the extra filter and the
            // projection.
            var cmd = dc.GetSqlCommand(query);
            // The reader is handed back open and undisposed; the caller reads the projected
            // columns from it and must close it.
            return cmd.ExecReader();
        }


        /// <summary>
        /// Check if exists a row in the database by PK and returns a the SqlDataReader to read every projection's fields.
        /// </summary>
        /// <returns>The SqlDataReader.</returns>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1(global::Tornenix.ERP.DBM.DC dc, string projection, global::Tornenix.ERP.DBM.PRBLMateriale.PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_PRBLAttivita, pk.Id_PRBLMateriale, extraWhere);
        }


        /// <summary>
        /// Check if exists a row in the database by PK and returns a the SqlDataReader to read every projection's fields.
        /// </summary>
        /// <returns>The SqlDataReader.</returns>
        public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(global::Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null) {
            // Converts the array to a PK (activity id at index 0) and delegates to FindByPK1.
            return FindByPK1(dc, projection, new global::Tornenix.ERP.DBM.PRBLMateriale.PK(pks, dc), extraWhere);
        }
        #endregion


		#region [ Members ]
		/// <summary>
		/// Attaching requires deferred loading to be off; the check runs before the base attach, so
		/// nothing is attached when it throws.
		/// </summary>
		public void AttachToContext(global::Tornenix.ERP.DBM.DC dc, bool attachChildren = true)	{
            if (dc.DeferredLoadingEnabled) {
                throw new global::System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
			base.AttachToContext(dc);
		}

        /// <summary>
        /// Copies column values only: the new entity has its own fresh ChangeTracker from the
        /// constructor and no parents loaded in its EntityRef fields.
        /// </summary>
        public global::Tornenix.ERP.DBM.PRBLMateriale Clone(global::System.Collections.Generic.Dictionary<string, object> changes = null) {
			var o = new global::Tornenix.ERP.DBM.PRBLMateriale();
            // Without a change set every field is copied raw, key included, so the clone has the
            // same primary key as this entity.
            if (changes == null) {
                o._Id_PRBLMateriale = _Id_PRBLMateriale;
                o._Id_PRBLAttivita = _Id_PRBLAttivita;
                o._Cd_AR = _Cd_AR;
                o._Cd_ARLotto = _Cd_ARLotto;
                o._Cd_ARMisura = _Cd_ARMisura;
                o._Cd_MG = _Cd_MG;
                o._Cd_MGUbicazione = _Cd_MGUbicazione;
                o._Consumo = _Consumo;
                o._FattoreToUM1 = _FattoreToUM1;
                o._Id_PROLAttivita = _Id_PROLAttivita;
                o._NotePRBLMateriale = _NotePRBLMateriale;
                o._Sequenza = _Sequenza;
                o._Sfrido = _Sfrido;
                o._Tipo = _Tipo;
                o._Ts = _Ts;
            } else {
                // Each value is looked up by its property name in changes, with the current field
                // as the fallback. For example, changes {"Sequenza": 5} gives a clone equal to
                // this one except Sequenza = 5.
                o._Id_PRBLMateriale = changes.GetValueOrDefault<global::System.Int32>("Id_PRBLMateriale", _Id_PRBLMateriale);
                o._Id_PRBLAttivita = changes.GetValueOrDefault<global::System.Int32>("Id_PRBLAttivita", _Id_PRBLAttivita);
                // Strings taken from the change set pass through AdjustValue with the same
                // arguments as the matching property, so the clone stores the form the getter
                // would return.
                o._Cd_AR = this.AdjustValue(changes.GetValueOrDefault<global::System.String>("Cd_AR", _Cd_AR), true);
                o._Cd_ARLotto = this.AdjustValue(changes.GetValueOrDefault<global::System.String>("Cd_ARLotto", _Cd_ARLotto), true);
                // Cd_ARMisura and Cd_MG pass the extra length argument (2 and 5), matching their
                // char(2) and char(5) columns and their property accessors.
                o._Cd_ARMisura = this.AdjustValue(changes.GetValueOrDefault<global::System.String>("Cd_ARMisura", _Cd_ARMisura), false, 2);
                o._Cd_MG = this.AdjustValue(changes.GetValueOrDefault<global::System.String>("Cd_MG", _Cd_MG), true, 5);
                o._Cd_MGUbicazione = this.AdjustValue(changes.GetValueOrDefault<global::System.String>("Cd_MGUbicazione", _Cd_MGUbicazione), true);
                o._Consumo = changes.GetValueOrDefault<global::System.Decimal>("Consumo", _Consumo);
                o._FattoreToUM1 = changes.GetValueOrDefault<global::System.Decimal>("FattoreToUM1", _FattoreToUM1);
                o._Id_PROLAttivita = changes.GetValueOrDefault<global::System.Nullable<global::System.Int32>>("Id_PROLAttivita", _Id_PROLAttivita);
                o._NotePRBLMateriale = this.AdjustValue(changes.GetValueOrDefault<global::System.String>("NotePRBLMateriale", _NotePRBLMateriale), true);
                o._Sequenza = changes.GetValueOrDefault<global::System.Int32>("Sequenza", _Sequenza);
                o._Sfrido = changes.GetValueOrDefault<global::System.Boolean>("Sfrido", _Sfrido);
                o._Tipo = changes.GetValueOrDefault<global::System.Int16>("Tipo", _Tipo);
                o._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", _Ts);
            }
            // Fields were written directly, so no change notifications were raised on the clone.
            return o;
		}

		/// <summary>
		/// Untyped entry point that lets the base class clone without knowing the concrete type; it
		/// simply forwards to Clone.
		/// </summary>
		public override object CloneBase(global::System.Collections.Generic.Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>
		/// Fixes the generic argument of the base call to this type.
		/// </summary>
		public global::Tornenix.ERP.DBM.PRBLMateriale GetOriginalEntity() {
			return base.GetOriginalEntity<global::Tornenix.ERP.DBM.PRBLMateriale>();
		}

		/// <summary>
		/// The lambda names the member whose original value is wanted, for example e =&gt;
		/// e.Consumo; the base method does the lookup.
		/// </summary>
		public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<global::System.Func<global::Tornenix.ERP.DBM.PRBLMateriale, T>> lamdba)  {
            return base.GetMemberOriginalValue<global::Tornenix.ERP.DBM.PRBLMateriale, T>(lamdba);
		}

		/// <summary>
		/// Typed wrapper over the base check; the lambda selects which member to test.
		/// </summary>
		public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<global::System.Func<global::Tornenix.ERP.DBM.PRBLMateriale, T>> lamdba) {
            return base.IsMemberModified<global::Tornenix.ERP.DBM.PRBLMateriale, T>(lamdba);
		}

		/// <summary>
		/// See <see cref="Object.ToString()"/>
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
            // For the key (12, 3) this gives "PRBLMateriale(Id_PRBLAttivita: 12,Id_PRBLMateriale:
            // 3)".
            return string.Format("PRBLMateriale(Id_PRBLAttivita: {0},Id_PRBLMateriale: {1})",
                this.Id_PRBLAttivita,
                this.Id_PRBLMateriale);
		}
		#endregion


		#region [ Public Properties ]
		#region " Table's fields "
        
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRBLMateriale", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.Int32 Id_PRBLMateriale {
            get { return _Id_PRBLMateriale; }
            // Assigning the current value is a no-op and sends no notification, here and in every
            // other column setter.
            set {
                if (_Id_PRBLMateriale != value) {
                    this.SendPropertyChanging("Id_PRBLMateriale", _Id_PRBLMateriale, value);
                    _Id_PRBLMateriale = value;
                    this.SendPropertyChanged("Id_PRBLMateriale");
				}
			}
		}

        
        /// <summary>
        /// Part of the primary key and also ThisKey of Ref_PRBLAttivita; once that parent is loaded
        /// or assigned, change the key only by assigning Ref_PRBLAttivita.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Bolla cui appartiene", VEName="PRBLAttivita")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRBLAttivita", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.Int32 Id_PRBLAttivita {
            get { return _Id_PRBLAttivita; }
            set {
                if (_Id_PRBLAttivita != value) {
                    // Throws before any notification, so a rejected change leaves the field and
                    // the ChangeTracker untouched.
                    if (this._Ref_PRBLAttivita.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_PRBLAttivita", _Id_PRBLAttivita, value);
                    _Id_PRBLAttivita = value;
                    this.SendPropertyChanged("Id_PRBLAttivita");
				}
			}
		}

        
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, Description="FK articolo ", VEName="AR", ChkName="CK_PRBLMateriale_Cd_AR", ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(20) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.String Cd_AR {
            // Getter and setter apply AdjustValue with the same arguments, so the inequality test
            // in the setter compares values in the same adjusted form.
            get { return this.AdjustValue(_Cd_AR, true); }
            set {
                value = this.AdjustValue(value, true);
                if (_Cd_AR != value) {
                    // Cd_AR belongs to two association keys, so it is blocked when either Ref_AR
                    // or Ref_ARLotto holds a parent.
                    if (this._Ref_AR.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_AR", _Cd_AR, value);
                    _Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
				}
			}
		}

        
        /// <summary>
        /// Only the Ref_ARLotto association uses this column, so only that reference blocks direct
        /// changes.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, VEName="ARLotto")]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(20) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.String Cd_ARLotto {
            get { return this.AdjustValue(_Cd_ARLotto, true); }
            set {
                value = this.AdjustValue(value, true);
                if (_Cd_ARLotto != value) {
                    if (this._Ref_ARLotto.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARLotto", _Cd_ARLotto, value);
                    _Cd_ARLotto = value;
                    this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

        
        /// <summary>
        /// Mapped as Not Null; the setter does not reject null, but the constructor starts it with
        /// a non-null value.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=2, SqlUserTypeId=175, VEName="ARMisura")]
        [global::System.Data.Linq.Mapping.Column(DbType="char(2) Not Null", CanBeNull=false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.String Cd_ARMisura {
            // The extra argument 2 matches the char(2) column length.
            get { return this.AdjustValue(_Cd_ARMisura, false, 2); }
            set {
                value = this.AdjustValue(value, false, 2);
                if (_Cd_ARMisura != value) {
                    if (this._Ref_ARMisura.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_ARMisura", _Cd_ARMisura, value);
                    _Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}

        
        /// <summary>
        /// Uses length 5, matching the char(5) column; the same arguments are used in Clone.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=5, SqlUserTypeId=175, VEName="MG", ChkName="CK_PRBLMateriale_Cd_MG", ChkExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        [global::System.Data.Linq.Mapping.Column(DbType="char(5) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.String Cd_MG {
            get { return this.AdjustValue(_Cd_MG, true, 5); }
            set {
                value = this.AdjustValue(value, true, 5);
                if (_Cd_MG != value) {
                    if (this._Ref_MG.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Cd_MG also begins the Ref_MGUbicazione key, so a loaded location blocks
                    // direct changes as well.
                    if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG", _Cd_MG, value);
                    _Cd_MG = value;
                    this.SendPropertyChanged("Cd_MG");
				}
			}
		}

        
        /// <summary>
        /// Only Ref_MGUbicazione uses this column, so only that reference blocks direct changes.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, VEName="MGUbicazione", ChkName="CK_PRBLMateriale_Cd_MGUbicazione", ChkExpr="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(20) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.String Cd_MGUbicazione {
            get { return this.AdjustValue(_Cd_MGUbicazione, true); }
            set {
                value = this.AdjustValue(value, true);
                if (_Cd_MGUbicazione != value) {
                    if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MGUbicazione", _Cd_MGUbicazione, value);
                    _Cd_MGUbicazione = value;
                    this.SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}

        
        /// <summary>
        /// With Sfrido true it must be negative; with Tipo 3 it must be zero or more.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description="Quantità consumata da questa attività")]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, Storage="_Consumo")]
        public global::System.Decimal Consumo {
            get { return _Consumo; }
            set {
                if (_Consumo != value) {
                    this.SendPropertyChanging("Consumo", _Consumo, value);
                    _Consumo = value;
                    this.SendPropertyChanged("Consumo");
				}
			}
		}

        
        /// <summary>
        /// CK_PrBLMateriale_FattoreToUM1 requires a value above 0; the setter accepts any value, so
        /// only validation or the database rejects 0.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="1", ChkName="CK_PrBLMateriale_FattoreToUM1", ChkExpr="([FattoreToUM1] > 0)")]
        [global::System.Data.Linq.Mapping.Column(DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, Storage="_FattoreToUM1")]
        public global::System.Decimal FattoreToUM1 {
            get { return _FattoreToUM1; }
            set {
                if (_FattoreToUM1 != value) {
                    this.SendPropertyChanging("FattoreToUM1", _FattoreToUM1, value);
                    _FattoreToUM1 = value;
                    this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}

        
        /// <summary>
        /// Plain nullable int; the setter compares with lifted !=, so null to 5 and 5 to null both
        /// count as changes.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
        public global::System.Nullable<global::System.Int32> Id_PROLAttivita {
            get { return _Id_PROLAttivita; }
            set {
                if (_Id_PROLAttivita != value) {
                    this.SendPropertyChanging("Id_PROLAttivita", _Id_PROLAttivita, value);
                    _Id_PROLAttivita = value;
                    this.SendPropertyChanged("Id_PROLAttivita");
				}
			}
		}

        
        /// <summary>
        /// varchar(max) column, declared with Length -1; no length argument is passed to
        /// AdjustValue.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167, Description="Campo note libero")]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public global::System.String NotePRBLMateriale {
            get { return this.AdjustValue(_NotePRBLMateriale, true); }
            set {
                value = this.AdjustValue(value, true);
                if (_NotePRBLMateriale != value) {
                    this.SendPropertyChanging("NotePRBLMateriale", _NotePRBLMateriale, value);
                    _NotePRBLMateriale = value;
                    this.SendPropertyChanged("NotePRBLMateriale");
				}
			}
		}

        
        /// <summary>
        /// CK_PrBLMateriale_Sequenza requires 0 or more; the setter itself accepts negatives.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0", Description="Per mantenere l'ordinamento", ChkName="CK_PrBLMateriale_Sequenza", ChkExpr="([Sequenza] >= 0)")]
        [global::System.Data.Linq.Mapping.Column(DbType="int Not Null", CanBeNull=false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, Storage="_Sequenza")]
        public global::System.Int32 Sequenza {
            get { return _Sequenza; }
            set {
                if (_Sequenza != value) {
                    this.SendPropertyChanging("Sequenza", _Sequenza, value);
                    _Sequenza = value;
                    this.SendPropertyChanged("Sequenza");
				}
			}
		}

        
        /// <summary>
        /// When true, CK_PrBLMateriale_Sfrido requires Consumo below 0.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
        [global::System.Data.Linq.Mapping.Column(DbType="bit Not Null", CanBeNull=false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, Storage="_Sfrido")]
        public global::System.Boolean Sfrido {
            get { return _Sfrido; }
            set {
                if (_Sfrido != value) {
                    this.SendPropertyChanging("Sfrido", _Sfrido, value);
                    _Sfrido = value;
                    this.SendPropertyChanged("Sfrido");
				}
			}
		}

        
        /// <summary>
        /// Its value selects which branch of CK_PrBLMateriale_Tipo must hold.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=2, Precision=5, SqlUserTypeId=52)]
        public global::System.Int16 Tipo {
            get { return _Tipo; }
            set {
                if (_Tipo != value) {
                    this.SendPropertyChanging("Tipo", _Tipo, value);
                    _Tipo = value;
                    this.SendPropertyChanged("Tipo");
				}
			}
		}
        
        /// <summary>
        /// Version column: LINQ to SQL uses it to detect concurrent updates and, with
        /// AutoSync.Always, reads the new value back after each insert or update.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.Column(DbType="timestamp Not Null", CanBeNull=false, IsVersion=true, IsDbGenerated=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, Storage="_Ts")]
        public global::System.Data.Linq.Binary Ts {
            get { return _Ts; }
            set {
                if (_Ts != value) {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		
        #region " Parent key "
        
		/// <summary>
        /// Gets or sets the parent key Ref_AR
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_PrBLMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public global::Tornenix.ERP.DBM.AR Ref_AR {
			// Returns the loaded or assigned parent, or null when there is none.
			get { return _Ref_AR.Entity; }
			set {
				// Read before any change so the old parent can be detached from its
				// Set_PRBLMateriale collection.
				var previousValue = this._Ref_AR.Entity;
				// Also runs when the value is unchanged but nothing was ever loaded or assigned.
				// For example, a first assignment of null still enters and sets _Cd_AR to null.
				if (previousValue != value || this._Ref_AR.HasLoadedOrAssignedValue == false) {
					this.SendPropertyChanging("Ref_AR");
					if (previousValue != null) {
						// The reference is cleared before the removal, so while the old parent's
						// collection is being updated this entity already reports no parent.
						this._Ref_AR.Entity = null;
						previousValue.Set_PRBLMateriale.Remove(this);
					}
					// Assigning the EntityRef marks it as having a value, after which the Cd_AR
					// setter refuses direct changes.
					this._Ref_AR.Entity = value;
					if (value != null) {
						value.Set_PRBLMateriale.Add(this);
						// Writes the backing field directly: no Cd_AR notification, and the
						// foreign-key check in the Cd_AR setter is bypassed.
						this._Cd_AR = value.Cd_AR;
					}
					else {
						// Clearing the parent also clears the key column to null.
						this._Cd_AR = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

        /// <summary>
        /// Gets or sets the parent key Ref_ARLotto
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_PrBLMateriale_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public global::Tornenix.ERP.DBM.ARLotto Ref_ARLotto {
			// Assigning a lot sets both Cd_AR and Cd_ARLotto from it, overwriting any article code
			// set earlier through Ref_AR.
			get { return _Ref_ARLotto.Entity; }
			set {
				var previousValue = this._Ref_ARLotto.Entity;
				if (previousValue != value || this._Ref_ARLotto.HasLoadedOrAssignedValue == false) {
					this.SendPropertyChanging("Ref_ARLotto");
					if (previousValue != null) {
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_PRBLMateriale.Remove(this);
					}
					this._Ref_ARLotto.Entity = value;
					if (value != null) {
						value.Set_PRBLMateriale.Add(this);
						// Both key columns come from the lot, so the row's article always equals
						// the lot's article after this assignment.
						this._Cd_AR = value.Cd_AR;
						this._Cd_ARLotto = value.Cd_ARLotto;
					}
					else {
						this._Cd_AR = default(global::System.String);
						this._Cd_ARLotto = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}

        /// <summary>
        /// Gets or sets the parent key Ref_ARMisura
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_PrBLMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public global::Tornenix.ERP.DBM.ARMisura Ref_ARMisura {
			// This association is declared non-nullable, yet assigning null still sets
			// _Cd_ARMisura to null.
			get { return _Ref_ARMisura.Entity; }
			set {
				var previousValue = this._Ref_ARMisura.Entity;
				if (previousValue != value || this._Ref_ARMisura.HasLoadedOrAssignedValue == false) {
					this.SendPropertyChanging("Ref_ARMisura");
					if (previousValue != null) {
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_PRBLMateriale.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if (value != null) {
						value.Set_PRBLMateriale.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else {
						// Leaves the char(2) Not Null column null until another unit is assigned.
						this._Cd_ARMisura = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

        /// <summary>
        /// Gets or sets the parent key Ref_MG
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_PrBLMateriale_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public global::Tornenix.ERP.DBM.MG Ref_MG {
			// Assigning a warehouse sets only Cd_MG; any location in Cd_MGUbicazione is left as it
			// was.
			get { return _Ref_MG.Entity; }
			set {
				var previousValue = this._Ref_MG.Entity;
				if (previousValue != value || this._Ref_MG.HasLoadedOrAssignedValue == false) {
					this.SendPropertyChanging("Ref_MG");
					if (previousValue != null) {
						this._Ref_MG.Entity = null;
						previousValue.Set_PRBLMateriale.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if (value != null) {
						value.Set_PRBLMateriale.Add(this);
						this._Cd_MG = value.Cd_MG;
					}
					else {
						this._Cd_MG = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}

        /// <summary>
        /// Gets or sets the parent key Ref_MGUbicazione
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_PrBLMateriale_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		public global::Tornenix.ERP.DBM.MGUbicazione Ref_MGUbicazione {
			// Assigning a location sets both Cd_MG and Cd_MGUbicazione from it, overwriting the
			// warehouse set through Ref_MG.
			get { return _Ref_MGUbicazione.Entity; }
			set {
				var previousValue = this._Ref_MGUbicazione.Entity;
				if (previousValue != value || this._Ref_MGUbicazione.HasLoadedOrAssignedValue == false) {
					this.SendPropertyChanging("Ref_MGUbicazione");
					if (previousValue != null) {
						this._Ref_MGUbicazione.Entity = null;
						previousValue.Set_PRBLMateriale.Remove(this);
					}
					this._Ref_MGUbicazione.Entity = value;
					if (value != null) {
						value.Set_PRBLMateriale.Add(this);
						this._Cd_MG = value.Cd_MG;
						// Both key columns come from the location, so the row's warehouse always
						// equals the location's warehouse after this assignment.
						this._Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else {
						this._Cd_MG = default(global::System.String);
						this._Cd_MGUbicazione = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_MGUbicazione");
				}
			}
		}

        /// <summary>
        /// Gets or sets the parent key Ref_PRBLAttivita
        /// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
        [global::System.Data.Linq.Mapping.Association(Name="FK_PrBLMateriale_PrBLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public global::Tornenix.ERP.DBM.PRBLAttivita Ref_PRBLAttivita {
			// With DeleteOnNull, setting this to null makes LINQ to SQL delete the row on submit
			// instead of saving it with a cleared key; the database rule cascades parent deletes.
			get { return _Ref_PRBLAttivita.Entity; }
			set {
				var previousValue = this._Ref_PRBLAttivita.Entity;
				if (previousValue != value || this._Ref_PRBLAttivita.HasLoadedOrAssignedValue == false) {
					this.SendPropertyChanging("Ref_PRBLAttivita");
					if (previousValue != null) {
						this._Ref_PRBLAttivita.Entity = null;
						previousValue.Set_PRBLMateriale.Remove(this);
					}
					this._Ref_PRBLAttivita.Entity = value;
					if (value != null) {
						value.Set_PRBLMateriale.Add(this);
						// Copies the parent's id into the key field directly, bypassing the
						// Id_PRBLAttivita setter and its exception.
						this._Id_PRBLAttivita = value.Id_PRBLAttivita;
					}
					else {
						// With no parent, the key half becomes 0.
						this._Id_PRBLAttivita = default(global::System.Int32);
					}
					this.SendPropertyChanged("Ref_PRBLAttivita");
				}
			}
		}
		#endregion
		#endregion


		#region [ Validate methods ]
        /// <summary>
        /// Returns true only when every check passes; the names of all failing checks are appended
        /// to messages.
        /// </summary>
        public override bool ValidateChecks_All(global::System.Collections.Generic.List<string> messages = null) {
		    // A null list is replaced locally, so the caller cannot see the messages unless it
		    // passes its own list.
		    if (messages == null) messages = new global::System.Collections.Generic.List<string>();
		    bool yesNo = true;
            // Every check runs even after a failure, so messages lists all failing constraints. A
            // default-constructed entity fails at least CK_PrBLMateriale_Tipo, because Tipo is 0.
            if (!this.ValidateCheck_CK_PrBLMateriale_AR_ARLotto(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PRBLMateriale_Cd_AR(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PRBLMateriale_Cd_MG(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PRBLMateriale_Cd_MGUbicazione(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PrBLMateriale_FattoreToUM1(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PrBLMateriale_MG_MGUbicazione(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PrBLMateriale_Sequenza(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PrBLMateriale_Sfrido(messages)) yesNo = false;
            if (!this.ValidateCheck_CK_PrBLMateriale_Tipo(messages)) yesNo = false;
            // Checks only the row's own columns against the rules declared in the CheckMethod
            // attributes; foreign keys are not looked up.
            return yesNo;
		}
		#endregion


		#region[ Check methods ]
		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PrBLMateriale_AR_ARLotto", SourceCS="Cd_AR == null && Cd_ARLotto == null || Cd_AR != null", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull(sf.trimEnd({0}.Cd_AR)), sf.IsNull(sf.trimEnd({0}.Cd_ARLotto))), sf.IsNotNull(sf.trimEnd({0}.Cd_AR))))", Columns="Cd_AR,Cd_ARLotto", SourceSQL="([Cd_AR] is null and [Cd_ARLotto] is null or [Cd_AR] is not null)")]
		public bool ValidateCheck_CK_PrBLMateriale_AR_ARLotto(global::System.Collections.Generic.List<string> messages) {
			// Equivalent to "Cd_AR is set or Cd_ARLotto is null": Cd_AR null with a lot code
			// fails, while an article without a lot passes.
			if (!((this.Cd_AR == null && this.Cd_ARLotto == null) || this.Cd_AR != null)) {
				messages.Add("CK_PrBLMateriale_AR_ARLotto");
				return false;
			} else {
				return true;
			}
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PRBLMateriale_Cd_AR", SourceCS="(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns="Cd_AR", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRBLMateriale_Cd_AR(global::System.Collections.Generic.List<string> messages) {
			// The row fails only when IsNotFalse on the returned value is false; the attribute's
			// SourceSQL gives the matching database constraint.
			if (!(sf.NIsUpper(this.Cd_AR)).IsNotFalse()) {
				messages.Add("CK_PRBLMateriale_Cd_AR");
				return false;
			} else {
				return true;
			}
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PRBLMateriale_Cd_MG", SourceCS="(sf.NIsUpper(Cd_MG)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG))", Columns="Cd_MG", SourceSQL="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRBLMateriale_Cd_MG(global::System.Collections.Generic.List<string> messages) {
			if (!(sf.NIsUpper(this.Cd_MG)).IsNotFalse()) {
				messages.Add("CK_PRBLMateriale_Cd_MG");
				return false;
			} else {
				return true;
			}
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PRBLMateriale_Cd_MGUbicazione", SourceCS="(sf.NIsUpper(Cd_MGUbicazione)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione)))", Columns="Cd_MGUbicazione", SourceSQL="([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRBLMateriale_Cd_MGUbicazione(global::System.Collections.Generic.List<string> messages) {
			if (!(sf.NIsUpper(this.Cd_MGUbicazione)).IsNotFalse()) {
				messages.Add("CK_PRBLMateriale_Cd_MGUbicazione");
				return false;
			} else {
				return true;
			}
		}

		/// <summary>
		/// Decimal comparison: 0 and negatives fail, and any positive value passes, however small.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PrBLMateriale_FattoreToUM1", SourceCS="FattoreToUM1 > 0", SourceTS="sf.IsNotFalse(sf.GT({0}.FattoreToUM1, 0))", Columns="FattoreToUM1", SourceSQL="([FattoreToUM1] > 0)")]
		public bool ValidateCheck_CK_PrBLMateriale_FattoreToUM1(global::System.Collections.Generic.List<string> messages) {
			if (!(this.FattoreToUM1 > 0)) {
				messages.Add("CK_PrBLMateriale_FattoreToUM1");
				return false;
			} else {
				return true;
			}
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PrBLMateriale_MG_MGUbicazione", SourceCS="Cd_MG == null && Cd_MGUbicazione == null || Cd_MG != null", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_MG), sf.IsNull(sf.trimEnd({0}.Cd_MGUbicazione))), sf.IsNotNull({0}.Cd_MG)))", Columns="Cd_MG,Cd_MGUbicazione", SourceSQL="([Cd_MG] is null and [Cd_MGUbicazione] is null or [Cd_MG] is not null)")]
		public bool ValidateCheck_CK_PrBLMateriale_MG_MGUbicazione(global::System.Collections.Generic.List<string> messages) {
			// Equivalent to "Cd_MG is set or Cd_MGUbicazione is null": a location without a
			// warehouse fails.
			if (!((this.Cd_MG == null && this.Cd_MGUbicazione == null) || this.Cd_MG != null)) {
				messages.Add("CK_PrBLMateriale_MG_MGUbicazione");
				return false;
			} else {
				return true;
			}
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PrBLMateriale_Sequenza", SourceCS="Sequenza >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", Columns="Sequenza", SourceSQL="([Sequenza] >= 0)")]
		public bool ValidateCheck_CK_PrBLMateriale_Sequenza(global::System.Collections.Generic.List<string> messages) {
			// Only negatives fail; 0, the constructor default, passes.
			if (!(this.Sequenza >= 0)) {
				messages.Add("CK_PrBLMateriale_Sequenza");
				return false;
			} else {
				return true;
			}
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PrBLMateriale_Sfrido", SourceCS="Sfrido == false || Sfrido == true && Consumo < 0", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Sfrido, false), sf.AND(sf.EQ({0}.Sfrido, true), sf.LT({0}.Consumo, 0))))", Columns="Consumo,Sfrido", SourceSQL="([Sfrido] = 0 or [Sfrido] = 1 and [Consumo] < 0)")]
		public bool ValidateCheck_CK_PrBLMateriale_Sfrido(global::System.Collections.Generic.List<string> messages) {
			// Sfrido false always passes. Sfrido true passes only with Consumo below 0, so true
			// with Consumo 0 fails.
			if (!(this.Sfrido == false || (this.Sfrido == true && this.Consumo < 0))) {
				messages.Add("CK_PrBLMateriale_Sfrido");
				return false;
			} else {
				return true;
			}
		}

		/// <summary>
		/// Exactly two row shapes pass: Tipo 2 with no Id_PROLAttivita and an article, or Tipo 3
		/// with an Id_PROLAttivita, no lot and Consumo of 0 or more.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_PrBLMateriale_Tipo", SourceCS="Tipo == 2 && Id_PROLAttivita == null && Cd_AR != null || Tipo == 3 && Id_PROLAttivita != null && Cd_ARLotto == null && Consumo >= 0", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.EQ({0}.Tipo, 2), sf.IsNull({0}.Id_PROLAttivita)), sf.IsNotNull(sf.trimEnd({0}.Cd_AR))), sf.AND(sf.AND(sf.AND(sf.EQ({0}.Tipo, 3), sf.IsNotNull({0}.Id_PROLAttivita)), sf.IsNull(sf.trimEnd({0}.Cd_ARLotto))), sf.GE({0}.Consumo, 0))))", Columns="Cd_AR,Cd_ARLotto,Consumo,Id_PROLAttivita,Tipo", SourceSQL="([Tipo] = 2 and [Id_PrOLAttivita] is null and [Cd_AR] is not null or [Tipo] = 3 and [Id_PrOLAttivita] is not null and [Cd_ARLotto] is null and [Consumo] >= 0)")]
		public bool ValidateCheck_CK_PrBLMateriale_Tipo(global::System.Collections.Generic.List<string> messages) {
			// Combined with CK_PrBLMateriale_Sfrido, a Tipo 3 row can pass both checks only when
			// Sfrido is false, since Sfrido true requires negative Consumo. For example, Tipo 3
			// with Id_PROLAttivita 7 and Consumo -1 fails this check.
			if (!((this.Tipo == 2 && this.Id_PROLAttivita == null && this.Cd_AR != null) || (this.Tipo == 3 && this.Id_PROLAttivita != null && this.Cd_ARLotto == null && this.Consumo >= 0))) {
				messages.Add("CK_PrBLMateriale_Tipo");
				return false;
			} else {
				return true;
			}
		}

		#endregion


		#region[ ISqlIdentity ]
		/// <summary>
		/// Exposes Id_PRBLMateriale as the identity value; the setter goes through the property, so
		/// change notification still fires.
		/// </summary>
		public int SqlIdentityProperty {
			get {
				return this.Id_PRBLMateriale;
			}
			set {
				this.Id_PRBLMateriale = value;
			}
		}

		#endregion


		/// <summary>
		/// Value holder for the composite key, used by the FindByPK overloads, ToDLinqWhere,
		/// PkToWhere and resource ids; its fields are public and mutable.
		/// </summary>
		public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId {
			/// <summary>
			/// Every key of this type reports the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Gets the Id_PRBLAttivita value.
			/// </summary>
			public int Id_PRBLAttivita;
			/// <summary>
			/// Gets the Id_PRBLMateriale value.
			/// </summary>
			public int Id_PRBLMateriale;

			/// <summary>
			/// Shared by all three constructors, so the fields are always assigned in
			/// activity-then-material order.
			/// </summary>
			private void initialize(int Id_PRBLAttivita, int Id_PRBLMateriale) {
			   	this.Id_PRBLAttivita = Id_PRBLAttivita;
			   	this.Id_PRBLMateriale = Id_PRBLMateriale;
			}

			/// <summary>
			/// Create a new instance from discrete values of the primary key.
			/// </summary>
            public PK(int Id_PRBLAttivita, int Id_PRBLMateriale) {
				initialize(Id_PRBLAttivita, Id_PRBLMateriale);

			}

			/// <summary>
			/// Create a new instance from an array that contains the value of the primary key.
			/// </summary>
            public PK(object[] pk, DC dc = null) {
				// Element 0 is the activity id and element 1 the material id. Convert.ToInt32
				// accepts boxed numbers or numeric strings and turns null into 0.
				initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
			}

			public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) {
				// Decodes the resource id as two ints, in the same order ToResourceId encodes
				// them.
				var pk = (object[])resourceId.DecodeKey(typeof(int), typeof(int));
				this.initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
			}

			/// <summary>
			/// Gets the string in DLinq language to find the entity by its PK on an array.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				// Both key columns are joined with &&, so a lookup matches one row only when both
				// values are equal.
				var dLinqWhere = "Id_PRBLAttivita = " + this.Id_PRBLAttivita.ToDLinq() + " && Id_PRBLMateriale = " + this.Id_PRBLMateriale.ToDLinq();
				// A null, empty or whitespace filter returns the key condition alone; otherwise
				// each part is wrapped in parentheses, so an || inside the extra filter cannot
				// widen the key match.
				if (extraFilter.IsNullOrWhiteSpace()) return dLinqWhere; else return "({0}) && ({1})".Merge(dLinqWhere, extraFilter);
			}

			/// <summary>
			/// Gets the string in Linq language to find the entity by its PK.
			/// </summary>
            public System.Linq.Expressions.Expression<Func<PRBLMateriale, bool>> ToWhere() {
				// The lambda captures this PK, so it reads the key fields when the expression is
				// evaluated, not when it is created; changing the fields in between changes which
				// row it selects.
				return e => e.Id_PRBLAttivita == this.Id_PRBLAttivita && e.Id_PRBLMateriale == this.Id_PRBLMateriale;
			}

			/// <summary>
			/// Gets the resourceId.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				// Encodes the two key values in the order the PK(ResourceId) constructor decodes
				// them.
				return global::Tornenix.DBM.ResourceId.Encode(this.Id_PRBLAttivita, this.Id_PRBLMateriale);
			}
		    public override string ToString() {
                // For the key (12, 3) this gives "12-3".
                return this.Id_PRBLAttivita.ToString() + "-" + this.Id_PRBLMateriale.ToString();
            }
		}

	}

}
