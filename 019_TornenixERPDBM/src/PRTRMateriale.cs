/*
 * Maps one row of dbo.PRTRMateriale as a LINQ to SQL entity whose identity key Id_PRTRMateriale is
 * generated by the database. The Ref_* association setters keep both sides of each relation in
 * step: they move this row between the related rows' collections and copy the related key into the
 * scalar code fields. Once a reference is loaded or assigned, the matching scalar setter refuses
 * changes. ValidateChecks_All repeats the table's check constraints in C# and collects the names
 * of those that fail. The nested PK type, the static FindByPK overloads and Clone build filters,
 * run key lookups through DC and copy the column fields.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Table and DbTable both point at dbo.PRTRMateriale, and the single primary key column named
	/// in DbTable is the one that PK, IPK and the FindByPK overloads work with.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("PRTRMateriale [{Id_PRTRMateriale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRTRMateriale")]
	[DbTable(Name = "dbo.PRTRMateriale", PrimaryKeys = "Id_PRTRMateriale")]
	public class PRTRMateriale : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// The defaults match the column defaults so that a new row passes the value checks:
		/// Consumo 0 satisfies "&gt;= 0", FattoreToUM1 1 satisfies "&gt; 0", and Sequenza 0 and
		/// ValoreUnitario 0 are in range.
		/// </summary>
		public PRTRMateriale()
		{
			// The change tracker is created before the property assignments below, because those
			// go through the setters and their change notifications.
			this.ChangeTracker = new ChangeTracker();
			// The not-null char columns start at their full width, two blanks for Cd_ARMisura and
			// five for Cd_MG_A and Cd_MG_P. Their setters run these values through AdjustValue
			// with the same width.
			Cd_ARMisura = "  ";
			Cd_MG_A = "     ";
			Cd_MG_P = "     ";
			Consumo = 0.0M;
			FattoreToUM1 = 1;
			Sequenza = 0;
			ValoreUnitario = 0.0M;
			// The byte array has eight bytes, the width of the timestamp column. The column is
			// database-generated and refreshed from the database (see Ts below).
			Ts = (Binary)new byte[8];
			// Each default EntityRef has nothing loaded or assigned. Because of that, the scalar
			// key setters called above did not throw.
			_Ref_AR = default(EntityRef<AR>);
			_Ref_ARLotto = default(EntityRef<ARLotto>);
			_Ref_ARMisura = default(EntityRef<ARMisura>);
			_Ref_MG_A = default(EntityRef<MG>);
			_Ref_MG_P = default(EntityRef<MG>);
			_Ref_MgUbicazione_A = default(EntityRef<MGUbicazione>);
			_Ref_MgUbicazione_P = default(EntityRef<MGUbicazione>);
			_Ref_PRTRAttivita = default(EntityRef<PRTRAttivita>);
			// The attach and detach callbacks run whenever an MGMov enters or leaves the set, so
			// the child's back reference follows the collection.
			_Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
		}

		/// <summary>
		/// The key is set after the defaults through the Id_PRTRMateriale setter, so the change is
		/// announced like any other edit.
		/// </summary>
		public PRTRMateriale(int id_PRTRMateriale) : this()
		{
			Id_PRTRMateriale = id_PRTRMateriale;
		}

		#region Database mapping Foreign Keys

		/// <summary>
		/// This EntityRef holds the AR row once it is loaded or assigned. Its
		/// HasLoadedOrAssignedValue flag is what locks the Cd_AR setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;

		/// <summary>
		/// FK_PrTRMateriale_AR
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_PrTRMateriale_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			// Keeps both ends of the relation in step. The setter detaches this row from the old
			// AR's collection, attaches it to the new one and copies the new article code into the
			// key field.
			set
			{
				AR previousValue = this._Ref_AR.Entity;

				// The setter also runs when nothing has been loaded or assigned yet. As a result,
				// even a first assignment of null marks the reference as assigned, and from then
				// on the Cd_AR setter throws on any change.
				if (((previousValue != value) || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_AR");

					if ((previousValue != null))
					{
						// The reference is cleared before the removal. If the removal from the old
						// parent's collection assigns this reference again, the re-entered setter
						// then finds no change and does nothing.
						this._Ref_AR.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					this._Ref_AR.Entity = value;

					if ((value != null))
					{
						value.Set_PRTRMateriale.Add(this);
						// The backing field is written directly because the Cd_AR setter would now
						// throw: the reference has just been assigned.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Assigning null clears the article code as well, so the key column and
						// the reference never disagree.
						this._Cd_AR = null;
					}

					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// This association has a composite key (Cd_AR, Cd_ARLotto), so it shares Cd_AR with
		/// Ref_AR.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARLotto> _Ref_ARLotto;

		/// <summary>
		/// FK_PrTRMateriale_ARLotto
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_PrTRMateriale_ARLotto", Storage = "_Ref_ARLotto", ThisKey = "Cd_AR,Cd_ARLotto", OtherKey = "Cd_AR,Cd_ARLotto", IsForeignKey = true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				ARLotto previousValue = this._Ref_ARLotto.Entity;

				if (((previousValue != value) || (this._Ref_ARLotto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARLotto");

					if ((previousValue != null))
					{
						this._Ref_ARLotto.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					this._Ref_ARLotto.Entity = value;

					if ((value != null))
					{
						value.Set_PRTRMateriale.Add(this);
						this._Cd_AR = value.Cd_AR;
						this._Cd_ARLotto = value.Cd_ARLotto;
					}
					else
					{
						this._Cd_AR = null;
						this._Cd_ARLotto = null;
					}

					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}

		/// <summary>
		/// Joins Cd_ARMisura to ARMisura's key of the same name. AssociationEx marks it not
		/// nullable, but the setter below still accepts null and then sets the code to null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARMisura> _Ref_ARMisura;

		/// <summary>
		/// FK_PrTRMateriale_ARMisura
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_PrTRMateriale_ARMisura", Storage = "_Ref_ARMisura", ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", IsForeignKey = true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				ARMisura previousValue = this._Ref_ARMisura.Entity;

				if (((previousValue != value) || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARMisura");

					if ((previousValue != null))
					{
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					this._Ref_ARMisura.Entity = value;

					if ((value != null))
					{
						value.Set_PRTRMateriale.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						this._Cd_ARMisura = null;
					}

					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// MG is referenced twice, by Cd_MG_A here and by Cd_MG_P below, both against MG's Cd_MG.
		/// The two are kept apart by the collection on MG they join: Set_PRTRMateriale_A or
		/// Set_PRTRMateriale_P.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG_A;

		/// <summary>
		/// FK_PrTRMateriale_MG_A
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_PrTRMateriale_MG_A", Storage = "_Ref_MG_A", ThisKey = "Cd_MG_A", OtherKey = "Cd_MG", IsForeignKey = true)]
		public MG Ref_MG_A
		{
			get
			{
				return this._Ref_MG_A.Entity;
			}
			set
			{
				MG previousValue = this._Ref_MG_A.Entity;

				if (((previousValue != value) || (this._Ref_MG_A.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MG_A");

					if ((previousValue != null))
					{
						this._Ref_MG_A.Entity = null;
						previousValue.Set_PRTRMateriale_A.Remove(this);
					}

					this._Ref_MG_A.Entity = value;

					if ((value != null))
					{
						value.Set_PRTRMateriale_A.Add(this);
						// Only the warehouse code is copied. Cd_MGUbicazione_A is left as it is,
						// although Ref_MgUbicazione_A also uses Cd_MG_A.
						this._Cd_MG_A = value.Cd_MG;
					}
					else
					{
						this._Cd_MG_A = null;
					}

					this.SendPropertyChanged("Ref_MG_A");
				}
			}
		}

		/// <summary>
		/// Mirrors Ref_MG_A for the P side: it writes Cd_MG_P and joins MG's Set_PRTRMateriale_P
		/// collection.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG_P;

		/// <summary>
		/// FK_PrTRMateriale_MG_P
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_PrTRMateriale_MG_P", Storage = "_Ref_MG_P", ThisKey = "Cd_MG_P", OtherKey = "Cd_MG", IsForeignKey = true)]
		public MG Ref_MG_P
		{
			get
			{
				return this._Ref_MG_P.Entity;
			}
			set
			{
				MG previousValue = this._Ref_MG_P.Entity;

				if (((previousValue != value) || (this._Ref_MG_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MG_P");

					if ((previousValue != null))
					{
						this._Ref_MG_P.Entity = null;
						previousValue.Set_PRTRMateriale_P.Remove(this);
					}

					this._Ref_MG_P.Entity = value;

					if ((value != null))
					{
						value.Set_PRTRMateriale_P.Add(this);
						this._Cd_MG_P = value.Cd_MG;
					}
					else
					{
						this._Cd_MG_P = null;
					}

					this.SendPropertyChanged("Ref_MG_P");
				}
			}
		}

		/// <summary>
		/// Composite key (Cd_MG_A, Cd_MGUbicazione_A) mapped to (Cd_MG, Cd_MGUbicazione). Cd_MG_A
		/// is therefore shared with Ref_MG_A.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_A;

		/// <summary>
		/// FK_PrTRMateriale_MGUbicazione_A
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_PrTRMateriale_MGUbicazione_A", Storage = "_Ref_MgUbicazione_A", ThisKey = "Cd_MG_A,Cd_MGUbicazione_A", OtherKey = "Cd_MG,Cd_MGUbicazione", IsForeignKey = true)]
		public MGUbicazione Ref_MgUbicazione_A
		{
			get
			{
				return this._Ref_MgUbicazione_A.Entity;
			}
			set
			{
				MGUbicazione previousValue = this._Ref_MgUbicazione_A.Entity;

				if (((previousValue != value) || (this._Ref_MgUbicazione_A.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MgUbicazione_A");

					if ((previousValue != null))
					{
						this._Ref_MgUbicazione_A.Entity = null;
						previousValue.Set_PrTRMateriale_MGUbicazione_A.Remove(this);
					}

					this._Ref_MgUbicazione_A.Entity = value;

					if ((value != null))
					{
						value.Set_PrTRMateriale_MGUbicazione_A.Add(this);
						// A location carries its own warehouse code, so assigning it rewrites
						// Cd_MG_A as well. Assigning null clears both Cd_MG_A and
						// Cd_MGUbicazione_A.
						this._Cd_MG_A = value.Cd_MG;
						this._Cd_MGUbicazione_A = value.Cd_MGUbicazione;
					}
					else
					{
						this._Cd_MG_A = null;
						this._Cd_MGUbicazione_A = null;
					}

					this.SendPropertyChanged("Ref_MgUbicazione_A");
				}
			}
		}

		/// <summary>
		/// Same composite pattern as the A side, but on Cd_MG_P and Cd_MGUbicazione_P with
		/// MGUbicazione's Set_PrTRMateriale_MGUbicazione_P collection.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_P;

		/// <summary>
		/// FK_PrTRMateriale_MGUbicazione_P
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_PrTRMateriale_MGUbicazione_P", Storage = "_Ref_MgUbicazione_P", ThisKey = "Cd_MG_P,Cd_MGUbicazione_P", OtherKey = "Cd_MG,Cd_MGUbicazione", IsForeignKey = true)]
		public MGUbicazione Ref_MgUbicazione_P
		{
			get
			{
				return this._Ref_MgUbicazione_P.Entity;
			}
			set
			{
				MGUbicazione previousValue = this._Ref_MgUbicazione_P.Entity;

				if (((previousValue != value) || (this._Ref_MgUbicazione_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MgUbicazione_P");

					if ((previousValue != null))
					{
						this._Ref_MgUbicazione_P.Entity = null;
						previousValue.Set_PrTRMateriale_MGUbicazione_P.Remove(this);
					}

					this._Ref_MgUbicazione_P.Entity = value;

					if ((value != null))
					{
						value.Set_PrTRMateriale_MGUbicazione_P.Add(this);
						this._Cd_MG_P = value.Cd_MG;
						this._Cd_MGUbicazione_P = value.Cd_MGUbicazione;
					}
					else
					{
						this._Cd_MG_P = null;
						this._Cd_MGUbicazione_P = null;
					}

					this.SendPropertyChanged("Ref_MgUbicazione_P");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull is set on this association. In LINQ to SQL this means that setting the
		/// reference to null inside a tracked context schedules this row for deletion, in line with
		/// the cascade rule in the database.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRTRAttivita> _Ref_PRTRAttivita;

		/// <summary>
		/// FK_PrTRMateriale_PrTRAttivita
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_PrTRMateriale_PrTRAttivita", Storage = "_Ref_PRTRAttivita", ThisKey = "Id_PRTRAttivita", OtherKey = "Id_PRTRAttivita", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public PRTRAttivita Ref_PRTRAttivita
		{
			get
			{
				return this._Ref_PRTRAttivita.Entity;
			}
			set
			{
				PRTRAttivita previousValue = this._Ref_PRTRAttivita.Entity;

				if (((previousValue != value) || (this._Ref_PRTRAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRTRAttivita");

					if ((previousValue != null))
					{
						this._Ref_PRTRAttivita.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					this._Ref_PRTRAttivita.Entity = value;

					if ((value != null))
					{
						value.Set_PRTRMateriale.Add(this);
						this._Id_PRTRAttivita = value.Id_PRTRAttivita;
					}
					else
					{
						// The integer key cannot hold null, so detaching stores 0.
						this._Id_PRTRAttivita = default(int);
					}

					this.SendPropertyChanged("Ref_PRTRAttivita");
				}
			}
		}

		/// <summary>
		/// The child side of FK_MGMov_PrTRMateriale: MGMov rows whose Id_PRTRMateriale equals this
		/// row's key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;

		/// <summary>
		/// FK_MGMov_PrTRMateriale
		/// </summary>
		[Association(Name = "FK_MGMov_PrTRMateriale", Storage = "_Set_MGMov", ThisKey = "Id_PRTRMateriale", OtherKey = "Id_PRTRMateriale")]
		public EntitySet<MGMov> Set_MGMov
		{
			get
			{
				return this._Set_MGMov;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Each item removed or
				// added goes through detach_MGMov or attach_MGMov.
				this._Set_MGMov.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when an MGMov is added. It raises a changing notification on
		/// this entity, then points the child's Ref_PRTRMateriale back here.
		/// </summary>
		private void attach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging("Ref_PRTRMateriale");
			entity.Ref_PRTRMateriale = this;
		}

		/// <summary>
		/// Called when an MGMov is removed. It clears the child's back reference, with the same
		/// notification first.
		/// </summary>
		private void detach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging("Ref_PRTRMateriale");
			entity.Ref_PRTRMateriale = null;
		}
		#endregion Database mapping Foreign Keys

		#region Check constraints

		/// <summary>
		/// validazione di tutti i check constraint presenti sulla tabella [PRTRMateriale]
		/// </summary>
		/// <param name="messages">eventuali messaggi di validazione fallita</param>
		/// <returns>esito della validazione</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null argument is replaced by a local list so the checks can add to it. In that
			// case the caller never sees the names, only the boolean result.
			messages = messages ?? new List<string>();

			// No check stops the others. Every failing constraint adds its name, in the order of
			// the calls below. For example, Consumo -1 and Sequenza -2 with everything else valid
			// add "CK_PrTRMateriale_Consumo", then "CK_PrTRMateriale_Sequenza", and the method
			// returns false.
			var validateAll = true;


			if (!this.ValidateCheck_CK_PrTRMateriale_AR_ARLotto(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PRTRMateriale_Cd_AR(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PRTRMateriale_Cd_MG_A(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PRTRMateriale_Cd_MG_P(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_A(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_P(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PrTRMateriale_Consumo(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PrTRMateriale_FattoreToUM1(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PrTRMateriale_Sequenza(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PrTRMateriale_Tipo(messages))
			{
				validateAll = false;
			}


			if (!this.ValidateCheck_CK_PrTRMateriale_ValoreUnitario(messages))
			{
				validateAll = false;
			}

			return validateAll;
		}


		/// <summary>
		/// Constraint [CK_PrTRMateriale_AR_ARLotto]<para />
		/// (<para />
		/// [Cd_AR] is null and [Cd_ARLotto] is null or [Cd_AR] is not null<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PrTRMateriale_AR_ARLotto", Columns = "Cd_AR,Cd_ARLotto", SourceCS = "Cd_AR == null && Cd_ARLotto == null || Cd_AR != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull(sf.trimEnd({0}.Cd_AR)), sf.IsNull(sf.trimEnd({0}.Cd_ARLotto))), sf.IsNotNull(sf.trimEnd({0}.Cd_AR))))", SourceSQL = "([Cd_AR] is null and [Cd_ARLotto] is null or [Cd_AR] is not null)")]
		public bool ValidateCheck_CK_PrTRMateriale_AR_ARLotto(List<string> messages)
		{
			// && binds tighter than ||, so this fails only when Cd_AR is null and Cd_ARLotto is
			// not. A lot needs an article, but an article does not need a lot. When called
			// directly, messages must not be null if the check can fail.
			if ((Cd_AR == null && Cd_ARLotto == null || Cd_AR != null))
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PrTRMateriale_AR_ARLotto");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PRTRMateriale_Cd_AR]<para />
		/// (<para />
		/// [Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PRTRMateriale_Cd_AR", Columns = "Cd_AR", SourceCS = "(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_AR(List<string> messages)
		{
			// Cd_AR is nullable, so this check uses NIsUpper with IsNotFalse. The not-null Cd_MG_A
			// and Cd_MG_P checks below call NnIsUpper directly.
			if ((sf.NIsUpper(Cd_AR)).IsNotFalse())
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PRTRMateriale_Cd_AR");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PRTRMateriale_Cd_MG_A]<para />
		/// (<para />
		/// [Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PRTRMateriale_Cd_MG_A", Columns = "Cd_MG_A", SourceCS = "sf.NnIsUpper(Cd_MG_A)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_A))", SourceSQL = "([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MG_A(List<string> messages)
		{
			// Cd_MG_A is a not-null char(5) column, so the check passes the value straight to
			// NnIsUpper, as SourceCS records.
			if (sf.NnIsUpper(Cd_MG_A))
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PRTRMateriale_Cd_MG_A");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PRTRMateriale_Cd_MG_P]<para />
		/// (<para />
		/// [Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PRTRMateriale_Cd_MG_P", Columns = "Cd_MG_P", SourceCS = "sf.NnIsUpper(Cd_MG_P)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_P))", SourceSQL = "([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MG_P(List<string> messages)
		{
			if (sf.NnIsUpper(Cd_MG_P))
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PRTRMateriale_Cd_MG_P");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PRTRMateriale_Cd_MGUbicazione_A]<para />
		/// (<para />
		/// [Cd_MGUbicazione_A]=upper([Cd_MGUbicazione_A]) collate Latin1_General_CS_AS<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PRTRMateriale_Cd_MGUbicazione_A", Columns = "Cd_MGUbicazione_A", SourceCS = "(sf.NIsUpper(Cd_MGUbicazione_A)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione_A)))", SourceSQL = "([Cd_MGUbicazione_A]=upper([Cd_MGUbicazione_A]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_A(List<string> messages)
		{
			// Same nullable form as the Cd_AR check, applied to the varchar location code.
			if ((sf.NIsUpper(Cd_MGUbicazione_A)).IsNotFalse())
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PRTRMateriale_Cd_MGUbicazione_A");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PRTRMateriale_Cd_MGUbicazione_P]<para />
		/// (<para />
		/// [Cd_MGUbicazione_P]=upper([Cd_MGUbicazione_P]) collate Latin1_General_CS_AS<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PRTRMateriale_Cd_MGUbicazione_P", Columns = "Cd_MGUbicazione_P", SourceCS = "(sf.NIsUpper(Cd_MGUbicazione_P)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione_P)))", SourceSQL = "([Cd_MGUbicazione_P]=upper([Cd_MGUbicazione_P]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_P(List<string> messages)
		{
			if ((sf.NIsUpper(Cd_MGUbicazione_P)).IsNotFalse())
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PRTRMateriale_Cd_MGUbicazione_P");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PrTRMateriale_Consumo]<para />
		/// (<para />
		/// [Consumo] >= 0<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PrTRMateriale_Consumo", Columns = "Consumo", SourceCS = "Consumo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Consumo, 0))", SourceSQL = "([Consumo] >= 0)")]
		public bool ValidateCheck_CK_PrTRMateriale_Consumo(List<string> messages)
		{
			// Zero is allowed. The constructor default of 0 passes.
			if (Consumo >= 0)
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PrTRMateriale_Consumo");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PrTRMateriale_FattoreToUM1]<para />
		/// (<para />
		/// [FattoreToUM1] > 0<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PrTRMateriale_FattoreToUM1", Columns = "FattoreToUM1", SourceCS = "FattoreToUM1 > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.FattoreToUM1, 0))", SourceSQL = "([FattoreToUM1] > 0)")]
		public bool ValidateCheck_CK_PrTRMateriale_FattoreToUM1(List<string> messages)
		{
			// Strictly greater than zero, so 0 fails. The constructor default of 1 passes.
			if (FattoreToUM1 > 0)
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PrTRMateriale_FattoreToUM1");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PrTRMateriale_Sequenza]<para />
		/// (<para />
		/// [Sequenza] >= 0<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PrTRMateriale_Sequenza", Columns = "Sequenza", SourceCS = "Sequenza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", SourceSQL = "([Sequenza] >= 0)")]
		public bool ValidateCheck_CK_PrTRMateriale_Sequenza(List<string> messages)
		{
			// Zero is allowed, and it is the constructor default.
			if (Sequenza >= 0)
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PrTRMateriale_Sequenza");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PrTRMateriale_Tipo]<para />
		/// (<para />
		/// [Tipo] = 2 and [Id_PrOLAttivita] is null and [Cd_AR] is not null or [Tipo] = 3 and [Id_PrOLAttivita] is not null and [Cd_ARLotto] is null<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PrTRMateriale_Tipo", Columns = "Cd_AR,Cd_ARLotto,Id_PROLAttivita,Tipo", SourceCS = "Tipo == 2 && Id_PROLAttivita == null && Cd_AR != null || Tipo == 3 && Id_PROLAttivita != null && Cd_ARLotto == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.EQ({0}.Tipo, 2), sf.IsNull({0}.Id_PROLAttivita)), sf.IsNotNull(sf.trimEnd({0}.Cd_AR))), sf.AND(sf.AND(sf.EQ({0}.Tipo, 3), sf.IsNotNull({0}.Id_PROLAttivita)), sf.IsNull(sf.trimEnd({0}.Cd_ARLotto)))))", SourceSQL = "([Tipo] = 2 and [Id_PrOLAttivita] is null and [Cd_AR] is not null or [Tipo] = 3 and [Id_PrOLAttivita] is not null and [Cd_ARLotto] is null)")]
		public bool ValidateCheck_CK_PrTRMateriale_Tipo(List<string> messages)
		{
			// Only Tipo 2 and Tipo 3 can pass. Tipo 2 needs Id_PROLAttivita null and Cd_AR set.
			// Tipo 3 needs Id_PROLAttivita set and Cd_ARLotto null. A newly constructed row has
			// Tipo 0, so it fails here until Tipo is set. For example, Tipo 3 with Id_PROLAttivita
			// 5 and no lot passes, while Tipo 2 with Id_PROLAttivita 5 fails.
			if (Tipo == 2 && Id_PROLAttivita == null && Cd_AR != null || Tipo == 3 && Id_PROLAttivita != null && Cd_ARLotto == null)
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PrTRMateriale_Tipo");
			return false;

		}


		/// <summary>
		/// Constraint [CK_PrTRMateriale_ValoreUnitario]<para />
		/// (<para />
		/// [Tipo]=(3) AND [ValoreUnitario]=(0) OR [Tipo]<>(3) AND [ValoreUnitario]>=(0)<para />
		/// )
		/// </summary>
		[CheckMethod(Name = "CK_PrTRMateriale_ValoreUnitario", Columns = "Tipo,ValoreUnitario", SourceCS = "Tipo == 3 && ValoreUnitario == 0 || Tipo != 3 && ValoreUnitario >= 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Tipo, 3), sf.EQ({0}.ValoreUnitario, 0)), sf.AND(sf.NE({0}.Tipo, 3), sf.GE({0}.ValoreUnitario, 0))))", SourceSQL = "([Tipo]=(3) AND [ValoreUnitario]=(0) OR [Tipo]<>(3) AND [ValoreUnitario]>=(0))")]
		public bool ValidateCheck_CK_PrTRMateriale_ValoreUnitario(List<string> messages)
		{
			// With Tipo 3, the value must be exactly 0. Any other Tipo only needs it to be
			// non-negative. For example, Tipo 3 with 1.5 fails, and Tipo 2 with 1.5 passes.
			if (Tipo == 3 && ValoreUnitario == 0 || Tipo != 3 && ValoreUnitario >= 0)
			{
				// CHECK OK
				return true;
			}

			messages.Add("CK_PrTRMateriale_ValoreUnitario");
			return false;

		}
		#endregion Check constraints

		/// <summary>
		/// Entity class used for literal entity primary keys (type-safe).
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// The single key column. It is a public field so that callers and ToWhere can read it
			/// directly.
			/// </summary>
			public Int32 Id_PRTRMateriale;

			public Domain Domain => Domain.ERP;

			private void initialize(Int32 Id_PRTRMateriale)
			{
				this.Id_PRTRMateriale = Id_PRTRMateriale;
			}

			public PK(Int32 Id_PRTRMateriale)
			{
				this.initialize(Id_PRTRMateriale);
			}

			/// <summary>
			/// Only the first element is read, through Convert.ToInt32. A boxed int, a long or a
			/// numeric string are all converted. An empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded into an object array with one Int32 element. The object[]
			/// constructor then takes it from there.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
			{

			}

			/// <summary>
			/// Builds a Dynamic LINQ predicate string on the key. When extraFilter has text, both
			/// parts are combined through Merge into the "({0}) &amp;&amp; ({1})" template, so the
			/// extra condition can only narrow the key match. An empty or whitespace-only filter
			/// leaves just the key condition.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = default(string);

				where = $"Id_PRTRMateriale = {Id_PRTRMateriale.ToDLinq()}";

				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<PRTRMateriale, bool>> ToWhere()
			{
				// The lambda reads this PK's field at the time the query is evaluated, not at the
				// time the expression is built.
				return e => e.Id_PRTRMateriale == Id_PRTRMateriale;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the integer key, the counterpart of the ResourceId constructor
				// above.
				return ResourceId.Encode(Id_PRTRMateriale);
			}

			public override string ToString()
			{
				return $"{Id_PRTRMateriale}";
			}
		}

		/// <summary>
		/// Shortcut for decoding a resource id and building its Dynamic LINQ key filter in one
		/// call.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		/// <summary>
		/// Turns an untyped key array into a typed filter through PK's object[] constructor, so
		/// only the first element counts.
		/// </summary>
		public static Expression<Func<PRTRMateriale, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}


		#region FindByPK, 0 JOINs
		static IQueryable<PRTRMateriale> findByPK(DC dc
			, Int32 Id_PRTRMateriale
		)
		{
			// Returns a deferred query. Nothing reaches the database until a caller enumerates it
			// or calls FirstOrDefault.
			return dc.PRTRMateriale.Where(e => e.Id_PRTRMateriale == Id_PRTRMateriale);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Only the key filters the
		/// result, which is null when no row matches.
		/// </summary>
		public static PRTRMateriale FindByPK(DC dc
			, Int32 Id_PRTRMateriale
		, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRTRMateriale);
			// The extra string is parsed by the Dynamic LINQ Where and can use any entity member.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is an identity column, so at most one row matches. FirstOrDefault returns
			// that row, or null.
			return query.FirstOrDefault();
		}

		public static PRTRMateriale FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_PRTRMateriale, extraWhere: extraWhere);
		}

		public static PRTRMateriale FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array is turned into a PK first, so its first element must convert to an int.
			return FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere);
		}


		public static object FindByPK(DC dc
			, string projection
			, Int32 Id_PRTRMateriale
			, string extraWhere = null)
		{
			IQueryable exec = findByPK(dc, Id_PRTRMateriale);

			// The extra filter runs before the projection, so it can refer to any member of the
			// entity, projected or not.
			if (extraWhere != null)
			{
				exec = exec.Where(extraWhere);
			}

			if (projection != null)
			{
				// The projection is a comma-separated member list wrapped into "new(...)". For
				// example, "Cd_AR, Consumo" becomes "new(Cd_AR, Consumo)". With a null projection,
				// the full entity comes back typed as object.
				exec = exec.Select("new(" + projection + ")");
			}

			// ToList materializes the result, at most one row for a key lookup, before
			// FirstOrDefault picks it.
			return exec.ToList<object>().FirstOrDefault();
		}


		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc
				, projection
				, pk.Id_PRTRMateriale
				, extraWhere: extraWhere
				);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere: extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projection overload, but turns it into a SqlCommand through
		/// DC and returns the reader instead of objects. The caller reads and disposes the
		/// SqlDataReader.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc
			, string projection
			, Int32 Id_PRTRMateriale
			, string extraWhere = null)
		{
			IQueryable exec = findByPK(dc, Id_PRTRMateriale);

			if (extraWhere != null)
			{
				exec = exec.Where(extraWhere);
			}

			if (projection != null)
			{
				exec = exec.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand(exec).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc
				, projection
				, pk.Id_PRTRMateriale
				, extraWhere: extraWhere
				);
		}

		/// <summary>
		/// The object[] form of FindByPK1, going through PK's array constructor.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere: extraWhere);
		}
		#endregion FindByPK, 0 JOINs

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// With deferred loading switched on, touching an association could run a query while
			// the model is being attached, so this throws first. The message says that saving the
			// model needs a DataContext with DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);

			// Children are skipped for rows marked as inserts, and when attachChildren is false.
			// Only the MGMov rows already held in Set_MGMov are attached.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var _Set_MGMov in this.Set_MGMov)
				{
					_Set_MGMov.AttachToContext(dc);
				}
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK
		{
			get
			{
				// A new PK is built on every read, so later key changes show up in later reads.
				return new PK(Id_PRTRMateriale);
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Id_PRTRMateriale);
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				// A single-element array, in the same order PK's object[] constructor expects.
				return new object[] {Id_PRTRMateriale};
			}
		}

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The key is rendered as a SQL literal through ToSqlLiteral, for callers that
				// build SQL text.
				return new string[] {Id_PRTRMateriale.ToSqlLiteral()};
			}
		}

		public PRTRMateriale Clone(Dictionary<string, object> changes = null)
		{
			// The default constructor supplies an empty change tracker, unset references and an
			// empty Set_MGMov. None of this row's associations are copied, only the column fields.
			var clonedEntity = new PRTRMateriale();

			#region fill RealPropertyValuesOriginal

			if (changes == null)
			{
				// The fields are written directly, so no change notifications fire and the foreign
				// key guards in the setters are not checked. The key and Ts are copied too, so the
				// clone carries the same identity and version unless changes overrides them.
				clonedEntity._Id_PRTRMateriale = _Id_PRTRMateriale;
				clonedEntity._Cd_AR = _Cd_AR;
				clonedEntity._Cd_ARLotto = _Cd_ARLotto;
				clonedEntity._Cd_ARMisura = _Cd_ARMisura;
				clonedEntity._Cd_MG_A = _Cd_MG_A;
				clonedEntity._Cd_MG_P = _Cd_MG_P;
				clonedEntity._Cd_MGUbicazione_A = _Cd_MGUbicazione_A;
				clonedEntity._Cd_MGUbicazione_P = _Cd_MGUbicazione_P;
				clonedEntity._Consumo = _Consumo;
				clonedEntity._FattoreToUM1 = _FattoreToUM1;
				clonedEntity._Id_PROLAttivita = _Id_PROLAttivita;
				clonedEntity._Id_PRTRAttivita = _Id_PRTRAttivita;
				clonedEntity._NotePRTRMateriale = _NotePRTRMateriale;
				clonedEntity._Sequenza = _Sequenza;
				clonedEntity._Tipo = _Tipo;
				clonedEntity._ValoreUnitario = _ValoreUnitario;
				clonedEntity._Ts = _Ts;
			}
			else
			{
				// Each column is looked up by its property name and falls back to the current
				// value. The strings pass through AdjustValue with the same arguments as their
				// property accessors. For example, changes {"Consumo": 3.5m} gives a clone
				// identical to this row except Consumo 3.5.
				clonedEntity._Id_PRTRMateriale = changes.GetValueOrDefault<Int32>("Id_PRTRMateriale", _Id_PRTRMateriale);
				clonedEntity._Cd_AR = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_AR", _Cd_AR), true);
				clonedEntity._Cd_ARLotto = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_ARLotto", _Cd_ARLotto), true);
				clonedEntity._Cd_ARMisura = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_ARMisura", _Cd_ARMisura), false, 2);
				clonedEntity._Cd_MG_A = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_MG_A", _Cd_MG_A), false, 5);
				clonedEntity._Cd_MG_P = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_MG_P", _Cd_MG_P), false, 5);
				clonedEntity._Cd_MGUbicazione_A = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_MGUbicazione_A", _Cd_MGUbicazione_A), true);
				clonedEntity._Cd_MGUbicazione_P = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_MGUbicazione_P", _Cd_MGUbicazione_P), true);
				clonedEntity._Consumo = changes.GetValueOrDefault<Decimal>("Consumo", _Consumo);
				clonedEntity._FattoreToUM1 = changes.GetValueOrDefault<Decimal>("FattoreToUM1", _FattoreToUM1);
				clonedEntity._Id_PROLAttivita = changes.GetValueOrDefault<Int32?>("Id_PROLAttivita", _Id_PROLAttivita);
				clonedEntity._Id_PRTRAttivita = changes.GetValueOrDefault<Int32>("Id_PRTRAttivita", _Id_PRTRAttivita);
				clonedEntity._NotePRTRMateriale = this.AdjustValue(changes.GetValueOrDefault<String>("NotePRTRMateriale", _NotePRTRMateriale), true);
				clonedEntity._Sequenza = changes.GetValueOrDefault<Int32>("Sequenza", _Sequenza);
				clonedEntity._Tipo = changes.GetValueOrDefault<Int16>("Tipo", _Tipo);
				clonedEntity._ValoreUnitario = changes.GetValueOrDefault<Decimal>("ValoreUnitario", _ValoreUnitario);
				clonedEntity._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
			}
			#endregion fill RealPropertyValuesOriginal

			return clonedEntity;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			// The untyped entry point for the base class, which simply forwards to the typed
			// Clone.
			return this.Clone(changes);
		}

		public new PRTRMateriale GetOriginalEntity()
		{
			// Hides the base method with a typed version, so callers get a PRTRMateriale without
			// casting.
			return this.GetOriginalEntity<PRTRMateriale>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<PRTRMateriale, T>> lamdba)
		{
			// The lambda selects a member, for example e => e.Consumo, whose original value the
			// base class returns.
			return base.GetMemberOriginalValue<PRTRMateriale, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<PRTRMateriale, T>> lamdba)
		{
			// Same member-selector form, for asking whether the base class records a change on
			// that member.
			return base.IsMemberModified<PRTRMateriale, T>(lamdba);
		}

		public override string ToString()
		{
			// Only the key is shown, matching the DebuggerDisplay text on the class.
			string str = "PRTRMateriale(" +
				"Id_PRTRMateriale: " + Id_PRTRMateriale +
				")";
			return str;

		}

		public int SqlIdentityProperty
		{
			// Both accessors go through Id_PRTRMateriale, so setting the identity through
			// ISqlIdentity raises the same notifications as setting the property.
			get { return this.Id_PRTRMateriale; }
			set { this.Id_PRTRMateriale = value; }
		}

		#region Properties with backup store
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_PRTRMateriale;
		/// <summary>
		/// An identity column with IsDbGenerated, so the database assigns the value on insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = "_Id_PRTRMateriale", DbType = "int Not Null Identity", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32 Id_PRTRMateriale
		{
			get
			{
				return this._Id_PRTRMateriale;
			}

			set
			{
				// Nothing is raised when the value is unchanged. The changing notification carries
				// both the old and the new value.
				if (this._Id_PRTRMateriale != value)
				{
					this.SendPropertyChanging("Id_PRTRMateriale", this._Id_PRTRMateriale, value);
					this._Id_PRTRMateriale = value;
					this.SendPropertyChanged("Id_PRTRMateriale");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_AR;
		/// <summary>
		/// Getter and setter both normalize through AdjustValue(value, true). The comparison uses
		/// the normalized value, so input that normalizes to the current code counts as no change.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "FK articolo ", VEName = "AR", ChkName = "CK_PRTRMateriale_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_AR
		{
			get
			{
				return this.AdjustValue(this._Cd_AR, true);
			}

			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_AR != value)
				{
					// Cd_AR is part of both the AR and the ARLotto keys, so either loaded or
					// assigned reference locks it. To change the article after that, assign Ref_AR
					// or Ref_ARLotto instead.
					if ((this._Ref_AR.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((this._Ref_ARLotto.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_ARLotto;
		/// <summary>
		/// Only Ref_ARLotto locks this code, since Ref_AR does not use it.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice del lotto", VEName = "ARLotto")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_ARLotto
		{
			get
			{
				return this.AdjustValue(this._Cd_ARLotto, true);
			}

			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_ARLotto != value)
				{
					if ((this._Ref_ARLotto.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARLotto", this._Cd_ARLotto, value);
					this._Cd_ARLotto = value;
					this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_ARMisura;
		/// <summary>
		/// A not-null char(2) column. AdjustValue gets false and the width 2, the same arguments
		/// the constructor default and Clone use.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "ARMisura")]
		[Column(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_ARMisura
		{
			get
			{
				return this.AdjustValue(this._Cd_ARMisura, false, 2);
			}

			set
			{
				value = this.AdjustValue(value, false, 2);
				if (this._Cd_ARMisura != value)
				{
					if ((this._Ref_ARMisura.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_MG_A;
		/// <summary>
		/// Locked by both Ref_MG_A and Ref_MgUbicazione_A, since both keys contain this column.
		/// </summary>
		[ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG", ChkName = "CK_PRTRMateriale_Cd_MG_A", ChkExpr = "([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "char(5) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_MG_A
		{
			get
			{
				return this.AdjustValue(this._Cd_MG_A, false, 5);
			}

			set
			{
				value = this.AdjustValue(value, false, 5);
				if (this._Cd_MG_A != value)
				{
					if ((this._Ref_MG_A.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((this._Ref_MgUbicazione_A.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MG_A", this._Cd_MG_A, value);
					this._Cd_MG_A = value;
					this.SendPropertyChanged("Cd_MG_A");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_MG_P;
		/// <summary>
		/// The P-side twin of Cd_MG_A, locked by Ref_MG_P and Ref_MgUbicazione_P.
		/// </summary>
		[ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG", ChkName = "CK_PRTRMateriale_Cd_MG_P", ChkExpr = "([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "char(5) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_MG_P
		{
			get
			{
				return this.AdjustValue(this._Cd_MG_P, false, 5);
			}

			set
			{
				value = this.AdjustValue(value, false, 5);
				if (this._Cd_MG_P != value)
				{
					if ((this._Ref_MG_P.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((this._Ref_MgUbicazione_P.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MG_P", this._Cd_MG_P, value);
					this._Cd_MG_P = value;
					this.SendPropertyChanged("Cd_MG_P");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_MGUbicazione_A;
		/// <summary>
		/// Locked only by Ref_MgUbicazione_A. Its uppercase rule is checked in
		/// ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_A.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "MGUbicazione", ChkName = "CK_PRTRMateriale_Cd_MGUbicazione_A", ChkExpr = "([Cd_MGUbicazione_A]=upper([Cd_MGUbicazione_A]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_MGUbicazione_A
		{
			get
			{
				return this.AdjustValue(this._Cd_MGUbicazione_A, true);
			}

			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_MGUbicazione_A != value)
				{
					if ((this._Ref_MgUbicazione_A.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGUbicazione_A", this._Cd_MGUbicazione_A, value);
					this._Cd_MGUbicazione_A = value;
					this.SendPropertyChanged("Cd_MGUbicazione_A");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_MGUbicazione_P;
		/// <summary>
		/// Same as Cd_MGUbicazione_A for the P side.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "MGUbicazione", ChkName = "CK_PRTRMateriale_Cd_MGUbicazione_P", ChkExpr = "([Cd_MGUbicazione_P]=upper([Cd_MGUbicazione_P]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_MGUbicazione_P
		{
			get
			{
				return this.AdjustValue(this._Cd_MGUbicazione_P, true);
			}

			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_MGUbicazione_P != value)
				{
					if ((this._Ref_MgUbicazione_P.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGUbicazione_P", this._Cd_MGUbicazione_P, value);
					this._Cd_MGUbicazione_P = value;
					this.SendPropertyChanged("Cd_MGUbicazione_P");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _Consumo;
		/// <summary>
		/// numeric(18,8). The value is stored as given, with no rounding to the column scale in
		/// this setter.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0", Description = "Quantità consumata da questa attività", ChkName = "CK_PrTRMateriale_Consumo", ChkExpr = "([Consumo] >= 0)")]
		[Column(Storage = "_Consumo", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Consumo
		{
			get
			{
				return this._Consumo;
			}

			set
			{
				if (this._Consumo != value)
				{
					this.SendPropertyChanging("Consumo", this._Consumo, value);
					this._Consumo = value;
					this.SendPropertyChanged("Consumo");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _FattoreToUM1;
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "1", ChkName = "CK_PrTRMateriale_FattoreToUM1", ChkExpr = "([FattoreToUM1] > 0)")]
		[Column(Storage = "_FattoreToUM1", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}

			set
			{
				if (this._FattoreToUM1 != value)
				{
					this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
					this._FattoreToUM1 = value;
					this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32? _Id_PROLAttivita;
		/// <summary>
		/// No association on this class uses this column, but it decides which branch of the Tipo
		/// check applies: it must be null for Tipo 2 and set for Tipo 3.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = "_Id_PROLAttivita", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32? Id_PROLAttivita
		{
			get
			{
				return this._Id_PROLAttivita;
			}

			set
			{
				if (this._Id_PROLAttivita != value)
				{
					this.SendPropertyChanging("Id_PROLAttivita", this._Id_PROLAttivita, value);
					this._Id_PROLAttivita = value;
					this.SendPropertyChanged("Id_PROLAttivita");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_PRTRAttivita;
		/// <summary>
		/// Written directly by the Ref_PRTRAttivita setter, which stores 0 on null. This setter
		/// throws once that reference is loaded or assigned.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Trasferimento cui appartiene", VEName = "PRTRAttivita")]
		[Column(Storage = "_Id_PRTRAttivita", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32 Id_PRTRAttivita
		{
			get
			{
				return this._Id_PRTRAttivita;
			}

			set
			{
				if (this._Id_PRTRAttivita != value)
				{
					if ((this._Ref_PRTRAttivita.HasLoadedOrAssignedValue))
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_PRTRAttivita", this._Id_PRTRAttivita, value);
					this._Id_PRTRAttivita = value;
					this.SendPropertyChanged("Id_PRTRAttivita");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _NotePRTRMateriale;
		/// <summary>
		/// Length -1 stands for varchar(max). The value is normalized through AdjustValue like the
		/// other nullable strings.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167, Description = "Campo note libero")]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public String NotePRTRMateriale
		{
			get
			{
				return this.AdjustValue(this._NotePRTRMateriale, true);
			}

			set
			{
				value = this.AdjustValue(value, true);
				if (this._NotePRTRMateriale != value)
				{
					this.SendPropertyChanging("NotePRTRMateriale", this._NotePRTRMateriale, value);
					this._NotePRTRMateriale = value;
					this.SendPropertyChanged("NotePRTRMateriale");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Sequenza;
		/// <summary>
		/// Checked to be at least 0. The constructor sets it to 0.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", Description = "Per mantenere l'ordinamento", ChkName = "CK_PrTRMateriale_Sequenza", ChkExpr = "([Sequenza] >= 0)")]
		[Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32 Sequenza
		{
			get
			{
				return this._Sequenza;
			}

			set
			{
				if (this._Sequenza != value)
				{
					this.SendPropertyChanging("Sequenza", this._Sequenza, value);
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int16 _Tipo;
		/// <summary>
		/// smallint maps to Int16. Only 2 and 3 pass CK_PrTRMateriale_Tipo, and 3 also forces
		/// ValoreUnitario to 0.
		/// </summary>
		[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52)]
		[Column(Storage = "_Tipo", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int16 Tipo
		{
			get
			{
				return this._Tipo;
			}

			set
			{
				if (this._Tipo != value)
				{
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Decimal _ValoreUnitario;
		/// <summary>
		/// Unlike Consumo and FattoreToUM1, this column has scale 6, numeric(18,6).
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_ValoreUnitario", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal ValoreUnitario
		{
			get
			{
				return this._ValoreUnitario;
			}

			set
			{
				if (this._ValoreUnitario != value)
				{
					this.SendPropertyChanging("ValoreUnitario", this._ValoreUnitario, value);
					this._ValoreUnitario = value;
					this.SendPropertyChanged("ValoreUnitario");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// IsVersion makes this timestamp the concurrency token that LINQ to SQL compares on update
		/// and delete. AutoSync.Always reads it back after each insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}

			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Properties with backup store
	}

}
