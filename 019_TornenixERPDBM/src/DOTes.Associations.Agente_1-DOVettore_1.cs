/*
 * Keeps each foreign-key reference of a DOTes record in step with the key column behind it and
 * with the matching collection on the referenced entity. Every navigation property wraps a
 * System.Data.Linq EntityRef storage field, and the getter returns its Entity. The setter runs
 * only when the target changes or nothing has been loaded or assigned yet. It then raises the
 * changing notification, unhooks this record from the old parent's collection, stores the new
 * target, adds this record to the new parent's collection, copies the parent's key into the local
 * key field or fields, and raises the changed notification. A null target writes the key type's
 * default, which is null for both the string keys and the int? key. Ref_CF, Ref_CFDest and
 * Ref_CFSede all write _Cd_CF, so they share that column.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Newtonsoft.Json;

	public partial class DOTes : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity {
		
		/// <summary>
		/// Maps Cd_Agente_1 on this record to Cd_Agente on Agente. JsonIgnore keeps the object out
		/// of Newtonsoft output, so a serialized record carries only Cd_Agente_1. Serialization
		/// also does not walk back into the agent's Set_DOTes_1, which lists this record.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public Agente Ref_Agente_1
		{
			get
			{
				// Reading Entity on an EntityRef can trigger a deferred load of the agent when
				// nothing has been loaded or assigned yet.
				return this._Ref_Agente_1.Entity;
			}
			set
			{
				// Kept so the old agent can be unhooked after the reference has been replaced.
				Agente previousValue = this._Ref_Agente_1.Entity;
				// Uses reference comparison. Assigning the same agent again does nothing, unless
				// the reference has never been loaded or assigned; in that case the full path
				// runs, so the key and the inverse collection are written at least once.
				if (((previousValue != value) 
							|| (this._Ref_Agente_1.HasLoadedOrAssignedValue == false)))
				{
					// Raised before any field changes, so listeners can still see the old state;
					// SendPropertyChanging comes from the DbmEntity base.
					this.SendPropertyChanging("Ref_Agente_1");
					if ((previousValue != null))
					{
						// The reference is nulled before the old collection drops this record. If
						// that removal calls back into this setter with null, previousValue and
						// value are both null and the reference already counts as assigned. The
						// re-entrant call therefore changes nothing.
						this._Ref_Agente_1.Entity = null;
						// Set_DOTes_1 is the inverse of this role only. Ref_Agente_2 uses
						// Set_DOTes_2, so an agent that fills both roles appears in both sets.
						previousValue.Set_DOTes_1.Remove(this);
					}
					this._Ref_Agente_1.Entity = value;
					if ((value != null))
					{
						// Added after Entity is set. A callback from Add that assigns this
						// property again sees value equal to the current reference and stops.
						value.Set_DOTes_1.Add(this);
						// Writes the backing field directly rather than going through a
						// Cd_Agente_1 setter. Assigning an agent whose Cd_Agente is "A01" leaves
						// _Cd_Agente_1 as "A01".
						this._Cd_Agente_1 = value.Cd_Agente;
					}
					else
					{
						// default(string) is null, so clearing the reference leaves the column
						// null, as the IsNullable=true marking allows.
						this._Cd_Agente_1 = default(string);
					}
					// Fired last, once the reference, both collections and the key agree.
					this.SendPropertyChanged("Ref_Agente_1");
				}
			}
		}
		
		/// <summary>
		/// Same flow as Ref_Agente_1 for the second agent column: Cd_Agente_2 points at
		/// Agente.Cd_Agente, and the inverse collection is Set_DOTes_2.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public Agente Ref_Agente_2
		{
			get
			{
				return this._Ref_Agente_2.Entity;
			}
			set
			{
				Agente previousValue = this._Ref_Agente_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Agente_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Agente_2");
					if ((previousValue != null))
					{
						this._Ref_Agente_2.Entity = null;
						// Only the second-role set of the old agent is touched; its Set_DOTes_1
						// keeps this record if Ref_Agente_1 still points at that agent.
						previousValue.Set_DOTes_2.Remove(this);
					}
					this._Ref_Agente_2.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_2.Add(this);
						// Overwrites only _Cd_Agente_2; the first agent column keeps its own
						// value.
						this._Cd_Agente_2 = value.Cd_Agente;
					}
					else
					{
						this._Cd_Agente_2 = default(string);
					}
					this.SendPropertyChanged("Ref_Agente_2");
				}
			}
		}
		
		/// <summary>
		/// Links Cd_Aliquota_E to Aliquota.Cd_Aliquota, with Set_DOTes_E on the Aliquota as the
		/// inverse collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public Aliquota Ref_Aliquota_E
		{
			get
			{
				return this._Ref_Aliquota_E.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota_E.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_E.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota_E");
					if ((previousValue != null))
					{
						this._Ref_Aliquota_E.Entity = null;
						previousValue.Set_DOTes_E.Remove(this);
					}
					this._Ref_Aliquota_E.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_E.Add(this);
						// Copies the Aliquota's key so that the column and the object stay equal
						// until one of them is changed on its own.
						this._Cd_Aliquota_E = value.Cd_Aliquota;
					}
					else
					{
						// A null Aliquota leaves Cd_Aliquota_E null.
						this._Cd_Aliquota_E = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_E");
				}
			}
		}
		
		/// <summary>
		/// The referenced type is Banca, but the key pair is Cd_CGConto_Banca here against
		/// Cd_CGConto there. The inverse collection is Set_DOTes_CGConto_Banca.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public Banca Ref_CGConto_Banca
		{
			get
			{
				return this._Ref_CGConto_Banca.Entity;
			}
			set
			{
				Banca previousValue = this._Ref_CGConto_Banca.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto_Banca");
					if ((previousValue != null))
					{
						this._Ref_CGConto_Banca.Entity = null;
						previousValue.Set_DOTes_CGConto_Banca.Remove(this);
					}
					this._Ref_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_CGConto_Banca.Add(this);
						// The key comes from the Banca's Cd_CGConto, not from a property named
						// after Banca.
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
		/// The only CF role marked IsNullable=false, yet the setter itself still accepts null and
		/// then writes null to _Cd_CF. Set_DOTes on CF is its inverse.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// _Cd_CF is also half of the composite keys of Ref_CFDest and Ref_CFSede.
						// Writing it here leaves their stored entities as they were, so those
						// entities can carry a different Cd_CF.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// Clearing this reference also nulls the CF half of the destination and
						// site keys.
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		/// <summary>
		/// A second CF role with its own column, Cd_CF_Auto, and its own inverse, Set_DOTes_Auto,
		/// separate from the Set_DOTes used by Ref_CF.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CF_Auto", Storage="_Ref_CF_Auto", ThisKey="Cd_CF_Auto", OtherKey="Cd_CF", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public CF Ref_CF_Auto
		{
			get
			{
				return this._Ref_CF_Auto.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF_Auto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF_Auto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF_Auto");
					if ((previousValue != null))
					{
						this._Ref_CF_Auto.Entity = null;
						previousValue.Set_DOTes_Auto.Remove(this);
					}
					this._Ref_CF_Auto.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_Auto.Add(this);
						// Only Cd_CF_Auto changes; Cd_CF and Cd_CF_Fatt are not affected.
						this._Cd_CF_Auto = value.Cd_CF;
					}
					else
					{
						this._Cd_CF_Auto = default(string);
					}
					this.SendPropertyChanged("Ref_CF_Auto");
				}
			}
		}
		
		/// <summary>
		/// A third CF role, with column Cd_CF_Fatt and inverse collection Set_DOTes_Fatt. The same
		/// CF may appear in all three roles at once and is then listed in all three collections.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CF_Fatt", Storage="_Ref_CF_Fatt", ThisKey="Cd_CF_Fatt", OtherKey="Cd_CF", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public CF Ref_CF_Fatt
		{
			get
			{
				return this._Ref_CF_Fatt.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF_Fatt.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF_Fatt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF_Fatt");
					if ((previousValue != null))
					{
						this._Ref_CF_Fatt.Entity = null;
						previousValue.Set_DOTes_Fatt.Remove(this);
					}
					this._Ref_CF_Fatt.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_Fatt.Add(this);
						// Only Cd_CF_Fatt is written here.
						this._Cd_CF_Fatt = value.Cd_CF;
					}
					else
					{
						this._Cd_CF_Fatt = default(string);
					}
					this.SendPropertyChanged("Ref_CF_Fatt");
				}
			}
		}
		
		/// <summary>
		/// Composite association: the pair Cd_CF and Cd_CFDest must match the same pair on CFDest.
		/// The inverse collection is CFDest.Set_DOTes.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CFDest", Storage="_Ref_CFDest", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public CFDest Ref_CFDest
		{
			get
			{
				return this._Ref_CFDest.Entity;
			}
			set
			{
				CFDest previousValue = this._Ref_CFDest.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFDest.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFDest");
					if ((previousValue != null))
					{
						this._Ref_CFDest.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_CFDest.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Both key parts come from the CFDest. A CFDest with Cd_CF "C1" and
						// Cd_CFDest "D2" sets this record's _Cd_CF to "C1" and _Cd_CFDest to "D2".
						// This overwrites the column Ref_CF keys on without changing Ref_CF's
						// stored entity.
						this._Cd_CF = value.Cd_CF;
						this._Cd_CFDest = value.Cd_CFDest;
					}
					else
					{
						// Clearing the destination also nulls _Cd_CF, so the main CF column is
						// emptied along with it.
						this._Cd_CF = default(string);
						this._Cd_CFDest = default(string);
					}
					this.SendPropertyChanged("Ref_CFDest");
				}
			}
		}
		
		/// <summary>
		/// Composite association on Cd_CF and Cd_CFSede, built the same way as Ref_CFDest, with
		/// CFSede.Set_DOTes as the inverse collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CFSede", Storage="_Ref_CFSede", ThisKey="Cd_CF,Cd_CFSede", OtherKey="Cd_CF,Cd_CFSede", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public CFSede Ref_CFSede
		{
			get
			{
				return this._Ref_CFSede.Entity;
			}
			set
			{
				CFSede previousValue = this._Ref_CFSede.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFSede.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFSede");
					if ((previousValue != null))
					{
						this._Ref_CFSede.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_CFSede.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// As with the destination, both parts are copied, and _Cd_CF takes the
						// CFSede's value even if Ref_CF or Ref_CFDest point elsewhere.
						this._Cd_CF = value.Cd_CF;
						this._Cd_CFSede = value.Cd_CFSede;
					}
					else
					{
						// A null CFSede also nulls _Cd_CF, the column shared with Ref_CF and
						// Ref_CFDest.
						this._Cd_CF = default(string);
						this._Cd_CFSede = default(string);
					}
					this.SendPropertyChanged("Ref_CFSede");
				}
			}
		}
		
		/// <summary>
		/// Single-column link from Cd_CFZona to CFZona.Cd_CFZona; the inverse collection is
		/// CFZona.Set_DOTes.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public CFZona Ref_CFZona
		{
			get
			{
				return this._Ref_CFZona.Entity;
			}
			set
			{
				CFZona previousValue = this._Ref_CFZona.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CFZona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFZona");
					if ((previousValue != null))
					{
						this._Ref_CFZona.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_CFZona.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the CFZona as it stands when assigned.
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
		/// Single-column link from Cd_CN to CN.Cd_CN; the inverse collection is CN.Set_DOTes.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public CN Ref_CN
		{
			get
			{
				return this._Ref_CN.Entity;
			}
			set
			{
				CN previousValue = this._Ref_CN.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CN");
					if ((previousValue != null))
					{
						this._Ref_CN.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the CN.
						this._Cd_CN = value.Cd_CN;
					}
					else
					{
						this._Cd_CN = default(string);
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		/// <summary>
		/// Link from Cd_DO to DO.Cd_DO, marked IsNullable=false like Ref_CF. The setter still lets
		/// null through and then writes a null key.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			set
			{
				DO previousValue = this._Ref_DO.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DO");
					if ((previousValue != null))
					{
						this._Ref_DO.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_DO.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the DO; DO.Set_DOTes now holds this record.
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
		
		/// <summary>
		/// Link from Cd_DOAspBene to DOAspBene.Cd_DOAspBene, with DOAspBene.Set_DOTes as the
		/// inverse collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOAspBene", Storage="_Ref_DOAspBene", ThisKey="Cd_DOAspBene", OtherKey="Cd_DOAspBene", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOAspBene Ref_DOAspBene
		{
			get
			{
				return this._Ref_DOAspBene.Entity;
			}
			set
			{
				DOAspBene previousValue = this._Ref_DOAspBene.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOAspBene.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOAspBene");
					if ((previousValue != null))
					{
						this._Ref_DOAspBene.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_DOAspBene.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the DOAspBene.
						this._Cd_DOAspBene = value.Cd_DOAspBene;
					}
					else
					{
						this._Cd_DOAspBene = default(string);
					}
					this.SendPropertyChanged("Ref_DOAspBene");
				}
			}
		}
		
		/// <summary>
		/// Link from Cd_DOPorto to DOPorto.Cd_DOPorto, with DOPorto.Set_DOTes as the inverse
		/// collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOPorto", Storage="_Ref_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOPorto Ref_DOPorto
		{
			get
			{
				return this._Ref_DOPorto.Entity;
			}
			set
			{
				DOPorto previousValue = this._Ref_DOPorto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOPorto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOPorto");
					if ((previousValue != null))
					{
						this._Ref_DOPorto.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_DOPorto.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the DOPorto.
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
		/// First of five roles that point at DOSdTAnag, each through its own column and its own
		/// inverse set. Here the column is Cd_DOCaricatore, matched against Cd_DOSdTAnag, and the
		/// inverse set is Set_DoTes_Caricatore, spelled with "DoTes".
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOCaricatore", Storage="_Ref_DoCaricatore", ThisKey="Cd_DOCaricatore", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSdTAnag Ref_DoCaricatore
		{
			get
			{
				return this._Ref_DoCaricatore.Entity;
			}
			set
			{
				DOSdTAnag previousValue = this._Ref_DoCaricatore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DoCaricatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DoCaricatore");
					if ((previousValue != null))
					{
						this._Ref_DoCaricatore.Entity = null;
						previousValue.Set_DoTes_Caricatore.Remove(this);
					}
					this._Ref_DoCaricatore.Entity = value;
					if ((value != null))
					{
						value.Set_DoTes_Caricatore.Add(this);
						// Every DOSdTAnag role copies the same source key, Cd_DOSdTAnag, into its
						// own column.
						this._Cd_DOCaricatore = value.Cd_DOSdTAnag;
					}
					else
					{
						this._Cd_DOCaricatore = default(string);
					}
					this.SendPropertyChanged("Ref_DoCaricatore");
				}
			}
		}
		
		/// <summary>
		/// Second DOSdTAnag role: column Cd_DOCommittente, with Set_DOTes_DOCommittente as the
		/// inverse set.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOCommittente", Storage="_Ref_DOCommittente", ThisKey="Cd_DOCommittente", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSdTAnag Ref_DOCommittente
		{
			get
			{
				return this._Ref_DOCommittente.Entity;
			}
			set
			{
				DOSdTAnag previousValue = this._Ref_DOCommittente.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOCommittente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOCommittente");
					if ((previousValue != null))
					{
						this._Ref_DOCommittente.Entity = null;
						previousValue.Set_DOTes_DOCommittente.Remove(this);
					}
					this._Ref_DOCommittente.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_DOCommittente.Add(this);
						// Writes only _Cd_DOCommittente; the other four DOSdTAnag columns are
						// untouched.
						this._Cd_DOCommittente = value.Cd_DOSdTAnag;
					}
					else
					{
						this._Cd_DOCommittente = default(string);
					}
					this.SendPropertyChanged("Ref_DOCommittente");
				}
			}
		}
		
		/// <summary>
		/// Third DOSdTAnag role: column Cd_DOLuogoCarico, with Set_DoTes_LuogoCarico as the inverse
		/// set.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOLuogoCarico", Storage="_Ref_DoLuogoCarico", ThisKey="Cd_DOLuogoCarico", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSdTAnag Ref_DoLuogoCarico
		{
			get
			{
				return this._Ref_DoLuogoCarico.Entity;
			}
			set
			{
				DOSdTAnag previousValue = this._Ref_DoLuogoCarico.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DoLuogoCarico.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DoLuogoCarico");
					if ((previousValue != null))
					{
						this._Ref_DoLuogoCarico.Entity = null;
						previousValue.Set_DoTes_LuogoCarico.Remove(this);
					}
					this._Ref_DoLuogoCarico.Entity = value;
					if ((value != null))
					{
						value.Set_DoTes_LuogoCarico.Add(this);
						// One DOSdTAnag can fill several roles; each role adds this record to a
						// different set on that object.
						this._Cd_DOLuogoCarico = value.Cd_DOSdTAnag;
					}
					else
					{
						this._Cd_DOLuogoCarico = default(string);
					}
					this.SendPropertyChanged("Ref_DoLuogoCarico");
				}
			}
		}
		
		/// <summary>
		/// Fourth DOSdTAnag role: column Cd_DOLuogoScarico, with Set_DoTes_LuogoScarico as the
		/// inverse set.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOLuogoScarico", Storage="_Ref_DoLuogoScarico", ThisKey="Cd_DOLuogoScarico", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSdTAnag Ref_DoLuogoScarico
		{
			get
			{
				return this._Ref_DoLuogoScarico.Entity;
			}
			set
			{
				DOSdTAnag previousValue = this._Ref_DoLuogoScarico.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DoLuogoScarico.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DoLuogoScarico");
					if ((previousValue != null))
					{
						this._Ref_DoLuogoScarico.Entity = null;
						previousValue.Set_DoTes_LuogoScarico.Remove(this);
					}
					this._Ref_DoLuogoScarico.Entity = value;
					if ((value != null))
					{
						value.Set_DoTes_LuogoScarico.Add(this);
						// Key copied into the unloading column only.
						this._Cd_DOLuogoScarico = value.Cd_DOSdTAnag;
					}
					else
					{
						this._Cd_DOLuogoScarico = default(string);
					}
					this.SendPropertyChanged("Ref_DoLuogoScarico");
				}
			}
		}
		
		/// <summary>
		/// Fifth DOSdTAnag role: column Cd_DOProprietarioMerce, with Set_DoTes_ProprietarioMerce as
		/// the inverse set.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOProprietarioMerce", Storage="_Ref_DoProprietarioMerce", ThisKey="Cd_DOProprietarioMerce", OtherKey="Cd_DOSdTAnag", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSdTAnag Ref_DoProprietarioMerce
		{
			get
			{
				return this._Ref_DoProprietarioMerce.Entity;
			}
			set
			{
				DOSdTAnag previousValue = this._Ref_DoProprietarioMerce.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DoProprietarioMerce.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DoProprietarioMerce");
					if ((previousValue != null))
					{
						this._Ref_DoProprietarioMerce.Entity = null;
						previousValue.Set_DoTes_ProprietarioMerce.Remove(this);
					}
					this._Ref_DoProprietarioMerce.Entity = value;
					if ((value != null))
					{
						value.Set_DoTes_ProprietarioMerce.Add(this);
						// Key copied into the Cd_DOProprietarioMerce column only.
						this._Cd_DOProprietarioMerce = value.Cd_DOSdTAnag;
					}
					else
					{
						this._Cd_DOProprietarioMerce = default(string);
					}
					this.SendPropertyChanged("Ref_DoProprietarioMerce");
				}
			}
		}
		
		/// <summary>
		/// Link from Cd_DOSottoCommessa to DOSottoCommessa.Cd_DOSottoCommessa, with
		/// DOSottoCommessa.Set_DOTes as the inverse collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOSottoCommessa");
					if ((previousValue != null))
					{
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the DOSottoCommessa.
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						this._Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}
		
		/// <summary>
		/// Link from Cd_DOSped to DOSped.Cd_DOSped, with DOSped.Set_DOTes as the inverse
		/// collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOSped", Storage="_Ref_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOSped Ref_DOSped
		{
			get
			{
				return this._Ref_DOSped.Entity;
			}
			set
			{
				DOSped previousValue = this._Ref_DOSped.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOSped.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOSped");
					if ((previousValue != null))
					{
						this._Ref_DOSped.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_DOSped.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the DOSped.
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
		/// Self-association: Id_Dotes_P_Fatt on this record points at Id_DOTes of another DOTes.
		/// That record lists its referrers in its own Set_DOTes_P_Fatt. Unlike the other links, the
		/// key here is an integer.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOTes_P_Fatt", Storage="_Ref_DOTes_P_Fatt", ThisKey="Id_Dotes_P_Fatt", OtherKey="Id_DOTes", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOTes Ref_DOTes_P_Fatt
		{
			get
			{
				return this._Ref_DOTes_P_Fatt.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes_P_Fatt.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes_P_Fatt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOTes_P_Fatt");
					if ((previousValue != null))
					{
						this._Ref_DOTes_P_Fatt.Entity = null;
						// The old target is itself a DOTes, so the removal acts on that record's
						// Set_DOTes_P_Fatt, not on this one's.
						previousValue.Set_DOTes_P_Fatt.Remove(this);
					}
					this._Ref_DOTes_P_Fatt.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_P_Fatt.Add(this);
						// The target's Id_DOTes becomes the stored key. If the target has not been
						// saved yet, the value copied is whatever Id_DOTes holds at that moment.
						this._Id_Dotes_P_Fatt = value.Id_DOTes;
					}
					else
					{
						// default(Nullable<int>) is null, not 0, so clearing leaves no key at all.
						this._Id_Dotes_P_Fatt = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DOTes_P_Fatt");
				}
			}
		}
		
		/// <summary>
		/// Link from Cd_DOTrasporto to DOTrasporto.Cd_DOTrasporto, with DOTrasporto.Set_DOTes as
		/// the inverse collection.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOTrasporto", Storage="_Ref_DOTrasporto", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOTrasporto Ref_DOTrasporto
		{
			get
			{
				return this._Ref_DOTrasporto.Entity;
			}
			set
			{
				DOTrasporto previousValue = this._Ref_DOTrasporto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTrasporto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOTrasporto");
					if ((previousValue != null))
					{
						this._Ref_DOTrasporto.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					this._Ref_DOTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Key copied from the DOTrasporto.
						this._Cd_DOTrasporto = value.Cd_DOTrasporto;
					}
					else
					{
						this._Cd_DOTrasporto = default(string);
					}
					this.SendPropertyChanged("Ref_DOTrasporto");
				}
			}
		}
		
		/// <summary>
		/// Link from Cd_DOVettore_1 to DOVettore.Cd_DOVettore. The inverse is
		/// DOVettore.Set_DOTes_1, which shares its name with the Agente collection but belongs to a
		/// different type.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOVettore_1", Storage="_Ref_DOVettore_1", ThisKey="Cd_DOVettore_1", OtherKey="Cd_DOVettore", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public DOVettore Ref_DOVettore_1
		{
			get
			{
				return this._Ref_DOVettore_1.Entity;
			}
			set
			{
				DOVettore previousValue = this._Ref_DOVettore_1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOVettore_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOVettore_1");
					if ((previousValue != null))
					{
						this._Ref_DOVettore_1.Entity = null;
						previousValue.Set_DOTes_1.Remove(this);
					}
					this._Ref_DOVettore_1.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_1.Add(this);
						// Key copied from the DOVettore into the first vettore column only.
						this._Cd_DOVettore_1 = value.Cd_DOVettore;
					}
					else
					{
						// A null DOVettore leaves Cd_DOVettore_1 null.
						this._Cd_DOVettore_1 = default(string);
					}
					this.SendPropertyChanged("Ref_DOVettore_1");
				}
			}
		}
	}
}
#pragma warning restore 1591
