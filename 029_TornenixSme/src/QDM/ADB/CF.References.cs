/*
 * Wires one CF row, as LINQ to SQL associations, to the rows it points at and to the rows that
 * point back at it. Each single-reference setter keeps three things in step: the EntityRef holding
 * the object, the foreign-key field or fields on this CF, and the collection of CFs on the other
 * side. Every setter calls SendPropertyChanging before it changes anything and SendPropertyChanged
 * after, so a change tracker records the old state first. The three EntitySet properties at the
 * end expose child rows keyed by Cd_CF, and each private attach/detach pair points an added child
 * at this CF or a removed child away from it. Some key fields are written by more than one
 * association, so one setter can rewrite a key that another association reads.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.ComponentModel;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB{

	/// <summary>
	/// dbo.CF
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("CF [{Cd_CF}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public partial class CF : IEntity<CF>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CF>
	{
		/// <summary>
		/// Two-column key: the state row's TipoCF and Cd_CFStato are both copied into this CF, so a
		/// state is matched on type and code together, not on code alone.
		/// </summary>
		[Association(Name = "FK_CF_CFStato", Storage ="_Ref_CFStato", ThisKey = "TipoCF,Cd_CFStato", OtherKey ="TipoCF,Cd_CFStato", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CFStato Ref_CFStato
		{
			get
			{
				// Returns whatever the EntityRef holds; if the row was loaded lazily, the first
				// read is where the related CFStato gets fetched.
				return _Ref_CFStato.Entity;
			}
			set
			{
				CFStato previousValue = this._Ref_CFStato.Entity;
				// Runs on a real change of reference, and also on the very first assignment even
				// when the value equals the current one (for example null onto an unloaded ref),
				// so that the ref becomes marked as assigned.
				if (((previousValue != value) || (this._Ref_CFStato.HasLoadedOrAssignedValue == false)))
				{
					// Called before any field moves, so listeners see the CF while it still holds
					// its old reference and old key values.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The ref is cleared before Remove runs. If the other side's removal
						// callback assigns this property back to null, that re-entrant call finds
						// null already stored and a loaded value present, fails the guard and
						// returns instead of looping.
						this._Ref_CFStato.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					// Stored before Add for the same reason: a re-entrant assignment of this CF
					// from the new parent's add callback sees the same reference already in place
					// and stops at the guard.
					this._Ref_CFStato.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Keeps the key columns equal to the object's key. For example, a CFStato
						// with TipoCF "C" and Cd_CFStato "A" leaves _TipoCF = "C" and _Cd_CFStato
						// = "A", the values that are written when changes are submitted.
						this._TipoCF = value.TipoCF;
						this._Cd_CFStato = value.Cd_CFStato;
					}
					else
					{
						// Clearing the reference also clears both key parts to null, so no
						// half-filled composite key is left behind.
						this._TipoCF = default(string);
						this._Cd_CFStato = default(string);
					}
					// Raised only after the reference, the parent's set and the keys all agree.
					this.SendPropertyChanged("Ref_CFStato");
				}
			}
		}
		
		/// <summary>
		/// Single-column key, and the name is the same on both sides: the zone's Cd_CFZona is
		/// copied straight into _Cd_CFZona.
		/// </summary>
		[Association(Name = "FK_CF_CFZona", Storage ="_Ref_CFZona", ThisKey = "Cd_CFZona", OtherKey ="Cd_CFZona", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CFZona Ref_CFZona
		{
			get
			{
				return _Ref_CFZona.Entity;
			}
			set
			{
				CFZona previousValue = _Ref_CFZona.Entity;
				if (((previousValue != value) || (this._Ref_CFZona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CFZona.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFZona.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// After this line, _Cd_CFZona and Ref_CFZona.Cd_CFZona hold the same code
						// until the next assignment.
						this._Cd_CFZona = value.Cd_CFZona;
					}
					else
					{
						this._Cd_CFZona = default(string);
					}
					this.SendPropertyChanged("Ref_CFZona");
				}
			}
		}
		
		/// <summary>
		/// The first of three links to CGConto. Each link uses its own foreign-key column on CF but
		/// the same Cd_CGConto on the account, and its own collection on CGConto, so changing the
		/// bank account leaves the Mastro and Merce links untouched.
		/// </summary>
		[Association(Name = "FK_CF_CGConto_Banca", Storage ="_Ref_CGConto_Banca", ThisKey = "Cd_CGConto_Banca", OtherKey ="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_Banca
		{
			get
			{
				return _Ref_CGConto_Banca.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Banca.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Banca.Entity = null;
						// Set_CF_Banca is the account-side list for this association only; Mastro
						// and Merce use Set_CF_Mastro and Set_CF_Merce.
						previousValue.Set_CF_Banca.Remove(this);
					}
					this._Ref_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Banca.Add(this);
						// The account's Cd_CGConto lands in _Cd_CGConto_Banca. The column names
						// differ, which is why the association lists ThisKey and OtherKey
						// separately.
						this._Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Banca = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Banca");
				}
			}
		}
		
		/// <summary>
		/// Same shape as the bank link, but it writes only _Cd_CGConto_Mastro and is listed in
		/// Set_CF_Mastro.
		/// </summary>
		[Association(Name = "FK_CF_CGConto_Mastro", Storage ="_Ref_CGConto_Mastro", ThisKey = "Cd_CGConto_Mastro", OtherKey ="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_Mastro
		{
			get
			{
				return _Ref_CGConto_Mastro.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Mastro.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Mastro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Mastro.Entity = null;
						previousValue.Set_CF_Mastro.Remove(this);
					}
					this._Ref_CGConto_Mastro.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Mastro.Add(this);
						this._Cd_CGConto_Mastro = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Mastro = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Mastro");
				}
			}
		}
		
		/// <summary>
		/// Third CGConto link. One CGConto object may be assigned here and to the two other account
		/// links at once; it then holds this CF in all three of its lists.
		/// </summary>
		[Association(Name = "FK_CF_CGConto_Merce", Storage ="_Ref_CGConto_Merce", ThisKey = "Cd_CGConto_Merce", OtherKey ="Cd_CGConto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto_Merce
		{
			get
			{
				return _Ref_CGConto_Merce.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Merce.Entity;
				if (((previousValue != value) || (this._Ref_CGConto_Merce.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Merce.Entity = null;
						previousValue.Set_CF_Merce.Remove(this);
					}
					this._Ref_CGConto_Merce.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Merce.Add(this);
						this._Cd_CGConto_Merce = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Merce = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_Merce");
				}
			}
		}
		
		/// <summary>
		/// Plain single-key reference. The null branch sets _Cd_DOPorto to null, and the column is
		/// declared nullable.
		/// </summary>
		[Association(Name = "FK_CF_DOPorto", Storage ="_Ref_DOPorto", ThisKey = "Cd_DOPorto", OtherKey ="Cd_DOPorto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOPorto Ref_DOPorto
		{
			get
			{
				return _Ref_DOPorto.Entity;
			}
			set
			{
				DOPorto previousValue = this._Ref_DOPorto.Entity;
				if (((previousValue != value) || (this._Ref_DOPorto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOPorto.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_DOPorto.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_DOPorto = value.Cd_DOPorto;
					}
					else
					{
						this._Cd_DOPorto = default(string);
					}
					this.SendPropertyChanged("Ref_DOPorto");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as DOPorto, keyed on Cd_DOSped and listed in the DOSped's Set_CF.
		/// </summary>
		[Association(Name = "FK_CF_DOSped", Storage ="_Ref_DOSped", ThisKey = "Cd_DOSped", OtherKey ="Cd_DOSped", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOSped Ref_DOSped
		{
			get
			{
				return _Ref_DOSped.Entity;
			}
			set
			{
				DOSped previousValue = this._Ref_DOSped.Entity;
				if (((previousValue != value) || (this._Ref_DOSped.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOSped.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_DOSped.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_DOSped = value.Cd_DOSped;
					}
					else
					{
						this._Cd_DOSped = default(string);
					}
					this.SendPropertyChanged("Ref_DOSped");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed on Cd_DOVettore.
		/// </summary>
		[Association(Name = "FK_CF_DOVettore", Storage ="_Ref_DOVettore", ThisKey = "Cd_DOVettore", OtherKey ="Cd_DOVettore", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public DOVettore Ref_DOVettore
		{
			get
			{
				return _Ref_DOVettore.Entity;
			}
			set
			{
				DOVettore previousValue = this._Ref_DOVettore.Entity;
				if (((previousValue != value) || (this._Ref_DOVettore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOVettore.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_DOVettore.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_DOVettore = value.Cd_DOVettore;
					}
					else
					{
						this._Cd_DOVettore = default(string);
					}
					this.SendPropertyChanged("Ref_DOVettore");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed on Cd_F24Comune.
		/// </summary>
		[Association(Name = "FK_CF_F24Comune", Storage ="_Ref_F24Comune", ThisKey = "Cd_F24Comune", OtherKey ="Cd_F24Comune", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public F24Comune Ref_F24Comune
		{
			get
			{
				return _Ref_F24Comune.Entity;
			}
			set
			{
				F24Comune previousValue = this._Ref_F24Comune.Entity;
				if (((previousValue != value) || (this._Ref_F24Comune.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_F24Comune.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_F24Comune.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_F24Comune = value.Cd_F24Comune;
					}
					else
					{
						this._Cd_F24Comune = default(string);
					}
					this.SendPropertyChanged("Ref_F24Comune");
				}
			}
		}
		
		/// <summary>
		/// The association name spells INTRA in capitals while the property and storage use
		/// IntraConsegna; the mapping binds through Storage and the key names, not through the
		/// association name.
		/// </summary>
		[Association(Name = "FK_CF_INTRAConsegna", Storage ="_Ref_IntraConsegna", ThisKey = "Cd_IntraConsegna", OtherKey ="Cd_IntraConsegna", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				return _Ref_IntraConsegna.Entity;
			}
			set
			{
				IntraConsegna previousValue = this._Ref_IntraConsegna.Entity;
				if (((previousValue != value) || (this._Ref_IntraConsegna.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_IntraConsegna.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_IntraConsegna.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_IntraConsegna = value.Cd_IntraConsegna;
					}
					else
					{
						this._Cd_IntraConsegna = default(string);
					}
					this.SendPropertyChanged("Ref_IntraConsegna");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed on Cd_IntraTransazione.
		/// </summary>
		[Association(Name = "FK_CF_INTRATransazione", Storage ="_Ref_IntraTransazione", ThisKey = "Cd_IntraTransazione", OtherKey ="Cd_IntraTransazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public IntraTransazione Ref_IntraTransazione
		{
			get
			{
				return _Ref_IntraTransazione.Entity;
			}
			set
			{
				IntraTransazione previousValue = this._Ref_IntraTransazione.Entity;
				if (((previousValue != value) || (this._Ref_IntraTransazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_IntraTransazione.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_IntraTransazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_IntraTransazione = value.Cd_IntraTransazione;
					}
					else
					{
						this._Cd_IntraTransazione = default(string);
					}
					this.SendPropertyChanged("Ref_IntraTransazione");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, keyed on Cd_IntraTrasporto.
		/// </summary>
		[Association(Name = "FK_CF_INTRATrasporto", Storage ="_Ref_IntraTrasporto", ThisKey = "Cd_IntraTrasporto", OtherKey ="Cd_IntraTrasporto", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public IntraTrasporto Ref_IntraTrasporto
		{
			get
			{
				return _Ref_IntraTrasporto.Entity;
			}
			set
			{
				IntraTrasporto previousValue = this._Ref_IntraTrasporto.Entity;
				if (((previousValue != value) || (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_IntraTrasporto.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_IntraTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_IntraTrasporto = value.Cd_IntraTrasporto;
					}
					else
					{
						this._Cd_IntraTrasporto = default(string);
					}
					this.SendPropertyChanged("Ref_IntraTrasporto");
				}
			}
		}
		
		/// <summary>
		/// The column is mapped as not nullable and the key is an int.
		/// </summary>
		[Association(Name = "FK_CF_Lingua", Storage ="_Ref_Lingua", ThisKey = "Id_Lingua", OtherKey ="Id_Lingua", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public Lingua Ref_Lingua
		{
			get
			{
				return _Ref_Lingua.Entity;
			}
			set
			{
				Lingua previousValue = this._Ref_Lingua.Entity;
				if (((previousValue != value) || (this._Ref_Lingua.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Lingua.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Lingua.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Id_Lingua = value.Id_Lingua;
					}
					else
					{
						// The setter still accepts null. In that case it stores 0, the int
						// default, in _Id_Lingua rather than an absent key.
						this._Id_Lingua = default(int);
					}
					this.SendPropertyChanged("Ref_Lingua");
				}
			}
		}
		
		/// <summary>
		/// First of two links to LS. Both match Cd_LS on the LS side but write different columns,
		/// _Cd_LS_1 and _Cd_LS_2, and use different lists, Set_CF_1 and Set_CF_2.
		/// </summary>
		[Association(Name = "FK_CF_LS_1", Storage ="_Ref_LS_1", ThisKey = "Cd_LS_1", OtherKey ="Cd_LS", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public LS Ref_LS_1
		{
			get
			{
				return _Ref_LS_1.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS_1.Entity;
				if (((previousValue != value) || (this._Ref_LS_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_LS_1.Entity = null;
						previousValue.Set_CF_1.Remove(this);
					}
					this._Ref_LS_1.Entity = value;
					if ((value != null))
					{
						value.Set_CF_1.Add(this);
						this._Cd_LS_1 = value.Cd_LS;
					}
					else
					{
						this._Cd_LS_1 = default(string);
					}
					this.SendPropertyChanged("Ref_LS_1");
				}
			}
		}
		
		/// <summary>
		/// Second LS link. The same LS object may sit in both, and it then holds this CF in
		/// Set_CF_1 and in Set_CF_2.
		/// </summary>
		[Association(Name = "FK_CF_LS_2", Storage ="_Ref_LS_2", ThisKey = "Cd_LS_2", OtherKey ="Cd_LS", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public LS Ref_LS_2
		{
			get
			{
				return _Ref_LS_2.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS_2.Entity;
				if (((previousValue != value) || (this._Ref_LS_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_LS_2.Entity = null;
						previousValue.Set_CF_2.Remove(this);
					}
					this._Ref_LS_2.Entity = value;
					if ((value != null))
					{
						value.Set_CF_2.Add(this);
						this._Cd_LS_2 = value.Cd_LS;
					}
					else
					{
						this._Cd_LS_2 = default(string);
					}
					this.SendPropertyChanged("Ref_LS_2");
				}
			}
		}
		
		/// <summary>
		/// _Cd_Nazione is also written by the Ref_Provincia setter, so after a province is assigned
		/// this column follows the province's country, whatever object _Ref_Nazione still holds.
		/// </summary>
		[Association(Name = "FK_CF_Nazione", Storage ="_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey ="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return _Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// For example, assigning a Nazione with Cd_Nazione "IT" sets _Cd_Nazione
						// to "IT". A later Ref_Provincia assignment can overwrite it.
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
		
		/// <summary>
		/// Shares _Cd_Nazione_Destinazione with Ref_Provincia_Destinazione, which writes the same
		/// field from the province's Cd_Nazione.
		/// </summary>
		[Association(Name = "FK_CF_Nazione_Destinazione", Storage ="_Ref_Nazione_Destinazione", ThisKey = "Cd_Nazione_Destinazione", OtherKey ="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Nazione Ref_Nazione_Destinazione
		{
			get
			{
				return _Ref_Nazione_Destinazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Destinazione.Entity;
				if (((previousValue != value) || (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Destinazione.Entity = null;
						previousValue.Set_CF_Destinazione.Remove(this);
					}
					this._Ref_Nazione_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Destinazione.Add(this);
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Destinazione");
				}
			}
		}
		
		/// <summary>
		/// Shares _Cd_Nazione_Origine with Ref_Provincia_Origine. Uses the Nazione-side list
		/// Set_CF_Origine, separate from the Nazione's other three CF lists.
		/// </summary>
		[Association(Name = "FK_CF_Nazione_Origine", Storage ="_Ref_Nazione_Origine", ThisKey = "Cd_Nazione_Origine", OtherKey ="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Nazione Ref_Nazione_Origine
		{
			get
			{
				return _Ref_Nazione_Origine.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Origine.Entity;
				if (((previousValue != value) || (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Origine.Entity = null;
						previousValue.Set_CF_Origine.Remove(this);
					}
					this._Ref_Nazione_Origine.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Origine.Add(this);
						this._Cd_Nazione_Origine = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Origine = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Origine");
				}
			}
		}
		
		/// <summary>
		/// The only country link with no matching province link here, so only this setter writes
		/// _Cd_Nazione_Provenienza.
		/// </summary>
		[Association(Name = "FK_CF_Nazione_Provenienza", Storage ="_Ref_Nazione_Provenienza", ThisKey = "Cd_Nazione_Provenienza", OtherKey ="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Nazione Ref_Nazione_Provenienza
		{
			get
			{
				return _Ref_Nazione_Provenienza.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Provenienza.Entity;
				if (((previousValue != value) || (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione_Provenienza.Entity = null;
						previousValue.Set_CF_Provenienza.Remove(this);
					}
					this._Ref_Nazione_Provenienza.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Provenienza.Add(this);
						this._Cd_Nazione_Provenienza = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione_Provenienza = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione_Provenienza");
				}
			}
		}
		
		/// <summary>
		/// Same single-key pattern, keyed on Cd_PG.
		/// </summary>
		[Association(Name = "FK_CF_PG", Storage ="_Ref_PG", ThisKey = "Cd_PG", OtherKey ="Cd_PG", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public PG Ref_PG
		{
			get
			{
				return _Ref_PG.Entity;
			}
			set
			{
				PG previousValue = this._Ref_PG.Entity;
				if (((previousValue != value) || (this._Ref_PG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PG.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_PG.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_PG = value.Cd_PG;
					}
					else
					{
						this._Cd_PG = default(string);
					}
					this.SendPropertyChanged("Ref_PG");
				}
			}
		}
		
		/// <summary>
		/// Composite key whose first part, Cd_Nazione, is the same column Ref_Nazione uses. The
		/// province therefore decides the country code stored on this CF.
		/// </summary>
		[Association(Name = "FK_CF_Provincia", Storage ="_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey ="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return _Ref_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// For example, a Provincia with Cd_Nazione "IT" and Cd_Provincia "MI"
						// leaves _Cd_Nazione = "IT" and _Cd_Provincia = "MI", replacing any
						// country code set earlier through Ref_Nazione.
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						// Clearing the province sets _Cd_Nazione to null as well. This setter does
						// not touch _Ref_Nazione, which keeps whatever object it held.
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
		
		/// <summary>
		/// Composite key built from the destination columns. It writes _Cd_Nazione_Destinazione,
		/// the same field Ref_Nazione_Destinazione writes, and lists this CF in the province's
		/// Set_CF_Destinazione.
		/// </summary>
		[Association(Name = "FK_CF_Provincia_Destinazione", Storage ="_Ref_Provincia_Destinazione", ThisKey = "Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey ="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Provincia Ref_Provincia_Destinazione
		{
			get
			{
				return _Ref_Provincia_Destinazione.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Destinazione.Entity;
				if (((previousValue != value) || (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia_Destinazione.Entity = null;
						previousValue.Set_CF_Destinazione.Remove(this);
					}
					this._Ref_Provincia_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Destinazione.Add(this);
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
						this._Cd_Provincia_Destinazione = value.Cd_Provincia;
					}
					else
					{
						// Both destination key parts go to null together, including the country
						// part shared with Ref_Nazione_Destinazione.
						this._Cd_Nazione_Destinazione = default(string);
						this._Cd_Provincia_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Destinazione");
				}
			}
		}
		
		/// <summary>
		/// Origin counterpart of the destination link. It writes _Cd_Nazione_Origine and
		/// _Cd_Provincia_Origine from the province's Cd_Nazione and Cd_Provincia.
		/// </summary>
		[Association(Name = "FK_CF_Provincia_Origine", Storage ="_Ref_Provincia_Origine", ThisKey = "Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey ="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public Provincia Ref_Provincia_Origine
		{
			get
			{
				return _Ref_Provincia_Origine.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Origine.Entity;
				if (((previousValue != value) || (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia_Origine.Entity = null;
						previousValue.Set_CF_Origine.Remove(this);
					}
					this._Ref_Provincia_Origine.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Origine.Add(this);
						this._Cd_Nazione_Origine = value.Cd_Nazione;
						this._Cd_Provincia_Origine = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione_Origine = default(string);
						this._Cd_Provincia_Origine = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Origine");
				}
			}
		}
		
		/// <summary>
		/// Same single-key pattern, keyed on Cd_SL.
		/// </summary>
		[Association(Name = "FK_CF_SL", Storage ="_Ref_SL", ThisKey = "Cd_SL", OtherKey ="Cd_SL", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true)]
		public SL Ref_SL
		{
			get
			{
				return _Ref_SL.Entity;
			}
			set
			{
				SL previousValue = this._Ref_SL.Entity;
				if (((previousValue != value) || (this._Ref_SL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SL.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_SL.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_SL = value.Cd_SL;
					}
					else
					{
						this._Cd_SL = default(string);
					}
					this.SendPropertyChanged("Ref_SL");
				}
			}
		}
		
		/// <summary>
		/// Declared not nullable, but the null branch still stores null in _Cd_VL because the key
		/// is a string.
		/// </summary>
		[Association(Name = "FK_CF_VL", Storage ="_Ref_VL", ThisKey = "Cd_VL", OtherKey ="Cd_VL", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public VL Ref_VL
		{
			get
			{
				return _Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) || (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link marked IsUnique and not as a foreign key: the key is this CF's own
		/// Cd_CF, matched on the RAAnagrafe side. The setter therefore never writes any key field
		/// here.
		/// </summary>
		[Association(Name = "FK_RAAnagrafe_CF", Storage ="_Ext_RAAnagrafe", ThisKey = "Cd_CF", OtherKey ="Cd_CF", IsUnique = true)]
		public RAAnagrafe Ext_RAAnagrafe
		{
			get
			{
				return _Ext_RAAnagrafe.Entity;
			}
			set
			{
				RAAnagrafe previousValue = this._Ext_RAAnagrafe.Entity;
				if (((previousValue != value) || (this._Ext_RAAnagrafe.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old record's Ref_CF is set to null after this side has been cleared,
						// so if that call assigns this property back, it meets null and stops at
						// the guard.
						this._Ext_RAAnagrafe.Entity = null;
						previousValue.Ref_CF = null;
					}
					this._Ext_RAAnagrafe.Entity = value;
					if ((value != null))
					{
						// The back-reference is set by assigning the other entity's Ref_CF;
						// whatever key it holds is maintained by that property, not here.
						value.Ref_CF = this;
					}
					this.SendPropertyChanged("Ext_RAAnagrafe");
				}
			}
		}
		
		/// <summary>
		/// Child rows whose Cd_CF_For equals this CF's Cd_CF. The getter returns the same EntitySet
		/// instance every time.
		/// </summary>
		[Association(Name = "FK_Agente_CF_For", Storage ="_Set_Agente_For", ThisKey = "Cd_CF", OtherKey ="Cd_CF_For")]
		public EntitySet<Agente> Set_Agente_For
		{
			get
			{
				return this._Set_Agente_For;
			}
			set
			{
				// EntitySet.Assign replaces the current contents with the items of the given
				// sequence instead of swapping in a new collection object, so references to the
				// set held elsewhere stay valid.
				this._Set_Agente_For.Assign(value);
			}
		}
		
		/// <summary>
		/// Its signature matches the Action&lt;Agente&gt; add callback that an
		/// EntitySet&lt;Agente&gt; accepts. It points the added agent's Ref_CF_For at this CF,
		/// keeping both sides in agreement.
		/// </summary>
		private void attach_Agente_For(Agente entity)
		{
			// Raised on the CF before the child changes, so the parent is marked as changing even
			// though the key column being written belongs to the child.
			this.SendPropertyChanging();
			entity.Ref_CF_For = this;
		}
		
		/// <summary>
		/// Removal counterpart: it clears the agent's Ref_CF_For, which leaves the child with no CF
		/// behind that link.
		/// </summary>
		private void detach_Agente_For(Agente entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CF_For = null;
		}
		
		/// <summary>
		/// Child rows matched on Cd_CF on both sides, with the same Assign-based setter as
		/// Set_Agente_For.
		/// </summary>
		[Association(Name = "FK_ARCodCF_CF", Storage ="_Set_ARCodCF", ThisKey = "Cd_CF", OtherKey ="Cd_CF")]
		public EntitySet<ARCodCF> Set_ARCodCF
		{
			get
			{
				return this._Set_ARCodCF;
			}
			set
			{
				this._Set_ARCodCF.Assign(value);
			}
		}
		
		/// <summary>
		/// Add callback for Set_ARCodCF: it points the new child's Ref_CF at this CF.
		/// </summary>
		private void attach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		/// <summary>
		/// Remove callback: it sets the child's Ref_CF to null after the changing notice on this
		/// CF.
		/// </summary>
		private void detach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}
		
		/// <summary>
		/// Lots whose Cd_CF equals this CF's Cd_CF, exposed through the same EntitySet pattern.
		/// </summary>
		[Association(Name = "FK_ARLotto_CF", Storage ="_Set_ARLotto", ThisKey = "Cd_CF", OtherKey ="Cd_CF")]
		public EntitySet<ARLotto> Set_ARLotto
		{
			get
			{
				return this._Set_ARLotto;
			}
			set
			{
				this._Set_ARLotto.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added lot's Ref_CF to this CF, so the lot's own setter can bring its key and
		/// reference in line with this CF.
		/// </summary>
		private void attach_ARLotto(ARLotto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CF = this;
		}
		
		/// <summary>
		/// Clears the removed lot's Ref_CF; SendPropertyChanging runs first so the CF is recorded
		/// as changing.
		/// </summary>
		private void detach_ARLotto(ARLotto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CF = null;
		}   
	}
}
