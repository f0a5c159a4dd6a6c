/*
 * Wires a CGMovT row, as LINQ to SQL associations, to the rows it points at and to the rows that
 * point at it. Each Ref_ property wraps an EntityRef field declared elsewhere in the partial
 * class. Its setter unhooks this object from the old parent's child set, hooks it into the new
 * parent's set, and copies the parent's key into this object's foreign-key field, raising change
 * notifications before and after. Each Set_ property exposes an EntitySet of children, and its
 * attach_/detach_ pair sets or clears the child's reference back to this object. Because the two
 * sides call into each other, the setters order their steps so that a re-entered call finds
 * nothing left to change.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
  public partial class CGMovT : DbmEntity, ISqlIdentity
  {
		/// <summary>
		/// Nullable link to an Agente through the second agent column: Cd_Agente_2 here matches
		/// Cd_Agente there, and IsForeignKey marks this side as the one holding the key. JsonIgnore
		/// keeps the parent, and through it the parent's child sets, out of Newtonsoft.Json output.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_Agente_2", Storage = "_Ref_Agente_2", ThisKey = "Cd_Agente_2", OtherKey = "Cd_Agente", IsForeignKey = true)]
		public Agente Ref_Agente_2
		{
			// Reading Entity lets LINQ to SQL fetch the Agente on first access when deferred
			// loading applies; null means no agent is linked.
			get { return this._Ref_Agente_2.Entity; }
			set
			{
				Agente previousValue = this._Ref_Agente_2.Entity;
				// The second test runs the body even when value equals the current Entity, as long
				// as the reference was never loaded or assigned. For example, assigning null on a
				// fresh object still clears Cd_Agente_2 and marks the reference as assigned.
				if (((previousValue != value)
							|| (this._Ref_Agente_2.HasLoadedOrAssignedValue == false)))
				{
					// Raised before any field changes, so a change tracker listening on this
					// entity can capture the old values first.
					this.SendPropertyChanging("Ref_Agente_2");
					if ((previousValue != null))
					{
						// Clearing Entity before the Remove stops recursion. If removing from the
						// old parent's set calls back into this setter with null, previousValue is
						// then null and the reference already counts as assigned, so the nested
						// call skips its body.
						this._Ref_Agente_2.Entity = null;
						previousValue.Set_CGMovT_2.Remove(this);
					}
					// Entity is set before the Add for the same reason: a callback that assigns
					// value back to this property finds it already equal and assigned, so it does
					// nothing.
					this._Ref_Agente_2.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_2.Add(this);
						// Keeps the stored key in step with the object, so the row is written with
						// the code of the linked Agente. Without this line, the row would keep the
						// old agent code while the reference shows the new agent.
						this._Cd_Agente_2 = value.Cd_Agente;
					}
					else
					{
						// Unlinking also clears the key, so the column is written as NULL rather
						// than keeping the former agent code.
						this._Cd_Agente_2 = null;
					}
					// Raised only after both sides and the key are updated, so handlers see a
					// consistent state.
					this.SendPropertyChanged("Ref_Agente_2");
				}
			}
		}
		
		/// <summary>
		/// Links to a Banca, but the key pair is Cd_CGConto_Banca here to Cd_CGConto there, so a
		/// bank is matched by its account code. The setter maintains Banca.Set_CGMovT_CGConto_Banca
		/// and copies Cd_CGConto into Cd_CGConto_Banca.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_Banca", Storage = "_Ref_CGConto_Banca", ThisKey = "Cd_CGConto_Banca", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public Banca Ref_CGConto_Banca
		{
			get { return this._Ref_CGConto_Banca.Entity; }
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
						previousValue.Set_CGMovT_CGConto_Banca.Remove(this);
					}
					this._Ref_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_CGConto_Banca.Add(this);
						this._Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Banca = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Banca");
				}
			}
		}
		
		/// <summary>
		/// Link to a CF on Cd_CF, kept in the CF's Set_CGMovT, with the same unhook, hook and
		/// key-copy steps as Ref_Agente_2.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
		public CF Ref_CF
		{
			get { return this._Ref_CF.Entity; }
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
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = null;
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		/// <summary>
		/// A second, independent CF link on Cd_CF_BL. It uses CF.Set_CGMovT_BL rather than
		/// Set_CGMovT, so one CF can fill both roles for a CGMovT without the two back-sets mixing.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CF_BL", Storage = "_Ref_CF_BL", ThisKey = "Cd_CF_BL", OtherKey = "Cd_CF", IsForeignKey = true)]
		public CF Ref_CF_BL
		{
			get { return this._Ref_CF_BL.Entity; }
			set
			{
				CF previousValue = this._Ref_CF_BL.Entity;
				if (((previousValue != value)
							|| (this._Ref_CF_BL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF_BL");
					if ((previousValue != null))
					{
						this._Ref_CF_BL.Entity = null;
						previousValue.Set_CGMovT_BL.Remove(this);
					}
					this._Ref_CF_BL.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_BL.Add(this);
						this._Cd_CF_BL = value.Cd_CF;
					}
					else
					{
						this._Cd_CF_BL = null;
					}
					this.SendPropertyChanged("Ref_CF_BL");
				}
			}
		}
		
		/// <summary>
		/// AssociationEx marks this reference as not nullable, unlike the others here. The setter
		/// still handles null the same way as the rest and clears Cd_CGCausale.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_CGMovT_CGCausale", Storage = "_Ref_CGCausale", ThisKey = "Cd_CGCausale", OtherKey = "Cd_CGCausale", IsForeignKey = true)]
		public CGCausale Ref_CGCausale
		{
			get { return this._Ref_CGCausale.Entity; }
			set
			{
				CGCausale previousValue = this._Ref_CGCausale.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGCausale");
					if ((previousValue != null))
					{
						this._Ref_CGCausale.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGCausale = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale = null;
					}
					this.SendPropertyChanged("Ref_CGCausale");
				}
			}
		}
		
		/// <summary>
		/// Account link on Cd_CGConto, mirrored in CGConto.Set_CGMovT.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto
		{
			get { return this._Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGConto");
					if ((previousValue != null))
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto = null;
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
		
		/// <summary>
		/// Two references share the CGEsercizio type but not the key. This one uses
		/// Cd_CGEsercizio_R and the parent's Set_CGMovT_R, while Ref_CGEsercizio_S uses
		/// Cd_CGEsercizio_S and Set_CGMovT_S. So one CGMovT can name two different CGEsercizio
		/// rows, or the same row twice.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CGEsercizio_R", Storage = "_Ref_CGEsercizio_R", ThisKey = "Cd_CGEsercizio_R", OtherKey = "Cd_CGEsercizio", IsForeignKey = true)]
		public CGEsercizio Ref_CGEsercizio_R
		{
			get { return this._Ref_CGEsercizio_R.Entity; }
			set
			{
				CGEsercizio previousValue = this._Ref_CGEsercizio_R.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGEsercizio_R.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGEsercizio_R");
					if ((previousValue != null))
					{
						this._Ref_CGEsercizio_R.Entity = null;
						previousValue.Set_CGMovT_R.Remove(this);
					}
					this._Ref_CGEsercizio_R.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_R.Add(this);
						this._Cd_CGEsercizio_R = value.Cd_CGEsercizio;
					}
					else
					{
						this._Cd_CGEsercizio_R = null;
					}
					this.SendPropertyChanged("Ref_CGEsercizio_R");
				}
			}
		}
		
		/// <summary>
		/// Counterpart of Ref_CGEsercizio_R on the S column and the S back-set; changing one leaves
		/// the other untouched.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CGEsercizio_S", Storage = "_Ref_CGEsercizio_S", ThisKey = "Cd_CGEsercizio_S", OtherKey = "Cd_CGEsercizio", IsForeignKey = true)]
		public CGEsercizio Ref_CGEsercizio_S
		{
			get { return this._Ref_CGEsercizio_S.Entity; }
			set
			{
				CGEsercizio previousValue = this._Ref_CGEsercizio_S.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGEsercizio_S.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGEsercizio_S");
					if ((previousValue != null))
					{
						this._Ref_CGEsercizio_S.Entity = null;
						previousValue.Set_CGMovT_S.Remove(this);
					}
					this._Ref_CGEsercizio_S.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT_S.Add(this);
						this._Cd_CGEsercizio_S = value.Cd_CGEsercizio;
					}
					else
					{
						this._Cd_CGEsercizio_S = null;
					}
					this.SendPropertyChanged("Ref_CGEsercizio_S");
				}
			}
		}
		
		/// <summary>
		/// Link by integer id rather than by code: Id_CGLiqIva here matches Id_CGLiqIva there.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_Id_CGliqIva", Storage = "_Ref_CGLiqIva", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva", IsForeignKey = true)]
		public CGLiqIva Ref_CGLiqIva
		{
			get { return this._Ref_CGLiqIva.Entity; }
			set
			{
				CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiqIva");
					if ((previousValue != null))
					{
						this._Ref_CGLiqIva.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGLiqIva.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Id_CGLiqIva = value.Id_CGLiqIva;
					}
					else
					{
						// default(int?) is null, so unlinking leaves Id_CGLiqIva without a value,
						// the integer form of the null assigned to code keys elsewhere.
						this._Id_CGLiqIva = default(int?);
					}
					this.SendPropertyChanged("Ref_CGLiqIva");
				}
			}
		}
		
		/// <summary>
		/// Self-reference: this CGMovT can point at another CGMovT through Id_CGMovT_P, and that
		/// row lists it in its own Set_CGMovT_P.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CGMovT_P", Storage = "_Ref_CGMovT_P", ThisKey = "Id_CGMovT_P", OtherKey = "Id_CGMovT", IsForeignKey = true)]
		public CGMovT Ref_CGMovT_P
		{
			get { return this._Ref_CGMovT_P.Entity; }
			set
			{
				CGMovT previousValue = this._Ref_CGMovT_P.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGMovT_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovT_P");
					if ((previousValue != null))
					{
						this._Ref_CGMovT_P.Entity = null;
						previousValue.Set_CGMovT_P.Remove(this);
					}
					this._Ref_CGMovT_P.Entity = value;
					if ((value != null))
					{
						// If the set's add hook is attach_CGMovT_P further down, that hook sets
						// this.Ref_CGMovT_P = value. Entity already equals value and counts as
						// assigned at that point, so the nested call changes nothing.
						value.Set_CGMovT_P.Add(this);
						this._Id_CGMovT_P = value.Id_CGMovT;
					}
					else
					{
						this._Id_CGMovT_P = default(int?);
					}
					this.SendPropertyChanged("Ref_CGMovT_P");
				}
			}
		}
		
		/// <summary>
		/// Register link on Cd_CGRegistro, mirrored in CGRegistro.Set_CGMovT.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CGRegistro", Storage = "_Ref_CGRegistro", ThisKey = "Cd_CGRegistro", OtherKey = "Cd_CGRegistro", IsForeignKey = true)]
		public CGRegistro Ref_CGRegistro
		{
			get { return this._Ref_CGRegistro.Entity; }
			set
			{
				CGRegistro previousValue = this._Ref_CGRegistro.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGRegistro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGRegistro");
					if ((previousValue != null))
					{
						this._Ref_CGRegistro.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CGRegistro.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
					{
						this._Cd_CGRegistro = null;
					}
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}
		
		/// <summary>
		/// Link on Cd_CN, mirrored in CN.Set_CGMovT.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CN", Storage = "_Ref_CN", ThisKey = "Cd_CN", OtherKey = "Cd_CN", IsForeignKey = true)]
		public CN Ref_CN
		{
			get { return this._Ref_CN.Entity; }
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
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_CN = value.Cd_CN;
					}
					else
					{
						this._Cd_CN = null;
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		/// <summary>
		/// Link by integer id Id_DOTes; unlinking sets the id to null, as with Id_CGLiqIva.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_DOTes", Storage = "_Ref_DOTes", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes", IsForeignKey = true)]
		public DOTes Ref_DOTes
		{
			get { return this._Ref_DOTes.Entity; }
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value)
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOTes");
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						this._Id_DOTes = default(int?);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}
		
		/// <summary>
		/// Link on Cd_PG, mirrored in PG.Set_CGMovT.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_PG", Storage = "_Ref_PG", ThisKey = "Cd_PG", OtherKey = "Cd_PG", IsForeignKey = true)]
		public PG Ref_PG
		{
			get { return this._Ref_PG.Entity; }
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
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_PG.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_PG = value.Cd_PG;
					}
					else
					{
						this._Cd_PG = null;
					}
					this.SendPropertyChanged("Ref_PG");
				}
			}
		}
		
		/// <summary>
		/// Link on Cd_ReverseCharge, using the same column name on both sides and mirrored in
		/// ReverseCharge.Set_CGMovT.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_CD_ReverseCharge", Storage = "_Ref_ReverseCharge", ThisKey = "Cd_ReverseCharge", OtherKey = "Cd_ReverseCharge", IsForeignKey = true)]
		public ReverseCharge Ref_ReverseCharge
		{
			get { return this._Ref_ReverseCharge.Entity; }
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
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_ReverseCharge.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_ReverseCharge = value.Cd_ReverseCharge;
					}
					else
					{
						this._Cd_ReverseCharge = null;
					}
					this.SendPropertyChanged("Ref_ReverseCharge");
				}
			}
		}
		
		/// <summary>
		/// Link on Cd_Simulazione, mirrored in Simulazione.Set_CGMovT.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_Simulazione", Storage = "_Ref_Simulazione", ThisKey = "Cd_Simulazione", OtherKey = "Cd_Simulazione", IsForeignKey = true)]
		public Simulazione Ref_Simulazione
		{
			get { return this._Ref_Simulazione.Entity; }
			set
			{
				Simulazione previousValue = this._Ref_Simulazione.Entity;
				if (((previousValue != value)
							|| (this._Ref_Simulazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Simulazione");
					if ((previousValue != null))
					{
						this._Ref_Simulazione.Entity = null;
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_Simulazione.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_Simulazione = value.Cd_Simulazione;
					}
					else
					{
						this._Cd_Simulazione = null;
					}
					this.SendPropertyChanged("Ref_Simulazione");
				}
			}
		}
		
		/// <summary>
		/// Link on Cd_VL; the last of the parent references, after which the child sets begin.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_CGMovT_VL", Storage = "_Ref_VL", ThisKey = "Cd_VL", OtherKey = "Cd_VL", IsForeignKey = true)]
		public VL Ref_VL
		{
			get { return this._Ref_VL.Entity; }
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
						previousValue.Set_CGMovT.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_CGMovT.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						this._Cd_VL = null;
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		
		/// <summary>
		/// Child side of the BUMov rows whose Id_CGMovT equals this row's Id_CGMovT. There is no
		/// IsForeignKey here, because the key column is on BUMov.
		/// </summary>
		[Association(Name = "FK_BUMov_CGMovT", Storage = "_Set_BUMov", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<BUMov> Set_BUMov
		{
			get { return this._Set_BUMov; }
			// Assign fills the existing EntitySet with the given entities instead of swapping in a
			// new set object. The field therefore keeps its instance and any add and remove hooks
			// it was built with.
			set { this._Set_BUMov.Assign(value); }
		}

		/// <summary>
		/// Sets the given BUMov's Ref_CGMovT to this row, so the child's side of the link agrees
		/// with the set. The notification is raised on this CGMovT, under the child's property
		/// name, before the child changes.
		/// </summary>
		private void attach_BUMov(BUMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		/// <summary>
		/// Clears the child's back-reference; whether the child's key column is also cleared
		/// depends on BUMov.Ref_CGMovT, not on this method.
		/// </summary>
		private void detach_BUMov(BUMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// CGDatiFatturaR rows joined on Id_CGMovT, with the same attach/detach pattern as BUMov.
		/// </summary>
		[Association(Name = "FK_CGDatiFatturaR_CGMovT", Storage = "_Set_CGDatiFatturaR", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR
		{
			get { return this._Set_CGDatiFatturaR; }
			set { this._Set_CGDatiFatturaR.Assign(value); }
		}

		private void attach_CGDatiFatturaR(CGDatiFatturaR entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CGDatiFatturaR(CGDatiFatturaR entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// CGMovR rows joined on Id_CGMovT, with the same pattern.
		/// </summary>
		[Association(Name = "FK_CGMovR_CGMovT", Storage = "_Set_CGMovR", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return this._Set_CGMovR; }
			set { this._Set_CGMovR.Assign(value); }
		}

		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// Inverse of Ref_CGMovT_P: the CGMovT rows whose Id_CGMovT_P holds this row's Id_CGMovT.
		/// </summary>
		[Association(Name = "FK_CGMovT_CGMovT_P", Storage = "_Set_CGMovT_P", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT_P")]
		public EntitySet<CGMovT> Set_CGMovT_P
		{
			get { return this._Set_CGMovT_P; }
			set { this._Set_CGMovT_P.Assign(value); }
		}

		/// <summary>
		/// Sets entity.Ref_CGMovT_P to this. That setter removes entity from its previous parent's
		/// Set_CGMovT_P, adds it here, and copies this Id_CGMovT into its Id_CGMovT_P. For example,
		/// a child with Id_CGMovT_P 5 attached to a row with Id_CGMovT 9 ends with Id_CGMovT_P 9.
		/// </summary>
		private void attach_CGMovT_P(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT_P");
			entity.Ref_CGMovT_P = this;
		}
		
		/// <summary>
		/// Sets entity.Ref_CGMovT_P to null. Through the setter above, this removes the entity from
		/// this row's Set_CGMovT_P and sets its Id_CGMovT_P to null.
		/// </summary>
		private void detach_CGMovT_P(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CGMovT_P");
			entity.Ref_CGMovT_P = null;
		}
		
		/// <summary>
		/// CGMovT_NumProt rows joined on Id_CGMovT; the hooks set or clear their Ref_CGMovT.
		/// </summary>
		[Association(Name = "FK_CGMovT_NumProt_CGMovT", Storage = "_Set_CGMovT_NumProt", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<CGMovT_NumProt> Set_CGMovT_NumProt
		{
			get { return this._Set_CGMovT_NumProt; }
			set { this._Set_CGMovT_NumProt.Assign(value); }
		}

		private void attach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// Three sets hold CRImpT rows, each matching this Id_CGMovT against a different CRImpT
		/// column: Id_CGMovtInc here, then Id_CGMovtIva and Id_CgMovTVen. Each pair of hooks drives
		/// a different CRImpT reference, so one CRImpT can appear in more than one of these sets.
		/// </summary>
		[Association(Name = "FK_CRImpT_CGMovtInc", Storage = "_Set_CRImpTInc", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovtInc")]
		public EntitySet<CRImpT> Set_CRImpTInc
		{
			get { return this._Set_CRImpTInc; }
			set { this._Set_CRImpTInc.Assign(value); }
		}

		/// <summary>
		/// Drives CRImpT.Ref_CGMovTInc only; the Iva and Ven references of the same CRImpT are left
		/// alone.
		/// </summary>
		private void attach_CRImpTInc(CRImpT entity)
		{
			this.SendPropertyChanging("Ref_CGMovTInc");
			entity.Ref_CGMovTInc = this;
		}
		
		private void detach_CRImpTInc(CRImpT entity)
		{
			this.SendPropertyChanging("Ref_CGMovTInc");
			entity.Ref_CGMovTInc = null;
		}
		
		/// <summary>
		/// The CRImpT rows whose Id_CGMovtIva equals this Id_CGMovT.
		/// </summary>
		[Association(Name = "FK_CRImpT_CGMovtIva", Storage = "_Set_CRImpTIva", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovtIva")]
		public EntitySet<CRImpT> Set_CRImpTIva
		{
			get { return this._Set_CRImpTIva; }
			set { this._Set_CRImpTIva.Assign(value); }
		}

		/// <summary>
		/// Drives CRImpT.Ref_CGMovTIva only.
		/// </summary>
		private void attach_CRImpTIva(CRImpT entity)
		{
			this.SendPropertyChanging("Ref_CGMovTIva");
			entity.Ref_CGMovTIva = this;
		}
		
		private void detach_CRImpTIva(CRImpT entity)
		{
			this.SendPropertyChanging("Ref_CGMovTIva");
			entity.Ref_CGMovTIva = null;
		}
		
		/// <summary>
		/// The CRImpT rows whose Id_CgMovTVen equals this Id_CGMovT.
		/// </summary>
		[Association(Name = "FK_CRImpT_CGMovtVen", Storage = "_Set_CRImpTVen", ThisKey = "Id_CGMovT", OtherKey = "Id_CgMovTVen")]
		public EntitySet<CRImpT> Set_CRImpTVen
		{
			get { return this._Set_CRImpTVen; }
			set { this._Set_CRImpTVen.Assign(value); }
		}

		/// <summary>
		/// Drives CRImpT.Ref_CGMovTVen only.
		/// </summary>
		private void attach_CRImpTVen(CRImpT entity)
		{
			this.SendPropertyChanging("Ref_CGMovTVen");
			entity.Ref_CGMovTVen = this;
		}
		
		private void detach_CRImpTVen(CRImpT entity)
		{
			this.SendPropertyChanging("Ref_CGMovTVen");
			entity.Ref_CGMovTVen = null;
		}
		
		/// <summary>
		/// CSMov rows joined on Id_CGMovT; the hooks set or clear their Ref_CGMovT.
		/// </summary>
		[Association(Name = "FK_CSMov_CGMovT", Storage = "_Set_CSMov", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<CSMov> Set_CSMov
		{
			get { return this._Set_CSMov; }
			set { this._Set_CSMov.Assign(value); }
		}

		private void attach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CSMov(CSMov entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// CSMovimento rows joined on Id_CGMovT, with the same hook pattern.
		/// </summary>
		[Association(Name = "FK_CSMovimento_CGMovT", Storage = "_Set_CSMovimento", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<CSMovimento> Set_CSMovimento
		{
			get { return this._Set_CSMovimento; }
			set { this._Set_CSMovimento.Assign(value); }
		}

		private void attach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		private void detach_CSMovimento(CSMovimento entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// F24CreditiDebitiUtilizzo rows joined on Id_CGMovT, with the same hook pattern.
		/// </summary>
		[Association(Name = "FK_F24CreditiDebitiUtilizzo_CGMovT", Storage = "_Set_F24CreditiDebitiUtilizzo", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<F24CreditiDebitiUtilizzo> Set_F24CreditiDebitiUtilizzo
		{
			get { return this._Set_F24CreditiDebitiUtilizzo; }
			set { this._Set_F24CreditiDebitiUtilizzo.Assign(value); }
		}

		private void attach_F24CreditiDebitiUtilizzo(F24CreditiDebitiUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		private void detach_F24CreditiDebitiUtilizzo(F24CreditiDebitiUtilizzo entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
		
		/// <summary>
		/// F24Delega rows joined on Id_CGMovT; the last child set in this part of the class.
		/// </summary>
		[Association(Name = "FK_F24Delega_CGMovT", Storage = "_Set_F24Delega", ThisKey = "Id_CGMovT", OtherKey = "Id_CGMovT")]
		public EntitySet<F24Delega> Set_F24Delega
		{
			get { return this._Set_F24Delega; }
			set { this._Set_F24Delega.Assign(value); }
		}

		/// <summary>
		/// Points the added F24Delega's Ref_CGMovT at this row.
		/// </summary>
		private void attach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = this;
		}
		
		/// <summary>
		/// Clears the removed F24Delega's Ref_CGMovT; what that does to its key column is decided
		/// by F24Delega's own setter.
		/// </summary>
		private void detach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging("Ref_CGMovT");
			entity.Ref_CGMovT = null;
		}
	}
}
