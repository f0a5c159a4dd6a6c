/*
 * Holds part of the LINQ to SQL mapping for the CF entity: the row version column, a routine that
 * copies computed values into stored properties, and the navigation properties that point from a
 * CF row to its parent rows. Each Ref_ setter keeps three things in step: the EntityRef backing
 * field, the parent's child collection (Set_CF or a role-specific set such as Set_CF_1 or
 * Set_CF_Banca), and the scalar key fields listed in the Association ThisKey. Change tracking is
 * told before and after every effective change, through SendPropertyChanging and then
 * SendPropertyChanged, so it can record the old state before the new one is written. Several
 * references share key fields, so setting one of them can rewrite keys that another reference also
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.XPath;

using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace Tornenix.ERP.DBM
{
	#region CF
	public partial class CF : Tornenix.DBM.DbmEntity
	{
	
		/// <summary>
		/// Row version column. The database generates the value, and AutoSync.Always reads it back
		/// after each insert and update. IsVersion makes it the concurrency token, so an update
		/// made against a stale timestamp is reported by LINQ to SQL as a change conflict instead
		/// of overwriting newer data.
		/// </summary>
		[System.Data.Linq.Mapping.Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsVersion = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged), ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Notifications and the store happen only when the value differs. This is the
				// three-argument SendPropertyChanging, which passes the old and new values; the
				// association setters below pass only the property name.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		
		/// <summary>
		/// Overwrites ten stored properties with their _Computed counterparts, in the order listed.
		/// The stored values change only when this runs. Among them, TipoCF_1 is the first half of
		/// the key behind Ref_CFStato, so refresh before relying on that reference's key.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			this.Cd_AbiCab = this.Cd_AbiCab_Computed;
			this.Cd_NazioneProvincia = this.Cd_NazioneProvincia_Computed;
			this.Cliente = this.Cliente_Computed;
			this.ContoCorrente = this.ContoCorrente_Computed;
			this.Fornitore = this.Fornitore_Computed;
			this.ProspectCliente = this.ProspectCliente_Computed;
			this.ProspectFornitore = this.ProspectFornitore_Computed;
			this.TipoCF = this.TipoCF_Computed;
			// Refreshing TipoCF_1 also updates the TipoCF half of the Ref_CFStato key, because the
			// Ref_CFStato setter copies only Cd_CFStato.
			this.TipoCF_1 = this.TipoCF_1_Computed;
			this.UE = this.UE_Computed;
		}
		
		#region Parents
		


        /// <summary>
        /// JsonIgnore stops Newtonsoft serialization from following the link up to the parent,
        /// whose Set_CF collection contains this row again. The Association attribute maps
        /// Cd_AE_NaturaGiuridica to the parent's key of the same name. AssociationEx marks the link
        /// as optional, which matches the setter clearing the key when given null.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_AE_NaturaGiuridica", Storage = "_Ref_AE_NaturaGiuridica", ThisKey = "Cd_AE_NaturaGiuridica", OtherKey = "Cd_AE_NaturaGiuridica", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.AE_NaturaGiuridica Ref_AE_NaturaGiuridica
		{
			get
			{
				// Reads through the EntityRef, so a parent that has not been fetched yet may be
				// loaded on first access, depending on how the context is configured.
				return this._Ref_AE_NaturaGiuridica.Entity;
			}
			set
			{
				DBM.AE_NaturaGiuridica previousValue = this._Ref_AE_NaturaGiuridica.Entity;
				// The body runs when the parent changes, or when the EntityRef has never been
				// loaded or assigned. Example: on a new CF, assigning null finds previous == value
				// == null but HasLoadedOrAssignedValue false, so it still goes through, marks the
				// reference as assigned and writes a null key.
				if (((previousValue != value) 
							|| (this._Ref_AE_NaturaGiuridica.HasLoadedOrAssignedValue == false)))
				{
					// Raised before any field changes, so tracking captures the row in its
					// original state.
					this.SendPropertyChanging(nameof(Ref_AE_NaturaGiuridica));
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// Set_CF, so the old parent's collection is updated while this row no
						// longer points at it.
						this._Ref_AE_NaturaGiuridica.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_AE_NaturaGiuridica.Entity = value;
					if ((value != null))
					{
						// Adding the row to the new parent's collection keeps the parent's side of
						// the link in step with the reference just set.
						value.Set_CF.Add(this);
						// The key field is written directly, not through its property, so it
						// follows the new parent's key without a separate notification for
						// Cd_AE_NaturaGiuridica.
						this._Cd_AE_NaturaGiuridica = value.Cd_AE_NaturaGiuridica;
					}
					else
					{
						// A null parent leaves a null key, default(string), which the nullable
						// foreign key allows.
						this._Cd_AE_NaturaGiuridica = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_AE_NaturaGiuridica));
				}
			}
		}

        /// <summary>
        /// First of two links to Agente. Both use Agente's single Cd_Agente key but keep separate
        /// keys here (Cd_Agente_1, Cd_Agente_2) and separate parent collections (Set_CF_1,
        /// Set_CF_2), so one agent can hold a row in either role or in both.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_Agente_1", Storage = "_Ref_Agente_1", ThisKey = "Cd_Agente_1", OtherKey = "Cd_Agente", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.Agente Ref_Agente_1
		{
			get
			{
				return this._Ref_Agente_1.Entity;
			}
			set
			{
				DBM.Agente previousValue = this._Ref_Agente_1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Agente_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_Agente_1));
					if ((previousValue != null))
					{
						this._Ref_Agente_1.Entity = null;
						// Only Set_CF_1 changes, so the row stays listed in Set_CF_2 if the same
						// agent also fills the second role.
						previousValue.Set_CF_1.Remove(this);
					}
					this._Ref_Agente_1.Entity = value;
					if ((value != null))
					{
						value.Set_CF_1.Add(this);
						// The parent's Cd_Agente is copied into Cd_Agente_1; the key names differ
						// because ThisKey and OtherKey differ.
						this._Cd_Agente_1 = value.Cd_Agente;
					}
					else
					{
						this._Cd_Agente_1 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_Agente_1));
				}
			}
		}

        /// <summary>
        /// Second role on Agente, a mirror of Ref_Agente_1 with Cd_Agente_2 as key and Set_CF_2 as
        /// the parent collection.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_Agente_2", Storage = "_Ref_Agente_2", ThisKey = "Cd_Agente_2", OtherKey = "Cd_Agente", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.Agente Ref_Agente_2
		{
			get
			{
				return this._Ref_Agente_2.Entity;
			}
			set
			{
				DBM.Agente previousValue = this._Ref_Agente_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Agente_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_Agente_2));
					if ((previousValue != null))
					{
						this._Ref_Agente_2.Entity = null;
						previousValue.Set_CF_2.Remove(this);
					}
					this._Ref_Agente_2.Entity = value;
					if ((value != null))
					{
						value.Set_CF_2.Add(this);
						this._Cd_Agente_2 = value.Cd_Agente;
					}
					else
					{
						this._Cd_Agente_2 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_Agente_2));
				}
			}
		}

        /// <summary>
        /// Optional link to Aliquota on Cd_Aliquota. It follows the same detach, attach and
        /// key-copy order as Ref_AE_NaturaGiuridica.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				DBM.Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_Aliquota));
					if ((previousValue != null))
					{
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_Aliquota));
				}
			}
		}

        /// <summary>
        /// Optional link to CACda on Cd_CACda, listed in the parent's Set_CF.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CACda", Storage = "_Ref_CACda", ThisKey = "Cd_CACda", OtherKey = "Cd_CACda", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				DBM.CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CACda));
					if ((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CACda));
				}
			}
		}

        /// <summary>
        /// Links to another CF row. Cd_CF_Fatt on this row takes the parent's Cd_CF. The parent's
        /// Set_CF_Fatt lists every row that points at it this way.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CF_Fatt", Storage = "_Ref_CF_Fatt", ThisKey = "Cd_CF_Fatt", OtherKey = "Cd_CF", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CF Ref_CF_Fatt
		{
			get
			{
				return this._Ref_CF_Fatt.Entity;
			}
			set
			{
				DBM.CF previousValue = this._Ref_CF_Fatt.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF_Fatt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CF_Fatt));
					if ((previousValue != null))
					{
						this._Ref_CF_Fatt.Entity = null;
						// Parent and child are both CF here, so Set_CF_Fatt always refers to the
						// parent's collection, not this row's own.
						previousValue.Set_CF_Fatt.Remove(this);
					}
					this._Ref_CF_Fatt.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Fatt.Add(this);
						// Example: assigning a CF whose Cd_CF is "X" stores "X" in Cd_CF_Fatt;
						// assigning null stores null.
						this._Cd_CF_Fatt = value.Cd_CF;
					}
					else
					{
						this._Cd_CF_Fatt = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CF_Fatt));
				}
			}
		}

        /// <summary>
        /// Top level of a three-level class key. Cd_CFClasse1 is also the first part of the keys
        /// behind Ref_CFClasse2 and Ref_CFClasse3.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFClasse1", Storage = "_Ref_CFClasse1", ThisKey = "Cd_CFClasse1", OtherKey = "Cd_CFClasse1", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFClasse1 Ref_CFClasse1
		{
			get
			{
				return this._Ref_CFClasse1.Entity;
			}
			set
			{
				DBM.CFClasse1 previousValue = this._Ref_CFClasse1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFClasse1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFClasse1));
					if ((previousValue != null))
					{
						this._Ref_CFClasse1.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFClasse1.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Writing Cd_CFClasse1 here leaves Cd_CFClasse2 and Cd_CFClasse3 as they
						// are, along with the deeper references.
						this._Cd_CFClasse1 = value.Cd_CFClasse1;
					}
					else
					{
						this._Cd_CFClasse1 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFClasse1));
				}
			}
		}

        /// <summary>
        /// Two-part key (Cd_CFClasse1, Cd_CFClasse2). The setter writes both parts, including the
        /// field shared with Ref_CFClasse1.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFClasse2", Storage = "_Ref_CFClasse2", ThisKey = "Cd_CFClasse1,Cd_CFClasse2", OtherKey = "Cd_CFClasse1,Cd_CFClasse2", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFClasse2 Ref_CFClasse2
		{
			get
			{
				return this._Ref_CFClasse2.Entity;
			}
			set
			{
				DBM.CFClasse2 previousValue = this._Ref_CFClasse2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFClasse2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFClasse2));
					if ((previousValue != null))
					{
						this._Ref_CFClasse2.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFClasse2.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// Both key parts come from the same parent, so the pair always matches a
						// single CFClasse2 row. The Ref_CFClasse1 reference object itself is not
						// touched.
						this._Cd_CFClasse1 = value.Cd_CFClasse1;
						this._Cd_CFClasse2 = value.Cd_CFClasse2;
					}
					else
					{
						// Clearing this link also nulls Cd_CFClasse1, the key Ref_CFClasse1 maps
						// to.
						this._Cd_CFClasse1 = default(string);
						this._Cd_CFClasse2 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFClasse2));
				}
			}
		}

        /// <summary>
        /// Three-part key. Setting it overwrites all of Cd_CFClasse1, Cd_CFClasse2 and
        /// Cd_CFClasse3, so it should be assigned after any shallower class reference when both are
        /// set.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFClasse3", Storage = "_Ref_CFClasse3", ThisKey = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", OtherKey = "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFClasse3 Ref_CFClasse3
		{
			get
			{
				return this._Ref_CFClasse3.Entity;
			}
			set
			{
				DBM.CFClasse3 previousValue = this._Ref_CFClasse3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFClasse3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFClasse3));
					if ((previousValue != null))
					{
						this._Ref_CFClasse3.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFClasse3.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CFClasse1 = value.Cd_CFClasse1;
						this._Cd_CFClasse2 = value.Cd_CFClasse2;
						// Example: a parent with keys ("A","B","C") leaves these fields as
						// "A","B","C", whatever Ref_CFClasse1 or Ref_CFClasse2 were set to
						// earlier.
						this._Cd_CFClasse3 = value.Cd_CFClasse3;
					}
					else
					{
						// A null parent clears all three key parts, including those shared with
						// the shallower class links.
						this._Cd_CFClasse1 = default(string);
						this._Cd_CFClasse2 = default(string);
						this._Cd_CFClasse3 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFClasse3));
				}
			}
		}

        /// <summary>
        /// Top of the three-level group key, which works like the class hierarchy above.
        /// Cd_CFGruppo1 is shared with Ref_CFGruppo2 and Ref_CFGruppo3.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFGruppo1", Storage = "_Ref_CFGruppo1", ThisKey = "Cd_CFGruppo1", OtherKey = "Cd_CFGruppo1", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFGruppo1 Ref_CFGruppo1
		{
			get
			{
				return this._Ref_CFGruppo1.Entity;
			}
			set
			{
				DBM.CFGruppo1 previousValue = this._Ref_CFGruppo1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFGruppo1));
					if ((previousValue != null))
					{
						this._Ref_CFGruppo1.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFGruppo1));
				}
			}
		}

        /// <summary>
        /// Two-part group key. The setter rewrites Cd_CFGruppo1 as well as Cd_CFGruppo2.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFGruppo2", Storage = "_Ref_CFGruppo2", ThisKey = "Cd_CFGruppo1,Cd_CFGruppo2", OtherKey = "Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFGruppo2 Ref_CFGruppo2
		{
			get
			{
				return this._Ref_CFGruppo2.Entity;
			}
			set
			{
				DBM.CFGruppo2 previousValue = this._Ref_CFGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFGruppo2));
					if ((previousValue != null))
					{
						this._Ref_CFGruppo2.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
					}
					else
					{
						// Clearing nulls both parts, including the key Ref_CFGruppo1 maps to.
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFGruppo2));
				}
			}
		}

        /// <summary>
        /// Three-part group key. It rewrites every group key field, so the last group reference
        /// assigned decides all the stored values.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFGruppo3", Storage = "_Ref_CFGruppo3", ThisKey = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFGruppo3 Ref_CFGruppo3
		{
			get
			{
				return this._Ref_CFGruppo3.Entity;
			}
			set
			{
				DBM.CFGruppo3 previousValue = this._Ref_CFGruppo3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFGruppo3));
					if ((previousValue != null))
					{
						this._Ref_CFGruppo3.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
						this._Cd_CFGruppo3 = value.Cd_CFGruppo3;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
						this._Cd_CFGruppo2 = default(string);
						this._Cd_CFGruppo3 = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFGruppo3));
				}
			}
		}

        /// <summary>
        /// Optional link to CFSettore on Cd_CFSettore, listed in the parent's Set_CF.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFSettore", Storage = "_Ref_CFSettore", ThisKey = "Cd_CFSettore", OtherKey = "Cd_CFSettore", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFSettore Ref_CFSettore
		{
			get
			{
				return this._Ref_CFSettore.Entity;
			}
			set
			{
				DBM.CFSettore previousValue = this._Ref_CFSettore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFSettore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFSettore));
					if ((previousValue != null))
					{
						this._Ref_CFSettore.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFSettore.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CFSettore = value.Cd_CFSettore;
					}
					else
					{
						this._Cd_CFSettore = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFSettore));
				}
			}
		}

        /// <summary>
        /// The key is (TipoCF_1, Cd_CFStato) against the parent's (TipoCF, Cd_CFStato). Unlike the
        /// other composite links, the setter copies only the second part.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFStato", Storage = "_Ref_CFStato", ThisKey = "TipoCF_1,Cd_CFStato", OtherKey = "TipoCF,Cd_CFStato", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFStato Ref_CFStato
		{
			get
			{
				return this._Ref_CFStato.Entity;
			}
			set
			{
				DBM.CFStato previousValue = this._Ref_CFStato.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFStato.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFStato));
					if ((previousValue != null))
					{
						this._Ref_CFStato.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFStato.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						// TipoCF_1 is not taken from the parent. It keeps whatever
						// RefreshComputedProperties last set, so the stored pair can point at a
						// different CFStato row if TipoCF_1 and value.TipoCF differ.
						this._Cd_CFStato = value.Cd_CFStato;
					}
					else
					{
						// Clearing nulls only Cd_CFStato; TipoCF_1 stays as it is.
						this._Cd_CFStato = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFStato));
				}
			}
		}

        /// <summary>
        /// Optional link to CFZona on Cd_CFZona.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CFZona", Storage = "_Ref_CFZona", ThisKey = "Cd_CFZona", OtherKey = "Cd_CFZona", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CFZona Ref_CFZona
		{
			get
			{
				return this._Ref_CFZona.Entity;
			}
			set
			{
				DBM.CFZona previousValue = this._Ref_CFZona.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFZona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CFZona));
					if ((previousValue != null))
					{
						this._Ref_CFZona.Entity = null;
						previousValue.Set_CF.Remove(this);
					}
					this._Ref_CFZona.Entity = value;
					if ((value != null))
					{
						value.Set_CF.Add(this);
						this._Cd_CFZona = value.Cd_CFZona;
					}
					else
					{
						this._Cd_CFZona = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CFZona));
				}
			}
		}

        /// <summary>
        /// First of three links to CGConto, all aimed at the parent's Cd_CGConto. Each role has its
        /// own key field (here Cd_CGConto_Banca) and its own parent collection (Set_CF_Banca), so
        /// the same account can sit in several roles at once.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CGConto_Banca", Storage = "_Ref_CGConto_Banca", ThisKey = "Cd_CGConto_Banca", OtherKey = "Cd_CGConto", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CGConto Ref_CGConto_Banca
		{
			get
			{
				return this._Ref_CGConto_Banca.Entity;
			}
			set
			{
				DBM.CGConto previousValue = this._Ref_CGConto_Banca.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CGConto_Banca));
					if ((previousValue != null))
					{
						this._Ref_CGConto_Banca.Entity = null;
						// Only the Banca collection of the old account changes, so the row's
						// membership through Mastro or Merce stays as it is.
						previousValue.Set_CF_Banca.Remove(this);
					}
					this._Ref_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_CF_Banca.Add(this);
						this._Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Banca = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CGConto_Banca));
				}
			}
		}

        /// <summary>
        /// Mastro role on CGConto, with Cd_CGConto_Mastro as key and Set_CF_Mastro as the parent
        /// collection.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CGConto_Mastro", Storage = "_Ref_CGConto_Mastro", ThisKey = "Cd_CGConto_Mastro", OtherKey = "Cd_CGConto", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CGConto Ref_CGConto_Mastro
		{
			get
			{
				return this._Ref_CGConto_Mastro.Entity;
			}
			set
			{
				DBM.CGConto previousValue = this._Ref_CGConto_Mastro.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Mastro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CGConto_Mastro));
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
					this.SendPropertyChanged(nameof(Ref_CGConto_Mastro));
				}
			}
		}

        /// <summary>
        /// Merce role on CGConto, with Cd_CGConto_Merce as key and Set_CF_Merce as the parent
        /// collection.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CGConto_Merce", Storage = "_Ref_CGConto_Merce", ThisKey = "Cd_CGConto_Merce", OtherKey = "Cd_CGConto", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CGConto Ref_CGConto_Merce
		{
			get
			{
				return this._Ref_CGConto_Merce.Entity;
			}
			set
			{
				DBM.CGConto previousValue = this._Ref_CGConto_Merce.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Merce.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_CGConto_Merce));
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
					this.SendPropertyChanged(nameof(Ref_CGConto_Merce));
				}
			}
		}

        /// <summary>
        /// Link to CN through the FTE_Cd_CN column, not a Cd_-prefixed one. The storage field and
        /// property are named after that column, and the parent lists the row in Set_CF_FTE_Cd_CN.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_CN", Storage = "_Ref_FTE_Cd_CN", ThisKey = "FTE_Cd_CN", OtherKey = "Cd_CN", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.CN Ref_FTE_Cd_CN
		{
			get
			{
				return this._Ref_FTE_Cd_CN.Entity;
			}
			set
			{
				DBM.CN previousValue = this._Ref_FTE_Cd_CN.Entity;
				if (((previousValue != value) 
							|| (this._Ref_FTE_Cd_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_FTE_Cd_CN));
					if ((previousValue != null))
					{
						this._Ref_FTE_Cd_CN.Entity = null;
						previousValue.Set_CF_FTE_Cd_CN.Remove(this);
					}
					this._Ref_FTE_Cd_CN.Entity = value;
					if ((value != null))
					{
						value.Set_CF_FTE_Cd_CN.Add(this);
						// The parent's Cd_CN is stored in FTE_Cd_CN, so any code that reads the
						// key must use this column name.
						this._FTE_Cd_CN = value.Cd_CN;
					}
					else
					{
						this._FTE_Cd_CN = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_FTE_Cd_CN));
				}
			}
		}

        /// <summary>
        /// Optional link to DOPorto on Cd_DOPorto.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_DOPorto", Storage = "_Ref_DOPorto", ThisKey = "Cd_DOPorto", OtherKey = "Cd_DOPorto", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.DOPorto Ref_DOPorto
		{
			get
			{
				return this._Ref_DOPorto.Entity;
			}
			set
			{
				DBM.DOPorto previousValue = this._Ref_DOPorto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOPorto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_DOPorto));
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
					this.SendPropertyChanged(nameof(Ref_DOPorto));
				}
			}
		}

        /// <summary>
        /// Optional link to DOSped on Cd_DOSped.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_DOSped", Storage = "_Ref_DOSped", ThisKey = "Cd_DOSped", OtherKey = "Cd_DOSped", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.DOSped Ref_DOSped
		{
			get
			{
				return this._Ref_DOSped.Entity;
			}
			set
			{
				DBM.DOSped previousValue = this._Ref_DOSped.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSped.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_DOSped));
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
					this.SendPropertyChanged(nameof(Ref_DOSped));
				}
			}
		}

        /// <summary>
        /// Optional link to DOVettore on Cd_DOVettore.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_DOVettore", Storage = "_Ref_DOVettore", ThisKey = "Cd_DOVettore", OtherKey = "Cd_DOVettore", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.DOVettore Ref_DOVettore
		{
			get
			{
				return this._Ref_DOVettore.Entity;
			}
			set
			{
				DBM.DOVettore previousValue = this._Ref_DOVettore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOVettore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_DOVettore));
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
					this.SendPropertyChanged(nameof(Ref_DOVettore));
				}
			}
		}

        /// <summary>
        /// Optional link to F24Comune on Cd_F24Comune, using the same detach, attach and key-copy
        /// order as the other parents.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name = "FK_CF_F24Comune", Storage = "_Ref_F24Comune", ThisKey = "Cd_F24Comune", OtherKey = "Cd_F24Comune", IsForeignKey = true), AssociationEx(IsNullable=true)]
		public DBM.F24Comune Ref_F24Comune
		{
			get
			{
				return this._Ref_F24Comune.Entity;
			}
			set
			{
				DBM.F24Comune previousValue = this._Ref_F24Comune.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24Comune.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_F24Comune));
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
					// Changed is raised last, once the reference, both collections and the key
					// agree.
					this.SendPropertyChanged(nameof(Ref_F24Comune));
				}
			}
		}
		

		#endregion // Parents
	}
	#endregion // CF
}
