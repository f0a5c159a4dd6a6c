/*
 * Links a DO row to its parent rows and child collections for LINQ to SQL mapping, and tests the
 * row's column values against named rules. Each single-parent property keeps three things in step
 * when it is set: the stored parent object, the parent's back collection that lists this DO, and
 * this DO's own key column copied from the parent's key. Each collection property exposes rows
 * whose key column matches this DO's Cd_DO. Each collection also has a pair of attach and detach
 * helpers that point a child's reference at this DO or clear it. ValidateChecks_All runs each
 * check it lists in a fixed order, and each failing check appends its own name to one shared
 * message list.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Collections.Generic;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	public partial class DO : Tornenix.DBM.DbmEntity
	{
		#region Extended Associations
		/// <summary>
		/// Newtonsoft skips this property when serializing. The setter below adds this DO to the
		/// parent's Set_DO, so writing both this reference and the parent's collection would walk
		/// the same objects back and forth. The mapping joins this row's Cd_DOAspBene to
		/// DOAspBene.Cd_DOAspBene, and IsForeignKey marks this DO as the side that holds the key.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DOAspBene", Storage="_Ref_DOAspBene", ThisKey="Cd_DOAspBene", OtherKey="Cd_DOAspBene", IsForeignKey=true)]
		public DOAspBene Ref_DOAspBene
		{
			get
			{
				return this._Ref_DOAspBene.Entity;
			}
			set
			{
				// The old parent is kept here because the storage is cleared before the old parent
				// is told to drop this DO.
				DOAspBene previousValue = this._Ref_DOAspBene.Entity;
				// The body runs when the parent changes, and also on the very first assignment
				// even if the value is the same. For example, setting Ref_DOAspBene = null on a
				// new DO still enters, because nothing has been loaded or assigned yet, so the key
				// field is written and both events fire.
				if (((previousValue != value) 
							|| (this._Ref_DOAspBene.HasLoadedOrAssignedValue == false)))
				{
					// Changing is raised before any field moves, so listeners still see the old
					// parent and the old key.
					this.SendPropertyChanging("Ref_DOAspBene");
					if ((previousValue != null))
					{
						// The storage is cleared before the Remove, so a nested set of this
						// property during that Remove already finds the link gone.
						this._Ref_DOAspBene.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					// The new parent is stored before it is told about this DO, so code reacting
					// to the Add already reads the new parent through this property.
					this._Ref_DOAspBene.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						// The key is taken from the parent's own key and written to the backing
						// field directly. For example, a parent whose Cd_DOAspBene is "AB1" leaves
						// this DO's _Cd_DOAspBene as "AB1".
						this._Cd_DOAspBene = value.Cd_DOAspBene;
					}
					else
					{
						// With no parent the key becomes null, the default for string, so the row
						// keeps no link value.
						this._Cd_DOAspBene = default(System.String);
					}
					// Changed is raised only after the reference, the parent's collection and the
					// key have all been updated.
					this.SendPropertyChanged("Ref_DOAspBene");
				}
			}
		}

		/// <summary>
		/// This property uses the same linking steps as Ref_DOAspBene, keyed on Cd_DOPorto on both
		/// sides and listed in DOPorto.Set_DO.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DOPorto", Storage="_Ref_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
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
						previousValue.Set_DO.Remove(this);
					}
					this._Ref_DOPorto.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						this._Cd_DOPorto = value.Cd_DOPorto;
					}
					else
					{
						this._Cd_DOPorto = default(System.String);
					}
					this.SendPropertyChanged("Ref_DOPorto");
				}
			}
		}

		/// <summary>
		/// Links through Cd_DOSped on both sides; the parent lists this DO in DOSped.Set_DO.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DOSped", Storage="_Ref_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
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
						previousValue.Set_DO.Remove(this);
					}
					this._Ref_DOSped.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						this._Cd_DOSped = value.Cd_DOSped;
					}
					else
					{
						this._Cd_DOSped = default(System.String);
					}
					this.SendPropertyChanged("Ref_DOSped");
				}
			}
		}

		/// <summary>
		/// Links through Cd_DOTrasporto on both sides; the parent lists this DO in
		/// DOTrasporto.Set_DO.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DOTrasporto", Storage="_Ref_DOTrasporto", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto", IsForeignKey=true)]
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
						previousValue.Set_DO.Remove(this);
					}
					this._Ref_DOTrasporto.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						this._Cd_DOTrasporto = value.Cd_DOTrasporto;
					}
					else
					{
						this._Cd_DOTrasporto = default(System.String);
					}
					this.SendPropertyChanged("Ref_DOTrasporto");
				}
			}
		}

		/// <summary>
		/// DOVettore is linked twice. This first link matches this DO's Cd_DOVettore_1 against
		/// DOVettore.Cd_DOVettore and uses the parent's Set_DO_1, so a parent set here appears only
		/// in that collection.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DOVettore_1", Storage="_Ref_DOVettore_1", ThisKey="Cd_DOVettore_1", OtherKey="Cd_DOVettore", IsForeignKey=true)]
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
						// Set_DO_1, not Set_DO_2, must be used for both the remove and the add.
						// Otherwise this DO would be listed under the other link.
						previousValue.Set_DO_1.Remove(this);
					}
					this._Ref_DOVettore_1.Entity = value;
					if ((value != null))
					{
						value.Set_DO_1.Add(this);
						// Both links read the same parent key, Cd_DOVettore, but write different
						// local columns.
						this._Cd_DOVettore_1 = value.Cd_DOVettore;
					}
					else
					{
						this._Cd_DOVettore_1 = default(System.String);
					}
					this.SendPropertyChanged("Ref_DOVettore_1");
				}
			}
		}

		/// <summary>
		/// This second link to DOVettore uses Cd_DOVettore_2 and the parent's Set_DO_2. If the same
		/// parent is assigned to both links, it holds this DO in Set_DO_1 and in Set_DO_2.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DOVettore_2", Storage="_Ref_DOVettore_2", ThisKey="Cd_DOVettore_2", OtherKey="Cd_DOVettore", IsForeignKey=true)]
		public DOVettore Ref_DOVettore_2
		{
			get
			{
				return this._Ref_DOVettore_2.Entity;
			}
			set
			{
				DOVettore previousValue = this._Ref_DOVettore_2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOVettore_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOVettore_2");
					if ((previousValue != null))
					{
						this._Ref_DOVettore_2.Entity = null;
						previousValue.Set_DO_2.Remove(this);
					}
					this._Ref_DOVettore_2.Entity = value;
					if ((value != null))
					{
						value.Set_DO_2.Add(this);
						this._Cd_DOVettore_2 = value.Cd_DOVettore;
					}
					else
					{
						this._Cd_DOVettore_2 = default(System.String);
					}
					this.SendPropertyChanged("Ref_DOVettore_2");
				}
			}
		}

		/// <summary>
		/// LS is linked three times, through Cd_LS_1, Cd_LS_2 and Cd_LS_C. Each link is matched to
		/// LS.Cd_LS and has its own back collection on the parent; this one uses Set_DO_1.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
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
						previousValue.Set_DO_1.Remove(this);
					}
					this._Ref_LS_1.Entity = value;
					if ((value != null))
					{
						value.Set_DO_1.Add(this);
						this._Cd_LS_1 = value.Cd_LS;
					}
					else
					{
						this._Cd_LS_1 = default(System.String);
					}
					this.SendPropertyChanged("Ref_LS_1");
				}
			}
		}

		/// <summary>
		/// This second LS link writes Cd_LS_2 and uses the parent's Set_DO_2.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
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
						previousValue.Set_DO_2.Remove(this);
					}
					this._Ref_LS_2.Entity = value;
					if ((value != null))
					{
						value.Set_DO_2.Add(this);
						this._Cd_LS_2 = value.Cd_LS;
					}
					else
					{
						this._Cd_LS_2 = default(System.String);
					}
					this.SendPropertyChanged("Ref_LS_2");
				}
			}
		}

		/// <summary>
		/// This third LS link writes Cd_LS_C and uses the parent's Set_DO_C. Assigning a non-null
		/// parent here copies its Cd_LS into Cd_LS_C, which the CK_Do_Cd_LS_C check below tests for
		/// null.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_LS_C", Storage="_Ref_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_C
		{
			get
			{
				return this._Ref_LS_C.Entity;
			}
			set
			{
				LS previousValue = this._Ref_LS_C.Entity;
				if (((previousValue != value) 
							|| (this._Ref_LS_C.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS_C");
					if ((previousValue != null))
					{
						this._Ref_LS_C.Entity = null;
						previousValue.Set_DO_C.Remove(this);
					}
					this._Ref_LS_C.Entity = value;
					if ((value != null))
					{
						value.Set_DO_C.Add(this);
						this._Cd_LS_C = value.Cd_LS;
					}
					else
					{
						this._Cd_LS_C = default(System.String);
					}
					this.SendPropertyChanged("Ref_LS_C");
				}
			}
		}

		/// <summary>
		/// Links through Cd_MGCausale on both sides. default(string) below is the same null as
		/// default(System.String) in the other setters.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		public MGCausale Ref_MGCausale
		{
			get
			{
				return this._Ref_MGCausale.Entity;
			}
			set
			{
				MGCausale previousValue = this._Ref_MGCausale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MGCausale");
					if ((previousValue != null))
					{
						this._Ref_MGCausale.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					this._Ref_MGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						this._Cd_MGCausale = value.Cd_MGCausale;
					}
					else
					{
						this._Cd_MGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_MGCausale");
				}
			}
		}

		/// <summary>
		/// The association name differs in form from the others, but the join depends only on
		/// ThisKey and OtherKey, which are both Cd_ParcT.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_Cd_ParcT", Storage="_Ref_ParcT", ThisKey="Cd_ParcT", OtherKey="Cd_ParcT", IsForeignKey=true)]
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
						previousValue.Set_DO.Remove(this);
					}
					this._Ref_ParcT.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						this._Cd_ParcT = value.Cd_ParcT;
					}
					else
					{
						this._Cd_ParcT = default(System.String);
					}
					this.SendPropertyChanged("Ref_ParcT");
				}
			}
		}

		/// <summary>
		/// Links through Cd_RRConfig on both sides; the parent lists this DO in RRConfig.Set_DO.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_Do_RRConfig", Storage="_Ref_RRConfig", ThisKey="Cd_RRConfig", OtherKey="Cd_RRConfig", IsForeignKey=true)]
		public RRConfig Ref_RRConfig
		{
			get
			{
				return this._Ref_RRConfig.Entity;
			}
			set
			{
				RRConfig previousValue = this._Ref_RRConfig.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RRConfig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_RRConfig");
					if ((previousValue != null))
					{
						this._Ref_RRConfig.Entity = null;
						previousValue.Set_DO.Remove(this);
					}
					this._Ref_RRConfig.Entity = value;
					if ((value != null))
					{
						value.Set_DO.Add(this);
						this._Cd_RRConfig = value.Cd_RRConfig;
					}
					else
					{
						this._Cd_RRConfig = default(string);
					}
					this.SendPropertyChanged("Ref_RRConfig");
				}
			}
		}

		/// <summary>
		/// This collection refers back to DO itself. It holds the DO rows whose FTE_AutoTD_Cd_DO
		/// equals this row's Cd_DO. There is no IsForeignKey here, because this side holds the key
		/// that is referred to.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_DO_AutoTD", Storage="_Set_DO_AutoTD", ThisKey="Cd_DO", OtherKey="FTE_AutoTD_Cd_DO")]
		public EntitySet<DO> Set_DO_AutoTD
		{
			get
			{
				return this._Set_DO_AutoTD;
			}
			set
			{
				// Assign replaces the set's contents with the given rows, so the same EntitySet
				// instance stays in the storage field.
				this._Set_DO_AutoTD.Assign(value);
			}
		}
		
		/// <summary>
		/// Changing is raised on this DO under the child's property name. The child's Ref_DO_AutoTD
		/// is then pointed at this DO.
		/// </summary>
		private void attach_DO_AutoTD(DO entity)
		{
			this.SendPropertyChanging("Ref_DO_AutoTD");
			entity.Ref_DO_AutoTD = this;
		}
		
		/// <summary>
		/// Undoes the attach by clearing the child's Ref_DO_AutoTD, after the same Changing notice.
		/// </summary>
		private void detach_DO_AutoTD(DO entity)
		{
			this.SendPropertyChanging("Ref_DO_AutoTD");
			entity.Ref_DO_AutoTD = null;
		}

		/// <summary>
		/// Holds the DODOPrel rows whose Cd_DO equals this row's Cd_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DODOPrel_DO", Storage="_Set_DODOPrel", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		public EntitySet<DODOPrel> Set_DODOPrel
		{
			get
			{
				return this._Set_DODOPrel;
			}
			set
			{
				this._Set_DODOPrel.Assign(value);
			}
		}
		
		private void attach_DODOPrel(DODOPrel entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = this;
		}
		
		private void detach_DODOPrel(DODOPrel entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = null;
		}

		/// <summary>
		/// This is a second collection over DODOPrel, matched on Cd_DO_Prelevabile instead of
		/// Cd_DO. One DODOPrel row can therefore belong to two different DO rows, once in each
		/// role.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DODOPrel_DO_Prelevabile", Storage="_Set_DODOPrel_Prelevabile", ThisKey="Cd_DO", OtherKey="Cd_DO_Prelevabile")]
		public EntitySet<DODOPrel> Set_DODOPrel_Prelevabile
		{
			get
			{
				return this._Set_DODOPrel_Prelevabile;
			}
			set
			{
				this._Set_DODOPrel_Prelevabile.Assign(value);
			}
		}
		
		/// <summary>
		/// This helper must set Ref_DO_Prelevabile, not Ref_DO. Mixing the two would move the row
		/// into the other collection's role.
		/// </summary>
		private void attach_DODOPrel_Prelevabile(DODOPrel entity)
		{
			this.SendPropertyChanging("Ref_DO_Prelevabile");
			entity.Ref_DO_Prelevabile = this;
		}
		
		private void detach_DODOPrel_Prelevabile(DODOPrel entity)
		{
			this.SendPropertyChanging("Ref_DO_Prelevabile");
			entity.Ref_DO_Prelevabile = null;
		}

		/// <summary>
		/// Holds the DORig rows whose Cd_DO equals this row's Cd_DO; its helpers set or clear
		/// DORig.Ref_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DORig_DO", Storage="_Set_DORig", ThisKey="Cd_DO", OtherKey="Cd_DO")]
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
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = this;
		}
		
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = null;
		}

		/// <summary>
		/// Holds the DOSpesa rows whose Cd_DO equals this row's Cd_DO; its helpers set or clear
		/// DOSpesa.Ref_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DOSpesa_DO", Storage="_Set_DOSpesa", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		public EntitySet<DOSpesa> Set_DOSpesa
		{
			get
			{
				return this._Set_DOSpesa;
			}
			set
			{
				this._Set_DOSpesa.Assign(value);
			}
		}
		
		private void attach_DOSpesa(DOSpesa entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = this;
		}
		
		private void detach_DOSpesa(DOSpesa entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = null;
		}

		/// <summary>
		/// Holds the DOTes rows whose Cd_DO equals this row's Cd_DO; its helpers set or clear
		/// DOTes.Ref_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DOTes_DO", Storage="_Set_DOTes", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		public EntitySet<DOTes> Set_DOTes
		{
			get
			{
				return this._Set_DOTes;
			}
			set
			{
				this._Set_DOTes.Assign(value);
			}
		}
		
		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = this;
		}
		
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = null;
		}

		/// <summary>
		/// Matches GPAttivita rows through their Act_Cd_DO column. For that reason its helpers set
		/// Ref_Act_Cd_DO rather than Ref_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_GPAttivita_Act_Cd_DO", Storage="_Set_GPAttivita_Act_Cd_DO", ThisKey="Cd_DO", OtherKey="Act_Cd_DO")]
		public EntitySet<GPAttivita> Set_GPAttivita_Act_Cd_DO
		{
			get
			{
				return this._Set_GPAttivita_Act_Cd_DO;
			}
			set
			{
				this._Set_GPAttivita_Act_Cd_DO.Assign(value);
			}
		}
		
		private void attach_GPAttivita_Act_Cd_DO(GPAttivita entity)
		{
			this.SendPropertyChanging("Ref_Act_Cd_DO");
			entity.Ref_Act_Cd_DO = this;
		}
		
		private void detach_GPAttivita_Act_Cd_DO(GPAttivita entity)
		{
			this.SendPropertyChanging("Ref_Act_Cd_DO");
			entity.Ref_Act_Cd_DO = null;
		}

		/// <summary>
		/// Holds the OperatoreDO rows whose Cd_DO equals this row's Cd_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_OperatoreDo_Do", Storage="_Set_OperatoreDO", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		public EntitySet<OperatoreDO> Set_OperatoreDO
		{
			get
			{
				return this._Set_OperatoreDO;
			}
			set
			{
				this._Set_OperatoreDO.Assign(value);
			}
		}
		
		private void attach_OperatoreDO(OperatoreDO entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = this;
		}
		
		private void detach_OperatoreDO(OperatoreDO entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = null;
		}

		/// <summary>
		/// Holds the OrsDO2 rows whose Cd_DO equals this row's Cd_DO; its helpers set or clear
		/// OrsDO2.Ref_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_orsDO2_Do", Storage="_Set_OrsDO2", ThisKey="Cd_DO", OtherKey="Cd_DO")]
		public EntitySet<OrsDO2> Set_OrsDO2
		{
			get
			{
				return this._Set_OrsDO2;
			}
			set
			{
				this._Set_OrsDO2.Assign(value);
			}
		}
		
		private void attach_OrsDO2(OrsDO2 entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = this;
		}
		
		private void detach_OrsDO2(OrsDO2 entity)
		{
			this.SendPropertyChanging("Ref_DO");
			entity.Ref_DO = null;
		}
		#endregion

        #region Checks validation methods

        /// <summary>
        /// Combines the checks into one result. It returns true only when every listed check
        /// passes.
        /// </summary>
        public override bool ValidateChecks_All(List<String> messages = null)
        {
            // When the caller passes null, failures are collected in a fresh list that the caller
            // never receives, and only the returned bool reports the outcome.
            messages = messages ?? new List<string>();

            // ok starts true and can only be turned to false, so one failure decides the result.
            bool ok = true;


                        // Each check runs even after an earlier one fails, so one call gathers
                        // every failing name in this order. For example, ArrotondamentoN = 150
                        // with CliFor = "X" adds CK_DO_ArrotondamentoN and then CK_DO_CliFor, and
                        // the method returns false.
                        if (!ValidateCheck_CK_DO_ARLottoAuto(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_ArrotondamentoC(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_ArrotondamentoN(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_BloccaContabilizzati(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_CAGenerate(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_Cd_DO(messages)) { ok = false; }


                        if (!ValidateCheck_CK_Do_Cd_LS_C(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_CliFor(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_DIEnabled(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_AutoOnly(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_AutoTipo(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_CGCausale(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_DIRifTipo(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_NoteTTipo(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_Scadenze_A(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_Scadenze_G(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_FTE_TipoDocumento(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_NotaIva(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_PkLstMode(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_Provvigione(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_Sconto(messages)) { ok = false; }


                        if (!ValidateCheck_CK_Do_SegnoFatturato(messages)) { ok = false; }


                        if (!ValidateCheck_CK_Do_SegnoFido(messages)) { ok = false; }


                        if (!ValidateCheck_CK_Do_SegnoSCPrevista(messages)) { ok = false; }


                        if (!ValidateCheck_CK_Do_SegnoSCPrevista_TipoDocumento(messages)) { ok = false; }


                        if (!ValidateCheck_CK_DO_TipoDocumento(messages)) { ok = false; }


                        if (!ValidateCheck_CK_Do_TipoDocumento_SegnoFido(messages)) { ok = false; }

            return ok;
        }


		

        #region Method for Check CK_DO_ARLottoAuto

        /// <summary>
        /// The attribute carries the same rule in three forms: SourceCS matches the method body,
        /// SourceTS keeps a literal {0} before each column reference, and SourceSQL is the database
        /// form. Columns lists the columns the rule reads.
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_ARLottoAuto", 
SourceCS = @"sf.In(ARLottoAuto, 3, 2, 1, 0)"
, SourceTS = @"sf.IsNotFalse((" + "{0}" + @".ARLottoAuto === 3 || " + "{0}" + @".ARLottoAuto === 2 || " + "{0}" + @".ARLottoAuto === 1 || " + "{0}" + @".ARLottoAuto === 0))"
, Columns = "ARLottoAuto", SourceSQL = @"([ARLottoAuto]=(3) OR [ARLottoAuto]=(2) OR [ARLottoAuto]=(1) OR [ARLottoAuto]=(0))"
)]
        public bool ValidateCheck_CK_DO_ARLottoAuto(List<string> messages)
        {
			// By the SourceSQL text, the accepted values are 3, 2, 1 and 0. Any other value, such
			// as 4, adds the check name and returns false.
			if (sf.In(ARLottoAuto, 3, 2, 1, 0)) { return true; }

            // The check's Name from the attribute is what goes into messages, not a readable
            // sentence.
            messages.Add("CK_DO_ARLottoAuto");
            return false;
        }

        #endregion
        


        #region Method for Check CK_DO_ArrotondamentoC

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_ArrotondamentoC", 
SourceCS = @"sf.NnIn(ArrotondamentoC, ""D"", ""E"", ""C"")"
, SourceTS = @"sf.IsNotFalse((" + "{0}" + @".ArrotondamentoC === ""D"" || " + "{0}" + @".ArrotondamentoC === ""E"" || " + "{0}" + @".ArrotondamentoC === ""C""))"
, Columns = "ArrotondamentoC", SourceSQL = @"([ArrotondamentoC]='D' OR [ArrotondamentoC]='E' OR [ArrotondamentoC]='C')"
)]
        public bool ValidateCheck_CK_DO_ArrotondamentoC(List<string> messages)
        {
			// By the SourceSQL text, only "D", "E" and "C" are accepted; a value such as "X"
			// fails.
			if (sf.NnIn(ArrotondamentoC, "D", "E", "C")) { return true; }

            messages.Add("CK_DO_ArrotondamentoC");
            return false;
        }

        #endregion
        


        #region Method for Check CK_DO_ArrotondamentoN

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_ArrotondamentoN", 
SourceCS = @"ArrotondamentoN >= 0 && ArrotondamentoN <= 100"
, SourceTS = @"sf.IsNotFalse(sf.AND(sf.GE(" + "{0}" + @".ArrotondamentoN, 0), sf.LE(" + "{0}" + @".ArrotondamentoN, 100)))"
, Columns = "ArrotondamentoN", SourceSQL = @"([ArrotondamentoN]>=(0) AND [ArrotondamentoN]<=(100))"
)]
        public bool ValidateCheck_CK_DO_ArrotondamentoN(List<string> messages)
        {
			// Both bounds are inclusive: 0 and 100 pass, while -1 and 101 fail.
			if (ArrotondamentoN >= 0 && ArrotondamentoN <= 100) { return true; }

            messages.Add("CK_DO_ArrotondamentoN");
            return false;
        }

        #endregion
        


        #region Method for Check CK_DO_BloccaContabilizzati

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_BloccaContabilizzati", 
SourceCS = @"BloccaContabilizzati == false || Cd_CGCausale != null"
, SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ(" + "{0}" + @".BloccaContabilizzati, false), sf.IsNotNull(" + "{0}" + @".Cd_CGCausale)))"
, Columns = "BloccaContabilizzati,Cd_CGCausale", SourceSQL = @"([BloccaContabilizzati]=(0) OR [Cd_CGCausale] IS NOT NULL)"
)]
        public bool ValidateCheck_CK_DO_BloccaContabilizzati(List<string> messages)
        {
			// This is an implication: when BloccaContabilizzati is true, Cd_CGCausale must be set.
			// False with a null Cd_CGCausale passes, true with a non-null one passes, and true
			// with null fails.
			if (BloccaContabilizzati == false || Cd_CGCausale != null) { return true; }

            messages.Add("CK_DO_BloccaContabilizzati");
            return false;
        }

        #endregion
        


        #region Method for Check CK_DO_CAGenerate

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_CAGenerate", 
SourceCS = @"CAEnabled == true || CAGenerate == false"
, SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ(" + "{0}" + @".CAEnabled, true), sf.EQ(" + "{0}" + @".CAGenerate, false)))"
, Columns = "CAEnabled,CAGenerate", SourceSQL = @"([CAEnabled]=(1) OR [CAGenerate]=(0))"
)]
        public bool ValidateCheck_CK_DO_CAGenerate(List<string> messages)
        {
			// CAGenerate may be true only while CAEnabled is true. CAEnabled false with CAGenerate
			// true is the one failing pair.
			if (CAEnabled == true || CAGenerate == false) { return true; }

            messages.Add("CK_DO_CAGenerate");
            return false;
        }

        #endregion
        


        #region Method for Check CK_DO_Cd_DO

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_Cd_DO", 
SourceCS = @"Cd_DO.TrimEnd() != String.Empty"
, SourceTS = @"sf.IsNotFalse(sf.NE(" + "{0}" + @".Cd_DO, """"))"
, Columns = "Cd_DO", SourceSQL = @"([Cd_DO]<>'')"
)]
        public bool ValidateCheck_CK_DO_Cd_DO(List<string> messages)
        {
			// TrimEnd drops trailing whitespace, so "   " fails and " A" passes. SQL Server
			// ignores trailing spaces when comparing strings, so the SourceSQL form also rejects
			// an all-blank code.
			if (Cd_DO.TrimEnd() != String.Empty) { return true; }

            messages.Add("CK_DO_Cd_DO");
            return false;
        }

        #endregion
        


        #region Method for Check CK_Do_Cd_LS_C

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_Do_Cd_LS_C", 
SourceCS = @"Cd_LS_C == null"
, SourceTS = @"sf.IsNotFalse(sf.IsNull(" + "{0}" + @".Cd_LS_C))"
, Columns = "Cd_LS_C", SourceSQL = @"([Cd_LS_C] IS NULL)"
)]
        public bool ValidateCheck_CK_Do_Cd_LS_C(List<string> messages)
        {
			// Passes only when Cd_LS_C is null. Clearing Ref_LS_C with null sets the key back to
			// null and makes this pass.
			if (Cd_LS_C == null) { return true; }

            messages.Add("CK_Do_Cd_LS_C");
            return false;
        }

        #endregion
        


        #region Method for Check CK_DO_CliFor

        [Tornenix.DBM.Attributes.CheckMethod(
Name = "CK_DO_CliFor", 
SourceCS = @"sf.NnIn(CliFor, ""F"", ""C"")"
, SourceTS = @"sf.IsNotFalse((" + "{0}" + @".CliFor === ""F"" || " + "{0}" + @".CliFor === ""C""))"
, Columns = "CliFor", SourceSQL = @"([CliFor]='F' OR [CliFor]='C')"
)]
        public bool ValidateCheck_CK_DO_CliFor(List<string> messages)
        {
			// Only "F" and "C" pass, per the SourceSQL text; any other letter adds CK_DO_CliFor.
			if (sf.NnIn(CliFor, "F", "C")) { return true; }

            messages.Add("CK_DO_CliFor");
            return false;
        }

        #endregion
        

        #endregion
	}
}
