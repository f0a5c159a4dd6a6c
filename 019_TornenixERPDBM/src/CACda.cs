namespace Tornenix.ERP.DBM {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.Sql;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Text;
	using Tornenix;
	using Tornenix.Extensions;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
    using Newtonsoft.Json;
    using DBM=Tornenix.ERP.DBM;

	/// <summary>
    /// Centro di Analisi
    /// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CACda [{Cd_CACda}]"
		+ " (ChangeAction: {ChangeTracker.ChangeAction}) "
		)]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CACda")]
	[DbTable(Name="dbo.CACda", PrimaryKeys="Cd_CACda")]
	public partial class CACda : DbmEntity
	{
        #region Fields ...................................................
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string              _Cd_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool                _CACda_Def;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string              _Cd_CAFormula;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string              _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int                 _Id_CACdaGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string              _Note_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary              _Ts;

		
        // Associazioni ALL (escluse Correlate)...
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CACdaGruppo> _Ref_CACdaGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAFormula> _Ref_CAFormula;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CAFormulaDef> _Set_CAFormulaDef;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CARig> _Set_CARig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CFDest> _Set_CFDest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CFGruppo1> _Set_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CFGruppo2> _Set_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CFGruppo3> _Set_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovR> _Set_CGMovR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CS> _Set_CS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORigSpesa> _Set_DORigSpesa;
        #endregion .......................................................
        #region Constructors .............................................
        
        /// <summary>
        /// Ctor
        /// </summary>
        public CACda()
		{
			// The tracker is created before any property is set, because the setters below send
			// change notifications through it.
			ChangeTracker=new ChangeTracker();
			 // The non-null string columns start as empty strings instead of null; the code still
			 // fails CK_CACda_Cd_CACda until a real code is assigned.
			 Cd_CACda = string.Empty;
			 CACda_Def = (bool)false;
			 Descrizione = string.Empty;
			// Associazioni ALL (escluse Correlate)...
			_Ref_CACdaGruppo = default(EntityRef<CACdaGruppo>);
			_Ref_CAFormula = default(EntityRef<CAFormula>);
			// Each set receives attach and detach callbacks, so adding a child here also sets the
			// child's back-reference to this centre and removing it clears that reference.
			_Set_CAFormulaDef = new EntitySet<CAFormulaDef>(attach_CAFormulaDef, detach_CAFormulaDef);
			_Set_CARig = new EntitySet<CARig>(attach_CARig, detach_CARig);
			_Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
			_Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
			_Set_CFGruppo1 = new EntitySet<CFGruppo1>(attach_CFGruppo1, detach_CFGruppo1);
			_Set_CFGruppo2 = new EntitySet<CFGruppo2>(attach_CFGruppo2, detach_CFGruppo2);
			_Set_CFGruppo3 = new EntitySet<CFGruppo3>(attach_CFGruppo3, detach_CFGruppo3);
			_Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
			_Set_CS = new EntitySet<CS>(attach_CS, detach_CS);
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
			_Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
			OnCreated();
		}
		
		/// <summary>
		/// Ctor attraverso la chiave Primaria 
		/// </summary>
		public CACda(string cd_CACda): this()
		{
			// The key is set after the default constructor has run, so it passes through the
			// setter's normalisation and notifications.
			Cd_CACda = cd_CACda;
		}
		
		#endregion .......................................................
        #region PK, PKAsSqlLiteralArray ..................................
        
		/// <summary>
		/// Reference to a 'read only' object containing the primary key values
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get { return this.PK1; }
		}

		/// <summary>
		/// Primary Key - Create a new PK object initialized with actual values of the object into container DBM.PK1.
		/// </summary>
		[JsonIgnore]
		public CACda.PK PK1
		{
            get
            {
                // A new PK object is built on every read, so it captures the key at that moment
                // and later changes to Cd_CACda do not affect it.
                return new PK(this.Cd_CACda);
            }
		}
		
		/// <summary>
		/// Array di oggetti contenenti i valori delle chiavi primarie.
		/// </summary>
		[JsonIgnore]
		public override Object[] PKAsObjectArray
		{
			get
			{
				return new object[] { Cd_CACda };
			}
		}
		
		/// <summary>
		/// Array di stringhe contenenti i valori delle chiavi primarie.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The key is turned into a SQL literal for callers that build raw SQL text instead
				// of parameters.
				return new string[] { Cd_CACda.ToSqlLiteral() };
			}
		}
		#endregion .......................................................
        #region FindByPK .................................................
        
		/// <summary>
		/// Stringa DLinq contenente il filtro valido per identificare (per chiave primaria) una singola riga nella tabella [dbo].[CACda].
		/// </summary>
		/// <param name="resourceId">Chiave primaria dell'oggetto.</param>
		/// <param name="extraFilter">Clausola where aggiuntiva.</param>
		/// <returns>A string containing the DLinq where clause.</returns>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Create an expression for the PK received in the parameter.
		/// </summary>
		/// <param name="pks">Array of PK.</param>
		public static Expression<Func<CACda, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		private static IQueryable<CACda> findByPK(DC dc,  string Cd_CACda)
		{
			// The query is left open so callers can add a projection or an extra filter before it
			// runs.
			return dc.CACda.Where(e => e.Cd_CACda == Cd_CACda);
		}

		/// <summary>
		/// Trova CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="Cd_CACda">Chiave primaria.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un oggetto CACda.</returns>
		public static DBM.CACda FindByPK(DC dc, string Cd_CACda, string extraWhere = null)
		{
			// extraWhere, when given, is applied as a further Dynamic LINQ filter on top of the
			// primary key.
			IQueryable<CACda> query = findByPK(dc, Cd_CACda);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Trova CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="pk">DBM.PK contenente i criteri di ricerca.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un oggetto CACda.</returns>
		public static DBM.CACda FindByPK(DC dc, DBM.CACda.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CACda, extraWhere);
		}

		/// <summary>
		/// Trova CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="pks">Array di oggetti contenenti i valori delle chiavi primarie.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un oggetto CACda.</returns>
		public static DBM.CACda FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Only the first element of the array is read; see the PK(object[]) constructor.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Trova uno o più campi di un CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="projection">Specifica dei campi da restituire.</param>
		/// <param name="Cd_CACda">Chiave primaria.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un oggetto contenente i campi produiti per la query.</returns>
		public static object FindByPK(DC dc, string projection, string Cd_CACda, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CACda);
			
			if (extraWhere != null)
			{
				// The extra filter is applied before the projection, so it can refer to any member of the
				// entity, projected or not.
				query = query.Where(extraWhere);
			}

			if (projection != null)
			{
				// The projection is Dynamic LINQ text, for example "Cd_CACda, Descrizione", placed
				// inside new(...), so it must name properties of this entity.
				query = query.Select("new(" + projection + ")");
			}
			
			// ToList runs the query; FirstOrDefault then returns null when no row matches.
			return query
				.ToList<object>()
				.FirstOrDefault();
		}
		
		/// <summary>
		/// Trova uno o più campi di un CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="projection">Specifica dei campi da restituire.</param>
		/// <param name="pk">DBM.PK contenente i criteri di ricerca.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un oggetto contenente i campi produiti per la query.</returns>
		public static object FindByPK(DC dc, string projection, CACda.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CACda, extraWhere);
		}
		
		/// <summary>
		/// Trova uno o più campi di un CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="projection">Specifica dei campi da restituire.</param>
		/// <param name="pks">Array di oggetti contenenti i valori delle chiavi primarie.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un oggetto contenente i campi produiti per la query.</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Trova uno o più campi di un CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="projection">Specifica dei campi da restituire.</param>
		/// <param name="Cd_CACda">Chiave primaria.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un SqlDataReader contenente i campi produiti per la query.</returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CACda, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CACda);
			
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			
			// The reader is returned open, and disposing of it is up to the caller.
			return dc.GetSqlCommand(query).ExecReader();
		}
		
		/// <summary>
		/// Trova uno o più campi di un CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="projection">Specifica dei campi da restituire.</param>
		/// <param name="pk">DBM.PK contenente i criteri di ricerca.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un SqlDataReader contenente i campi produiti per la query.</returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, CACda.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CACda, extraWhere);
		}
		
		/// <summary>
		/// Trova uno o più campi di un CACda sulla base della chiave primaria.
		/// </summary>
		/// <param name="dc">DataContext da utilizzare per l'esecuzione della query.</param>
		/// <param name="projection">Specifica dei campi da restituire.</param>
		/// <param name="pks">Array di oggetti contenenti i valori delle chiavi primarie.</param>
		/// <param name="extraWhere">Clausola Where aggiuntiva.</param>
		/// <returns>Un SqlDataReader contenente i campi produiti per la query.</returns>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion .......................................................
        #region AttachToContext (2)  .....................................
        
		/// <summary>
		/// Attacca l'entità (ed i suoi figli) al DataContext in input.
		/// Questo metodo va utilizzato per gestire l'update di oggetti non caricati dal DataContext.
		/// </summary>
		/// <param name="dc">Il DataContext (che deve avere .DeferredLoadingEnabled=false)</param>
		/// <param name="attachChildren">True per attaccare anche tutti i figli.</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving a detached model needs deferred loading off; with it on, walking the child
			// sets below could trigger lazy queries against this context while entities are being
			// attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			base.AttachToContext(dc);
			
			// Children are attached only for entities not marked for insert; a new parent has no
			// stored children to update, and its children are expected to be saved through their
			// own change tracking.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				// Each child is attached with its own children too, so the whole graph under this
				// centre joins the context in one call.
				foreach (var e in Set_CAFormulaDef)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CARig)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CF)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CFDest)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CFGruppo1)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CFGruppo2)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CFGruppo3)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CGMovR)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_CS)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_DORig)
				{
					e.AttachToContext(dc, true);
				}
				foreach (var e in Set_DORigSpesa)
				{
					e.AttachToContext(dc, true);
				}
			}
		}
		#endregion .......................................................
        #region Clone (2) ................................................
        
		/// <summary>
		/// Create a clone of the object.
		/// </summary>
		/// <param name="changes">A collection with new values to set into the clone instance.</param>
		/// <returns>A clone of this instance.</returns>
		public CACda Clone(Dictionary<string, object> changes = null)
		{
			// The default constructor runs OnCreated and the initial property setters before the
			// fields below are overwritten directly, so no change notifications fire for the
			// copied values.
			var clone = new CACda();
			if (changes == null)
			{
				// Only column values are copied; references and child sets stay as the new
				// instance's empty defaults, and the clone has its own fresh ChangeTracker.
				clone._Cd_CACda = this._Cd_CACda;
				clone._CACda_Def = this._CACda_Def;
				clone._Cd_CAFormula = this._Cd_CAFormula;
				clone._Descrizione = this._Descrizione;
				clone._Id_CACdaGruppo = this._Id_CACdaGruppo;
				clone._Note_CACda = this._Note_CACda;
				// The row version is copied too, so saving the clone as an update is checked
				// against the same database version as the original.
				clone._Ts = this._Ts;
			}
			else
			{
				// With a changes dictionary, each field takes the supplied value when its name is
				// present and otherwise keeps this instance's value; string values go through the
				// same normalisation the property setters apply.
				clone._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", _Cd_CACda));
				clone._CACda_Def = changes.GetValueOrDefault("CACda_Def", _CACda_Def);
				// The second argument true is used for the nullable columns Cd_CAFormula and
				// Note_CACda, and omitted for the non-null ones, matching their property
				// accessors.
				clone._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault("Cd_CAFormula", _Cd_CAFormula), true);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
				clone._Id_CACdaGruppo = changes.GetValueOrDefault("Id_CACdaGruppo", _Id_CACdaGruppo);
				clone._Note_CACda = AdjustValue(changes.GetValueOrDefault("Note_CACda", _Note_CACda), true);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}

		/// <summary>
		/// Create a clone of the object.
		/// </summary>
		/// <param name="changes">A collection with new values to set into the clone instance.</param>
		/// <returns>A clone of this instance.</returns>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		
		/// <summary>
		/// Recupera il valore originale dell'entità, prima del salvataggio sul DB.
		/// </summary>
		public CACda GetOriginalEntity()
		{
			return base.GetOriginalEntity<CACda>();
		}

		/// <summary>
		/// Returns the original value of the specified field before any modification was applied.
		/// </summary>
		/// <param name="lamdba">Lambda expression that identifies the Model property to examine.</param>
		/// <returns>The original value of the field.</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<CACda, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CACda, T>(lamdba);
		}
		
		/// <summary>
		/// Returns True if the specified Model member value has been modified after the latest SubmitChanges() execution.
		/// </summary>
		/// <param name="lamdba">Lambda expression that identifies the Model property to examine.</param>
		/// <returns>True if the field value was modified; otherwise false.</returns>
		public bool IsMemberModified<T>(Expression<Func<CACda, T>> lamdba)
		{
			return base.IsMemberModified<CACda, T>(lamdba);
		}
		#endregion .......................................................
        #region ToString .................................................
        
		/// <summary>
		/// A string that describes the entity.
		/// </summary>
		public override string ToString()
		{
			return $"CACda(Cd_CACda: {Cd_CACda})";
		}
		#endregion .......................................................
		#region Columns
		
		/// <summary>
		/// Codice del Centro di Analisi
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice del Centro di Analisi", ChkName = "CK_CACda_Cd_CACda", ChkExpr="([Cd_CACda] <> '')")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true)]
		public string Cd_CACda 
		{
			get
			{
				// Reads normalise the stored value as well, so a field written directly, as Clone
				// does, comes back in the same form the setter would give.
				return AdjustValue(this._Cd_CACda);
			}
			set
			{
				value = AdjustValue(value);
				// The comparison uses the normalised value, so assigning something that normalises
				// to the current value raises no change notifications.
				if (this._Cd_CACda != value)
				{
					this.OnCd_CACdaChanging(value);
					this.SendPropertyChanging(nameof(Cd_CACda), this._Cd_CACda, value);
					this._Cd_CACda = value;
					this.SendPropertyChanged(nameof(Cd_CACda));
					this.OnCd_CACdaChanged();
				}
			}
		}

		/// <summary>
		/// Flag Centro di Analisi di Default
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag Centro di Analisi di Default")]
		[Column(Storage = "_CACda_Def", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool CACda_Def 
		{
			get
			{
				return this._CACda_Def;
			}
			set
			{
				if (this._CACda_Def != value)
				{
					this.OnCACda_DefChanging(value);
					this.SendPropertyChanging(nameof(CACda_Def), this._CACda_Def, value);
					this._CACda_Def = value;
					this.SendPropertyChanged(nameof(CACda_Def));
					this.OnCACda_DefChanged();
				}
			}
		}

		/// <summary>
		/// Null
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CAFormula")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAFormula 
		{
			get
			{
				return AdjustValue(this._Cd_CAFormula, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._Cd_CAFormula != value)
				{
					// Once the formula reference is loaded or assigned, the key may only change
					// through Ref_CAFormula; changing the raw code here would leave the loaded
					// object and the key out of step, so LINQ to SQL's standard exception is
					// thrown.
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCd_CAFormulaChanging(value);
					this.SendPropertyChanging(nameof(Cd_CAFormula), this._Cd_CAFormula, value);
					this._Cd_CAFormula = value;
					this.SendPropertyChanged(nameof(Cd_CAFormula));
					this.OnCd_CAFormulaChanged();
				}
			}
		}

		/// <summary>
		/// Descrizione del Centro di Analisi
		/// </summary>
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione del Centro di Analisi")]
		[Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione 
		{
			get
			{
				return AdjustValue(this._Descrizione);
			}
			set
			{
				value = AdjustValue(value);
				if (this._Descrizione != value)
				{
					this.OnDescrizioneChanging(value);
					this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
					this.OnDescrizioneChanged();
				}
			}
		}

		/// <summary>
		/// Classificazione del Centro di Analisi
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Classificazione del Centro di Analisi", VEName = "CACdaGruppo")]
		[Column(Storage = "_Id_CACdaGruppo", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CACdaGruppo 
		{
			get
			{
				return this._Id_CACdaGruppo;
			}
			set
			{
				if (this._Id_CACdaGruppo != value)
				{
					// Same rule as for the formula key: with the group reference loaded or
					// assigned, change the group through Ref_CACdaGruppo instead.
					if (this._Ref_CACdaGruppo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnId_CACdaGruppoChanging(value);
					this.SendPropertyChanging(nameof(Id_CACdaGruppo), this._Id_CACdaGruppo, value);
					this._Id_CACdaGruppo = value;
					this.SendPropertyChanged(nameof(Id_CACdaGruppo));
					this.OnId_CACdaGruppoChanged();
				}
			}
		}

		/// <summary>
		/// Null
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note_CACda 
		{
			get
			{
				return AdjustValue(this._Note_CACda, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (this._Note_CACda != value)
				{
					this.OnNote_CACdaChanging(value);
					this.SendPropertyChanging(nameof(Note_CACda), this._Note_CACda, value);
					this._Note_CACda = value;
					this.SendPropertyChanged(nameof(Note_CACda));
					this.OnNote_CACdaChanged();
				}
			}
		}

		/// <summary>
		/// Null
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts 
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// The version is generated by the database and synchronised back after every save;
				// a value set by hand only takes part in the next concurrency check.
				if (this._Ts != value)
				{
					this.OnTsChanging(value);
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
					this.OnTsChanged();
				}
			}
		}
		#endregion
	
		#region Foreign key members (Set, Ref)
		
		/// <summary>
		/// CACdaGruppo [FK_CACda_CACdaGruppo / ] IsNullable: False
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_CACda_CACdaGruppo", Storage="_Ref_CACdaGruppo", ThisKey="Id_CACdaGruppo", OtherKey = "Id_CACdaGruppo", IsForeignKey=true)]
		public CACdaGruppo Ref_CACdaGruppo
		{
			get
			{
				return _Ref_CACdaGruppo.Entity;
			}	
			set
			{
				var previousValue = _Ref_CACdaGruppo.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment through even when the
				// value equals the current one (for example null on a fresh entity), so the
				// reference is marked as assigned and the key is synchronised.
				if (previousValue != value || _Ref_CACdaGruppo.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging(nameof(Ref_CACdaGruppo));
					if (previousValue != null)
					{
						// The old reference is cleared before removing this entity from the old
						// parent's set, so the set's detach callback sees no current parent and
						// does not recurse back into this setter.
						_Ref_CACdaGruppo.Entity = null;
						previousValue.Set_CACda.Remove(this);
					}
	
					_Ref_CACdaGruppo.Entity = value;
					
					if (value != null)
					{
						value.Set_CACda.Add(this);
						// The key field is written directly, not through Id_CACdaGruppo, because
						// that setter would throw now that the reference holds a value.
						_Id_CACdaGruppo = value.Id_CACdaGruppo;
					}
					else
					{
						// Clearing the group leaves the key at 0, which still satisfies the
						// non-null int column; whether a group with id 0 exists is decided by the
						// database.
						_Id_CACdaGruppo = default(int);
					}
					
					this.SendPropertyChanged(nameof(Ref_CACdaGruppo));
				}
			}
		}
		
		/// <summary>
		/// CAFormula [FK_CACda_CAFormula / ] IsNullable: True
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_CACda_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey = "Cd_CAFormula", IsForeignKey=true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return _Ref_CAFormula.Entity;
			}	
			set
			{
				var previousValue = _Ref_CAFormula.Entity;
				if (previousValue != value || _Ref_CAFormula.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging(nameof(Ref_CAFormula));
					if (previousValue != null)
					{
						// Cleared first for the same reason as for the group reference: it stops
						// the old parent's detach callback from re-entering this setter.
						_Ref_CAFormula.Entity = null;
						previousValue.Set_CACda.Remove(this);
					}
	
					_Ref_CAFormula.Entity = value;
					
					if (value != null)
					{
						value.Set_CACda.Add(this);
						// Written to the field directly, since the Cd_CAFormula setter throws once
						// the reference has a value.
						_Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						// Unlike the group key, this column is nullable, so removing the formula
						// stores null.
						_Cd_CAFormula = default(string);
					}
					
					this.SendPropertyChanged(nameof(Ref_CAFormula));
				}
			}
		}

		

		/// <summary>
		/// Set_CAFormulaDef [FK_CAFormulaDef_CACda]
		/// </summary>
		[Association(Name="FK_CAFormulaDef_CACda", Storage="_Set_CAFormulaDef", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CAFormulaDef> Set_CAFormulaDef
		{
			get
			{
				return this._Set_CAFormulaDef;
			}	
			set
			{
				this._Set_CAFormulaDef.Assign(value);
			}
		}

		private void attach_CAFormulaDef(CAFormulaDef entity)
		{
			// The change is announced on this entity before the child's back-reference is set,
			// because the child's setter will also update this entity's set.
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CAFormulaDef(CAFormulaDef entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CARig [FK_CARig_CACda]
		/// </summary>
		[Association(Name="FK_CARig_CACda", Storage="_Set_CARig", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CARig> Set_CARig
		{
			get
			{
				return this._Set_CARig;
			}	
			set
			{
				this._Set_CARig.Assign(value);
			}
		}

		private void attach_CARig(CARig entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CARig(CARig entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CF [FK_CF_CACda]
		/// </summary>
		[Association(Name="FK_CF_CACda", Storage="_Set_CF", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CF> Set_CF
		{
			get
			{
				return this._Set_CF;
			}	
			set
			{
				this._Set_CF.Assign(value);
			}
		}

		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CFDest [FK_CFDest_CACda]
		/// </summary>
		[Association(Name="FK_CFDest_CACda", Storage="_Set_CFDest", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CFDest> Set_CFDest
		{
			get
			{
				return this._Set_CFDest;
			}	
			set
			{
				this._Set_CFDest.Assign(value);
			}
		}

		private void attach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CFGruppo1 [FK_CFGruppo1_CACda]
		/// </summary>
		[Association(Name="FK_CFGruppo1_CACda", Storage="_Set_CFGruppo1", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CFGruppo1> Set_CFGruppo1
		{
			get
			{
				return this._Set_CFGruppo1;
			}	
			set
			{
				this._Set_CFGruppo1.Assign(value);
			}
		}

		private void attach_CFGruppo1(CFGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CFGruppo1(CFGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CFGruppo2 [FK_CFGruppo2_CACda]
		/// </summary>
		[Association(Name="FK_CFGruppo2_CACda", Storage="_Set_CFGruppo2", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CFGruppo2> Set_CFGruppo2
		{
			get
			{
				return this._Set_CFGruppo2;
			}	
			set
			{
				this._Set_CFGruppo2.Assign(value);
			}
		}

		private void attach_CFGruppo2(CFGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CFGruppo2(CFGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CFGruppo3 [FK_CFGruppo3_CACda]
		/// </summary>
		[Association(Name="FK_CFGruppo3_CACda", Storage="_Set_CFGruppo3", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CFGruppo3> Set_CFGruppo3
		{
			get
			{
				return this._Set_CFGruppo3;
			}	
			set
			{
				this._Set_CFGruppo3.Assign(value);
			}
		}

		private void attach_CFGruppo3(CFGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CFGruppo3(CFGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CGMovR [FK_CGMovR_CACda]
		/// </summary>
		[Association(Name="FK_CGMovR_CACda", Storage="_Set_CGMovR", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}	
			set
			{
				this._Set_CGMovR.Assign(value);
			}
		}

		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_CS [FK_CS_CACda]
		/// </summary>
		[Association(Name="FK_CS_CACda", Storage="_Set_CS", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<CS> Set_CS
		{
			get
			{
				return this._Set_CS;
			}	
			set
			{
				this._Set_CS.Assign(value);
			}
		}

		private void attach_CS(CS entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_CS(CS entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_DORig [FK_DORig_CACda]
		/// </summary>
		[Association(Name="FK_DORig_CACda", Storage="_Set_DORig", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<DORig> Set_DORig
		{
			get
			{
				return this._Set_DORig;
			}	
			set
			{
				this._Set_DORig.Assign(value);
			}
		}

		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		
		/// <summary>
		/// Set_DORigSpesa [FK_DORigSpesa_CACda]
		/// </summary>
		[Association(Name="FK_DORigSpesa_CACda", Storage="_Set_DORigSpesa", ThisKey="Cd_CACda", OtherKey = "Cd_CACda")]
		public EntitySet<DORigSpesa> Set_DORigSpesa
		{
			get
			{
				return this._Set_DORigSpesa;
			}	
			set
			{
				this._Set_DORigSpesa.Assign(value);
			}
		}

		private void attach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = this;
		}
		
		private void detach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_CACda");
			entity.Ref_CACda = null;
		}

		#endregion
	
		#region Checks
		
		/// <summary>
		/// Validate all checks.
		/// </summary>
		/// <param name="messages">List of broken check messages.</param>
		/// <returns>True if all checks succeded.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A caller passing null still gets the checks run, but the messages collected go to a
			// local list and are lost.
			messages = messages ?? new List<string>();
			bool success = true;
			
			// Each check runs even after an earlier one fails, so every broken rule is reported,
			// not only the first.
			if (!ValidateCheck_CK_CACda_Cd_CACda(messages))
			{
				success = false;
			}
			
			return success;
		}

		[CheckMethod(Name="CK_CACda_Cd_CACda", SourceCS = "Cd_CACda.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_CACda), \"\"))", Columns="Cd_CACda", SourceSQL = "([Cd_CACda] <> '')")]
		public bool ValidateCheck_CK_CACda_Cd_CACda(List<string> messages)
		{
			// Trailing spaces are ignored: a code of "   " fails this check just as "" does,
			// matching SQL Server's padded comparison in the CHECK constraint CK_CACda_Cd_CACda. A
			// null code would throw here instead of failing, since TrimEnd is called on it
			// directly.
			if (Cd_CACda.TrimEnd() != String.Empty)
			{
				return true;
			}
			else
			{
				// The constraint name, not a human-readable text, is what callers receive in the
				// message list.
				messages.Add("CK_CACda_Cd_CACda");
				return false;
			}
		}
		#endregion
	
		
		#region Nested classes DBM.PK
		
		/// <summary>
		/// Contains PK columns for CACda.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			
			public string Cd_CACda;
			
			#region Domain
		
			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
			}
			#endregion
			#region Initialize
			private void initialize(string Cd_CACda)
			{
				this.Cd_CACda = Cd_CACda;
			}
			#endregion
			#region Ctors
			
			/// <summary>
			/// Initialize a new CACda.PK - Container of Primary Key values.
			/// </summary>
			/// <param name="Cd_CACda">Chiave primaria.</param>
			public PK(string Cd_CACda)
			{
				initialize(Cd_CACda);
			}
			
			/// <summary>
			/// Inizializza una nuova istanza della classe CACda.PK - Contenitore dei valori delle chiavi primarie - inizializzata a partire dall'array in input.
			/// </summary>
			/// <param name="pk">Array containing the value for each PK column.</param>
			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, because this table has a single key column; Convert.ToString
				// turns a null element into an empty string.
				initialize(Convert.ToString(pk[0]));
			}
			
			/// <summary>
			/// Inizializza una nuova istanza della classe CACda.PK - Contenitore dei valori delle chiavi primarie - inizializzata a partire dall'istanza di tipo ResouceID in input.
			/// </summary>
			/// <param name="resourceId">Contenitore dei valori delle chiavi primarie.</param>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}
			#endregion
			#region ToDLinqWhere
			
			/// <summary>
			/// Restituisce la stringa contenente il filtro valido per identificare (per chiave primaria) una singola riga.
			/// </summary>
			/// <param name="extraFilter">Clausola Where aggiuntiva.</param>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var sb = new StringBuilder();
				// The key is written into the Dynamic LINQ text as a literal, for example Cd_CACda
				// = "A01".
				sb.Append("Cd_CACda = " + Cd_CACda.ToDLinq());
			
				// A blank extra filter is ignored; otherwise both parts are wrapped in
				// parentheses, as in (Cd_CACda = "A01") && (extra), so operators inside the extra
				// filter cannot change how the key test binds.
				if(extraFilter.IsNullOrWhiteSpace()) 
					return sb.ToString();
				else
					return "({0}) && ({1})".Merge(sb.ToString(), extraFilter);
			}
			#endregion
			#region ToWhere
			/// <summary>
			/// Create an expression that identifies an enity through the Primary Key 
			/// </summary>
			public Expression<Func<CACda, bool>> ToWhere()
			{
				// The lambda captures this PK object, so the key value is read each time the
				// expression is evaluated.
				return (e) => e.Cd_CACda == Cd_CACda;
			}
			#endregion
			#region ToResourceId
			
			/// <summary>
			/// Restituisce i valori delle chiavi primarie codificati come ResourceId.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				 // skipTenant is not used; the encoding depends only on the key.
				 return ResourceId.Encode(Cd_CACda);
			}
			#endregion	
			#region ToString
			
			/// <summary>
			/// This function is a convenient function for debugging.
			/// </summary>
			public override string ToString()
			{
				var sb = new StringBuilder();
				// Throws if the key is null; the PK(object[]) path never produces null, but
				// PK(string) accepts it.
				sb.Append(Cd_CACda.ToString());
				return sb.ToString();
			}
			#endregion
		}
		#endregion
	
        #region Partial methods ..........................................
        
		/// <summary>
		/// Metodo richiamato al termine del ctor di default.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo Cd_CACda. 
        /// Il valore è quello della proprietà Cd_CACda PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnCd_CACdaChanging(string value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà Cd_CACda.
		/// </summary>
		partial void OnCd_CACdaChanged();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo CACda_Def. 
        /// Il valore è quello della proprietà CACda_Def PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnCACda_DefChanging(bool value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà CACda_Def.
		/// </summary>
		partial void OnCACda_DefChanged();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo Cd_CAFormula. 
        /// Il valore è quello della proprietà Cd_CAFormula PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnCd_CAFormulaChanging(string value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà Cd_CAFormula.
		/// </summary>
		partial void OnCd_CAFormulaChanged();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo Descrizione. 
        /// Il valore è quello della proprietà Descrizione PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnDescrizioneChanging(string value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà Descrizione.
		/// </summary>
		partial void OnDescrizioneChanged();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo Id_CACdaGruppo. 
        /// Il valore è quello della proprietà Id_CACdaGruppo PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnId_CACdaGruppoChanging(int value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà Id_CACdaGruppo.
		/// </summary>
		partial void OnId_CACdaGruppoChanged();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo Note_CACda. 
        /// Il valore è quello della proprietà Note_CACda PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnNote_CACdaChanging(string value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà Note_CACda.
		/// </summary>
		partial void OnNote_CACdaChanged();
		
		/// <summary>
		/// Metodo richiamato prima di effettuare una modifica al campo Ts. 
        /// Il valore è quello della proprietà Ts PRIMA della modifica.
		/// </summary>
		/// <param name="value">Il valore che verrà impostato al termine della modifica.</param>
		partial void OnTsChanging(Binary value);
		
		/// <summary>
		/// Metodo richiamato al termine della modifica della proprietà Ts.
		/// </summary>
		partial void OnTsChanged();
		#endregion
		
	}
}
