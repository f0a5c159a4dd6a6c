/*
 * Maps the "dbo.LS" table to an entity for a LINQ to SQL DataContext named DC. It keeps the scalar
 * columns, a parent link to VL and ten child sets, and provides static lookups by primary key that
 * return an entity, a dynamic projection or an open SqlDataReader. The property setters report
 * each change with SendPropertyChanging and SendPropertyChanged. The EntitySet callbacks keep each
 * child's back-reference in step with the set it sits in. Before saving, AttachToContext must be
 * called with a context that has deferred loading turned off. The ValidateCheck methods mirror the
 * table's SQL CHECK constraints so rows can be checked in memory first, and the nested PK class
 * carries the single key column Cd_LS for queries, resource ids and SQL filters.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Listini
	/// </summary>
	[Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("LS [{Cd_LS}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LS")]
	[DbTable(Name="dbo.LS", PrimaryKeys="Cd_LS")]
	public class LS : DbmEntity
	{
		/// <summary>
		/// Holds the parent LSTipoLS row, joined on TipoLS. It is not set in the constructor, so it
		/// keeps its default struct value until LINQ to SQL loads it or Ref_LSTipoLS is assigned.
		/// </summary>
		private EntityRef<LSTipoLS> _Ref_LSTipoLS;

		/// <summary>
		/// The backing fields below are read and written directly by Clone. That path skips the
		/// property setters, their AdjustValue calls and their change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_LS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Avanzato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Ivato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_LS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoLS;
		/// <summary>
		/// Row version value. It stays null on a new instance until the database generates it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Parent VL currency row. While it has a loaded or assigned value, the Cd_VL setter
		/// refuses to change the key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VL> _Ref_VL;
		/// <summary>
		/// Each child set below is created in the constructor with its attach and detach callbacks.
		/// CF, DO and DOTes rows can point to this listino through more than one column, so the
		/// same child may sit in several sets at once.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF_1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF_2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO_1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO_2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO_C;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig_C;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes_1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes_2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes_C;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSRevisione> _Set_LSRevisione;

		#region Parents

		/// <summary>
		/// Unlike Ref_VL, this setter only stores the entity. It neither updates the TipoLS key nor
		/// touches any collection on the parent.
		/// </summary>
		[Association(Name="FK_LS_LSTipoLS", Storage="_Ref_LSTipoLS", ThisKey="TipoLS", OtherKey="TipoLS", IsForeignKey=true)]
		public LSTipoLS Ref_LSTipoLS
		{
			get
			{
				return _Ref_LSTipoLS.Entity;
			}
			set                       
			{
				_Ref_LSTipoLS.Entity = value;
			}
		}

		#endregion

		/// <summary>
		/// Sets the defaults through the public properties, so each one goes through AdjustValue
		/// and raises change notifications. Note_LS and Ts are left null.
		/// </summary>
		public LS() 
		{
			// Created before any setter below runs, because every setter calls
			// SendPropertyChanging.
			this.ChangeTracker = new ChangeTracker();
			// La PK si inizializza SEMPRE in automatico !! 
			this.Cd_LS = "       ";
			// These values match the DefaultTS entries on the column attributes: Avanzato true,
			// Cd_VL "EUR", Provvigione and Sconto empty, and TipoLS 0.
			this.Avanzato = true;
			this.Cd_VL = "EUR";
			this.Descrizione = String.Empty; 
			this.Ivato = false;
			this.Provvigione = String.Empty; 
			this.Sconto = String.Empty; 
			this.TipoLS = 0;

			// Assigning Cd_VL above did not throw, because _Ref_VL has no loaded or assigned value
			// yet on a fresh instance.
			_Ref_VL = default(EntityRef<VL>);
			// The callbacks keep each child's reference back to this entity in step when a child
			// is added to or removed from the set.
			_Set_CF_1 = new EntitySet<CF>(attach_CF_1, detach_CF_1);
			_Set_CF_2 = new EntitySet<CF>(attach_CF_2, detach_CF_2);
			_Set_DO_1 = new EntitySet<DO>(attach_DO_1, detach_DO_1);
			_Set_DO_2 = new EntitySet<DO>(attach_DO_2, detach_DO_2);
			_Set_DO_C = new EntitySet<DO>(attach_DO_C, detach_DO_C);
			_Set_DORig_C = new EntitySet<DORig>(attach_DORig_C, detach_DORig_C);
			_Set_DOTes_1 = new EntitySet<DOTes>(attach_DOTes_1, detach_DOTes_1);
			_Set_DOTes_2 = new EntitySet<DOTes>(attach_DOTes_2, detach_DOTes_2);
			_Set_DOTes_C = new EntitySet<DOTes>(attach_DOTes_C, detach_DOTes_C);
			_Set_LSRevisione = new EntitySet<LSRevisione>(attach_LSRevisione, detach_LSRevisione);
		}

		/// <summary>
		/// 
        /// <para>PK Constructor (assegna i campi che compongono la PK dell'istanza)</para>
		/// </summary>
		/// <param name="cd_LS">Codice listino o tariffario</param>
		public LS(string cd_LS) : this()
		{
			// Runs after the parameterless constructor, so it replaces the blank default key and
			// keeps every other default.
			this.Cd_LS = cd_LS;
		}

		#region Parameters (for DRL)

		#region pByPK1

		/// <summary>
        /// PK Parameters (<seealso cref="LS.PK"/>)
		/// </summary>
		[JsonIgnore()]
        public override IPK IPK
        {
            // Builds a new PK instance from the current Cd_LS on each read. Later changes to the
            // entity are not reflected in a PK obtained earlier.
            get { return new LS.PK(this.Cd_LS);  }
        }

		/// <summary>
        /// PK Parameters (<seealso cref="LS.PK"/>)
		/// </summary>
		[JsonIgnore()]
        public LS.PK PK1
        {
			// Gives the same value as IPK, but typed as LS.PK so the FindByPK overloads can take
			// it without a cast.
			get { return new LS.PK(this.Cd_LS);  }
        }

        /// <summary>
        /// Ritorna l'insieme dei parametri chiave come array di oggetti (possibilmente array con solo un elemento).
        /// </summary>
		[JsonIgnore()]
        public override Object[] PKAsObjectArray
        {
            // The key has a single column, so the array always has exactly one element.
            get { return new Object[] { this.Cd_LS }; }
        }

		/// <summary>
		/// Ritorna l'insieme dei parametri chiave come stringa SQL Literal 
        /// (usabili come parametri di query SQL).
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			// Depends on Cd_LS being non-null when read.
			get { return new string[] { this.Cd_LS.ToSqlLiteral() }; }
		}

		#endregion

		/// <summary>
        /// Compone un filtro SQL per la ricerca in base al parametri specificati in 'ResourceId'
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id into a PK and returns its dynamic-LINQ filter text, with an
			// optional extra filter joined in.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

        /// <summary>
        /// Compone un filtro SQL per la ricerca in base al parametro 'pks'.
        /// </summary>
        public static Expression<Func<LS, bool>> PkToWhere(object[] pks)
        {
            // Only the first element of pks is used, converted with Convert.ToString.
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Restituisce la query in base alla PK.
        /// </summary>
		private static IQueryable<LS> findByPK(DC dc, string Cd_LS)
		{
			// Shared by the projection and reader overloads. They need a plain IQueryable so
			// dynamic Where and Select strings can be applied to it.
			return dc.LS.Where(e =>				(e.Cd_LS == Cd_LS));
		}

        /// <summary>
        /// Restituisce l'entity in base alla PK.
        /// </summary>
        public static LS FindByPK(DC dc, string Cd_LS, string extraWhere = null)
        {
			// Builds its own typed query rather than calling findByPK, so the result stays an
			// IQueryable of LS.
			var query = dc.LS.Where(e => (e.Cd_LS == Cd_LS));
			// extraWhere is a dynamic-LINQ expression string that is added with AND to the key
			// filter; null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and the extra filter.
			return query.FirstOrDefault();
        }       

        /// <summary>
        /// Restituisce l'entity in base alla PK.
        /// </summary>
        public static LS FindByPK(DC dc, PK pk, string extraWhere = null)
        {
			// Unwraps the key, so a null pk throws here.
			return FindByPK(dc, pk.Cd_LS, extraWhere);
        }

        /// <summary>
        /// Restituisce l'entity in base alla PK.
        /// </summary>
        public static LS FindByPK(DC dc, Object[] pks, string extraWhere = null)
        {
			// The dc argument is passed to the PK constructor, which does not use it.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Restituisce la proiezione dell'entity in base alla PK.
        /// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_LS, string extraWhere = null)
        {
            // The result is kept as a non-generic IQueryable because a dynamic Select changes the
            // element type.
            IQueryable query = findByPK(dc, Cd_LS);
            if (extraWhere != null)
                query = query.Where(extraWhere);

            // For example, projection "Cd_LS, Descrizione" becomes "new(Cd_LS, Descrizione)",
            // which yields an anonymous object. A null projection returns the LS entity itself as
            // object.
            if (projection != null)
                query = query.Select("new(" + projection + ")");

            // ToList runs the query and loads every matching row before the first is taken. A
            // lookup on the primary key holds at most one row.
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Restituisce la proiezione dell'entity in base alla PK.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
			return FindByPK(dc, projection, pk.Cd_LS, extraWhere);
        }

        /// <summary>
        /// Restituisce la proiezione dell'entity in base alla PK.
        /// </summary>
        public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

		#region FindByPK1 - con Join

        /// <summary>
        /// Restituisce un DataReader in forward-only mode per la proiezione + Join specificate
        /// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_LS, string extraWhere = null)
        {
            // Builds the same query as the projection overload of FindByPK, but runs it as a raw
            // SQL command.
            IQueryable query = findByPK(dc, Cd_LS);
            if (extraWhere != null)
                query = query.Where(extraWhere);

            if (projection != null)
                query = query.Select("new(" + projection + ")");

            // The query is turned into a SqlCommand and run. The caller receives the open reader
            // and must read and dispose it.
            return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
        }

        /// <summary>
        /// Restituisce un DataReader in forward-only mode per la proiezione + Join specificate
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
			return FindByPK1(dc, projection, pk.Cd_LS, extraWhere);
        }

        /// <summary>
        /// Restituisce un DataReader in forward-only mode per la proiezione + Join specificate
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
			// Named FindByPK1a, unlike the other overloads. It converts the key array to a PK and
			// forwards to FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

		#endregion

		#endregion

		#region Context Relative Methods

		/// <summary>
		/// Attach current model and sub-models to the specified dc.
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="attachChildren">Se .T. attacca anche gli oggetti connessi in uno-a-molti (sottomodelli)</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Only a context with deferred loading turned off is accepted. The check is made
			// before anything is attached, so a rejected context is left untouched.
			if (dc.DeferredLoadingEnabled == true)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The entity is attached before its children, which are then attached to the same
			// context. Children are skipped when attachChildren is false or when this entity is
			// marked for insert.
			base.AttachToContext(dc);

			// Attach dei figli in uno-a-molti
			if ((attachChildren) && (!(this.ChangeTracker.ChangeAction == ChangeAction.Insert)))
			{
				// Only children already held in each set in memory are attached.
				foreach (CF ent in this.Set_CF_1)
					ent.AttachToContext(dc);
				foreach (CF ent in this.Set_CF_2)
					ent.AttachToContext(dc);
				foreach (DO ent in this.Set_DO_1)
					ent.AttachToContext(dc);
				foreach (DO ent in this.Set_DO_2)
					ent.AttachToContext(dc);
				foreach (DO ent in this.Set_DO_C)
					ent.AttachToContext(dc);
				foreach (DORig ent in this.Set_DORig_C)
					ent.AttachToContext(dc);
				foreach (DOTes ent in this.Set_DOTes_1)
					ent.AttachToContext(dc);
				foreach (DOTes ent in this.Set_DOTes_2)
					ent.AttachToContext(dc);
				foreach (DOTes ent in this.Set_DOTes_C)
					ent.AttachToContext(dc);
				foreach (LSRevisione ent in this.Set_LSRevisione)
					ent.AttachToContext(dc);
			}
		}

		#endregion

		#region Clone

		/// <summary>
		/// Returns a new entity with copied column values. Its child sets start empty and Ref_VL
		/// starts unassigned, as the constructor leaves them, so no associations are cloned.
		/// </summary>
		public LS Clone(Dictionary<string, object> changes = null)
		{
			// Entity clone
			LS ent = new LS();
			// With no changes, every column field, including the key Cd_LS and the version Ts, is
			// copied unchanged.
			if (changes == null)
			{
				// Writing the fields directly raises no change notifications and skips the Cd_VL
				// guard against a loaded Ref_VL.
				ent._Cd_LS = _Cd_LS;
				ent._Avanzato = _Avanzato;
				ent._Cd_VL = _Cd_VL;
				ent._Descrizione = _Descrizione;
				ent._Ivato = _Ivato;
				ent._Note_LS = _Note_LS;
				ent._Provvigione = _Provvigione;
				ent._Sconto = _Sconto;
				ent._TipoLS = _TipoLS;
				ent._Ts = _Ts;
			}
			else
			{
				// Each entry in changes replaces the current value for that column name, and names
				// not present keep the current value. String columns go through AdjustValue with
				// the same arguments their properties use, for example length 7 for Cd_LS and 3
				// for Cd_VL.
				ent._Cd_LS = this.AdjustValue(changes.GetValueOrDefault("Cd_LS", _Cd_LS), false, 7);
				ent._Avanzato = changes.GetValueOrDefault("Avanzato", _Avanzato);
				ent._Cd_VL = this.AdjustValue(changes.GetValueOrDefault("Cd_VL", _Cd_VL), false, 3);
				ent._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
				ent._Ivato = changes.GetValueOrDefault("Ivato", _Ivato);
				ent._Note_LS = this.AdjustValue(changes.GetValueOrDefault("Note_LS", _Note_LS), true);
				ent._Provvigione = this.AdjustValue(changes.GetValueOrDefault("Provvigione", _Provvigione));
				ent._Sconto = this.AdjustValue(changes.GetValueOrDefault("Sconto", _Sconto));
				ent._TipoLS = changes.GetValueOrDefault("TipoLS", _TipoLS);
				ent._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return ent;
		}

		/// <summary>
		/// Untyped entry point for the base class. It forwards to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		#endregion

		/// <summary>
		/// Typed wrapper around the generic base method, fixed to LS.
		/// </summary>
		public LS GetOriginalEntity()
		{
			return this.GetOriginalEntity<LS>();
		}

		/// <summary>
		/// Restituisce il valore originale letto dal database dell'elemento specificato.
		/// <example>
		/// <code>
		/// var val = GetMemberOriginalValue(e => e.MyMemeber);
		/// </code>
		/// </example>
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<LS, T>> lamdba)
		{
			// The lambda picks the member to look up. The base method receives it together with
			// the LS type.
			return base.GetMemberOriginalValue<LS, T>(lamdba);
		}

		/// <summary>
		/// Indica se il Membro specificato è stato modificato
		/// <example>
		/// <code>
		/// var val = IsMemberModified(e => e.MyMemeber);	
		/// </code>
		/// </example>
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<LS, T>> lamdba)
		{
			return base.IsMemberModified<LS, T>(lamdba);
		}

		#region ToString

		/// <summary>
		/// For example, an entity with key "ABC" gives "LS(Cd_LS: " followed by the key as the
		/// getter returns it, then ")".
		/// </summary>
		public override string ToString()
		{
			return "LS(Cd_LS: " + this.Cd_LS + ")";
		}
		#endregion

		#region Columns

		/// <summary>
		/// The primary key column, char(7). Its CHECK constraint rejects an empty key, which
		/// ValidateCheck_CK_LS_Cd_LS mirrors.
		/// </summary>
		[ColumnEx(Length=7, SqlUserTypeId=175, ChkName="CK_LS_Cd_LS", ChkExpr="([Cd_LS] <> '')"), Column(DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_LS
		{
			// Reads go through AdjustValue with the same arguments as writes, so callers always
			// see the adjusted form.
			get { return AdjustValue(_Cd_LS, false, 7); }
			set
			{
				// The incoming value is adjusted before the comparison. A value that equals the
				// stored one once adjusted raises no notifications.
				value = AdjustValue(value, false, 7);
				if ((_Cd_LS != value))
				{
					this.SendPropertyChanging("Cd_LS", _Cd_LS, value);
					_Cd_LS = value;
					this.SendPropertyChanged("Cd_LS");
				}
			}
		}

		/// <summary>
		/// Value-type columns like this one compare and store the raw value, with no AdjustValue
		/// step.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true"), Column(Storage="_Avanzato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Avanzato
		{
			get { return _Avanzato; }
			set
			{
				if ((_Avanzato != value))
				{
					this.SendPropertyChanging("Avanzato", _Avanzato, value);
					_Avanzato = value;
					this.SendPropertyChanged("Avanzato");
				}
			}
		}

	    /// <summary>
		/// Codice valuta. 
	    /// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, DefaultTS="\"EUR\"", Description="Codice valuta. ", VEName="VL"), Column(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VL
		{
			// The key of the VL parent row, checked against the same length 3 as in Clone.
			get { return AdjustValue(_Cd_VL, false, 3); }
			set
			{
				value = AdjustValue(value, false, 3);
				if ((_Cd_VL != value))
				{
				    // Once the VL parent is loaded or assigned, the key can only be changed by
				    // assigning Ref_VL, which rewrites _Cd_VL itself.
				    if (_Ref_VL.HasLoadedOrAssignedValue)
				        throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_VL", _Cd_VL, value);
					_Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		/// <summary>
		/// Descrizione del listino  Default SQL = '' (vedi SetColumnDefault.sql)
		/// </summary>
		[ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione del listino  Default SQL = '' (vedi SetColumnDefault.sql)"), Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return AdjustValue(_Descrizione); }
			set
			{
				value = AdjustValue(value); // Questo è l'ultima chiamata per rendere effettive eventuali modifiche fatte in AdjustValue() nell'override di questo metodo.
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// .T. se il listino risulta comprensivo di IVA!  Default SQL = 0 (vedi SetColumnDefault.sql)
		/// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description=".T. se il listino risulta comprensivo di IVA!  Default SQL = 0 (vedi SetColumnDefault.sql)"), Column(Storage="_Ivato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ivato
		{
			get { return _Ivato; }
			set
			{
				if ((_Ivato != value))
				{
					this.SendPropertyChanging("Ivato", _Ivato, value);
					_Ivato = value;
					this.SendPropertyChanged("Ivato");
				}
			}
		}

		/// <summary>
		/// The only nullable string column. AdjustValue is called with true here, unlike the other
		/// strings.
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167), Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_LS
		{
			// Uses the same AdjustValue arguments as the setter and as Clone.
			get { return AdjustValue(_Note_LS, true); }
			set
			{
				value = AdjustValue(value, true); // Questo è l'ultima chiamata per rendere effettive eventuali modifiche fatte in AdjustValue() nell'override di questo metodo.
				if ((_Note_LS != value))
				{
					this.SendPropertyChanging("Note_LS", _Note_LS, value);
					_Note_LS = value;
					this.SendPropertyChanged("Note_LS");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[ColumnEx(Length=10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_LS_Provvigione", ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))"), Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			// The string is checked by ValidateCheck_CK_LS_Provvigione and by a SQL function in
			// the CHECK constraint, not by this setter.
			get { return AdjustValue(_Provvigione); }
			set
			{
				value = AdjustValue(value); // Questo è l'ultima chiamata per rendere effettive eventuali modifiche fatte in AdjustValue() nell'override di questo metodo.
				if ((_Provvigione != value))
				{
					this.SendPropertyChanging("Provvigione", _Provvigione, value);
					_Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[ColumnEx(Length=10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_LS_Sconto", ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))"), Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get { return AdjustValue(_Sconto); }
			set
			{
				value = AdjustValue(value); // Questo è l'ultima chiamata per rendere effettive eventuali modifiche fatte in AdjustValue() nell'override di questo metodo.
				if ((_Sconto != value))
				{
					this.SendPropertyChanging("Sconto", _Sconto, value);
					_Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}

		/// <summary>
		/// Tipo di listino: 1 Clienti, 2 Fornitori, 0 (default) entrambi
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", Description="Tipo di listino: 1 Clienti, 2 Fornitori, 0 (default) entrambi", ChkName="CK_LS_TipoLS", ChkExpr="([TipoLS]=(2) OR [TipoLS]=(1) OR [TipoLS]=(0))"), Column(Storage="_TipoLS", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte TipoLS
		{
			// Any byte is accepted here. Only 0, 1 and 2 pass ValidateCheck_CK_LS_TipoLS and the
			// matching SQL constraint.
			get { return _TipoLS; }
			set
			{
				if ((_TipoLS != value))
				{
					this.SendPropertyChanging("TipoLS", _TipoLS, value);
					_TipoLS = value;
					this.SendPropertyChanged("TipoLS");
				}
			}
		}

		/// <summary>
		/// SQL timestamp column marked as the version and generated by the database. With AutoSync
		/// Always, LINQ to SQL reloads it after each insert or update, and the row version is used
		/// for optimistic concurrency.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189), Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public Binary Ts
		{
			get { return _Ts; }
			set
			{
				if ((_Ts != value))
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
        
		#region Children del tipo uno-a-molti (tabelle in relazione)

		/// <summary>
		/// Excluded from JSON, like the key properties.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_LS_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return _Ref_VL.Entity;
			}
			set                       
			{
				// The new parent is applied only when it differs from the current one or when
				// nothing has been loaded or assigned yet.
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
					// Removes this entity from the old parent's Set_LS first, so it never sits in
					// two parents' sets.
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_LS.Remove(this);
					}
					// The new parent is stored before being added to its Set_LS, and the Cd_VL key
					// is then copied from it.
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_LS.Add(this);
						// Writes the field directly, bypassing the Cd_VL setter, which would throw
						// now that _Ref_VL holds a value.
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						// Setting Ref_VL to null also clears the key field.
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

		/// <summary>
		/// CF rows whose Cd_LS_1 column equals this Cd_LS.
		/// </summary>
		[Association(Name="FK_CF_LS_1", Storage="_Set_CF_1", ThisKey="Cd_LS", OtherKey="Cd_LS_1")]
		public EntitySet<CF> Set_CF_1
		{
			get { return _Set_CF_1; }
			// Replaces the contents of the existing set instead of swapping the instance, so the
			// callbacks from the constructor stay wired.
			set { _Set_CF_1.Assign(value); }
		}

		/// <summary>
		/// Raises the changing notice on this listino, then points the child's Ref_LS_1 at it.
		/// </summary>
		private void attach_CF_1(CF entity)
		{
			SendPropertyChanging("Ref_LS_1");
			entity.Ref_LS_1 = this;
		}

		/// <summary>
		/// Clears the child's back-reference when it leaves the set.
		/// </summary>
		private void detach_CF_1(CF entity)
		{
			SendPropertyChanging("Ref_LS_1");
			entity.Ref_LS_1 = null;
		}

		/// <summary>
		/// CF rows linked through their second column, Cd_LS_2, with their own Ref_LS_2
		/// back-reference.
		/// </summary>
		[Association(Name="FK_CF_LS_2", Storage="_Set_CF_2", ThisKey="Cd_LS", OtherKey="Cd_LS_2")]
		public EntitySet<CF> Set_CF_2
		{
			get { return _Set_CF_2; }
			set { _Set_CF_2.Assign(value); }
		}

		private void attach_CF_2(CF entity)
		{
			SendPropertyChanging("Ref_LS_2");
			entity.Ref_LS_2 = this;
		}

		private void detach_CF_2(CF entity)
		{
			SendPropertyChanging("Ref_LS_2");
			entity.Ref_LS_2 = null;
		}

		/// <summary>
		/// DO rows linked by Cd_LS_1. Set_DO_2 and Set_DO_C use Cd_LS_2 and Cd_LS_C in the same
		/// way.
		/// </summary>
		[Association(Name="FK_DO_LS_1", Storage="_Set_DO_1", ThisKey="Cd_LS", OtherKey="Cd_LS_1")]
		public EntitySet<DO> Set_DO_1
		{
			get { return _Set_DO_1; }
			set { _Set_DO_1.Assign(value); }
		}

		private void attach_DO_1(DO entity)
		{
			SendPropertyChanging("Ref_LS_1");
			entity.Ref_LS_1 = this;
		}

		private void detach_DO_1(DO entity)
		{
			SendPropertyChanging("Ref_LS_1");
			entity.Ref_LS_1 = null;
		}

		[Association(Name="FK_DO_LS_2", Storage="_Set_DO_2", ThisKey="Cd_LS", OtherKey="Cd_LS_2")]
		public EntitySet<DO> Set_DO_2
		{
			get { return _Set_DO_2; }
			set { _Set_DO_2.Assign(value); }
		}

		private void attach_DO_2(DO entity)
		{
			SendPropertyChanging("Ref_LS_2");
			entity.Ref_LS_2 = this;
		}

		private void detach_DO_2(DO entity)
		{
			SendPropertyChanging("Ref_LS_2");
			entity.Ref_LS_2 = null;
		}

		/// <summary>
		/// Links through the Cd_LS_C column and sets the child's Ref_LS_C.
		/// </summary>
		[Association(Name="FK_DO_LS_C", Storage="_Set_DO_C", ThisKey="Cd_LS", OtherKey="Cd_LS_C")]
		public EntitySet<DO> Set_DO_C
		{
			get { return _Set_DO_C; }
			set { _Set_DO_C.Assign(value); }
		}

		private void attach_DO_C(DO entity)
		{
			SendPropertyChanging("Ref_LS_C");
			entity.Ref_LS_C = this;
		}

		private void detach_DO_C(DO entity)
		{
			SendPropertyChanging("Ref_LS_C");
			entity.Ref_LS_C = null;
		}

		/// <summary>
		/// DORig has a single link to this table, through Cd_LS_C.
		/// </summary>
		[Association(Name="FK_DORig_LS_C", Storage="_Set_DORig_C", ThisKey="Cd_LS", OtherKey="Cd_LS_C")]
		public EntitySet<DORig> Set_DORig_C
		{
			get { return _Set_DORig_C; }
			set { _Set_DORig_C.Assign(value); }
		}

		private void attach_DORig_C(DORig entity)
		{
			SendPropertyChanging("Ref_LS_C");
			entity.Ref_LS_C = this;
		}

		private void detach_DORig_C(DORig entity)
		{
			SendPropertyChanging("Ref_LS_C");
			entity.Ref_LS_C = null;
		}

		/// <summary>
		/// DOTes rows are linked through three columns, like DO: Cd_LS_1, Cd_LS_2 and Cd_LS_C.
		/// </summary>
		[Association(Name="FK_DOTes_LS_1", Storage="_Set_DOTes_1", ThisKey="Cd_LS", OtherKey="Cd_LS_1")]
		public EntitySet<DOTes> Set_DOTes_1
		{
			get { return _Set_DOTes_1; }
			set { _Set_DOTes_1.Assign(value); }
		}

		private void attach_DOTes_1(DOTes entity)
		{
			SendPropertyChanging("Ref_LS_1");
			entity.Ref_LS_1 = this;
		}

		private void detach_DOTes_1(DOTes entity)
		{
			SendPropertyChanging("Ref_LS_1");
			entity.Ref_LS_1 = null;
		}

		[Association(Name="FK_DOTes_LS_2", Storage="_Set_DOTes_2", ThisKey="Cd_LS", OtherKey="Cd_LS_2")]
		public EntitySet<DOTes> Set_DOTes_2
		{
			get { return _Set_DOTes_2; }
			set { _Set_DOTes_2.Assign(value); }
		}

		private void attach_DOTes_2(DOTes entity)
		{
			SendPropertyChanging("Ref_LS_2");
			entity.Ref_LS_2 = this;
		}

		private void detach_DOTes_2(DOTes entity)
		{
			SendPropertyChanging("Ref_LS_2");
			entity.Ref_LS_2 = null;
		}

		[Association(Name="FK_DOTes_LS_C", Storage="_Set_DOTes_C", ThisKey="Cd_LS", OtherKey="Cd_LS_C")]
		public EntitySet<DOTes> Set_DOTes_C
		{
			get { return _Set_DOTes_C; }
			set { _Set_DOTes_C.Assign(value); }
		}

		private void attach_DOTes_C(DOTes entity)
		{
			SendPropertyChanging("Ref_LS_C");
			entity.Ref_LS_C = this;
		}

		private void detach_DOTes_C(DOTes entity)
		{
			SendPropertyChanging("Ref_LS_C");
			entity.Ref_LS_C = null;
		}

		/// <summary>
		/// LSRevisione rows whose Cd_LS equals this key, with the plain Ref_LS back-reference.
		/// </summary>
		[Association(Name="FK_LSRevisione_LS", Storage="_Set_LSRevisione", ThisKey="Cd_LS", OtherKey="Cd_LS")]
		public EntitySet<LSRevisione> Set_LSRevisione
		{
			get { return _Set_LSRevisione; }
			set { _Set_LSRevisione.Assign(value); }
		}

		/// <summary>
		/// Follows the same pattern as the other callbacks, keyed on Ref_LS.
		/// </summary>
		private void attach_LSRevisione(LSRevisione entity)
		{
			SendPropertyChanging("Ref_LS");
			entity.Ref_LS = this;
		}

		private void detach_LSRevisione(LSRevisione entity)
		{
			SendPropertyChanging("Ref_LS");
			entity.Ref_LS = null;
		}



		#endregion

        #region ValidateChecks

        /// <summary>
        /// Controlla la validità di tutti gli attributi aventi Metodo di Check
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) 
        {
            // A null list is replaced by a local one, so the caller cannot see the messages in
            // that case.
            messages = messages ?? new List<string>();
            bool isValid = true;
            // Every check runs without stopping at the first failure, so all failing names are
            // collected. For example, a blank Cd_LS and TipoLS 3 add "CK_LS_Cd_LS" and
            // "CK_LS_TipoLS" and return false.
            if (!this.ValidateCheck_CK_LS_Cd_LS(messages)) isValid = false;
            if (!this.ValidateCheck_CK_LS_Provvigione(messages)) isValid = false;
            if (!this.ValidateCheck_CK_LS_Sconto(messages)) isValid = false;
            if (!this.ValidateCheck_CK_LS_TipoLS(messages)) isValid = false;
            return isValid;
        }

        [CheckMethod(Name = "CK_LS_Cd_LS", SourceCS = "Cd_LS.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_LS, \"\"))", Columns = "Cd_LS", SourceSQL = "([Cd_LS] <> '')")]
        public bool ValidateCheck_CK_LS_Cd_LS(List<string> messages)
        {
            // Trailing spaces are trimmed first, so the seven-space default key set by the
            // constructor fails unless the getter returns something else.
            if (Cd_LS.TrimEnd() != String.Empty)
                return true;
            else
            {
                messages.Add("CK_LS_Cd_LS");
                return false;
            }
        }

        [CheckMethod(Name = "CK_LS_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public bool ValidateCheck_CK_LS_Provvigione(List<string> messages)
        {
            // Passes when the sf helper's IsNotFalse accepts the result of comparing
            // PercStrValid(Provvigione) with true.
            if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse())
                return true;
            else
            {
                messages.Add("CK_LS_Provvigione");
                return false;
            }
        }

        [CheckMethod(Name = "CK_LS_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public bool ValidateCheck_CK_LS_Sconto(List<string> messages)
        {
            // Built the same way as the Provvigione check, applied to Sconto.
            if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse())
                return true;
            else
            {
                messages.Add("CK_LS_Sconto");
                return false;
            }
        }

        [CheckMethod(Name = "CK_LS_TipoLS", SourceCS = "sf.In(TipoLS, 2, 1, 0)", SourceTS = "sf.IsNotFalse(({0}.TipoLS === 2 || {0}.TipoLS === 1 || {0}.TipoLS === 0))", Columns = "TipoLS", SourceSQL = "([TipoLS]=(2) OR [TipoLS]=(1) OR [TipoLS]=(0))")]
        public bool ValidateCheck_CK_LS_TipoLS(List<string> messages)
        {
            // Accepts only 0, 1 or 2. For example, TipoLS 3 fails and adds "CK_LS_TipoLS".
            if (sf.In(this.TipoLS, 2, 1, 0))
                return true;
            else
            {
                messages.Add("CK_LS_TipoLS");
                return false;
            }
        }

        #endregion

        #region class PK

        /// <summary>
        /// Classe di comodo per richiamare: 'FindByPK', 'FindByPK1', 'GetRelatedByPK', 'GetRelatedByPK1'
        /// <para>parametri della pk -> Cd_LS</para>
        /// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// A public mutable field. ToWhere reads it when the expression is evaluated, not when
			/// the expression is built.
			/// </summary>
			public string Cd_LS;

			/// <summary>
			/// Every key of this type reports the ERP domain.
			/// </summary>
			public Domain Domain { get {return Domain.ERP;} }

			private void initialize(string Cd_LS)
			{
				this.Cd_LS = Cd_LS;
			}

			public PK(string Cd_LS)
			{
				initialize(Cd_LS);
			}

			/// <summary>
			/// Only pk[0] is read, converted with Convert.ToString. The dc argument is not used,
			/// and an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as a single string key, and the resulting array goes to
			/// the object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{  }

			/// <summary>
			/// Compone un filtro SQL per la ricerca per PK.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The value is formatted as a dynamic-LINQ literal by the ToDLinq extension.
				string where = "Cd_LS = " + (this.Cd_LS).ToDLinq();

				// A null or whitespace extra filter returns only the key condition. Otherwise both
				// are wrapped in parentheses and joined with &&, so an OR inside extraFilter
				// cannot widen the match.
				if (extraFilter.IsNullOrWhiteSpace())
					return where;
				else
					return "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Compone un filtro SQL per la ricerca per PK.
			/// </summary>
			public Expression<Func<LS, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so a later change to its Cd_LS field
				// changes what the expression matches.
				return e => (e.Cd_LS == Cd_LS);
			}

			/// <summary>
			/// Encode PK as string resourceId
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				// skipTenant is not used, and only Cd_LS is encoded.
				return ResourceId.Encode(Cd_LS);
			}

			public override string ToString()
			{
				// Calling ToString on a string returns the key itself. A null key throws here.
				return this.Cd_LS.ToString();
			}
		}
		#endregion
	} // Class
} // Namespace
