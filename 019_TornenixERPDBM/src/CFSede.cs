/*
 * Maps rows of the dbo.CFSede table, keyed by the pair Cd_CF and Cd_CFSede, to an entity whose
 * setters normalise values with AdjustValue and report each real change through
 * SendPropertyChanging and SendPropertyChanged. The references Ref_CF, Ref_Nazione and
 * Ref_Provincia and the child set Set_DOTes are kept in step with the scalar key columns, so
 * Cd_CF, Cd_Nazione and Cd_Provincia cannot be changed through their setters once the matching
 * reference is loaded or assigned. ValidateChecks_All mirrors the table's SQL check constraints in
 * C# and collects the names of the ones that fail. The nested PK class carries the key values and
 * turns them into dynamic LINQ strings, expression predicates and resource ids, which the static
 * FindByPK overloads use to look rows up. Clone, AttachToContext and the original-value helpers
 * support moving an instance between data contexts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{

	/// <summary>
	/// The composite primary key Cd_CF plus Cd_CFSede is declared twice, once for LINQ to SQL
	/// through the Column attributes below and once in DbTable for the Tornenix layer, so both have
	/// to be kept in agreement. The debugger display shows the key pair and the tracker's current
	/// ChangeAction.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFSede")]
	[DbTable(Name="dbo.CFSede", PrimaryKeys="Cd_CF,Cd_CFSede")]
	[DebuggerDisplay("CFSede [{Cd_CF},{Cd_CFSede}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	[Serializable()]
	public class CFSede : DbmEntity
	{
		
		#region Fields
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CF;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CFSede;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _CAP;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_Nazione;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_Provincia;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cellulare;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _DefaultSede;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Email;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Fax;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private XElement _HistoryData;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Indirizzo;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Localita;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Note_CFSede;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _PersonaRiferimento;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Telefono;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Binary _Ts;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_Provincia = default(EntityRef<Provincia>);
        /// <summary>
        /// Created in the constructor with attach_DOTes and detach_DOTes as callbacks, so adding or
        /// removing a DOTes rewires that child's Ref_CFSede.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;
		#endregion

		
		public CFSede()
		{
            // The tracker is created before any property is assigned, because the assignments
            // below run through setters that call SendPropertyChanging and SendPropertyChanged.
            this.ChangeTracker = new ChangeTracker();
			// The blank defaults have the full char width of each key column, seven spaces for
			// char(7) and three for char(3); a value made only of spaces trims to empty in
			// ValidateCheck_CK_CFSede_Cd_CFSede.
			this.Cd_CF = "       ";
			this.Cd_CFSede = "   ";
			this.DefaultSede = false;
			this.Descrizione = string.Empty;
			// The set is built here and not at the field, because a field initializer cannot refer
			// to the instance methods used as callbacks.
			this._Set_DOTes = new EntitySet<DOTes>(this.attach_DOTes, this.detach_DOTes);
		}

		public CFSede(string cd_CF, string cd_CFSede)
			: this()
		{
			// Chained to the parameterless constructor, so the tracker, defaults and DOTes set
			// exist before the keys are overwritten through their setters, which raise change
			// notifications.
			this.Cd_CF = cd_CF;
			this.Cd_CFSede = cd_CFSede;
		}
		
		#region Properties

        /// <summary>
        /// :: PK ::<br/>
        /// Codice Cliente / Fornitore
        /// </summary>
		[ColumnEx(Length=7, SqlUserTypeId=175, Description="Codice Cliente / Fornitore ", VEName="CF")]
		[Column(DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Cd_CF
		{
			get
			{
				// The false flag and the 7 match the char(7) Not Null column; each string getter
				// and setter passes AdjustValue the nullability and, for char columns, the width
				// from its own Column attribute, so reads and writes see the same normalised form.
				return this.AdjustValue(this._Cd_CF, false, 7);
			}
			set
			{
				// Normalising before the comparison means that assigning a value which normalises
				// to the current one raises no change notification.
				value = this.AdjustValue(value, false, 7);
				if ((this._Cd_CF != value))
				{
					// Once Ref_CF is loaded or assigned, the key has to be changed through Ref_CF;
					// changing only the scalar here would leave the reference pointing at a
					// different row, so this throws.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised with the old and new values before the field is written,
					// and Changed after, so listeners see the old value first.
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
        /// <summary>
        /// :: PK ::
        /// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, ChkName="CK_CFSede_Cd_CFSede", ChkExpr="([Cd_CFSede] <> '')")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Cd_CFSede
		{
			get
			{
				return this.AdjustValue(this._Cd_CFSede, false, 3);
			}
			set
			{
				// Unlike Cd_CF, this key part has no reference guard, so it can be changed even
				// when Ref_CF is loaded.
				value = this.AdjustValue(value, false, 3);
				if ((this._Cd_CFSede != value))
				{
					this.SendPropertyChanging("Cd_CFSede", this._Cd_CFSede, value);
					this._Cd_CFSede = value;
					this.SendPropertyChanged("Cd_CFSede");
				}
			}
		}
		
		[ColumnEx(Length=10, SqlUserTypeId=167)]
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string CAP
		{
			get
			{
				// Nullable varchar columns pass true and no width.
				return this.AdjustValue(this._CAP, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._CAP != value))
				{
					this.SendPropertyChanging("CAP", this._CAP, value);
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}
		
        /// <summary>
        /// Codice Nazione
        /// </summary>
		[ColumnEx(Length=2, SqlUserTypeId=175, VEName="Nazione", ChkName="CK_CFSede_Cd_Nazione", ChkExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Cd_Nazione
		{
			get
			{
				return this.AdjustValue(this._Cd_Nazione, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_Nazione != value))
				{
					// Cd_Nazione belongs to two foreign keys, alone for Ref_Nazione and paired
					// with Cd_Provincia for Ref_Provincia, so either loaded reference blocks a
					// change.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}
		
        /// <summary>
        /// Codice Provincia
        /// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="Provincia", ChkName="CK_CFSede_Cd_Provincia", ChkExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Cd_Provincia
		{
			get
			{
				return this.AdjustValue(this._Cd_Provincia, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_Provincia != value))
				{
					// Only Ref_Provincia uses this column, so only that reference is checked.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}
		
		[ColumnEx(Length=20, SqlUserTypeId=167)]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Cellulare
		{
			get
			{
				return this.AdjustValue(this._Cellulare, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Cellulare != value))
				{
					this.SendPropertyChanging("Cellulare", this._Cellulare, value);
					this._Cellulare = value;
					this.SendPropertyChanged("Cellulare");
				}
			}
		}
		
        /// <summary>
        /// Valore Logico, indica se la sede amministrativa deve essere poroposta come sede amministrativa di default.
        /// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Valore Logico, indica se la sede amministrativa deve essere poroposta come sede amministrativa di default.")]
		[Column(Storage="_DefaultSede", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public bool DefaultSede
		{
			get
			{
				// A value type, so it is returned as stored, without AdjustValue.
				return this._DefaultSede;
			}
			set
			{
				if ((this._DefaultSede != value))
				{
					this.SendPropertyChanging("DefaultSede", this._DefaultSede, value);
					this._DefaultSede = value;
					this.SendPropertyChanged("DefaultSede");
				}
			}
		}
		
        /// <summary>
        /// Descrizione sede amministrativa
        /// </summary>
		[ColumnEx(Length=80, SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione sede amministrativa")]
		[Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Descrizione
		{
			get
			{
				// Descrizione is Not Null, so false is passed; the constructor starts it as an
				// empty string.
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
		
		[ColumnEx(Length=100, SqlUserTypeId=167)]
		[Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Email
		{
			get
			{
				return this.AdjustValue(this._Email, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Email != value))
				{
					this.SendPropertyChanging("Email", this._Email, value);
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
        /// <summary>
        /// Fax.
        /// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description="Fax.")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Fax
		{
			get
			{
				return this.AdjustValue(this._Fax, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Fax != value))
				{
					this.SendPropertyChanging("Fax", this._Fax, value);
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
        /// <summary>
        /// Excluded from JSON by JsonIgnore and, with UpdateCheck.Never, left out of the
        /// concurrency comparison when updates are written.
        /// </summary>
        [JsonIgnore()]
		[ColumnEx(Length=-1, SqlUserTypeId=241)]
		[Column(Storage="_HistoryData", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
        public XElement HistoryData
		{
			get
			{
				return this._HistoryData;
			}
			set
			{
				// XElement is compared by reference, so assigning an equal but separate element
				// still counts as a change.
				if ((this._HistoryData != value))
				{
					this.SendPropertyChanging("HistoryData", this._HistoryData, value);
					this._HistoryData = value;
					this.SendPropertyChanged("HistoryData");
				}
			}
		}
		
        /// <summary>
        /// Indirizzo
        /// </summary>
		[ColumnEx(Length=80, SqlUserTypeId=167, Description="Indirizzo")]
		[Column(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Indirizzo
		{
			get
			{
				return this.AdjustValue(this._Indirizzo, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Indirizzo != value))
				{
					this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}
		
		[ColumnEx(Length=60, SqlUserTypeId=167)]
		[Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Localita
		{
			get
			{
				return this.AdjustValue(this._Localita, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Localita != value))
				{
					this.SendPropertyChanging("Localita", this._Localita, value);
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}
		
		/// <summary>
		/// A length of -1 goes with varchar(max).
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Note_CFSede
		{
			get
			{
				return this.AdjustValue(this._Note_CFSede, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Note_CFSede != value))
				{
					this.SendPropertyChanging("Note_CFSede", this._Note_CFSede, value);
					this._Note_CFSede = value;
					this.SendPropertyChanged("Note_CFSede");
				}
			}
		}
		
        /// <summary>
        /// Persona cui fare riferimento.
        /// </summary>
		[ColumnEx(Length=30, SqlUserTypeId=167, Description="Persona cui fare riferimento.")]
		[Column(DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string PersonaRiferimento
		{
			get
			{
				return this.AdjustValue(this._PersonaRiferimento, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._PersonaRiferimento != value))
				{
					this.SendPropertyChanging("PersonaRiferimento", this._PersonaRiferimento, value);
					this._PersonaRiferimento = value;
					this.SendPropertyChanged("PersonaRiferimento");
				}
			}
		}
		
        /// <summary>
        /// Telefono.
        /// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, Description="Telefono.")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged, IsVersion=false)]
        public string Telefono
		{
			get
			{
				return this.AdjustValue(this._Telefono, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging("Telefono", this._Telefono, value);
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		/// <summary>
		/// Row version column: IsDbGenerated with AutoSync.Always means the database fills it and
		/// LINQ to SQL reads it back after each insert and update, and IsVersion makes it the
		/// optimistic-concurrency token.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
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

        /// <summary>
        /// JsonIgnore keeps the parent out of serialized output; DeleteOnNull means that setting
        /// this reference to null and submitting deletes the row instead of nulling its key.
        /// </summary>
        [JsonIgnore()]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_CFSede_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public CF Ref_CF
		{
			get
			{
                return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				// The second condition also lets the body run when nothing was loaded or assigned
				// yet; for example, assigning null on a fresh instance still marks the reference
				// as assigned and sets _Cd_CF to null.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						// The old link is dropped on both sides, first the local entity, then this
						// row from the previous parent's Set_CFSede.
						this._Ref_CF.Entity = null;
						previousValue.Set_CFSede.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_CFSede.Add(this);
						// The backing field is written directly because the Cd_CF setter would now
						// throw, since _Ref_CF has just been given a value.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// Clearing the reference sets the key field to null, not to the
						// seven-space default from the constructor.
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_CFSede_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
        public Nazione Ref_Nazione
		{
			get
			{
                return this._Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging("Ref_Nazione");
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_CFSede.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_CFSede.Add(this);
						// As in Ref_CF, the key field is written directly so the setter's guard is
						// not triggered.
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}

        [JsonIgnore()]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_CFSede_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
        public Provincia Ref_Provincia
		{
			get
			{
                return this._Ref_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging("Ref_Provincia");
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_CFSede.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_CFSede.Add(this);
						// Both columns of the composite key Cd_Nazione,Cd_Provincia are copied
						// from the province, so assigning a province also overwrites Cd_Nazione
						// without going through Ref_Nazione.
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						// Clearing the province nulls Cd_Nazione as well as Cd_Provincia.
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		
		/// <summary>
        /// Documenti
		/// </summary>
		[Association(Name="FK_DOTes_CFSede", Storage="_Set_DOTes", ThisKey="Cd_CF,Cd_CFSede", OtherKey="Cd_CF,Cd_CFSede", DeleteOnNull=false)]
		public EntitySet<DOTes> Set_DOTes
		{
			get
			{
				return this._Set_DOTes;
			}
			set
			{
				// Assign replaces the whole contents of the set with the given sequence, running
				// the detach and attach callbacks as items leave and enter.
				this._Set_DOTes.Assign(value);
			}
		}
		
		#endregion

		
		private void attach_DOTes(DOTes entity)
		{
		    // Called by the EntitySet when a DOTes is added; it points the child back at this row.
		    this.SendPropertyChanging("Ref_CFSede");
			entity.Ref_CFSede = this;
		}
		
		private void detach_DOTes(DOTes entity)
		{
		    this.SendPropertyChanging("Ref_CFSede");
			// Called when a DOTes is removed from the set; it clears the child's back reference.
			entity.Ref_CFSede = null;
		}
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // Each check runs even after an earlier one fails, so messages ends up with every
            // failing constraint name, e.g. both CK_CFSede_Cd_Nazione and CK_CFSede_Cd_Provincia
            // when both of those checks fail. With a null argument the names go into a local list
            // that the caller never sees, and only the boolean result reaches it.
            messages = messages ?? new List<string>();
            bool ValidateAllOK = true;
            if (!this.ValidateCheck_CK_CFSede_Cd_CFSede(messages))
            {
                ValidateAllOK = false;
            }
            if (!this.ValidateCheck_CK_CFSede_Cd_Nazione(messages))
            {
                ValidateAllOK = false;
            }
            if (!this.ValidateCheck_CK_CFSede_Cd_Provincia(messages))
            {
                ValidateAllOK = false;
            }
            return ValidateAllOK;
        }

        [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CFSede_Cd_CFSede", Columns = "Cd_CFSede", SourceSQL = "([Cd_CFSede] <> '')", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CFSede, \"\"))", SourceCS = "Cd_CFSede.TrimEnd() != String.Empty")]
        public bool ValidateCheck_CK_CFSede_Cd_CFSede(List<string> messages)
        {
            // TrimEnd makes a code of only spaces count as empty, matching SQL Server's evaluation
            // of ([Cd_CFSede] <> ''), which ignores trailing spaces; "   " fails, while " 1 "
            // trims to " 1" and passes.
            if (this.Cd_CFSede.TrimEnd() != String.Empty)
            {
                return true;
            }
            // The constraint name, not a text message, is what gets appended.
            messages.Add("CK_CFSede_Cd_CFSede");
            return false;
        }
        [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CFSede_Cd_Nazione", Columns = "Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()")]
        public bool ValidateCheck_CK_CFSede_Cd_Nazione(List<string> messages)
        {
            // Passes when sf.NIsUpper(...).IsNotFalse() holds for the current code; the SQL
            // constraint it mirrors accepts a code only if it equals its upper-case form under a
            // case-sensitive collation.
            if ((sf.NIsUpper(this.Cd_Nazione)).IsNotFalse())
            {
                return true;
            }
            messages.Add("CK_CFSede_Cd_Nazione");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CFSede_Cd_Provincia", Columns = "Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()")]
        public bool ValidateCheck_CK_CFSede_Cd_Provincia(List<string> messages)
        {
            // Same rule as the Cd_Nazione check, applied to Cd_Provincia.
            if ((sf.NIsUpper(this.Cd_Provincia)).IsNotFalse())
            {
                return true;
            }
            messages.Add("CK_CFSede_Cd_Provincia");
            return false;
        }

        [JsonIgnore()]
        public override IPK IPK
        {
            // Each read builds a new PK from the current getters, so the value follows later key
            // changes and two reads are different objects.
            [DebuggerStepThrough()]
            get { return new PK(this.Cd_CF, this.Cd_CFSede); }
        }

        [JsonIgnore()]
        public PK PK1
        {
            [DebuggerStepThrough()]
            get { return new PK(this.Cd_CF, this.Cd_CFSede); }
        }
        [JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            // The order is Cd_CF then Cd_CFSede, the same order PK(object[]) reads back, so this
            // array works with PkToWhere and the object[] FindByPK overloads.
            [DebuggerStepThrough()]
            get { return new object[] {this.Cd_CF, this.Cd_CFSede}; }
        }
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            // Each key part goes through ToSqlLiteral, in the same Cd_CF, Cd_CFSede order.
            [DebuggerStepThrough()]
            get { return new[] { this.Cd_CF.ToSqlLiteral(), this.Cd_CFSede.ToSqlLiteral()}; }
        }

        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id into the two key strings and returns the dynamic LINQ filter
            // for them, optionally combined with extraFilter.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<CFSede, bool>> PkToWhere(object[] pks)
        {
            // pks must hold at least two items, Cd_CF first; each one is turned into a string by
            // Convert.ToString.
            return new PK(pks).ToWhere();
        }

        #region PK object and methods
        /// <summary>
        /// PK of CFSede given columns are (PK) Cd_CF,Cd_CFSede
        /// </summary>
        public class PK : IPK, IResourceId
        {

            /// <summary>
            /// Raw values as given; unlike the entity's getters, nothing here normalises them.
            /// </summary>
            public string Cd_CF;
            public string Cd_CFSede;

            /// <summary>
            /// Table this PK is defined on, for tenant-aware tables you can have a wider primary key definition internally where you will never see the tenant id because it is handled automatically behind the scenes.
            /// </summary>
            public Domain Domain { get { return (Domain) 1;} }

            private void initialize(string Cd_CF, string Cd_CFSede)
            {
                this.Cd_CF = Cd_CF;
                this.Cd_CFSede = Cd_CFSede;
            }

            public PK(string Cd_CF, string Cd_CFSede)
            {
                this.initialize(Cd_CF, Cd_CFSede);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Convert.ToString maps a null element to an empty string; an array shorter than
                // two items throws IndexOutOfRangeException.
                this.initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }

            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(System.String), typeof(System.String)), dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each value is rendered by ToDLinq and the two equalities are joined with &&;
                // with extraFilter "DefaultSede" the key part is wrapped in parentheses and joined
                // to "(DefaultSede)" by && through the "({0}) && ({1})" pattern.
                var pkPart = "Cd_CF = " + this.Cd_CF.ToDLinq() + " && Cd_CFSede = " + this.Cd_CFSede.ToDLinq();
                // A null, empty or whitespace filter returns just the key condition.
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return pkPart;
                }
                return "({0}) && ({1})".Merge(pkPart, extraFilter);
            }

            public Expression<Func<CFSede, bool>> ToWhere()
            {
                // The lambda captures this PK instance, so its fields are read when the expression
                // runs, and changing Cd_CF afterwards changes what the predicate matches.
                return e => e.Cd_CF == Cd_CF && e.Cd_CFSede == Cd_CFSede;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Both key parts are encoded into one id; PK(ResourceId) decodes it back in the
                // same order.
                return Tornenix.DBM.ResourceId.Encode(this.Cd_CF, this.Cd_CFSede);
            }

            /// <summary>
            /// Just a simple quick to-string for all value components of the PK, separated by a -
            /// </summary>
            public override string ToString()
            {
                // For example, Cd_CF "C01" and Cd_CFSede "A" give "C01-A".
                return this.Cd_CF.ToString() + "-" + this.Cd_CFSede.ToString();
            }
        }
        #endregion

        private static IQueryable<CFSede> findByPK(DC dc, string Cd_CF, string Cd_CFSede)
        {
            // Equality on both key columns; the query is not run here, so callers can add filters
            // before it executes.
            return dc.CFSede.Where(e => e.Cd_CF == Cd_CF && e.Cd_CFSede == Cd_CFSede);
        }

        public static CFSede FindByPK(DC dc, string Cd_CF, string Cd_CFSede, string extraWhere = null)
        {
            IQueryable x = findByPK(dc, Cd_CF, Cd_CFSede);
            // extraWhere is a dynamic LINQ string applied on top of the key filter, e.g.
            // "DefaultSede" returns the row only if DefaultSede is true; the non-generic
            // IQueryable it yields is why Cast is needed below.
            if (extraWhere != null) { x = x.Where(extraWhere); }
            // Returns null when no row matches both the key and the filter.
            return x.Cast<CFSede>().FirstOrDefault();
        }

        public static CFSede FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_CF, pk.Cd_CFSede, extraWhere);
        }

        public static CFSede FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The array is turned into a PK first, so the element order and string conversion of
            // PK(object[]) apply.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_CF, string Cd_CFSede, string extraWhere = null)
        {
            IQueryable x = findByPK(dc, Cd_CF, Cd_CFSede);
            if (extraWhere != null) { x = x.Where(extraWhere); }
            // extraWhere is applied before the projection, so extraWhere can refer to any of the
            // entity columns, projected or not.
            if (projection != null) { x = x.Select("new(" + projection + ")"); }
            // The projection is a comma-separated member list wrapped into new(...), so the result
            // is an anonymous-type object, or the entity itself when projection is null; ToList
            // runs the query, at most one row can match a full primary key, and null comes back
            // when none does.
            return x.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_CF, pk.Cd_CFSede, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CF, string Cd_CFSede, string extraWhere = null)
        {
            IQueryable x = findByPK(dc, Cd_CF, Cd_CFSede);
            if (extraWhere != null) { x = x.Where(extraWhere); }
            if (projection != null) { x = x.Select("new(" + projection + ")"); }
            // The query is translated to a SQL command and executed as a reader; nothing here
            // closes the reader, so the caller has to dispose it.
            return dc.GetSqlCommand(x).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_CF, pk.Cd_CFSede, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Same as FindByPK1, with the key values taken from an array in Cd_CF, Cd_CFSede
            // order.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Call this method before performing an Attach or Insert/Update of the Model on a new DataContext.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // A context with deferred loading on is refused before anything is attached, since
            // enumerating Set_DOTes below could otherwise trigger loads.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // Children are attached recursively, each DOTes getting attachChildren true, only when
            // this row is not marked for insert; for an Insert the DOTes set is left untouched.
            if (attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert))
            {
                foreach (var child in this.Set_DOTes)
                {
                    child.AttachToContext(dc, true);
                }
            }
        }

        /// <summary>
        /// Creates a clone of this instance, optionally modifying members with changes from the passed in Dictionary where the Key is the Propery Name member you want to affect.
        /// </summary>
        public CFSede Clone(Dictionary<string, object> changes = null)
        {
            // The new instance starts with its own ChangeTracker and empty DOTes set from the
            // constructor; Ref_CF, Ref_Nazione and Ref_Provincia are not copied.
            CFSede clone = new CFSede();
            if (changes == null)
            {
                // Fields are copied directly, bypassing the setters, so no change notifications
                // fire and the foreign-key guards are not involved; HistoryData and Ts end up
                // sharing the same XElement and Binary objects as the source.
                clone._Cd_CF = this._Cd_CF;
                clone._Cd_CFSede = this._Cd_CFSede;
                clone._CAP = this._CAP;
                clone._Cd_Nazione = this._Cd_Nazione;
                clone._Cd_Provincia = this._Cd_Provincia;
                clone._Cellulare = this._Cellulare;
                clone._DefaultSede = this._DefaultSede;
                clone._Descrizione = this._Descrizione;
                clone._Email = this._Email;
                clone._Fax = this._Fax;
                clone._HistoryData = this._HistoryData;
                clone._Indirizzo = this._Indirizzo;
                clone._Localita = this._Localita;
                clone._Note_CFSede = this._Note_CFSede;
                clone._PersonaRiferimento = this._PersonaRiferimento;
                clone._Telefono = this._Telefono;
                clone._Ts = this._Ts;
            }
            else
            {
                // Each value comes from changes under the property name, falling back to this
                // instance's field, and gets the same AdjustValue arguments as its setter; e.g.
                // changes {"Cd_CFSede": "002"} gives a copy with a new site code and everything
                // else unchanged. Keys not named here are ignored.
                clone._Cd_CF = this.AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
                clone._Cd_CFSede = this.AdjustValue(changes.GetValueOrDefault("Cd_CFSede", this._Cd_CFSede), false, 3);
                clone._CAP = this.AdjustValue(changes.GetValueOrDefault("CAP", this._CAP), true);
                clone._Cd_Nazione = this.AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione), true, 2);
                clone._Cd_Provincia = this.AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia), true, 3);
                clone._Cellulare = this.AdjustValue(changes.GetValueOrDefault("Cellulare", this._Cellulare), true);
                // DefaultSede, HistoryData and Ts are taken without AdjustValue, matching their
                // setters.
                clone._DefaultSede = changes.GetValueOrDefault("DefaultSede", this._DefaultSede);
                clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                clone._Email = this.AdjustValue(changes.GetValueOrDefault("Email", this._Email), true);
                clone._Fax = this.AdjustValue(changes.GetValueOrDefault("Fax", this._Fax), true);
                clone._HistoryData = changes.GetValueOrDefault("HistoryData", this._HistoryData);
                clone._Indirizzo = this.AdjustValue(changes.GetValueOrDefault("Indirizzo", this._Indirizzo), true);
                clone._Localita = this.AdjustValue(changes.GetValueOrDefault("Localita", this._Localita), true);
                clone._Note_CFSede = this.AdjustValue(changes.GetValueOrDefault("Note_CFSede", this._Note_CFSede), true);
                clone._PersonaRiferimento = this.AdjustValue(changes.GetValueOrDefault("PersonaRiferimento", this._PersonaRiferimento), true);
                clone._Telefono = this.AdjustValue(changes.GetValueOrDefault("Telefono", this._Telefono), true);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return clone;
        }

        /// <summary>
        /// Creates a clone of this instance, optionally modifying members with changes from the passed in Dictionary where the Key is the Propery Name member you want to affect.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Lets base-class code clone without knowing the concrete type; the object returned is
            // a CFSede.
            return this.Clone(changes);
        }

        /// <summary>
        /// Gets the original database values for this Model if ChangeAction is Update or Delete
        /// </summary>
        public CFSede GetOriginalEntity()
        {
            // Typed wrapper over the base implementation.
            return base.GetOriginalEntity<CFSede>();
        }

        /// <summary>
        /// Returns the Original value of a member
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFSede, T>> lamdba)
        {
            // The lambda selects the member, e.g. e => e.Descrizione.
            return base.GetMemberOriginalValue<CFSede, T>(lamdba);
        }

        /// <summary>
        /// Returns if a member has been modified
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CFSede, T>> lamdba)
        {
            return base.IsMemberModified<CFSede, T>(lamdba);
        }

        /// <summary>
        /// Converts entity to a readable string, e.g. Customer(MyPK)
        /// </summary>
        public override string ToString()
        {
            // For example "CFSede(Cd_CF: C01,Cd_CFSede: A)", with the values taken from the
            // normalising getters.
            return String.Format("CFSede(Cd_CF: {0},Cd_CFSede: {1})", this.Cd_CF, this.Cd_CFSede);
        }
		
	}

}
