/*
 * Maps part of the CGConto account entity onto its table for LINQ to SQL: scalar columns,
 * references to parent rows, a one-to-one link from Banca and collections of rows that point back
 * at this account. Each scalar setter normalizes or takes the value and compares it with the
 * stored field. Only on a real change does it raise SendPropertyChanging with the old and new
 * value, write the field, then raise SendPropertyChanged. The Ref_ setters keep both ends in step:
 * they leave the old parent's Set_CGConto, join the new one and copy the parent's code into the
 * matching key field. The attach_ and detach_ methods point a child's back-reference at this
 * account or clear it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.ERP;
using Tornenix.DBM.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Tornenix.DBM;

namespace Tornenix.ERP.DBM
{
	public partial class CGConto: DbmEntity
	{
		/// <summary>
		///     Codice vecchio bilancio
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)20, SqlUserTypeId = (int)167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Old_Cd_CGBil1
		{
			// Reads pass the stored field through AdjustValue with the same arguments the setter
			// uses, so the getter and setter agree on the form of the text.
			get
			{
				return AdjustValue(_Old_Cd_CGBil1, true);
			}
			set
			{
				// Adjusting before the comparison means an assignment that differs from the stored
				// text only in what AdjustValue changes counts as no change, and no notification
				// fires.
				value = AdjustValue(value, true);
				if (_Old_Cd_CGBil1 != value)
				{
					// The changing notice carries both old and new value and goes out while the
					// old value is still in the field; writing the field first would leave
					// listeners of that notice unable to read the previous value from the entity.
					this.SendPropertyChanging("Old_Cd_CGBil1", _Old_Cd_CGBil1, value);
					this._Old_Cd_CGBil1 = value;
					this.SendPropertyChanged("Old_Cd_CGBil1");
				}
			}
		}
		
		/// <summary>
		///     Codice vecchio bilancio
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)20, SqlUserTypeId = (int)167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Old_Cd_CGBil2
		{
			get
			{
				return AdjustValue(_Old_Cd_CGBil2, true);
			}
			set
			{
				// Same adjust-then-compare rule as Old_Cd_CGBil1: two texts that adjust to the
				// same value raise no notification.
				value = AdjustValue(value, true);
				if (_Old_Cd_CGBil2 != value)
				{
					this.SendPropertyChanging("Old_Cd_CGBil2", _Old_Cd_CGBil2, value);
					this._Old_Cd_CGBil2 = value;
					this.SendPropertyChanged("Old_Cd_CGBil2");
				}
			}
		}
		
		/// <summary>
		///     Tipo risconto attivo / passivo: -  1 - Nessuno - 2 - Annuo posticipato - 3 - Annuo anticipato - 4 - Biennale posticipato - 5 - Biennale anticipato
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)1, Precision = (byte)3, SqlUserTypeId = (int)48, DefaultTS = "1", ChkName = "CK_CGConto_RATipo", ChkExpr = "([RATipo]=(1) OR [RATipo]=(2) OR [RATipo]=(3) OR [RATipo]=(4) OR [RATipo]=(5))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RATipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte RATipo
		{
			// The byte is returned exactly as stored, with none of the AdjustValue treatment the
			// string columns get.
			get
			{
				return this._RATipo;
			}
			set
			{
				// Nothing in this setter tests the range. Only the ChkExpr declared on the column
				// limits RATipo to 1 through 5, so a value such as 6 is stored and notified here
				// like any other.
				if ((this._RATipo != value))
				{
					this.SendPropertyChanging("RATipo", this._RATipo, value);
					this._RATipo = value;
					this.SendPropertyChanged("RATipo");
				}
			}
		}
		
		/// <summary>
		///     1=Usa questo conto come conto risconto attivo/passivo, 0=no
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)1, Precision = (byte)1, SqlUserTypeId = (int)104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RR_Enabled", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool RR_Enabled
		{
			get
			{
				return this._RR_Enabled;
			}
			set
			{
				// Assigning the value already held, for example false onto a field that is already
				// false, raises no notification.
				if ((this._RR_Enabled != value))
				{
					this.SendPropertyChanging("RR_Enabled", this._RR_Enabled, value);
					this._RR_Enabled = value;
					this.SendPropertyChanged("RR_Enabled");
				}
			}
		}
		
		/// <summary>
		///     Sezione bilancio
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)1, SqlUserTypeId = (int)175, Description = "Sezione bilancio P = Patrimoniale, E = Economico, O = D\'Ordine", ChkName = "CK_CGConto_SezioneBilancio", ChkExpr = "([SezioneBilancio]=\'O\' OR ([SezioneBilancio]=\'E\' OR [SezioneBilancio]=\'P\'))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		public string SezioneBilancio
		{
			get
			{
				// Unlike the two Old_Cd_CGBil properties, this call passes 1 as a third argument;
				// the setter makes the same call so both directions agree.
				return this.AdjustValue(this._SezioneBilancio, true, 1);
			}
			set
			{
				// The column is marked IsDbGenerated with AutoSync.Always, so LINQ to SQL reads
				// SezioneBilancio back from the database after a submit, and a value set here can
				// be replaced by what the database holds.
				value = this.AdjustValue(value, true, 1);
				if ((this._SezioneBilancio != value))
				{
					this.SendPropertyChanging("SezioneBilancio", this._SezioneBilancio, value);
					this._SezioneBilancio = value;
					this.SendPropertyChanged("SezioneBilancio");
				}
			}
		}
		
		/// <summary>
		///     Tipo conto - Patrimoniali: 1 - Attivo, 2 - Passivo - Economiche: 1-Costo, 2-Ricavo - D&#039;Ordine: non gestito
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)1, Precision = (byte)3, SqlUserTypeId = (int)48, DefaultTS = "1", Description = "Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:       1 - Costo       2 - Ricavo  Per i conti d\'Ordine:          Non gestito  (1)", ChkName = "CK_CGConto_TipoConto", ChkExpr = "([TipoConto]=(2) OR [TipoConto]=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TipoConto", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte TipoConto
		{
			get
			{
				return this._TipoConto;
			}
			set
			{
				// Only 1 and 2 pass the column check. Which meaning applies depends on the
				// SezioneBilancio of the same account; the setter itself tests neither.
				if ((this._TipoConto != value))
				{
					this.SendPropertyChanging("TipoConto", this._TipoConto, value);
					this._TipoConto = value;
					this.SendPropertyChanged("TipoConto");
				}
			}
		}
		
		/// <summary>
		///     Timestamp
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length = (short)8, SqlUserTypeId = (int)189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			// IsVersion makes this the row version LINQ to SQL uses for optimistic concurrency. An
			// update or delete matches on the original Ts, and if the row was changed elsewhere in
			// the meantime, the submit reports a change conflict. AutoSync.Always reloads the new
			// stamp after each submit.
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
		/// JsonIgnore stops the Newtonsoft serializer from following this reference into the CAVda,
		/// whose Set_CGConto could lead back to this account.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				CAVda previousValue = this._Ref_CAVda.Entity;
				// The second test also lets the first assignment through when it repeats the
				// current value, for example null on a fresh entity. The reference is then marked
				// as assigned and the notifications fire once.
				if (((previousValue != value) 
							|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CAVda");
					if ((previousValue != null))
					{
						// Entity is cleared before the removal from the old parent's set. If that
						// removal calls back into this setter with null, the guard finds null
						// equal to null on an already assigned reference and returns, so the two
						// sides do not recurse.
						this._Ref_CAVda.Entity = null;
						previousValue.Set_CGConto.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set may call back here with the same object;
						// previousValue then equals it and the nested call does nothing.
						value.Set_CGConto.Add(this);
						// Copying the code keeps Cd_CAVda in step with the object, so the key
						// column reflects the parent even when only the object was assigned.
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else
					{
						// With no parent, the key goes back to null, which this nullable
						// association allows.
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}
		
		/// <summary>
		/// The association is not nullable and has DeleteOnNull. Setting this reference to null
		/// therefore makes LINQ to SQL delete this account on submit instead of saving it without a
		/// CGMastro4. DeleteRule CASCADE is the rule declared for the foreign key itself.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CGMastro4", Storage="_Ref_CGMastro4", ThisKey="Cd_CGMastro4", OtherKey="Cd_CGMastro4", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = false)]
		public CGMastro4 Ref_CGMastro4
		{
			get
			{
				return this._Ref_CGMastro4.Entity;
			}
			set
			{
				CGMastro4 previousValue = this._Ref_CGMastro4.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMastro4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMastro4");
					if ((previousValue != null))
					{
						this._Ref_CGMastro4.Entity = null;
						// Same ordering as Ref_CAVda: clearing Entity first lets any call back
						// from the old CGMastro4's set see no change and stop.
						previousValue.Set_CGConto.Remove(this);
					}
					this._Ref_CGMastro4.Entity = value;
					if ((value != null))
					{
						value.Set_CGConto.Add(this);
						this._Cd_CGMastro4 = value.Cd_CGMastro4;
					}
					else
					{
						// The key is cleared as in the nullable references, but because of
						// DeleteOnNull this account is then queued for deletion rather than stored
						// without a CGMastro4.
						this._Cd_CGMastro4 = default(string);
					}
					this.SendPropertyChanged("Ref_CGMastro4");
				}
			}
		}
		
		/// <summary>
		/// Nullable parent reference, also hidden from JSON serialization, with the same leave-old,
		/// join-new, copy-key sequence as Ref_CAVda.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_RRConfig", Storage="_Ref_RRConfig", ThisKey="Cd_RRConfig", OtherKey="Cd_RRConfig", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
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
						previousValue.Set_CGConto.Remove(this);
					}
					this._Ref_RRConfig.Entity = value;
					if ((value != null))
					{
						value.Set_CGConto.Add(this);
						// The key is copied last, so after the setter finishes Cd_RRConfig holds
						// the linked RRConfig's code, or null when none is linked.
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
		/// One-to-one from the other side: the unique foreign key is Banca's own Cd_CGConto. This
		/// setter therefore copies no key and instead sets Banca.Ref_CGConto, which owns the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto", Storage="_Ext_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsUnique=true)]
		public Banca Ext_Banca
		{
			get
			{
				return this._Ext_Banca.Entity;
			}
			set
			{
				Banca previousValue = this._Ext_Banca.Entity;
				if (((previousValue != value) 
							|| (this._Ext_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ext_Banca");
					if ((previousValue != null))
					{
						// Clearing Entity before unlinking the old Banca means that if its
						// reference setter calls back here with null, the guard sees no change and
						// stops.
						this._Ext_Banca.Entity = null;
						previousValue.Ref_CGConto = null;
					}
					this._Ext_Banca.Entity = value;
					if ((value != null))
					{
						// Pointing the new Banca at this account is what sets the key on its side.
						// A call back into this setter finds the value already in place and
						// repeats nothing.
						value.Ref_CGConto = this;
					}
					this.SendPropertyChanged("Ext_Banca");
				}
			}
		}
		
		
		/// <summary>
		/// Holds the AR rows whose Cd_CGConto_AE equals this account's code. The setter does not
		/// swap the collection: Assign replaces the contents of the existing EntitySet, so the set
		/// object stays the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_AE", Storage="_Set_AR_AE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AE")]
		public EntitySet<AR> Set_AR_AE
		{
			get
			{
				return this._Set_AR_AE;
			}
			set
			{
				this._Set_AR_AE.Assign(value);
			}
		}
		
		/// <summary>
		/// Points the added AR's AE reference at this account. The changing notice raised on this
		/// account carries the child's property name, Ref_CGConto_AE, not a property of CGConto.
		/// </summary>
		private void attach_AR_AE(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = this;
		}
		
		/// <summary>
		/// Clears the removed AR's AE reference; what that does to the AR's key column is up to
		/// AR's own setter.
		/// </summary>
		private void detach_AR_AE(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = null;
		}
		
		/// <summary>
		/// Same pattern as Set_AR_AE, keyed on Cd_CGConto_AI. An AR that holds this code in several
		/// of its four columns appears in each matching set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_AI", Storage="_Set_AR_AI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AI")]
		public EntitySet<AR> Set_AR_AI
		{
			get
			{
				return this._Set_AR_AI;
			}
			set
			{
				this._Set_AR_AI.Assign(value);
			}
		}
		
		private void attach_AR_AI(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = this;
		}
		
		private void detach_AR_AI(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = null;
		}
		
		/// <summary>
		/// Keyed on Cd_CGConto_VE; otherwise identical to the AE and AI sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_VE", Storage="_Set_AR_VE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VE")]
		public EntitySet<AR> Set_AR_VE
		{
			get
			{
				return this._Set_AR_VE;
			}
			set
			{
				this._Set_AR_VE.Assign(value);
			}
		}
		
		private void attach_AR_VE(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = this;
		}
		
		private void detach_AR_VE(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = null;
		}
		
		/// <summary>
		/// Keyed on Cd_CGConto_VI, the last of the four AR columns that can name this account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_VI", Storage="_Set_AR_VI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VI")]
		public EntitySet<AR> Set_AR_VI
		{
			get
			{
				return this._Set_AR_VI;
			}
			set
			{
				this._Set_AR_VI.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the child's VI reference only; the child's AE, AI and VE references are untouched
		/// even when they name this same account.
		/// </summary>
		private void attach_AR_VI(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = this;
		}
		
		private void detach_AR_VI(AR entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = null;
		}
		
		/// <summary>
		/// ARGruppo1, ARGruppo2 and ARGruppo3 repeat the AR layout, with four sets each keyed on
		/// Cd_CGConto_AE, _AI, _VE and _VI, and matching attach and detach methods.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_AE", Storage="_Set_ARGruppo1_AE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AE")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_AE
		{
			get
			{
				return this._Set_ARGruppo1_AE;
			}
			set
			{
				this._Set_ARGruppo1_AE.Assign(value);
			}
		}
		
		private void attach_ARGruppo1_AE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = this;
		}
		
		private void detach_ARGruppo1_AE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_AI", Storage="_Set_ARGruppo1_AI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AI")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_AI
		{
			get
			{
				return this._Set_ARGruppo1_AI;
			}
			set
			{
				this._Set_ARGruppo1_AI.Assign(value);
			}
		}
		
		/// <summary>
		/// Same as the AR version, applied to ARGruppo1's AI reference.
		/// </summary>
		private void attach_ARGruppo1_AI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = this;
		}
		
		private void detach_ARGruppo1_AI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_VE", Storage="_Set_ARGruppo1_VE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VE")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_VE
		{
			get
			{
				return this._Set_ARGruppo1_VE;
			}
			set
			{
				this._Set_ARGruppo1_VE.Assign(value);
			}
		}
		
		private void attach_ARGruppo1_VE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = this;
		}
		
		private void detach_ARGruppo1_VE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_VI", Storage="_Set_ARGruppo1_VI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VI")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_VI
		{
			get
			{
				return this._Set_ARGruppo1_VI;
			}
			set
			{
				this._Set_ARGruppo1_VI.Assign(value);
			}
		}
		
		private void attach_ARGruppo1_VI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = this;
		}
		
		private void detach_ARGruppo1_VI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = null;
		}
		
		/// <summary>
		/// ARGruppo2 rows whose Cd_CGConto_AE equals this account's code; Assign again replaces
		/// contents, not the set object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_AE", Storage="_Set_ARGruppo2_AE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AE")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_AE
		{
			get
			{
				return this._Set_ARGruppo2_AE;
			}
			set
			{
				this._Set_ARGruppo2_AE.Assign(value);
			}
		}
		
		private void attach_ARGruppo2_AE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = this;
		}
		
		private void detach_ARGruppo2_AE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_AI", Storage="_Set_ARGruppo2_AI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AI")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_AI
		{
			get
			{
				return this._Set_ARGruppo2_AI;
			}
			set
			{
				this._Set_ARGruppo2_AI.Assign(value);
			}
		}
		
		private void attach_ARGruppo2_AI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = this;
		}
		
		/// <summary>
		/// Clears ARGruppo2's AI reference on removal from Set_ARGruppo2_AI.
		/// </summary>
		private void detach_ARGruppo2_AI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_VE", Storage="_Set_ARGruppo2_VE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VE")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_VE
		{
			get
			{
				return this._Set_ARGruppo2_VE;
			}
			set
			{
				this._Set_ARGruppo2_VE.Assign(value);
			}
		}
		
		private void attach_ARGruppo2_VE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = this;
		}
		
		private void detach_ARGruppo2_VE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_VI", Storage="_Set_ARGruppo2_VI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VI")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_VI
		{
			get
			{
				return this._Set_ARGruppo2_VI;
			}
			set
			{
				this._Set_ARGruppo2_VI.Assign(value);
			}
		}
		
		private void attach_ARGruppo2_VI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = this;
		}
		
		private void detach_ARGruppo2_VI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = null;
		}
		
		/// <summary>
		/// ARGruppo3 rows whose Cd_CGConto_AE equals this account's code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_AE", Storage="_Set_ARGruppo3_AE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AE")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_AE
		{
			get
			{
				return this._Set_ARGruppo3_AE;
			}
			set
			{
				this._Set_ARGruppo3_AE.Assign(value);
			}
		}
		
		private void attach_ARGruppo3_AE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = this;
		}
		
		private void detach_ARGruppo3_AE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AE");
			entity.Ref_CGConto_AE = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_AI", Storage="_Set_ARGruppo3_AI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_AI")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_AI
		{
			get
			{
				return this._Set_ARGruppo3_AI;
			}
			set
			{
				this._Set_ARGruppo3_AI.Assign(value);
			}
		}
		
		private void attach_ARGruppo3_AI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = this;
		}
		
		private void detach_ARGruppo3_AI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_AI");
			entity.Ref_CGConto_AI = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_VE", Storage="_Set_ARGruppo3_VE", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VE")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_VE
		{
			get
			{
				return this._Set_ARGruppo3_VE;
			}
			set
			{
				this._Set_ARGruppo3_VE.Assign(value);
			}
		}
		
		private void attach_ARGruppo3_VE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = this;
		}
		
		private void detach_ARGruppo3_VE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VE");
			entity.Ref_CGConto_VE = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_VI", Storage="_Set_ARGruppo3_VI", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_VI")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_VI
		{
			get
			{
				return this._Set_ARGruppo3_VI;
			}
			set
			{
				this._Set_ARGruppo3_VI.Assign(value);
			}
		}
		
		private void attach_ARGruppo3_VI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = this;
		}
		
		/// <summary>
		/// Clears ARGruppo3's VI reference; this is the last of the twelve group methods of this
		/// shape.
		/// </summary>
		private void detach_ARGruppo3_VI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CGConto_VI");
			entity.Ref_CGConto_VI = null;
		}
		
		/// <summary>
		/// Banca refers to an account in three ways: the unique Cd_CGConto behind Ext_Banca, and
		/// the Cd_CGConto_Portafoglio and Cd_CGConto_Sbf columns collected here and in
		/// Set_Banca_Sbf. A single Banca can appear in all three.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto_Portafoglio", Storage="_Set_Banca_Portafoglio", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Portafoglio")]
		public EntitySet<Banca> Set_Banca_Portafoglio
		{
			get
			{
				return this._Set_Banca_Portafoglio;
			}
			set
			{
				this._Set_Banca_Portafoglio.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added Banca's Portafoglio reference; its Ref_CGConto, behind Ext_Banca, is not
		/// touched.
		/// </summary>
		private void attach_Banca_Portafoglio(Banca entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Portafoglio");
			entity.Ref_CGConto_Portafoglio = this;
		}
		
		private void detach_Banca_Portafoglio(Banca entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Portafoglio");
			entity.Ref_CGConto_Portafoglio = null;
		}
		
		/// <summary>
		/// Banca rows whose Cd_CGConto_Sbf equals this account's code, independent of the
		/// Portafoglio set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto_Sbf", Storage="_Set_Banca_Sbf", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Sbf")]
		public EntitySet<Banca> Set_Banca_Sbf
		{
			get
			{
				return this._Set_Banca_Sbf;
			}
			set
			{
				this._Set_Banca_Sbf.Assign(value);
			}
		}
		
		private void attach_Banca_Sbf(Banca entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Sbf");
			entity.Ref_CGConto_Sbf = this;
		}
		
		private void detach_Banca_Sbf(Banca entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Sbf");
			entity.Ref_CGConto_Sbf = null;
		}
		
		/// <summary>
		/// CF refers to accounts through three columns, Cd_CGConto_Banca, Cd_CGConto_Mastro and
		/// Cd_CGConto_Merce, each collected in its own set here. A CF naming this account in more
		/// than one column is in more than one set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Banca", Storage="_Set_CF_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<CF> Set_CF_Banca
		{
			get
			{
				return this._Set_CF_Banca;
			}
			set
			{
				this._Set_CF_Banca.Assign(value);
			}
		}
		
		private void attach_CF_Banca(CF entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = this;
		}
		
		private void detach_CF_Banca(CF entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Mastro", Storage="_Set_CF_Mastro", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Mastro")]
		public EntitySet<CF> Set_CF_Mastro
		{
			get
			{
				return this._Set_CF_Mastro;
			}
			set
			{
				this._Set_CF_Mastro.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets only the added CF's Mastro reference; its Banca and Merce references stay as they
		/// were.
		/// </summary>
		private void attach_CF_Mastro(CF entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Mastro");
			entity.Ref_CGConto_Mastro = this;
		}
		
		private void detach_CF_Mastro(CF entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Mastro");
			entity.Ref_CGConto_Mastro = null;
		}
		
		/// <summary>
		/// CF rows whose Cd_CGConto_Merce equals this account's code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Merce", Storage="_Set_CF_Merce", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Merce")]
		public EntitySet<CF> Set_CF_Merce
		{
			get
			{
				return this._Set_CF_Merce;
			}
			set
			{
				this._Set_CF_Merce.Assign(value);
			}
		}
		
		private void attach_CF_Merce(CF entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Merce");
			entity.Ref_CGConto_Merce = this;
		}
		
		private void detach_CF_Merce(CF entity)
		{
			this.SendPropertyChanging("Ref_CGConto_Merce");
			entity.Ref_CGConto_Merce = null;
		}
		
		/// <summary>
		/// Unlike most sets here, the child column has the same name as this key, Cd_CGConto, and
		/// the back-reference is the plain Ref_CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGCausaleAuto_CGConto", Storage="_Set_CGCausaleAuto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
		public EntitySet<CGCausaleAuto> Set_CGCausaleAuto
		{
			get
			{
				return this._Set_CGCausaleAuto;
			}
			set
			{
				this._Set_CGCausaleAuto.Assign(value);
			}
		}
		
		/// <summary>
		/// Links the added CGCausaleAuto to this account through its Ref_CGConto.
		/// </summary>
		private void attach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging("Ref_CGConto");
			entity.Ref_CGConto = this;
		}
		
		private void detach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging("Ref_CGConto");
			entity.Ref_CGConto = null;
		}
		
		/// <summary>
		/// There are two sets over CGContoParc, split by column. This one holds rows whose
		/// CD_CGContoParc equals this Cd_CGConto, and Set_CGContoParcTrans holds those whose
		/// CD_CGContoTrans does. A row naming this account in both columns is in both.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGContoParc_CD_CGContoParc", Storage="_Set_CGContoParcParc", ThisKey="Cd_CGConto", OtherKey="CD_CGContoParc")]
		public EntitySet<CGContoParc> Set_CGContoParcParc
		{
			get
			{
				return this._Set_CGContoParcParc;
			}
			set
			{
				this._Set_CGContoParcParc.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the added row's Ref_CGContoParc, the reference tied to CD_CGContoParc.
		/// </summary>
		private void attach_CGContoParcParc(CGContoParc entity)
		{
			this.SendPropertyChanging("Ref_CGContoParc");
			entity.Ref_CGContoParc = this;
		}
		
		/// <summary>
		/// Clears Ref_CGContoParc on the removed row; its CD_CGContoTrans link is left as is.
		/// </summary>
		private void detach_CGContoParcParc(CGContoParc entity)
		{
			this.SendPropertyChanging("Ref_CGContoParc");
			entity.Ref_CGContoParc = null;
		}
		
		/// <summary>
		/// CGContoParc rows whose CD_CGContoTrans equals this account's code. As with the other
		/// sets, assigning replaces the contents of the existing EntitySet.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGContoParc_CD_CGContoTrans", Storage="_Set_CGContoParcTrans", ThisKey="Cd_CGConto", OtherKey="CD_CGContoTrans")]
		public EntitySet<CGContoParc> Set_CGContoParcTrans
		{
			get
			{
				return this._Set_CGContoParcTrans;
			}
			set
			{
				this._Set_CGContoParcTrans.Assign(value);
			}
		}
	}
}
