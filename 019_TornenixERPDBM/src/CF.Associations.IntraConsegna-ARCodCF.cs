#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Newtonsoft.Json;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.ERP;
	
	
	public partial class CF : DbmEntity
	{
		
		/// <summary>
		/// Optional IntraConsegna parent matched on Cd_IntraConsegna; Newtonsoft skips it during
		/// serialization, so the parent graph never ends up in the JSON of a CF.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				// Reading Entity on a LINQ to SQL EntityRef is where a deferred parent gets
				// fetched on first access; on a CF built in memory it returns whatever was last
				// assigned.
				return this._Ref_IntraConsegna.Entity;
			}
			set
			{
				IntraConsegna previousValue = this._Ref_IntraConsegna.Entity;
				// Proceeds when the parent differs, or when the reference has never been loaded or
				// assigned. That way a first assignment still writes the key and raises
				// notifications even if it matches the current value: setting null on a fresh CF
				// still sets _Cd_IntraConsegna to null and fires both events.
				if (((previousValue != value) 
							|| (this._Ref_IntraConsegna.HasLoadedOrAssignedValue == false)))
				{
					// Changing goes out before any field moves and changed only after the key is
					// rewritten, so listeners see complete before and after states.
					this.SendPropertyChanging("Ref_IntraConsegna");
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that, if the removal calls back into
						// this setter with null, the guard sees no change and stops instead of
						// recursing.
						this._Ref_IntraConsegna.Entity = null;
						// Keeps the old parent's collection in step, so that CF no longer appears
						// under an IntraConsegna it has left.
						previousValue.Set_CF.Remove(this);
					}
					// The new parent is stored before Add for the same reason: a callback that
					// reassigns this CF to value finds nothing to change.
					this._Ref_IntraConsegna.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// The foreign-key column follows the object: a parent whose
						// Cd_IntraConsegna is K leaves K in _Cd_IntraConsegna, which is what gets
						// persisted.
						this._Cd_IntraConsegna = value.Cd_IntraConsegna;
					}
					else
					{
						// Removing the parent also nulls the key column rather than leaving the
						// old code behind.
						this._Cd_IntraConsegna = default(string);
					}
					this.SendPropertyChanged("Ref_IntraConsegna");
				}
			}
		}
		
		/// <summary>
		/// Optional IntraTransazione parent on Cd_IntraTransazione, kept in the parent's Set_CF;
		/// same detach, attach and key-copy sequence as Ref_IntraConsegna.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRATransazione", Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true)]
		public IntraTransazione Ref_IntraTransazione
		{
			get
			{
				return this._Ref_IntraTransazione.Entity;
			}
			set
			{
				IntraTransazione previousValue = this._Ref_IntraTransazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraTransazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_IntraTransazione");
					if ((previousValue != null))
					{
						this._Ref_IntraTransazione.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_IntraTransazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Only _Cd_IntraTransazione changes; no other association in this class
						// keys on it.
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
		/// Optional IntraTrasporto parent on Cd_IntraTrasporto, listed in IntraTrasporto.Set_CF.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRATrasporto", Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true)]
		public IntraTrasporto Ref_IntraTrasporto
		{
			get
			{
				return this._Ref_IntraTrasporto.Entity;
			}
			set
			{
				IntraTrasporto previousValue = this._Ref_IntraTrasporto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_IntraTrasporto");
					if ((previousValue != null))
					{
						this._Ref_IntraTrasporto.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_IntraTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Copies the parent's code into the backing field directly, so no separate
						// notification for the key column is raised here.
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
		/// Lingua parent on the int key Id_Lingua, flagged IsNullable=false for AssociationEx,
		/// although the setter itself still accepts null.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
		public Lingua Ref_Lingua
		{
			get
			{
				return this._Ref_Lingua.Entity;
			}
			set
			{
				Lingua previousValue = this._Ref_Lingua.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Lingua.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Lingua");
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
						// With an int key there is no null to fall back to: clearing the parent
						// leaves 0 in _Id_Lingua.
						this._Id_Lingua = default(int);
					}
					this.SendPropertyChanged("Ref_Lingua");
				}
			}
		}
		
		/// <summary>
		/// First of two independent LS references. Both match LS.Cd_LS, but through different CF
		/// columns and different LS collections, so one LS can serve as either or both.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_1
		{
			get
			{
				return this._Ref_LS_1.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS_1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LS_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS_1");
					if ((previousValue != null))
					{
						this._Ref_LS_1.Entity = null;
						// Uses Set_CF_1, not Set_CF_2, so detaching here leaves the same LS's
						// other collection untouched when it is also Ref_LS_2.
						previousValue.Set_CF_1.Remove(this);
					}
					this._Ref_LS_1.Entity = value;
					if ((value != null))
					{
						value.Set_CF_1.Add(this);
						// Example: assigning an LS with Cd_LS L to both references puts L into
						// _Cd_LS_1 and _Cd_LS_2 and lists this CF in both LS collections.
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
		/// Second LS reference, keyed by Cd_LS_2 and tracked in LS.Set_CF_2.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_2
		{
			get
			{
				return this._Ref_LS_2.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LS_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS_2");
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
		/// Primary Nazione reference. This class has seven Nazione references in all, and each uses
		/// its own CF column and its own Nazione collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// _Cd_Nazione is also the first half of Ref_Provincia's key. Changing it
						// here does not touch the Provincia cached in Ref_Provincia, so the two
						// can disagree until one is reassigned.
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
		/// Destination Nazione, matched from Cd_Nazione_Destinazione to Nazione.Cd_Nazione and
		/// collected in Set_CF_Destinazione.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Destinazione", Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Destinazione
		{
			get
			{
				return this._Ref_Nazione_Destinazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Destinazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Destinazione");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Destinazione.Entity = null;
						previousValue.Set_CF_Destinazione.Remove(this);
					}
					this._Ref_Nazione_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Destinazione.Add(this);
						// Shares _Cd_Nazione_Destinazione with Ref_Provincia_Destinazione, which
						// rewrites it whenever a destination province is set or cleared.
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
		/// Origin Nazione via Cd_Nazione_Origine, collected in Nazione.Set_CF_Origine.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Origine", Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Origine
		{
			get
			{
				return this._Ref_Nazione_Origine.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Origine.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Origine");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Origine.Entity = null;
						previousValue.Set_CF_Origine.Remove(this);
					}
					this._Ref_Nazione_Origine.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Origine.Add(this);
						// Also written by Ref_Provincia_Origine, so whichever setter runs last
						// decides the stored origin country code.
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
		/// Nazione reference through Cd_Nazione_Provenienza, collected in
		/// Nazione.Set_CF_Provenienza.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Provenienza", Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Provenienza
		{
			get
			{
				return this._Ref_Nazione_Provenienza.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione_Provenienza.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione_Provenienza");
					if ((previousValue != null))
					{
						this._Ref_Nazione_Provenienza.Entity = null;
						previousValue.Set_CF_Provenienza.Remove(this);
					}
					this._Ref_Nazione_Provenienza.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Provenienza.Add(this);
						// Only the country code is stored; no province column is paired with this
						// key by the associations in this class.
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
		/// Nazione reference on Cd_NazioneIva. Its collection on Nazione is Set_CFIva, without the
		/// underscore the other Nazione collections use.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_NazioneIva", Storage="_Ref_NazioneIva", ThisKey="Cd_NazioneIva", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_NazioneIva
		{
			get
			{
				return this._Ref_NazioneIva.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_NazioneIva.Entity;
				if (((previousValue != value) 
							|| (this._Ref_NazioneIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_NazioneIva");
					if ((previousValue != null))
					{
						this._Ref_NazioneIva.Entity = null;
						previousValue.Set_CFIva.Remove(this);
					}
					this._Ref_NazioneIva.Entity = value;
					if ((value != null))
					{
						value.Set_CFIva.Add(this);
						// Copies Cd_Nazione, not a field called Cd_NazioneIva, because OtherKey
						// names the parent's plain Cd_Nazione column.
						this._Cd_NazioneIva = value.Cd_Nazione;
					}
					else
					{
						this._Cd_NazioneIva = default(string);
					}
					this.SendPropertyChanged("Ref_NazioneIva");
				}
			}
		}
		
		/// <summary>
		/// Nazione reference on the RF_Cd_Nazione column, collected in Set_CF_RF_Cd_Nazione.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_RF_Nazione", Storage="_Ref_RF_Cd_Nazione", ThisKey="RF_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_RF_Cd_Nazione
		{
			get
			{
				return this._Ref_RF_Cd_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_RF_Cd_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RF_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_RF_Cd_Nazione");
					if ((previousValue != null))
					{
						this._Ref_RF_Cd_Nazione.Entity = null;
						previousValue.Set_CF_RF_Cd_Nazione.Remove(this);
					}
					this._Ref_RF_Cd_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF_RF_Cd_Nazione.Add(this);
						this._RF_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._RF_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_RF_Cd_Nazione");
				}
			}
		}
		
		/// <summary>
		/// Nazione reference on SO_Cd_Nazione. That column is also the first half of
		/// Ref_SO_Cd_Provincia's composite key.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_SO_Nazione", Storage="_Ref_SO_Cd_Nazione", ThisKey="SO_Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_SO_Cd_Nazione
		{
			get
			{
				return this._Ref_SO_Cd_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_SO_Cd_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SO_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SO_Cd_Nazione");
					if ((previousValue != null))
					{
						this._Ref_SO_Cd_Nazione.Entity = null;
						previousValue.Set_CF_SO_Cd_Nazione.Remove(this);
					}
					this._Ref_SO_Cd_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF_SO_Cd_Nazione.Add(this);
						// Writes the same field Ref_SO_Cd_Provincia sets from its province's
						// Cd_Nazione, and leaves that province reference as it was.
						this._SO_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._SO_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_SO_Cd_Nazione");
				}
			}
		}
		
		/// <summary>
		/// Optional ParcT parent on Cd_ParcT; association name FK_CF_Cd_ParcT.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Cd_ParcT", Storage="_Ref_ParcT", ThisKey="Cd_ParcT", OtherKey="Cd_ParcT", IsForeignKey=true)]
		public ParcT Ref_ParcT
		{
			get
			{
				return this._Ref_ParcT.Entity;
			}
			set
			{
				ParcT previousValue = this._Ref_ParcT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ParcT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ParcT");
					if ((previousValue != null))
					{
						this._Ref_ParcT.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_ParcT.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_ParcT = value.Cd_ParcT;
					}
					else
					{
						this._Cd_ParcT = default(string);
					}
					this.SendPropertyChanged("Ref_ParcT");
				}
			}
		}
		
		/// <summary>
		/// Optional PG parent on Cd_PG, tracked in PG.Set_CF.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
		public PG Ref_PG
		{
			get
			{
				return this._Ref_PG.Entity;
			}
			set
			{
				PG previousValue = this._Ref_PG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PG");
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
		/// Provincia matched on a two-part key. ThisKey and OtherKey pair their columns by
		/// position: Cd_Nazione with Cd_Nazione and Cd_Provincia with Cd_Provincia.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Both halves come from the same Provincia, so the pair always describes
						// an existing parent. For example, a province with nation N and code P
						// leaves N and P in the two fields.
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						// Clearing the province also nulls _Cd_Nazione, which empties
						// Ref_Nazione's key column while its cached Nazione stays as it was.
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
		
		/// <summary>
		/// Destination province, keyed by Cd_Nazione_Destinazione and Cd_Provincia_Destinazione
		/// against Provincia's Cd_Nazione and Cd_Provincia.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia_Destinazione", Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Destinazione
		{
			get
			{
				return this._Ref_Provincia_Destinazione.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Destinazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia_Destinazione");
					if ((previousValue != null))
					{
						this._Ref_Provincia_Destinazione.Entity = null;
						previousValue.Set_CF_Destinazione.Remove(this);
					}
					this._Ref_Provincia_Destinazione.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Destinazione.Add(this);
						// Overwrites the destination country code that Ref_Nazione_Destinazione
						// also manages.
						this._Cd_Nazione_Destinazione = value.Cd_Nazione;
						this._Cd_Provincia_Destinazione = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione_Destinazione = default(string);
						this._Cd_Provincia_Destinazione = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Destinazione");
				}
			}
		}
		
		/// <summary>
		/// Origin province on the pair Cd_Nazione_Origine and Cd_Provincia_Origine, collected in
		/// Provincia.Set_CF_Origine.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia_Origine", Storage="_Ref_Provincia_Origine", ThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Origine
		{
			get
			{
				return this._Ref_Provincia_Origine.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Origine.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia_Origine");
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
						// Setting null removes the origin country code as well as the province.
						this._Cd_Nazione_Origine = default(string);
						this._Cd_Provincia_Origine = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Origine");
				}
			}
		}
		
		/// <summary>
		/// Province reference on the SO_ pair of columns, collected in
		/// Provincia.Set_CF_SO_Cd_Provincia.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_SO_Provincia", Storage="_Ref_SO_Cd_Provincia", ThisKey="SO_Cd_Nazione,SO_Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_SO_Cd_Provincia
		{
			get
			{
				return this._Ref_SO_Cd_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_SO_Cd_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SO_Cd_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SO_Cd_Provincia");
					if ((previousValue != null))
					{
						this._Ref_SO_Cd_Provincia.Entity = null;
						previousValue.Set_CF_SO_Cd_Provincia.Remove(this);
					}
					this._Ref_SO_Cd_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_CF_SO_Cd_Provincia.Add(this);
						// The country half is copied as well, so SO_Cd_Nazione always matches the
						// chosen province after this assignment.
						this._SO_Cd_Nazione = value.Cd_Nazione;
						this._SO_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._SO_Cd_Nazione = default(string);
						this._SO_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_SO_Cd_Provincia");
				}
			}
		}
		
		/// <summary>
		/// Optional ReverseCharge parent on Cd_ReverseCharge.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CD_ReverseCharge", Storage="_Ref_ReverseCharge", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge", IsForeignKey=true)]
		public ReverseCharge Ref_ReverseCharge
		{
			get
			{
				return this._Ref_ReverseCharge.Entity;
			}
			set
			{
				ReverseCharge previousValue = this._Ref_ReverseCharge.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ReverseCharge.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ReverseCharge");
					if ((previousValue != null))
					{
						this._Ref_ReverseCharge.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_ReverseCharge.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_ReverseCharge = value.Cd_ReverseCharge;
					}
					else
					{
						this._Cd_ReverseCharge = default(string);
					}
					this.SendPropertyChanged("Ref_ReverseCharge");
				}
			}
		}
		
		/// <summary>
		/// Optional SL parent on Cd_SL, kept in SL.Set_CF.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey=true)]
		public SL Ref_SL
		{
			get
			{
				return this._Ref_SL.Entity;
			}
			set
			{
				SL previousValue = this._Ref_SL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SL");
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
		/// VL parent on Cd_VL, flagged IsNullable=false, although the setter still accepts null.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		[AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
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
						// Null leaves a null Cd_VL, since the key is a string.
						this._Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		/// <summary>
		/// One-to-one RAAnagrafe row matched by this CF's Cd_CF. It has no IsForeignKey, so CF is
		/// the side being referenced, and, unlike the Ref_ properties, it is not excluded from
		/// JSON.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_CF", Storage="_Ext_RAAnagrafe", ThisKey="Cd_CF", OtherKey="Cd_CF", IsUnique=true)]
		public RAAnagrafe Ext_RAAnagrafe
		{
			get
			{
				return this._Ext_RAAnagrafe.Entity;
			}
			set
			{
				RAAnagrafe previousValue = this._Ext_RAAnagrafe.Entity;
				if (((previousValue != value) 
							|| (this._Ext_RAAnagrafe.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ext_RAAnagrafe");
					if ((previousValue != null))
					{
						// The link is cleared on this side first, so that if the old row's Ref_CF
						// setter calls back here with null, it finds nothing to change.
						this._Ext_RAAnagrafe.Entity = null;
						previousValue.Ref_CF = null;
					}
					this._Ext_RAAnagrafe.Entity = value;
					if ((value != null))
					{
						// No key is written on CF here; the RAAnagrafe side is made to point at
						// this CF, and any key it keeps is handled by its own Ref_CF setter.
						value.Ref_CF = this;
					}
					this.SendPropertyChanged("Ext_RAAnagrafe");
				}
			}
		}
		
		/// <summary>
		/// Agente rows whose Cd_CF_For equals this CF's Cd_CF, which makes this the inverse of an
		/// Agente reference keyed on Cd_CF_For.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Agente_CF_For", Storage="_Set_Agente_For", ThisKey="Cd_CF", OtherKey="Cd_CF_For")]
		public EntitySet<Agente> Set_Agente_For
		{
			get
			{
				return this._Set_Agente_For;
			}
			set
			{
				// EntitySet.Assign swaps the contents rather than the EntitySet instance, so
				// references already held to Set_Agente_For stay valid.
				this._Set_Agente_For.Assign(value);
			}
		}
		
		/// <summary>
		/// AliquotaCodFE rows whose Cd_CF matches this CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AliquotaCodFE_CF", Storage="_Set_AliquotaCodFE", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<AliquotaCodFE> Set_AliquotaCodFE
		{
			get
			{
				return this._Set_AliquotaCodFE;
			}
			set
			{
				// Replaces the whole membership with the given entities instead of merging them.
				this._Set_AliquotaCodFE.Assign(value);
			}
		}
		
		/// <summary>
		/// ARCodCF rows linked to this CF through Cd_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARCodCF_CF", Storage="_Set_ARCodCF", ThisKey="Cd_CF", OtherKey="Cd_CF")]
		public EntitySet<ARCodCF> Set_ARCodCF
		{
			get
			{
				return this._Set_ARCodCF;
			}
			set
			{
				// Same Assign semantics as the other collections: the EntitySet object is kept and
				// only its members change.
				this._Set_ARCodCF.Assign(value);
			}
		}

		/// <summary>
		/// Points a newly added Agente's Ref_CF_For at this CF, so the child's reference and key
		/// follow its membership in Set_Agente_For.
		/// </summary>
		private void attach_Agente_For(Agente entity)
		{
			this.SendPropertyChanging("Ref_CF_For");
			// Done through the child's property rather than its key field, so any notifications
			// and key copying in that setter also run.
			entity.Ref_CF_For = this;
		}
		
		/// <summary>
		/// Counterpart for a removed Agente: its Ref_CF_For is set to null instead of being left on
		/// this CF.
		/// </summary>
		private void detach_Agente_For(Agente entity)
		{
			this.SendPropertyChanging("Ref_CF_For");
			entity.Ref_CF_For = null;
		}
		
		/// <summary>
		/// Makes an added AliquotaCodFE refer to this CF through its Ref_CF.
		/// </summary>
		private void attach_AliquotaCodFE(AliquotaCodFE entity)
		{
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		/// <summary>
		/// Unhooks a removed AliquotaCodFE by setting its Ref_CF to null.
		/// </summary>
		private void detach_AliquotaCodFE(AliquotaCodFE entity)
		{
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}
		
		/// <summary>
		/// Makes an added ARCodCF refer to this CF.
		/// </summary>
		private void attach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = this;
		}
		
		/// <summary>
		/// Sets a removed ARCodCF's Ref_CF to null; the notification is raised first, as in the
		/// other helpers.
		/// </summary>
		private void detach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging("Ref_CF");
			entity.Ref_CF = null;
		}
	}
}
#pragma warning restore 1591
