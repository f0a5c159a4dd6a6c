/*
 * Maps the foreign-key links of a DOTes header for LINQ to SQL and keeps both ends of each link in
 * step in memory. The reference properties point this row at a parent entity. Their setters unlink
 * the row from the old parent's collection, link it into the new parent's collection, copy the
 * parent's key into the local key field, and wrap the whole swap in changing/changed
 * notifications. Ext_DOTotali is the one-to-one side where DOTotali holds the key, so it only sets
 * the back-reference. The EntitySet properties expose child rows pointing back here, with
 * attach/detach methods that set or clear each child's back-reference, and ValidateChecks_All runs
 * the check-constraint validators.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	public partial class DOTes : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity
	{
		
		#region Ref_DOVettore_2

		/// <summary>
		/// Reference for Ref_DOVettore_2 [Cd_DOVettore_2 (Int32?)] -> DOVettore.[Cd_DOVettore (Int32)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOVettore_2", Storage="_Ref_DOVettore_2", ThisKey="Cd_DOVettore_2", OtherKey="Cd_DOVettore", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public DOVettore Ref_DOVettore_2
		{
			// Returns the cached parent; reading Entity on an EntityRef may trigger LINQ to SQL's
			// deferred load when the row came from a query.
			get
			{
				return _Ref_DOVettore_2.Entity;
			}
			// Swaps the parent in a fixed order: notify changing, unlink from the old parent, link
			// to the new parent and copy its key, then notify changed, so the object link and the
			// key column agree before handlers see the change.
			set
			{
				DOVettore previousValue = _Ref_DOVettore_2.Entity;
				// Proceeds when a different instance is given, or when the reference was never
				// loaded or assigned. Assigning null to a never-set reference therefore still
				// marks it as assigned and clears the key.
				if (((previousValue != value) || (_Ref_DOVettore_2.HasLoadedOrAssignedValue == false)))
				{
					// Called before any field changes so listeners can observe this row's state as
					// it was before the swap.
					this.SendPropertyChanging("Ref_DOVettore_2");
					if ((previousValue != null))
					{
						// Cleared before calling Remove: if the parent's collection calls back
						// into this setter with null, previousValue and value are then both null
						// and the guard above stops the call, so the two sides cannot recurse.
						_Ref_DOVettore_2.Entity = null;
						// Takes this header out of the old carrier's Set_DOTes_2 collection so
						// that carrier no longer lists it.
						previousValue.Set_DOTes_2.Remove(this);
					}
					_Ref_DOVettore_2.Entity = value;
					if ((value != null))
					{
						// Runs after Entity already holds value. A callback from the collection
						// that assigns the same carrier back finds previousValue == value on a
						// loaded reference and returns at once.
						value.Set_DOTes_2.Add(this);
						// Copies the parent's key so the column saved for this row matches the
						// object link; a carrier with Cd_DOVettore 7 leaves _Cd_DOVettore_2 at 7.
						_Cd_DOVettore_2 = value.Cd_DOVettore;
					}
					else
					{
						// Clearing the reference clears the key as well, so no stale carrier key
						// is written for this row.
						_Cd_DOVettore_2 = default(string);
					}
					// Raised only after both sides and the key field are updated, so handlers
					// observe a consistent state.
					this.SendPropertyChanged("Ref_DOVettore_2");
				}
			}
		}
		#endregion
		#region Ref_FactoringProject

		/// <summary>
		/// Reference for Ref_FactoringProject [Id_FactoringProject (Int32?)] -> FactoringProject.[Id_FactoringProject (Int32)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Id_FactoringProject", Storage="_Ref_FactoringProject", ThisKey="Id_FactoringProject", OtherKey="Id_FactoringProject", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public FactoringProject Ref_FactoringProject
		{
			get
			{
				return _Ref_FactoringProject.Entity;
			}
			set
			{
				FactoringProject previousValue = _Ref_FactoringProject.Entity;
				// Same guard as the other references: assigning the project that is already loaded
				// does nothing and raises no notifications.
				if (((previousValue != value) || (_Ref_FactoringProject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_FactoringProject");
					if ((previousValue != null))
					{
						// Unlinks first and removes from the old project's Set_DOTes second, the
						// order that makes a re-entrant null assignment a no-op.
						_Ref_FactoringProject.Entity = null;
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_FactoringProject.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Nullable int key: linking to a project whose Id_FactoringProject is 12
						// stores 12 here.
						_Id_FactoringProject = value.Id_FactoringProject;
					}
					else
					{
						// No project means the nullable key becomes null rather than 0.
						_Id_FactoringProject = default(Nullable<Int32>);
					}
					this.SendPropertyChanged("Ref_FactoringProject");
				}
			}
		}
		#endregion
		#region Ref_LS_1

		/// <summary>
		/// Reference for Ref_LS_1 [Cd_LS_1 (String)] -> LS.[Cd_LS (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public LS Ref_LS_1
		{
			get
			{
				return _Ref_LS_1.Entity;
			}
			set
			{
				LS previousValue = _Ref_LS_1.Entity;
				// Ref_LS_1, Ref_LS_2 and Ref_LS_C all reach LS through its Cd_LS key from three
				// different local columns. Each uses its own collection on LS (Set_DOTes_1,
				// Set_DOTes_2, Set_DOTes_C), so one LS can hold this header in any of the three
				// roles.
				if (((previousValue != value) || (_Ref_LS_1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS_1");
					if ((previousValue != null))
					{
						_Ref_LS_1.Entity = null;
						// Only the _1 collection is touched; if the old LS also fills another role
						// on this header, it keeps the row in that role's collection.
						previousValue.Set_DOTes_1.Remove(this);
					}
					_Ref_LS_1.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_1.Add(this);
						// String key copy: linking to an LS whose Cd_LS is "L01" sets _Cd_LS_1 to
						// "L01".
						_Cd_LS_1 = value.Cd_LS;
					}
					else
					{
						// A null LS clears Cd_LS_1 so the row is saved without a value in that
						// column.
						_Cd_LS_1 = default(string);
					}
					this.SendPropertyChanged("Ref_LS_1");
				}
			}
		}
		#endregion
		#region Ref_LS_2

		/// <summary>
		/// Reference for Ref_LS_2 [Cd_LS_2 (String)] -> LS.[Cd_LS (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public LS Ref_LS_2
		{
			get
			{
				return _Ref_LS_2.Entity;
			}
			set
			{
				LS previousValue = _Ref_LS_2.Entity;
				// Mirror of Ref_LS_1 for the Cd_LS_2 column; ValidateChecks_All below also runs a
				// check named for this column.
				if (((previousValue != value) || (_Ref_LS_2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS_2");
					if ((previousValue != null))
					{
						_Ref_LS_2.Entity = null;
						// Remove here and Add below both use Set_DOTes_2 on LS, the collection
						// paired with this column and distinct from the one Ref_LS_1 uses.
						previousValue.Set_DOTes_2.Remove(this);
					}
					_Ref_LS_2.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_2.Add(this);
						// Keeps _Cd_LS_2 equal to the linked LS's Cd_LS, so the mapped key and the
						// object always name the same row after a set.
						_Cd_LS_2 = value.Cd_LS;
					}
					else
					{
						_Cd_LS_2 = default(string);
					}
					this.SendPropertyChanged("Ref_LS_2");
				}
			}
		}
		#endregion
		#region Ref_LS_C

		/// <summary>
		/// Reference for Ref_LS_C [Cd_LS_C (String)] -> LS.[Cd_LS (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_LS_C", Storage="_Ref_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public LS Ref_LS_C
		{
			get
			{
				return _Ref_LS_C.Entity;
			}
			set
			{
				LS previousValue = _Ref_LS_C.Entity;
				// Same pattern for the Cd_LS_C column, which also has its own check run by
				// ValidateChecks_All.
				if (((previousValue != value) || (_Ref_LS_C.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_LS_C");
					if ((previousValue != null))
					{
						_Ref_LS_C.Entity = null;
						// Uses LS.Set_DOTes_C, so clearing this role leaves the row in any _1 or
						// _2 collection of the same LS.
						previousValue.Set_DOTes_C.Remove(this);
					}
					_Ref_LS_C.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes_C.Add(this);
						// Copies the code of the linked LS into _Cd_LS_C; the null branch below
						// empties it.
						_Cd_LS_C = value.Cd_LS;
					}
					else
					{
						_Cd_LS_C = default(string);
					}
					this.SendPropertyChanged("Ref_LS_C");
				}
			}
		}
		#endregion
		#region Ref_MGCausale

		/// <summary>
		/// Reference for Ref_MGCausale [Cd_MGCausale (String)] -> MGCausale.[Cd_MGCausale (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public MGCausale Ref_MGCausale
		{
			get
			{
				return _Ref_MGCausale.Entity;
			}
			set
			{
				MGCausale previousValue = _Ref_MGCausale.Entity;
				// Skips the update when the same causal entity is assigned again after it has been
				// loaded.
				if (((previousValue != value) || (_Ref_MGCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MGCausale");
					if ((previousValue != null))
					{
						_Ref_MGCausale.Entity = null;
						// Removes this header from the old MGCausale's Set_DOTes after the
						// reference is cleared, keeping any callback harmless.
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_MGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Keeps _Cd_MGCausale in step with the linked entity's own key value.
						_Cd_MGCausale = value.Cd_MGCausale;
					}
					else
					{
						_Cd_MGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_MGCausale");
				}
			}
		}
		#endregion
		#region Ref_MGEsercizio

		/// <summary>
		/// Reference for Ref_MGEsercizio [Cd_MGEsercizio (String)] -> MGEsercizio.[Cd_MGEsercizio (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public MGEsercizio Ref_MGEsercizio
		{
			get
			{
				return _Ref_MGEsercizio.Entity;
			}
			set
			{
				MGEsercizio previousValue = _Ref_MGEsercizio.Entity;
				// Standard reference guard; a first assignment still runs even when it equals the
				// current value.
				if (((previousValue != value) || (_Ref_MGEsercizio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MGEsercizio");
					if ((previousValue != null))
					{
						_Ref_MGEsercizio.Entity = null;
						// Detaches from the previous MGEsercizio's collection so that it stops
						// listing this header.
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_MGEsercizio.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Copies the code of the new MGEsercizio so the saved column matches; null
						// clears it below.
						_Cd_MGEsercizio = value.Cd_MGEsercizio;
					}
					else
					{
						_Cd_MGEsercizio = default(string);
					}
					this.SendPropertyChanged("Ref_MGEsercizio");
				}
			}
		}
		#endregion
		#region Ref_ParcT

		/// <summary>
		/// Reference for Ref_ParcT [Cd_ParcT (String)] -> ParcT.[Cd_ParcT (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Cd_ParcT", Storage="_Ref_ParcT", ThisKey="Cd_ParcT", OtherKey="Cd_ParcT", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public ParcT Ref_ParcT
		{
			get
			{
				return _Ref_ParcT.Entity;
			}
			set
			{
				ParcT previousValue = _Ref_ParcT.Entity;
				// Same swap order for ParcT: notify, unlink old, link new, copy key, notify.
				if (((previousValue != value) || (_Ref_ParcT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ParcT");
					if ((previousValue != null))
					{
						_Ref_ParcT.Entity = null;
						// Clears this header from the old ParcT's Set_DOTes once the reference no
						// longer points to it.
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_ParcT.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Stores the ParcT key on this row; the mapping names Cd_ParcT on both
						// sides.
						_Cd_ParcT = value.Cd_ParcT;
					}
					else
					{
						_Cd_ParcT = default(string);
					}
					this.SendPropertyChanged("Ref_ParcT");
				}
			}
		}
		#endregion
		#region Ref_PG

		/// <summary>
		/// Reference for Ref_PG [Cd_PG (String)] -> PG.[Cd_PG (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public PG Ref_PG
		{
			get
			{
				return _Ref_PG.Entity;
			}
			set
			{
				PG previousValue = _Ref_PG.Entity;
				// Guard as above; repeated assignment of the same PG raises no notifications.
				if (((previousValue != value) || (_Ref_PG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PG");
					if ((previousValue != null))
					{
						_Ref_PG.Entity = null;
						// Takes the header out of the old PG's Set_DOTes before the new one is
						// linked.
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_PG.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Copies the PG code into _Cd_PG so the foreign key matches the new link.
						_Cd_PG = value.Cd_PG;
					}
					else
					{
						_Cd_PG = default(string);
					}
					this.SendPropertyChanged("Ref_PG");
				}
			}
		}
		#endregion
		#region Ref_ReverseCharge

		/// <summary>
		/// Reference for Ref_ReverseCharge [Cd_ReverseCharge (Int32?)] -> ReverseCharge.[Cd_ReverseCharge (Int32)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_CD_ReverseCharge", Storage="_Ref_ReverseCharge", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public ReverseCharge Ref_ReverseCharge
		{
			get
			{
				return _Ref_ReverseCharge.Entity;
			}
			set
			{
				ReverseCharge previousValue = _Ref_ReverseCharge.Entity;
				// The reverse-charge key is an Int32? on this row, so clearing the reference
				// leaves it null.
				if (((previousValue != value) || (_Ref_ReverseCharge.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ReverseCharge");
					if ((previousValue != null))
					{
						_Ref_ReverseCharge.Entity = null;
						// Removes the header from the old ReverseCharge's Set_DOTes after clearing
						// Entity.
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_ReverseCharge.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// A ReverseCharge with Cd_ReverseCharge 3 leaves _Cd_ReverseCharge at 3.
						_Cd_ReverseCharge = value.Cd_ReverseCharge;
					}
					else
					{
						_Cd_ReverseCharge = default(string);
					}
					this.SendPropertyChanged("Ref_ReverseCharge");
				}
			}
		}
		#endregion
		#region Ref_VL

		/// <summary>
		/// Reference for Ref_VL [Cd_VL (String)] -> VL.[Cd_VL (String)]
		/// and PK is [1]:[1] (I expect higher recordsets order)
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
        [JsonIgnore]
		public VL Ref_VL
		{
			get
			{
				return _Ref_VL.Entity;
			}
			set
			{
				VL previousValue = _Ref_VL.Entity;
				// Same guard and swap order for VL as for the other references in this class.
				if (((previousValue != value) || (_Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
					if ((previousValue != null))
					{
						_Ref_VL.Entity = null;
						// Removes this header from the old VL's Set_DOTes.
						previousValue.Set_DOTes.Remove(this);
					}
					_Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_DOTes.Add(this);
						// Copies Cd_VL from the new VL so the saved column follows the link.
						_Cd_VL = value.Cd_VL;
					}
					else
					{
						_Cd_VL = default(string);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		#endregion
		#region Ext_DOTotali
		
		/// <summary>
		/// Extend association for Ext_DOTotali (OneToOne) {DOTotali}.[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// and IsUnique expected to be true
		/// expect recordset order: 2
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTotali_DOTes", Storage="_Ext_DOTotali", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=false, IsUnique=true)]
		public DOTotali Ext_DOTotali {
			// Returns the single DOTotali whose Id_DOTes equals this header's Id_DOTes.
			// IsForeignKey=false means the key column lives on DOTotali, so this side stores no
			// key for the link.
			get {
				return _Ext_DOTotali.Entity;
			}
			set {
				DOTotali previousValue = _Ext_DOTotali.Entity;
				// Guard as in the reference properties: a repeated assignment of the already
				// loaded totals row is ignored.
				if (((previousValue != value) 
							|| (_Ext_DOTotali.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ext_DOTotali");
						if ((previousValue != null)) {
							// Entity is cleared before previousValue.Ref_DOTes is set to null, so
							// if that setter reaches back into this property the guard finds
							// nothing left to undo.
							_Ext_DOTotali.Entity = default(DOTotali);
							// Releases the old totals row by clearing its back-reference; no key
							// field on this row changes, unlike the reference setters above.
							previousValue.Ref_DOTes = null;
						}
					_Ext_DOTotali.Entity = value;
					if ((value != null)) {
							// Points the new totals row back at this header, so each side names
							// the other.
							value.Ref_DOTes = this;
					}
					this.SendPropertyChanged("Ext_DOTotali");
				}
			}
		}
		#endregion
		#region Set_ARMatricola_Acq

		/// <summary>
		/// Collection for [ARMatricola].[Id_DoTes_Acq] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARMatricola_Id_DoTes_Acq", Storage="_Set_ARMatricola_Acq", ThisKey="Id_DOTes", OtherKey="Id_DoTes_Acq")]
		public global::System.Data.Linq.EntitySet<ARMatricola> Set_ARMatricola_Acq
		{
			// Child ARMatricola rows whose Id_DoTes_Acq equals this Id_DOTes. ARMatricola links
			// here twice, through Id_DoTes_Acq and Id_DoTes_Ven, and each link has its own
			// collection and back-reference.
			get
			{
				return _Set_ARMatricola_Acq;
			}
			set
			{
				// Assign replaces the collection's contents with the given rows instead of
				// swapping the EntitySet instance, so the field bound by Storage stays in place.
				_Set_ARMatricola_Acq.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's Ref_DOTes_Acq to this header; the changing notification is raised on
		/// this row, using the child's property name, before the child changes.
		/// </summary>
		private void attach_ARMatricola_Acq(ARMatricola entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Acq");
			entity.Ref_DOTes_Acq = this;
		}
		
		/// <summary>
		/// Reverse of attach: clears the child's Ref_DOTes_Acq, leaving it without a purchase
		/// header.
		/// </summary>
		private void detach_ARMatricola_Acq(ARMatricola entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Acq");
			entity.Ref_DOTes_Acq = null;
		}
		#endregion

		#region Set_ARMatricola_Ven

		/// <summary>
		/// Collection for [ARMatricola].[Id_DoTes_Ven] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARMatricola_Id_DoTes_Ven", Storage="_Set_ARMatricola_Ven", ThisKey="Id_DOTes", OtherKey="Id_DoTes_Ven")]
		public global::System.Data.Linq.EntitySet<ARMatricola> Set_ARMatricola_Ven
		{
			// Sale-side twin of Set_ARMatricola_Acq, matched on Id_DoTes_Ven.
			get
			{
				return _Set_ARMatricola_Ven;
			}
			set
			{
				_Set_ARMatricola_Ven.Assign(value);
			}
		}
		
		/// <summary>
		/// Links the child through Ref_DOTes_Ven only; its Acq link is left as it is.
		/// </summary>
		private void attach_ARMatricola_Ven(ARMatricola entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ven");
			entity.Ref_DOTes_Ven = this;
		}
		
		/// <summary>
		/// Clears just the child's Ven link.
		/// </summary>
		private void detach_ARMatricola_Ven(ARMatricola entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ven");
			entity.Ref_DOTes_Ven = null;
		}
		#endregion

		#region Set_CGMovT

		/// <summary>
		/// Collection for [CGMovT].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_DOTes", Storage="_Set_CGMovT", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<CGMovT> Set_CGMovT
		{
			// CGMovT rows whose Id_DOTes points at this header.
			get
			{
				return _Set_CGMovT;
			}
			set
			{
				_Set_CGMovT.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's Ref_DOTes to this header after the changing notification.
		/// </summary>
		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the child's Ref_DOTes.
		/// </summary>
		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_CGMovT_NumProt

		/// <summary>
		/// Collection for [CGMovT_NumProt].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_NumProt_DOTes", Storage="_Set_CGMovT_NumProt", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<CGMovT_NumProt> Set_CGMovT_NumProt
		{
			// CGMovT_NumProt rows keyed by this header's Id_DOTes; same attach/detach pattern as
			// CGMovT.
			get
			{
				return _Set_CGMovT_NumProt;
			}
			set
			{
				_Set_CGMovT_NumProt.Assign(value);
			}
		}
		
		/// <summary>
		/// Gives the child its back-reference to this header.
		/// </summary>
		private void attach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Removes the child's back-reference.
		/// </summary>
		private void detach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_DOIva

		/// <summary>
		/// Collection for [DOIva].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_DOTes", Storage="_Set_DOIva", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<DOIva> Set_DOIva
		{
			// DOIva rows that belong to this header through Id_DOTes.
			get
			{
				return _Set_DOIva;
			}
			set
			{
				_Set_DOIva.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the added DOIva at this header.
		/// </summary>
		private void attach_DOIva(DOIva entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the DOIva's header reference.
		/// </summary>
		private void detach_DOIva(DOIva entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_DORig

		/// <summary>
		/// Collection for [DORig].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_DOTes", Storage="_Set_DORig", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<DORig> Set_DORig
		{
			// DORig rows whose Id_DOTes equals this header's key.
			get
			{
				return _Set_DORig;
			}
			set
			{
				_Set_DORig.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added row's Ref_DOTes to this header.
		/// </summary>
		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the removed row's Ref_DOTes.
		/// </summary>
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_DORigSpesa

		/// <summary>
		/// Collection for [DORigSpesa].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_DOTes", Storage="_Set_DORigSpesa", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<DORigSpesa> Set_DORigSpesa
		{
			// DORigSpesa rows linked to this header through Id_DOTes.
			get
			{
				return _Set_DORigSpesa;
			}
			set
			{
				_Set_DORigSpesa.Assign(value);
			}
		}
		
		/// <summary>
		/// Links the DORigSpesa row back to this header.
		/// </summary>
		private void attach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Unlinks the DORigSpesa row from this header.
		/// </summary>
		private void detach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_DOTes_P_Fatt

		/// <summary>
		/// Collection for [DOTes].[Id_DOTes] -> [DOTes].[Id_Dotes_P_Fatt]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_DOTes_P_Fatt", Storage="_Set_DOTes_P_Fatt", ThisKey="Id_DOTes", OtherKey="Id_Dotes_P_Fatt")]
		public global::System.Data.Linq.EntitySet<DOTes> Set_DOTes_P_Fatt
		{
			// Other DOTes rows whose Id_Dotes_P_Fatt holds this row's Id_DOTes. The link goes from
			// DOTes to DOTes, so a header can be the parent here and a child through its own
			// Ref_DOTes_P_Fatt.
			get
			{
				return _Set_DOTes_P_Fatt;
			}
			set
			{
				_Set_DOTes_P_Fatt.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child header's Ref_DOTes_P_Fatt to this header.
		/// </summary>
		private void attach_DOTes_P_Fatt(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DOTes_P_Fatt");
			entity.Ref_DOTes_P_Fatt = this;
		}
		
		/// <summary>
		/// Clears the child header's Ref_DOTes_P_Fatt.
		/// </summary>
		private void detach_DOTes_P_Fatt(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DOTes_P_Fatt");
			entity.Ref_DOTes_P_Fatt = null;
		}
		#endregion

		#region Set_FTELog

		/// <summary>
		/// Collection for [FTELog].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_FTELog_DOTes", Storage="_Set_FTELog", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<FTELog> Set_FTELog
		{
			// FTELog rows recorded against this header through Id_DOTes.
			get
			{
				return _Set_FTELog;
			}
			set
			{
				_Set_FTELog.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the FTELog row at this header.
		/// </summary>
		private void attach_FTELog(FTELog entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the FTELog row's header reference.
		/// </summary>
		private void detach_FTELog(FTELog entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_GPIstanzaAttivita

		/// <summary>
		/// Collection for [GPIstanzaAttivita].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPIstanzaAttivita_DOTes", Storage="_Set_GPIstanzaAttivita", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita
		{
			// GPIstanzaAttivita rows whose Id_DOTes points here.
			get
			{
				return _Set_GPIstanzaAttivita;
			}
			set
			{
				_Set_GPIstanzaAttivita.Assign(value);
			}
		}
		
		/// <summary>
		/// Links the GPIstanzaAttivita row back to this header.
		/// </summary>
		private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Unlinks the GPIstanzaAttivita row.
		/// </summary>
		private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_Intra

		/// <summary>
		/// Collection for [Intra].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_DOTes", Storage="_Set_Intra", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<Intra> Set_Intra
		{
			// Intra rows keyed by this header's Id_DOTes.
			get
			{
				return _Set_Intra;
			}
			set
			{
				_Set_Intra.Assign(value);
			}
		}
		
		/// <summary>
		/// Gives the Intra row its back-reference.
		/// </summary>
		private void attach_Intra(Intra entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Removes the Intra row's back-reference.
		/// </summary>
		private void detach_Intra(Intra entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_Peppol_Order

		/// <summary>
		/// Collection for [Peppol_Order].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Peppol_Order_DOTes", Storage="_Set_Peppol_Order", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<Peppol_Order> Set_Peppol_Order
		{
			// Peppol_Order rows whose Id_DOTes equals this header's key.
			get
			{
				return _Set_Peppol_Order;
			}
			set
			{
				_Set_Peppol_Order.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the Peppol_Order row at this header.
		/// </summary>
		private void attach_Peppol_Order(Peppol_Order entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the Peppol_Order row's header reference.
		/// </summary>
		private void detach_Peppol_Order(Peppol_Order entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_PRBLAttivita_Ddl

		/// <summary>
		/// Collection for [PRBLAttivita].[Id_DOTes_Ddl] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_DoTes_DDL", Storage="_Set_PRBLAttivita_Ddl", ThisKey="Id_DOTes", OtherKey="Id_DOTes_Ddl")]
		public global::System.Data.Linq.EntitySet<PRBLAttivita> Set_PRBLAttivita_Ddl
		{
			// PRBLAttivita rows linked through their Id_DOTes_Ddl column, not Id_DOTes.
			get
			{
				return _Set_PRBLAttivita_Ddl;
			}
			set
			{
				_Set_PRBLAttivita_Ddl.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's Ref_DOTes_Ddl, the property tied to that column.
		/// </summary>
		private void attach_PRBLAttivita_Ddl(PRBLAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ddl");
			entity.Ref_DOTes_Ddl = this;
		}
		
		/// <summary>
		/// Clears the child's Ref_DOTes_Ddl.
		/// </summary>
		private void detach_PRBLAttivita_Ddl(PRBLAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ddl");
			entity.Ref_DOTes_Ddl = null;
		}
		#endregion

		#region Set_PRTRAttivita_Ddt

		/// <summary>
		/// Collection for [PRTRAttivita].[Id_DOTes_Ddt] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRAttivita_DoTes_DDT", Storage="_Set_PRTRAttivita_Ddt", ThisKey="Id_DOTes", OtherKey="Id_DOTes_Ddt")]
		public global::System.Data.Linq.EntitySet<PRTRAttivita> Set_PRTRAttivita_Ddt
		{
			// PRTRAttivita rows linked through Id_DOTes_Ddt.
			get
			{
				return _Set_PRTRAttivita_Ddt;
			}
			set
			{
				_Set_PRTRAttivita_Ddt.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's Ref_DOTes_Ddt to this header.
		/// </summary>
		private void attach_PRTRAttivita_Ddt(PRTRAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ddt");
			entity.Ref_DOTes_Ddt = this;
		}
		
		/// <summary>
		/// Clears the child's Ref_DOTes_Ddt.
		/// </summary>
		private void detach_PRTRAttivita_Ddt(PRTRAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ddt");
			entity.Ref_DOTes_Ddt = null;
		}
		#endregion

		#region Set_PRVRAttivita_Ddr

		/// <summary>
		/// Collection for [PRVRAttivita].[Id_DOTes_Ddr] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_DoTes_DDR", Storage="_Set_PRVRAttivita_Ddr", ThisKey="Id_DOTes", OtherKey="Id_DOTes_Ddr")]
		public global::System.Data.Linq.EntitySet<PRVRAttivita> Set_PRVRAttivita_Ddr
		{
			// PRVRAttivita rows linked through Id_DOTes_Ddr.
			get
			{
				return _Set_PRVRAttivita_Ddr;
			}
			set
			{
				_Set_PRVRAttivita_Ddr.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's Ref_DOTes_Ddr to this header.
		/// </summary>
		private void attach_PRVRAttivita_Ddr(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ddr");
			entity.Ref_DOTes_Ddr = this;
		}
		
		/// <summary>
		/// Clears the child's Ref_DOTes_Ddr.
		/// </summary>
		private void detach_PRVRAttivita_Ddr(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_DOTes_Ddr");
			entity.Ref_DOTes_Ddr = null;
		}
		#endregion

		#region Set_SC

		/// <summary>
		/// Collection for [SC].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_DOTes", Storage="_Set_SC", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<SC> Set_SC
		{
			// SC rows whose Id_DOTes points at this header.
			get
			{
				return _Set_SC;
			}
			set
			{
				_Set_SC.Assign(value);
			}
		}
		
		/// <summary>
		/// Links the SC row back to this header.
		/// </summary>
		private void attach_SC(SC entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Unlinks the SC row.
		/// </summary>
		private void detach_SC(SC entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_SCPrevista

		/// <summary>
		/// Collection for [SCPrevista].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SCPrevista_DOTes", Storage="_Set_SCPrevista", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<SCPrevista> Set_SCPrevista
		{
			// SCPrevista rows keyed by this header's Id_DOTes.
			get
			{
				return _Set_SCPrevista;
			}
			set
			{
				_Set_SCPrevista.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the SCPrevista row at this header.
		/// </summary>
		private void attach_SCPrevista(SCPrevista entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the SCPrevista row's header reference.
		/// </summary>
		private void detach_SCPrevista(SCPrevista entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

		#region Set_VBSconT

		/// <summary>
		/// Collection for [VBSconT].[Id_DOTes] -> [DOTes].[Id_DOTes]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_DoTes", Storage="_Set_VBSconT", ThisKey="Id_DOTes", OtherKey="Id_DOTes")]
		public global::System.Data.Linq.EntitySet<VBSconT> Set_VBSconT
		{
			// VBSconT rows whose Id_DOTes equals this header's key.
			get
			{
				return _Set_VBSconT;
			}
			set
			{
				_Set_VBSconT.Assign(value);
			}
		}
		
		/// <summary>
		/// Links the VBSconT row back to this header.
		/// </summary>
		private void attach_VBSconT(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = this;
		}
		
		/// <summary>
		/// Clears the VBSconT row's header reference.
		/// </summary>
		private void detach_VBSconT(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_DOTes");
			entity.Ref_DOTes = null;
		}
		#endregion

        /// <summary>
        /// Runs all ten check validators on the current field values and returns true only when
        /// each one passes.
        /// </summary>
        public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null) {
            // A null argument is replaced by a local list so every validator gets a non-null list;
            // anything written to it is then not visible to a caller that passed null.
            if (messages == null) messages = new System.Collections.Generic.List<string>();
            bool valid = true;
            #region CheckConstraints
            // Each check is called even after an earlier one fails, so one pass covers every
            // constraint. If AccontoPerc and DataPag both fail, both still run with the same list,
            // and valid ends false.
            if (!ValidateCheck_CK_DOTes_AccontoPerc(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_Cambio(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_Cd_DoSottoCommessa(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_Cd_LS_2(messages)) valid = false;
            if (!ValidateCheck_CK_DoTes_Cd_LS_C(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_DataDocRif(messages)) valid = false;
            if (!ValidateCheck_CK_DoTes_DataPag(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_IvaSplit_IvaSospesa(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_NumeroDocRif(messages)) valid = false;
            if (!ValidateCheck_CK_DOTes_ScontoCassa(messages)) valid = false;
            #endregion

            // True only when none of the ten checks returned false.
            return valid;
        }
	}
}
