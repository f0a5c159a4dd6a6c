/*
 * Maps the AR entity's relationships for LINQ to SQL. It has foreign-key references to ARStato,
 * CAVda, CGConto and VBReparto, a unique one-to-one link to DB, and many EntitySet collections of
 * dependent rows keyed on Cd_AR. Each reference setter keeps three things in step: the EntityRef
 * storage, the inverse collection on the old and new parent, and the matching Cd_ key column.
 * Every mutation is wrapped between SendPropertyChanging and SendPropertyChanged so the change
 * tracker sees the old state first. The attach_/detach_ pairs repoint a child's Ref_AR when it
 * enters or leaves one of the sets.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.DataModels;
using System.ComponentModel;

namespace Tornenix.Sme.QDM.ADB
{
	public partial class AR : IEntity<AR>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AR>
	{

        /// <summary>
        /// Nullable foreign-key reference from Cd_ARStato to ARStato. The getter returns whatever
        /// the _Ref_ARStato EntityRef holds. The setter moves this AR from the old ARStato's Set_AR
        /// to the new one's and copies the new key into _Cd_ARStato.
        /// </summary>
        [Association(Name = "FK_AR_ARStato", Storage = "_Ref_ARStato", ThisKey = "Cd_ARStato", OtherKey = "Cd_ARStato", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public ARStato Ref_ARStato
        {
            get
            {
                return this._Ref_ARStato.Entity;
            }
            set
            {
                ARStato previousValue = this._Ref_ARStato.Entity;
                // The setter does work when the value changes, or when the EntityRef has never
                // been loaded or assigned. The second test lets the first assignment through even
                // if it repeats the current value, so that value is recorded as assigned.
                if (((previousValue != value) 
                            || (this._Ref_ARStato.HasLoadedOrAssignedValue == false)))
                {
                    // Raised before any field changes, so a listener can still capture the
                    // original key and reference.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's set is touched. If the
                        // removal leads back into this setter, the guard then sees null replaced
                        // by null on an assigned reference and returns, which stops the loop.
                        this._Ref_ARStato.Entity = null;
                        // Drops this AR from the old state's inverse collection, so it is no
                        // longer listed under a state it has left.
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_ARStato.Entity = value;
                    if ((value != null))
                    {
                        // The new reference is stored before this Add runs, so a write-back of the
                        // same value into this property is stopped by the guard.
                        value.Set_AR.Add(this);
                        // Keeps the column in step with the object. For example, moving from state
                        // S1 to S2 removes the AR from S1.Set_AR, adds it to S2.Set_AR and sets
                        // _Cd_ARStato to "S2".
                        this._Cd_ARStato = value.Cd_ARStato;
                    }
                    else
                    {
                        // Clearing the reference also clears the key to null, so the row is saved
                        // with no state.
                        this._Cd_ARStato = default(string);
                    }
                    // Raised only after the reference, both inverse sets and the key all agree.
                    this.SendPropertyChanged("Ref_ARStato");
                }
            }
        }
        
        /// <summary>
        /// First of four references to CAVda, one each for the AE, AI, VE and VI keys. All of them
        /// point at CAVda.Cd_CAVda. Each one works like Ref_ARStato but touches only its own
        /// inverse set and key column, here Set_AR_AE and _Cd_CAVda_AE. Using another role's set
        /// would leave the CAVda collections out of line with the keys.
        /// </summary>
        [Association(Name="FK_AR_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CAVda Ref_CAVda_AE
        {
            get
            {
                return this._Ref_CAVda_AE.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_AE.Entity;
                // Same guard as Ref_ARStato. Reassigning the same CAVda to an already-assigned
                // reference is a no-op that raises no events.
                if (((previousValue != value) 
                            || (this._Ref_CAVda_AE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before removal so that a callback from Set_AR_AE finds nothing
                        // left to change.
                        this._Ref_CAVda_AE.Entity = null;
                        previousValue.Set_AR_AE.Remove(this);
                    }
                    this._Ref_CAVda_AE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AE.Add(this);
                        // The target key is Cd_CAVda but it is stored in the role-specific column.
                        // Setting AE to CAVda "A1" gives _Cd_CAVda_AE = "A1" and leaves the AI, VE
                        // and VI columns alone.
                        this._Cd_CAVda_AE = value.Cd_CAVda;
                    }
                    else
                    {
                        // Only the AE key is cleared. The other three CAVda roles keep their
                        // values.
                        this._Cd_CAVda_AE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_AE");
                }
            }
        }

        /// <summary>
        /// Reference for the AI key. It pairs with CAVda.Set_AR_AI and _Cd_CAVda_AI and follows the
        /// same order of steps as the AE reference.
        /// </summary>
        [Association(Name="FK_AR_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CAVda Ref_CAVda_AI
        {
            get
            {
                return this._Ref_CAVda_AI.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_AI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_AI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_AI.Entity = null;
                        // Only the AI collection of the previous CAVda is changed. That CAVda may
                        // still list this AR in its other role sets.
                        previousValue.Set_AR_AI.Remove(this);
                    }
                    this._Ref_CAVda_AI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AI.Add(this);
                        // Copies the code into the AI column only.
                        this._Cd_CAVda_AI = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_AI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_AI");
                }
            }
        }

        /// <summary>
        /// Reference for the VE key. It pairs with CAVda.Set_AR_VE and _Cd_CAVda_VE.
        /// </summary>
        [Association(Name="FK_AR_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CAVda Ref_CAVda_VE
        {
            get
            {
                return this._Ref_CAVda_VE.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_VE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_VE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_VE.Entity = null;
                        // Detaches from the previous CAVda's VE collection after the reference is
                        // already null.
                        previousValue.Set_AR_VE.Remove(this);
                    }
                    this._Ref_CAVda_VE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VE.Add(this);
                        // Copies the code into the VE column only.
                        this._Cd_CAVda_VE = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_VE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_VE");
                }
            }
        }

        /// <summary>
        /// Reference for the VI key. It pairs with CAVda.Set_AR_VI and _Cd_CAVda_VI and is the last
        /// of the four CAVda roles.
        /// </summary>
        [Association(Name="FK_AR_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CAVda Ref_CAVda_VI
        {
            get
            {
                return this._Ref_CAVda_VI.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_VI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_VI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_VI.Entity = null;
                        // Detaches from the previous CAVda's VI collection.
                        previousValue.Set_AR_VI.Remove(this);
                    }
                    this._Ref_CAVda_VI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VI.Add(this);
                        // Copies the code into the VI column only.
                        this._Cd_CAVda_VI = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_VI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_VI");
                }
            }
        }

        /// <summary>
        /// First of four references to CGConto. These mirror the CAVda roles AE, AI, VE and VI and
        /// all target CGConto.Cd_CGConto. Each role has its own inverse set on CGConto and its own
        /// key column here. One CGConto may hold this AR in several of those sets at once.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_AE", Storage = "_Ref_CGConto_AE", ThisKey = "Cd_CGConto_AE", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CGConto Ref_CGConto_AE
        {
            get
            {
                return this._Ref_CGConto_AE.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_AE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_AE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_AE.Entity = null;
                        // Removes this AR only from the old account's AE set.
                        previousValue.Set_AR_AE.Remove(this);
                    }
                    this._Ref_CGConto_AE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AE.Add(this);
                        // Copies Cd_CGConto into the AE column. For example, account "C9" gives
                        // _Cd_CGConto_AE = "C9".
                        this._Cd_CGConto_AE = value.Cd_CGConto;
                    }
                    else
                    {
                        // Null clears only the AE account key.
                        this._Cd_CGConto_AE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_AE");
                }
            }
        }

        /// <summary>
        /// Reference for the AI account key. It pairs with CGConto.Set_AR_AI and _Cd_CGConto_AI.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_AI", Storage = "_Ref_CGConto_AI", ThisKey = "Cd_CGConto_AI", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CGConto Ref_CGConto_AI
        {
            get
            {
                return this._Ref_CGConto_AI.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_AI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_AI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_AI.Entity = null;
                        previousValue.Set_AR_AI.Remove(this);
                    }
                    this._Ref_CGConto_AI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_AI.Add(this);
                        // Copies the account code into the AI column only.
                        this._Cd_CGConto_AI = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_AI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_AI");
                }
            }
        }

        /// <summary>
        /// Reference for the VE account key. It pairs with CGConto.Set_AR_VE and _Cd_CGConto_VE.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_VE", Storage = "_Ref_CGConto_VE", ThisKey = "Cd_CGConto_VE", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CGConto Ref_CGConto_VE
        {
            get
            {
                return this._Ref_CGConto_VE.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_VE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_VE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_VE.Entity = null;
                        previousValue.Set_AR_VE.Remove(this);
                    }
                    this._Ref_CGConto_VE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VE.Add(this);
                        // Copies the account code into the VE column only.
                        this._Cd_CGConto_VE = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_VE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_VE");
                }
            }
        }

        /// <summary>
        /// Reference for the VI account key. It pairs with CGConto.Set_AR_VI and _Cd_CGConto_VI.
        /// </summary>
        [Association(Name = "FK_AR_CGConto_VI", Storage = "_Ref_CGConto_VI", ThisKey = "Cd_CGConto_VI", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CGConto Ref_CGConto_VI
        {
            get
            {
                return this._Ref_CGConto_VI.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_VI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_VI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_VI.Entity = null;
                        previousValue.Set_AR_VI.Remove(this);
                    }
                    this._Ref_CGConto_VI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR_VI.Add(this);
                        // Copies the account code into the VI column only.
                        this._Cd_CGConto_VI = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_VI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_VI");
                }
            }
        }

        /// <summary>
        /// Nullable reference from Cd_VBReparto to VBReparto. It uses the same synchronised setter,
        /// and VBReparto's inverse collection is its Set_AR.
        /// </summary>
        [Association(Name = "FK_AR_VbReparto", Storage = "_Ref_VBReparto", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto", IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public VBReparto Ref_VBReparto
        {
            get
            {
                return this._Ref_VBReparto.Entity;
            }
            set
            {
                VBReparto previousValue = this._Ref_VBReparto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_VBReparto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_VBReparto.Entity = null;
                        // Takes this AR out of the previous VBReparto's Set_AR after the reference
                        // has been cleared.
                        previousValue.Set_AR.Remove(this);
                    }
                    this._Ref_VBReparto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AR.Add(this);
                        // Keeps _Cd_VBReparto equal to the assigned VBReparto's code.
                        this._Cd_VBReparto = value.Cd_VBReparto;
                    }
                    else
                    {
                        // Null clears the VBReparto key as well as the reference.
                        this._Cd_VBReparto = default(string);
                    }
                    this.SendPropertyChanged("Ref_VBReparto");
                }
            }
        }

		/// <summary>
		/// One-to-one link to the DB row whose Cd_AR equals this AR's Cd_AR (IsUnique). AR is the
		/// referenced side here, so the setter copies no key. The DB side is repointed through its
		/// Ref_AR instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DB_AR", Storage="_Ext_DB", ThisKey="Cd_AR", OtherKey="Cd_AR", IsUnique=true)]
		public DB Ext_DB
		{
			get
			{
				return this._Ext_DB.Entity;
			}
			set
			{
				DB previousValue = this._Ext_DB.Entity;
				// Same guard as the foreign-key references. An unchanged value on an
				// already-assigned reference does nothing.
				if (((previousValue != value) 
							|| (this._Ext_DB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that setting the old DB's Ref_AR to null below finds
						// this side already empty if it writes back.
						this._Ext_DB.Entity = null;
						// Unlinks the old DB from this AR. Any key change belongs to DB's own
						// setter.
						previousValue.Ref_AR = null;
					}
					this._Ext_DB.Entity = value;
					if ((value != null))
					{
						// Points the new DB back at this AR, so both ends name each other after
						// the assignment.
						value.Ref_AR = this;
					}
					this.SendPropertyChanged("Ext_DB");
				}
			}
		}
		
		/// <summary>
		/// Collection of ARAlias rows whose Cd_AR matches this AR. The getter always returns the
		/// same _Set_ARAlias instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARAlias_AR", Storage="_Set_ARAlias", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARAlias> Set_ARAlias
		{
			get
			{
				return this._Set_ARAlias;
			}
			set
			{
				// Assign replaces the set's contents with the given items, not the set object
				// itself. Callers holding the old reference therefore see the new contents, and
				// the set's add and remove callbacks stay in place.
				this._Set_ARAlias.Assign(value);
			}
		}

		/// <summary>
		/// When used as the add callback of _Set_ARAlias, this announces the change on this AR and
		/// then makes the new alias point at this AR through its Ref_AR.
		/// </summary>
		private void attach_ARAlias(ARAlias entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference, not a raw key, lets the child's own setter keep its
			// side of the link in step.
			entity.Ref_AR = this;
		}
		
		/// <summary>
		/// The mirror of attach_ARAlias for removal. It clears the alias's Ref_AR so the removed
		/// row no longer names this AR.
		/// </summary>
		private void detach_ARAlias(ARAlias entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// Measure rows (ARARMisura) linked by Cd_AR. Assign swaps contents in place, as with
		/// Set_ARAlias.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARARMisura_AR", Storage="_Set_ARARMisura", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARARMisura> Set_ARARMisura
		{
			get
			{
				return this._Set_ARARMisura;
			}
			set
			{
				this._Set_ARARMisura.Assign(value);
			}
		}

		/// <summary>
		/// Attach and detach for ARARMisura follow the ARAlias pair: raise changing, then set or
		/// clear the child's Ref_AR.
		/// </summary>
		private void attach_ARARMisura(ARARMisura entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARARMisura(ARARMisura entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARCodCF rows that share this AR's Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARCodCF_AR", Storage="_Set_ARCodCF", ThisKey="Cd_AR", OtherKey="Cd_AR")]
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
		/// Repoints an added ARCodCF at this AR.
		/// </summary>
		private void attach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARCodCF(ARCodCF entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARCostoItem rows for this AR, exposed as a live EntitySet.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARCostoItem_AR", Storage="_Set_ARCostoItem", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARCostoItem> Set_ARCostoItem
		{
			get
			{
				return this._Set_ARCostoItem;
			}
			set
			{
				this._Set_ARCostoItem.Assign(value);
			}
		}

		/// <summary>
		/// Links an added cost item back to this AR through its Ref_AR.
		/// </summary>
		private void attach_ARCostoItem(ARCostoItem entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARCostoItem(ARCostoItem entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARImg rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARImg_AR", Storage="_Set_ARImg", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARImg> Set_ARImg
		{
			get
			{
				return this._Set_ARImg;
			}
			set
			{
				this._Set_ARImg.Assign(value);
			}
		}

		/// <summary>
		/// Attach and detach for images follow the same changing-then-repoint order as every pair
		/// in this class.
		/// </summary>
		private void attach_ARImg(ARImg entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARImg(ARImg entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARImgWeb rows keyed on Cd_AR. They are separate from the ARImg collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARImgWeb_AR", Storage="_Set_ARImgWeb", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARImgWeb> Set_ARImgWeb
		{
			get
			{
				return this._Set_ARImgWeb;
			}
			set
			{
				this._Set_ARImgWeb.Assign(value);
			}
		}

		private void attach_ARImgWeb(ARImgWeb entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARImgWeb(ARImgWeb entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARLingua rows for this AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARLingua_AR", Storage="_Set_ARLingua", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARLingua> Set_ARLingua
		{
			get
			{
				return this._Set_ARLingua;
			}
			set
			{
				this._Set_ARLingua.Assign(value);
			}
		}

		private void attach_ARLingua(ARLingua entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARLingua(ARLingua entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARLotto rows for this AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARLotto_AR", Storage="_Set_ARLotto", ThisKey="Cd_AR", OtherKey="Cd_AR")]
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
		/// Points an added ARLotto at this AR. The detach below clears that link again.
		/// </summary>
		private void attach_ARLotto(ARLotto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARLotto(ARLotto entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// ARMGUbicazione rows for this AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARMGUbicazione_AR", Storage="_Set_ARMGUbicazione", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<ARMGUbicazione> Set_ARMGUbicazione
		{
			get
			{
				return this._Set_ARMGUbicazione;
			}
			set
			{
				this._Set_ARMGUbicazione.Assign(value);
			}
		}

		private void attach_ARMGUbicazione(ARMGUbicazione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_ARMGUbicazione(ARMGUbicazione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DBFase rows whose Cd_AR matches this AR, independent of the one-to-one Ext_DB link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBFase_AR", Storage="_Set_DBFase", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<DBFase> Set_DBFase
		{
			get
			{
				return this._Set_DBFase;
			}
			set
			{
				this._Set_DBFase.Assign(value);
			}
		}

		private void attach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DBMateriale rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBMateriale_AR", Storage="_Set_DBMateriale", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<DBMateriale> Set_DBMateriale
		{
			get
			{
				return this._Set_DBMateriale;
			}
			set
			{
				this._Set_DBMateriale.Assign(value);
			}
		}

		private void attach_DBMateriale(DBMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DBMateriale(DBMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DBVariante rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBVariante_AR", Storage="_Set_DBVariante", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<DBVariante> Set_DBVariante
		{
			get
			{
				return this._Set_DBVariante;
			}
			set
			{
				this._Set_DBVariante.Assign(value);
			}
		}

		private void attach_DBVariante(DBVariante entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DBVariante(DBVariante entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DODB rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDB_AR", Storage="_Set_DODB", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<DODB> Set_DODB
		{
			get
			{
				return this._Set_DODB;
			}
			set
			{
				this._Set_DODB.Assign(value);
			}
		}

		private void attach_DODB(DODB entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DODB(DODB entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DODBAttivita rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBAttivita_AR", Storage="_Set_DODBAttivita", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<DODBAttivita> Set_DODBAttivita
		{
			get
			{
				return this._Set_DODBAttivita;
			}
			set
			{
				this._Set_DODBAttivita.Assign(value);
			}
		}

		private void attach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DODBMateriale rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_AR", Storage="_Set_DODBMateriale", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<DODBMateriale> Set_DODBMateriale
		{
			get
			{
				return this._Set_DODBMateriale;
			}
			set
			{
				this._Set_DODBMateriale.Assign(value);
			}
		}

		private void attach_DODBMateriale(DODBMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DODBMateriale(DODBMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// DORig rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_AR", Storage="_Set_DORig", ThisKey="Cd_AR", OtherKey="Cd_AR")]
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

		/// <summary>
		/// An added DORig has its Ref_AR set to this AR. On removal detach_DORig sets it to null.
		/// </summary>
		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// LSArticolo rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSArticolo_AR", Storage="_Set_LSArticolo", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<LSArticolo> Set_LSArticolo
		{
			get
			{
				return this._Set_LSArticolo;
			}
			set
			{
				this._Set_LSArticolo.Assign(value);
			}
		}

		private void attach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_LSArticolo(LSArticolo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// LSSCARCFGruppo rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_AR", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
				return this._Set_LSSCARCFGruppo;
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}

		private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// MGMov rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMov_AR", Storage="_Set_MGMov", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<MGMov> Set_MGMov
		{
			get
			{
				return this._Set_MGMov;
			}
			set
			{
				this._Set_MGMov.Assign(value);
			}
		}

		/// <summary>
		/// Raises changing on this AR before repointing the added MGMov, matching every other
		/// attach method here.
		/// </summary>
		private void attach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// MGOrdImp rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_AR", Storage="_Set_MGOrdImp", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<MGOrdImp> Set_MGOrdImp
		{
			get
			{
				return this._Set_MGOrdImp;
			}
			set
			{
				this._Set_MGOrdImp.Assign(value);
			}
		}

		private void attach_MGOrdImp(MGOrdImp entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_MGOrdImp(MGOrdImp entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// PRBLAttivita rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLAttivita_AR", Storage="_Set_PRBLAttivita", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<PRBLAttivita> Set_PRBLAttivita
		{
			get
			{
				return this._Set_PRBLAttivita;
			}
			set
			{
				this._Set_PRBLAttivita.Assign(value);
			}
		}

		private void attach_PRBLAttivita(PRBLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_PRBLAttivita(PRBLAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// PRBLMateriale rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_AR", Storage="_Set_PRBLMateriale", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale
		{
			get
			{
				return this._Set_PRBLMateriale;
			}
			set
			{
				this._Set_PRBLMateriale.Assign(value);
			}
		}

		private void attach_PRBLMateriale(PRBLMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_PRBLMateriale(PRBLMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// PROL rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_AR", Storage="_Set_PROL", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<PROL> Set_PROL
		{
			get
			{
				return this._Set_PROL;
			}
			set
			{
				this._Set_PROL.Assign(value);
			}
		}

		private void attach_PROL(PROL entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_PROL(PROL entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// PRTRMateriale rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRMateriale_AR", Storage="_Set_PRTRMateriale", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale
		{
			get
			{
				return this._Set_PRTRMateriale;
			}
			set
			{
				this._Set_PRTRMateriale.Assign(value);
			}
		}

		private void attach_PRTRMateriale(PRTRMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_PRTRMateriale(PRTRMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// PRVRAttivita rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRAttivita_AR", Storage="_Set_PRVRAttivita", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			get
			{
				return this._Set_PRVRAttivita;
			}
			set
			{
				this._Set_PRVRAttivita.Assign(value);
			}
		}

		/// <summary>
		/// Links an added PRVRAttivita to this AR through its Ref_AR.
		/// </summary>
		private void attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// PRVRMateriale rows keyed on Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_AR", Storage="_Set_PRVRMateriale", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale
		{
			get
			{
				return this._Set_PRVRMateriale;
			}
			set
			{
				this._Set_PRVRMateriale.Assign(value);
			}
		}

		/// <summary>
		/// Links an added PRVRMateriale to this AR. The detach that follows clears it on removal.
		/// </summary>
		private void attach_PRVRMateriale(PRVRMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = this;
		}
		
		private void detach_PRVRMateriale(PRVRMateriale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_AR = null;
		}
		
		/// <summary>
		/// VBSconR rows keyed on Cd_AR, exposed as a live EntitySet whose setter replaces contents
		/// through Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_AR", Storage="_Set_VBSconR", ThisKey="Cd_AR", OtherKey="Cd_AR")]
		public EntitySet<VBSconR> Set_VBSconR
		{
			get
			{
				return this._Set_VBSconR;
			}
			set
			{
				this._Set_VBSconR.Assign(value);
			}
		}
	}
}
