/*
 * Maps the foreign-key links and child collections of the CGMovR row for LINQ to SQL, and checks
 * column rules. Each Ref_ property setter keeps both ends of a link in step: it unhooks this row
 * from the old parent's collection, hooks it into the new parent's collection, and copies the
 * parent's key into the matching foreign-key field. Each Set_ collection is the reverse side of a
 * child table's foreign key, and its attach_ and detach_ methods point the child's back-reference
 * at this row or clear it. ValidateChecks_All runs every ValidateCheck_ method on one shared
 * message list and returns false if any of them fails.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMovR")]
	[DbTableAttribute(Name="dbo.CGMovR", PrimaryKeys="Id_CGMovR")]
	[DebuggerDisplay("CGMovR [{Id_CGMovR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	[Serializable()]
	public partial class CGMovR : Tornenix.DBM.DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Parent link to CGConto over RR_Cd_CGConto. It is nullable, and clearing it also clears
		/// the key field. The other Ref_ properties below repeat the same setter steps, so the
		/// notes on these steps apply to them as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", IsForeignKey=true, OtherKey="Cd_CGConto", ThisKey="RR_Cd_CGConto")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get => this._Ref_RR_Cd_CGConto.Entity;
			set
			{
				CGConto previousValue = _Ref_RR_Cd_CGConto.Entity;
				// If HasLoadedOrAssignedValue is false, nothing has been loaded or assigned yet.
				// In that case an assignment still goes through even when both values compare
				// equal, for example null assigned to null, so the reference counts as assigned
				// afterwards.
				if (((previousValue != value) 
							|| (_Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_RR_Cd_CGConto");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove runs. If removing from the
						// parent's set comes back into this setter through the parent's detach
						// callback, previousValue and value are then both null and the nested call
						// does nothing, which stops endless recursion.
						_Ref_RR_Cd_CGConto.Entity = null;
						previousValue.Set_CGMovR_RR_Cd_CGConto.Remove(this);
					}
					// The new parent is stored before Add. If Add comes back into this setter
					// through the parent's attach callback, previousValue already equals value and
					// the nested call is a no-op.
					_Ref_RR_Cd_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR_RR_Cd_CGConto.Add(this);
						// The parent's key is written straight into the backing foreign-key field.
						// For example, a CGConto whose Cd_CGConto is "A" leaves _RR_Cd_CGConto
						// equal to "A", so the key matches the object link.
						_RR_Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						// With no parent, default(string) sets the foreign key to null, which is
						// allowed because the link is marked IsNullable=true.
						_RR_Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_RR_Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// Link to a CGEsercizio through Cd_CGEsercizio_R. CGEsercizio has a second link to this
		/// table (the _S one below), so each link uses its own reverse set, Set_CGMovR_R here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGEsercizio_R", Storage="_Ref_CGEsercizio_R", IsForeignKey=true, OtherKey="Cd_CGEsercizio", ThisKey="Cd_CGEsercizio_R")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CGEsercizio Ref_CGEsercizio_R
		{
			get => this._Ref_CGEsercizio_R.Entity;
			set
			{
				CGEsercizio previousValue = _Ref_CGEsercizio_R.Entity;
				if (((previousValue != value) 
							|| (_Ref_CGEsercizio_R.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGEsercizio_R");
					if ((previousValue != null))
					{
						_Ref_CGEsercizio_R.Entity = null;
						// Removes this row from Set_CGMovR_R only, so the same CGEsercizio can
						// stay linked through the _S association.
						previousValue.Set_CGMovR_R.Remove(this);
					}
					_Ref_CGEsercizio_R.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR_R.Add(this);
						_Cd_CGEsercizio_R = value.Cd_CGEsercizio;
					}
					else
					{
						_Cd_CGEsercizio_R = default(string);
					}
					this.SendPropertyChanged("Ref_CGEsercizio_R");
				}
			}
		}

		/// <summary>
		/// Second link to CGEsercizio, through Cd_CGEsercizio_S. It is kept in Set_CGMovR_S, so a
		/// row may point to the same or a different CGEsercizio than its _R link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGEsercizio_S", Storage="_Ref_CGEsercizio_S", IsForeignKey=true, OtherKey="Cd_CGEsercizio", ThisKey="Cd_CGEsercizio_S")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CGEsercizio Ref_CGEsercizio_S
		{
			get => this._Ref_CGEsercizio_S.Entity;
			set
			{
				CGEsercizio previousValue = _Ref_CGEsercizio_S.Entity;
				if (((previousValue != value) 
							|| (_Ref_CGEsercizio_S.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGEsercizio_S");
					if ((previousValue != null))
					{
						_Ref_CGEsercizio_S.Entity = null;
						previousValue.Set_CGMovR_S.Remove(this);
					}
					_Ref_CGEsercizio_S.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR_S.Add(this);
						_Cd_CGEsercizio_S = value.Cd_CGEsercizio;
					}
					else
					{
						_Cd_CGEsercizio_S = default(string);
					}
					this.SendPropertyChanged("Ref_CGEsercizio_S");
				}
			}
		}

		/// <summary>
		/// Nullable link to CGLiq. The key Cd_CGLiq has the same name on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGLiq", Storage="_Ref_CGLiq", IsForeignKey=true, OtherKey="Cd_CGLiq", ThisKey="Cd_CGLiq")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CGLiq Ref_CGLiq
		{
			get => this._Ref_CGLiq.Entity;
			set
			{
				CGLiq previousValue = _Ref_CGLiq.Entity;
				if (((previousValue != value) 
							|| (_Ref_CGLiq.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiq");
					if ((previousValue != null))
					{
						_Ref_CGLiq.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_CGLiq.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Cd_CGLiq = value.Cd_CGLiq;
					}
					else
					{
						_Cd_CGLiq = default(string);
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}

		/// <summary>
		/// Self-link from one CGMovR row to another through Id_CGMovR_CP. The reverse side is
		/// Set_CGMovR_CP on the row that is pointed to.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGMovR_CP", Storage="_Ref_CGMovR_CP", IsForeignKey=true, OtherKey="Id_CGMovR", ThisKey="Id_CGMovR_CP")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CGMovR Ref_CGMovR_CP
		{
			get => this._Ref_CGMovR_CP.Entity;
			set
			{
				CGMovR previousValue = _Ref_CGMovR_CP.Entity;
				if (((previousValue != value) 
							|| (_Ref_CGMovR_CP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovR_CP");
					if ((previousValue != null))
					{
						_Ref_CGMovR_CP.Entity = null;
						previousValue.Set_CGMovR_CP.Remove(this);
					}
					_Ref_CGMovR_CP.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR_CP.Add(this);
						// Copies the other row's Id_CGMovR into the nullable int key. Clearing the
						// link sets it to null through default(Nullable<int>).
						_Id_CGMovR_CP = value.Id_CGMovR;
					}
					else
					{
						_Id_CGMovR_CP = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovR_CP");
				}
			}
		}

		/// <summary>
		/// The only parent link marked IsNullable=false, and its key is a plain int.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGMovT", Storage="_Ref_CGMovT", IsForeignKey=true, OtherKey="Id_CGMovT", ThisKey="Id_CGMovT")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=false)]
		public CGMovT Ref_CGMovT
		{
			get => this._Ref_CGMovT.Entity;
			set
			{
				CGMovT previousValue = _Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (_Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovT");
					if ((previousValue != null))
					{
						_Ref_CGMovT.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						// Clearing this link sets _Id_CGMovT to default(int), which is 0 and not
						// null, so an unlinked row carries the key value 0.
						_Id_CGMovT = default(int);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		/// <summary>
		/// Nullable link to CGRegistro through Cd_CGRegistro, using the same setter steps as the
		/// first link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGRegistro", Storage="_Ref_CGRegistro", IsForeignKey=true, OtherKey="Cd_CGRegistro", ThisKey="Cd_CGRegistro")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CGRegistro Ref_CGRegistro
		{
			get => this._Ref_CGRegistro.Entity;
			set
			{
				CGRegistro previousValue = _Ref_CGRegistro.Entity;
				if (((previousValue != value) 
							|| (_Ref_CGRegistro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGRegistro");
					if ((previousValue != null))
					{
						_Ref_CGRegistro.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_CGRegistro.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
					{
						_Cd_CGRegistro = default(string);
					}
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}

		/// <summary>
		/// Nullable link to CS through Cd_CS.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CS", Storage="_Ref_CS", IsForeignKey=true, OtherKey="Cd_CS", ThisKey="Cd_CS")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CS Ref_CS
		{
			get => this._Ref_CS.Entity;
			set
			{
				CS previousValue = _Ref_CS.Entity;
				if (((previousValue != value) 
							|| (_Ref_CS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CS");
					if ((previousValue != null))
					{
						_Ref_CS.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_CS.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Cd_CS = value.Cd_CS;
					}
					else
					{
						_Cd_CS = default(string);
					}
					this.SendPropertyChanged("Ref_CS");
				}
			}
		}

		/// <summary>
		/// Nullable link to CSCausale through Cd_CSCausale.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CSCausale", Storage="_Ref_CSCausale", IsForeignKey=true, OtherKey="Cd_CSCausale", ThisKey="Cd_CSCausale")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CSCausale Ref_CSCausale
		{
			get => this._Ref_CSCausale.Entity;
			set
			{
				CSCausale previousValue = _Ref_CSCausale.Entity;
				if (((previousValue != value) 
							|| (_Ref_CSCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSCausale");
					if ((previousValue != null))
					{
						_Ref_CSCausale.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_CSCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Cd_CSCausale = value.Cd_CSCausale;
					}
					else
					{
						_Cd_CSCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CSCausale");
				}
			}
		}

		/// <summary>
		/// Nullable link to CSCredImpUtilizzo, whose key is a nullable int and not a string code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_Id_CSCredImpUtilizzo", Storage="_Ref_CSCredImpUtilizzo", IsForeignKey=true, OtherKey="Id_CSCredImpUtilizzo", ThisKey="Id_CSCredImpUtilizzo")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public CSCredImpUtilizzo Ref_CSCredImpUtilizzo
		{
			get => this._Ref_CSCredImpUtilizzo.Entity;
			set
			{
				CSCredImpUtilizzo previousValue = _Ref_CSCredImpUtilizzo.Entity;
				if (((previousValue != value) 
							|| (_Ref_CSCredImpUtilizzo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSCredImpUtilizzo");
					if ((previousValue != null))
					{
						_Ref_CSCredImpUtilizzo.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_CSCredImpUtilizzo.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Id_CSCredImpUtilizzo = value.Id_CSCredImpUtilizzo;
					}
					else
					{
						// Clearing the link gives a null Id_CSCredImpUtilizzo, not 0.
						_Id_CSCredImpUtilizzo = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CSCredImpUtilizzo");
				}
			}
		}

		/// <summary>
		/// The local column Cd_SottoCommessa matches the parent column Cd_DOSottoCommessa, so the
		/// two key names differ on each side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", IsForeignKey=true, OtherKey="Cd_DOSottoCommessa", ThisKey="Cd_SottoCommessa")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get => this._Ref_DOSottoCommessa.Entity;
			set
			{
				DOSottoCommessa previousValue = _Ref_DOSottoCommessa.Entity;
				if (((previousValue != value) 
							|| (_Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOSottoCommessa");
					if ((previousValue != null))
					{
						_Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_DOSottoCommessa.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						// Copies the parent's Cd_DOSottoCommessa into this row's _Cd_SottoCommessa
						// field, following the ThisKey and OtherKey mapping above.
						_Cd_SottoCommessa = value.Cd_DOSottoCommessa;
					}
					else
					{
						_Cd_SottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// Nullable link to ReverseCharge through Cd_ReverseCharge.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_ReverseCharge", Storage="_Ref_ReverseCharge", IsForeignKey=true, OtherKey="Cd_ReverseCharge", ThisKey="Cd_ReverseCharge")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public ReverseCharge Ref_ReverseCharge
		{
			get => this._Ref_ReverseCharge.Entity;
			set
			{
				ReverseCharge previousValue = _Ref_ReverseCharge.Entity;
				if (((previousValue != value) 
							|| (_Ref_ReverseCharge.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ReverseCharge");
					if ((previousValue != null))
					{
						_Ref_ReverseCharge.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_ReverseCharge.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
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

		/// <summary>
		/// Nullable link to SC through the nullable int Id_SC.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_SC", Storage="_Ref_SC", IsForeignKey=true, OtherKey="Id_SC", ThisKey="Id_SC")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public SC Ref_SC
		{
			get => this._Ref_SC.Entity;
			set
			{
				SC previousValue = _Ref_SC.Entity;
				if (((previousValue != value) 
							|| (_Ref_SC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SC");
					if ((previousValue != null))
					{
						_Ref_SC.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_SC.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
						_Id_SC = value.Id_SC;
					}
					else
					{
						_Id_SC = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_SC");
				}
			}
		}

		/// <summary>
		/// Nullable link to VL through Cd_VL. It is the last parent link before the child
		/// collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_VL", Storage="_Ref_VL", IsForeignKey=true, OtherKey="Cd_VL", ThisKey="Cd_VL")]
		[Newtonsoft.Json.JsonIgnoreAttribute]
		[AssociationExAttribute(IsNullable=true)]
		public VL Ref_VL
		{
			get => this._Ref_VL.Entity;
			set
			{
				VL previousValue = _Ref_VL.Entity;
				if (((previousValue != value) 
							|| (_Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VL");
					if ((previousValue != null))
					{
						_Ref_VL.Entity = null;
						previousValue.Set_CGMovR.Remove(this);
					}
					_Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovR.Add(this);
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

		/// <summary>
		/// Child BUMov rows whose Id_CGMovR equals this row's key. The setter uses
		/// EntitySet.Assign, which replaces the set's contents with the given items instead of
		/// swapping in a new set object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_BUMov_CGMovR", Storage="_Set_BUMov", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<BUMov> Set_BUMov
		{
			get => this._Set_BUMov;
			set => this._Set_BUMov.Assign(value);
		}

		/// <summary>
		/// Points the added BUMov's Ref_CGMovR at this row, so the child's side of FK_BUMov_CGMovR
		/// agrees with this collection.
		/// </summary>
		private void attach_BUMov(BUMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		/// <summary>
		/// Clears the removed BUMov's back-reference so it no longer points at this row.
		/// </summary>
		private void detach_BUMov(BUMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Child CATes rows linked through their Id_CGMovR. The attach and detach steps follow the
		/// BUMov pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CATes_CGMovR", Storage="_Set_CATes", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<CATes> Set_CATes
		{
			get => this._Set_CATes;
			set => this._Set_CATes.Assign(value);
		}

		private void attach_CATes(CATes entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_CATes(CATes entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Child CGDatiFatturaR rows linked through their Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGDatiFatturaR_CGMovR", Storage="_Set_CGDatiFatturaR", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR
		{
			get => this._Set_CGDatiFatturaR;
			set => this._Set_CGDatiFatturaR.Assign(value);
		}

		private void attach_CGDatiFatturaR(CGDatiFatturaR entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_CGDatiFatturaR(CGDatiFatturaR entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Child CGLiqRighe rows linked through their Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqRighe_CGMovR", Storage="_Set_CGLiqRighe", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<CGLiqRighe> Set_CGLiqRighe
		{
			get => this._Set_CGLiqRighe;
			set => this._Set_CGLiqRighe.Assign(value);
		}

		private void attach_CGLiqRighe(CGLiqRighe entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_CGLiqRighe(CGLiqRighe entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Reverse side of the self-link: the CGMovR rows whose Id_CGMovR_CP equals this row's
		/// Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGMovR_CP", Storage="_Set_CGMovR_CP", OtherKey="Id_CGMovR_CP", ThisKey="Id_CGMovR")]
		public EntitySet<CGMovR> Set_CGMovR_CP
		{
			get => this._Set_CGMovR_CP;
			set => this._Set_CGMovR_CP.Assign(value);
		}

		/// <summary>
		/// Sets Ref_CGMovR_CP on the added row, not Ref_CGMovR, because the child is the same type
		/// and is joined through the _CP key.
		/// </summary>
		private void attach_CGMovR_CP(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CGMovR_CP");
			entity.Ref_CGMovR_CP = this;
		}

		private void detach_CGMovR_CP(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CGMovR_CP");
			entity.Ref_CGMovR_CP = null;
		}

		/// <summary>
		/// Child CSMov rows linked through their Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMov_CGMovR", Storage="_Set_CSMov", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<CSMov> Set_CSMov
		{
			get => this._Set_CSMov;
			set => this._Set_CSMov.Assign(value);
		}

		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Child CSMovimento rows linked through their Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CSMovimento_CGMovR", Storage="_Set_CSMovimento", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get => this._Set_CSMovimento;
			set => this._Set_CSMovimento.Assign(value);
		}

		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Child RAMovR rows linked through their Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAMovR_CGMovR", Storage="_Set_RAMovR", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<RAMovR> Set_RAMovR
		{
			get => this._Set_RAMovR;
			set => this._Set_RAMovR.Assign(value);
		}

		private void attach_RAMovR(RAMovR entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_RAMovR(RAMovR entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// RRRig links to this table twice. This set holds the rows joined through Id_CGMovR_RR,
		/// and Set_RRRig_ST holds those joined through Id_CGMovR_St.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_CGMovR_RR", Storage="_Set_RRRig_RR", OtherKey="Id_CGMovR_RR", ThisKey="Id_CGMovR")]
		public EntitySet<RRRig> Set_RRRig_RR
		{
			get => this._Set_RRRig_RR;
			set => this._Set_RRRig_RR.Assign(value);
		}

		/// <summary>
		/// Sets only Ref_CGMovR_RR, so the same RRRig's ST link is left alone.
		/// </summary>
		private void attach_RRRig_RR(RRRig entity)
		{
			this.SendPropertyChanging("Ref_CGMovR_RR");
			entity.Ref_CGMovR_RR = this;
		}

		private void detach_RRRig_RR(RRRig entity)
		{
			this.SendPropertyChanging("Ref_CGMovR_RR");
			entity.Ref_CGMovR_RR = null;
		}

		/// <summary>
		/// Second RRRig collection, joined through the child's Id_CGMovR_St column, with
		/// Ref_CGMovR_ST as its back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_CGMovR_ST", Storage="_Set_RRRig_ST", OtherKey="Id_CGMovR_St", ThisKey="Id_CGMovR")]
		public EntitySet<RRRig> Set_RRRig_ST
		{
			get => this._Set_RRRig_ST;
			set => this._Set_RRRig_ST.Assign(value);
		}

		private void attach_RRRig_ST(RRRig entity)
		{
			this.SendPropertyChanging("Ref_CGMovR_ST");
			entity.Ref_CGMovR_ST = this;
		}

		private void detach_RRRig_ST(RRRig entity)
		{
			this.SendPropertyChanging("Ref_CGMovR_ST");
			entity.Ref_CGMovR_ST = null;
		}

		/// <summary>
		/// Child RRTes rows linked through their Id_CGMovR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_CGMovR", Storage="_Set_RRTes", OtherKey="Id_CGMovR", ThisKey="Id_CGMovR")]
		public EntitySet<RRTes> Set_RRTes
		{
			get => this._Set_RRTes;
			set => this._Set_RRTes.Assign(value);
		}

		private void attach_RRTes(RRTes entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = this;
		}

		private void detach_RRTes(RRTes entity)
		{
			this.SendPropertyChanging("Ref_CGMovR");
			entity.Ref_CGMovR = null;
		}

		/// <summary>
		/// Returns true only when every check passes.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// If the caller passes null, a local list is created. The failure names then go into
			// that list and never reach the caller, but the overall result is still correct.
			messages = (messages ?? new List<string>());
			// Every check runs even after one fails, so all failed check names are collected. For
			// example, with TipoRiga 1, CADurata 300 and Cambio 0, the result is false and the
			// list gets "CK_CGMovR_CADurata" and later "CK_CGMovR_Cambio", in the order the checks
			// are called.
			bool result = true;
			if ((ValidateCheck_CK_CGMovR_CADurata(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_CAFormula_CACda(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_Cambio(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_Cd_CF(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_CD_CGOver3000C(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_Cd_SottoCommessa(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_DareAvere(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_Riga(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_RR_Data(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_TipoBeneServizio(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_TipoContab(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_TipoConto(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_TipoQuad(messages) == false))
			{
				result = false;
			}
			if ((ValidateCheck_CK_CGMovR_TipoRiga_1(messages) == false))
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Limits CADurata to 0 through 240, inclusive, but only on rows whose TipoRiga is 1.
		/// </summary>
		[CheckMethod(Name="CK_CGMovR_CADurata", Columns="CADurata,TipoRiga", SourceSQL="([TipoRiga]<>(1) OR [CADurata]>=(0) AND [CADurata]<=(240))", SourceCS="TipoRiga != 1 || CADurata >= 0 && CADurata <= 240", SourceTS="sf.IsNotFalse(sf.OR(sf.NE({0}.TipoRiga, 1), sf.AND(sf.GE({0}.CADurata, 0), sf.LE({0}.CADurata, 240))))")]
		public bool ValidateCheck_CK_CGMovR_CADurata(List<string> messages)
		{
			// In C#, && binds tighter than ||, so this reads TipoRiga != 1 || (0 <= CADurata &&
			// CADurata <= 240). For example, TipoRiga 2 with CADurata 500 passes, TipoRiga 1 with
			// 240 passes, and TipoRiga 1 with 241 fails.
			if ((((this.TipoRiga != 1) 
						|| (this.CADurata >= 0) 
							&& (this.CADurata <= 240)) 
						== true))
			{
				return true;
			}
			// Adds the constraint name, not a readable text, so callers can tell which rule
			// failed.
			messages.Add("CK_CGMovR_CADurata");
			return false;
		}
		
		/// <summary>
		/// Cd_CAFormula and Cd_CACda may not both be set. One of them or neither is allowed.
		/// </summary>
		[CheckMethod(Name="CK_CGMovR_CAFormula_CACda", Columns="Cd_CACda,Cd_CAFormula", SourceSQL="([Cd_CAFormula] IS NULL OR [Cd_CACda] IS NULL)", SourceCS="Cd_CAFormula == null || Cd_CACda == null", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_CAFormula)), sf.IsNull(sf.trimEnd({0}.Cd_CACda))))")]
		public bool ValidateCheck_CK_CGMovR_CAFormula_CACda(List<string> messages)
		{
			// Fails only when both values are non-null. For example, Cd_CAFormula "X" with
			// Cd_CACda null passes, while both non-null fails.
			if ((((this.Cd_CAFormula == null) 
						|| (this.Cd_CACda == null)) 
						== true))
			{
				return true;
			}
			messages.Add("CK_CGMovR_CAFormula_CACda");
			return false;
		}
		
		/// <summary>
		/// Cambio must be strictly positive, so zero fails as well as negative values.
		/// </summary>
		[CheckMethod(Name="CK_CGMovR_Cambio", Columns="Cambio", SourceSQL="([Cambio]>(0))", SourceCS="Cambio > 0", SourceTS="sf.IsNotFalse(sf.GT({0}.Cambio, 0))")]
		public bool ValidateCheck_CK_CGMovR_Cambio(List<string> messages)
		{
			// A Cambio of 0 fails and adds "CK_CGMovR_Cambio". Any value above 0, however small,
			// passes.
			if ((this.Cambio > 0))
			{
				return true;
			}
			messages.Add("CK_CGMovR_Cambio");
			return false;
		}
	}
}
