// The rest of MGCausale: the columns after PPOrdQ and the associations that the other pieces and the
// entities linked to it use; the backing fields stand in MGCausale.Fields.cs and the other pieces.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {

	public partial class MGCausale : Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Each int property here compares before it writes, so assigning the value it already
		/// holds raises neither SendPropertyChanging nor SendPropertyChanged and leaves the entity
		/// unmarked.
		/// </summary>
		public int PPOrdQs { get { return _PPOrdQs; } set { if (_PPOrdQs != value) { SendPropertyChanging("PPOrdQs", _PPOrdQs, value); _PPOrdQs = value; SendPropertyChanged("PPOrdQs"); } } }

		/// <summary>
		/// The value passes through AdjustValue with length 1 on read and on write, and the change
		/// test compares the adjusted value. Two inputs that adjust to the same string therefore
		/// count as no change. With UpdateCheck.WhenChanged, LINQ to SQL puts this column's
		/// original value into the UPDATE's WHERE clause only when the property was modified.
		/// </summary>
		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPRetQ { get { return AdjustValue(_PPRetQ, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPRetQ != value) { SendPropertyChanging("PPRetQ", _PPRetQ, value); _PPRetQ = value; SendPropertyChanged("PPRetQ"); } } }

		public int PPRetQs { get { return _PPRetQs; } set { if (_PPRetQs != value) { SendPropertyChanging("PPRetQs", _PPRetQs, value); _PPRetQs = value; SendPropertyChanged("PPRetQs"); } } }

		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPRetV { get { return AdjustValue(_PPRetV, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPRetV != value) { SendPropertyChanging("PPRetV", _PPRetV, value); _PPRetV = value; SendPropertyChanged("PPRetV"); } } }

		public int PPRetVs { get { return _PPRetVs; } set { if (_PPRetVs != value) { SendPropertyChanging("PPRetVs", _PPRetVs, value); _PPRetVs = value; SendPropertyChanged("PPRetVs"); } } }

		/// <summary>
		/// The same single-character pattern repeats for every PPSca* column below: adjusted to
		/// length 1, a non-null column, and a concurrency check only when modified.
		/// </summary>
		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPScaQP { get { return AdjustValue(_PPScaQP, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPScaQP != value) { SendPropertyChanging("PPScaQP", _PPScaQP, value); _PPScaQP = value; SendPropertyChanged("PPScaQP"); } } }

		public int PPScaQPs { get { return _PPScaQPs; } set { if (_PPScaQPs != value) { SendPropertyChanging("PPScaQPs", _PPScaQPs, value); _PPScaQPs = value; SendPropertyChanged("PPScaQPs"); } } }

		public int PPScaQs { get { return _PPScaQs; } set { if (_PPScaQs != value) { SendPropertyChanging("PPScaQs", _PPScaQs, value); _PPScaQs = value; SendPropertyChanged("PPScaQs"); } } }

		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPScaQT { get { return AdjustValue(_PPScaQT, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPScaQT != value) { SendPropertyChanging("PPScaQT", _PPScaQT, value); _PPScaQT = value; SendPropertyChanged("PPScaQT"); } } }

		public int PPScaQTs { get { return _PPScaQTs; } set { if (_PPScaQTs != value) { SendPropertyChanging("PPScaQTs", _PPScaQTs, value); _PPScaQTs = value; SendPropertyChanged("PPScaQTs"); } } }

		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPScaQV { get { return AdjustValue(_PPScaQV, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPScaQV != value) { SendPropertyChanging("PPScaQV", _PPScaQV, value); _PPScaQV = value; SendPropertyChanged("PPScaQV"); } } }

		public int PPScaQVs { get { return _PPScaQVs; } set { if (_PPScaQVs != value) { SendPropertyChanging("PPScaQVs", _PPScaQVs, value); _PPScaQVs = value; SendPropertyChanged("PPScaQVs"); } } }

		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPScaVP { get { return AdjustValue(_PPScaVP, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPScaVP != value) { SendPropertyChanging("PPScaVP", _PPScaVP, value); _PPScaVP = value; SendPropertyChanged("PPScaVP"); } } }

		public int PPScaVPs { get { return _PPScaVPs; } set { if (_PPScaVPs != value) { SendPropertyChanging("PPScaVPs", _PPScaVPs, value); _PPScaVPs = value; SendPropertyChanged("PPScaVPs"); } } }

		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPScaVT { get { return AdjustValue(_PPScaVT, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPScaVT != value) { SendPropertyChanging("PPScaVT", _PPScaVT, value); _PPScaVT = value; SendPropertyChanged("PPScaVT"); } } }

		public int PPScaVTs { get { return _PPScaVTs; } set { if (_PPScaVTs != value) { SendPropertyChanging("PPScaVTs", _PPScaVTs, value); _PPScaVTs = value; SendPropertyChanged("PPScaVTs"); } } }

		[Column(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPScaVV { get { return AdjustValue(_PPScaVV, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPScaVV != value) { SendPropertyChanging("PPScaVV", _PPScaVV, value); _PPScaVV = value; SendPropertyChanged("PPScaVV"); } } }

		public int PPScaVVs { get { return _PPScaVVs; } set { if (_PPScaVVs != value) { SendPropertyChanging("PPScaVVs", _PPScaVVs, value); _PPScaVVs = value; SendPropertyChanged("PPScaVVs"); } } }

		/// <summary>
		/// The value is a byte, so it is limited to 0–255. Only the raw field is compared, with no
		/// adjustment step.
		/// </summary>
		public byte PPVisMag { get { return _PPVisMag; } set { if (_PPVisMag != value) { SendPropertyChanging("PPVisMag", _PPVisMag, value); _PPVisMag = value; SendPropertyChanged("PPVisMag"); } } }

		/// <summary>
		/// The three bool flags and the two UIMag*Fix flags that follow share the plain
		/// compare-then-notify setter.
		/// </summary>
		public bool PRFlag { get { return _PRFlag; } set { if (_PRFlag != value) { SendPropertyChanging("PRFlag", _PRFlag, value); _PRFlag = value; SendPropertyChanged("PRFlag"); } } }

		public bool REFlag { get { return _REFlag; } set { if (_REFlag != value) { SendPropertyChanging("REFlag", _REFlag, value); _REFlag = value; SendPropertyChanged("REFlag"); } } }

		public bool TRFlag { get { return _TRFlag; } set { if (_TRFlag != value) { SendPropertyChanging("TRFlag", _TRFlag, value); _TRFlag = value; SendPropertyChanged("TRFlag"); } } }

		public bool UIMagAFix { get { return _UIMagAFix; } set { if (_UIMagAFix != value) { SendPropertyChanging("UIMagAFix", _UIMagAFix, value); _UIMagAFix = value; SendPropertyChanged("UIMagAFix"); } } }

		public bool UIMagPFix { get { return _UIMagPFix; } set { if (_UIMagPFix != value) { SendPropertyChanging("UIMagPFix", _UIMagPFix, value); _UIMagPFix = value; SendPropertyChanged("UIMagPFix"); } } }

		/// <summary>
		/// IsForeignKey marks this entity as the child side: its own Cd_MG_A column holds the MG
		/// key, matched against MG.Cd_MG.
		/// </summary>
		[Association(Name="FK_MGCausale_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		[JsonIgnore]
		public MG Ref_MG_A
		{
			// The getter returns whatever the EntityRef holds. That is null when nothing was
			// loaded or assigned, so a null result alone does not tell "no MG" from "not loaded".
			get { return _Ref_MG_A.Entity; }
			set
			{
				MG previousValue = _Ref_MG_A.Entity;
				// The second condition lets a first assignment go through even when it equals the
				// current value, for example null onto a reference that was never loaded, so the
				// reference becomes recorded as assigned.
				if (previousValue != value || !_Ref_MG_A.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_MG_A");
					// The reference is cleared before Remove runs. If the removal sets this
					// property back to null, that nested call finds previousValue null and
					// HasLoadedOrAssignedValue true, and it returns without doing anything.
					if (previousValue != null) { _Ref_MG_A.Entity = null; previousValue.Set_MGCausale_A.Remove(this); }
					_Ref_MG_A.Entity = value;
					// The key goes straight into _Cd_MG_A, so it always mirrors the referenced MG.
					// For example, assigning an MG whose Cd_MG is "M01" leaves _Cd_MG_A as "M01",
					// and assigning null resets it to null.
					if (value != null) { value.Set_MGCausale_A.Add(this); _Cd_MG_A = value.Cd_MG; }
					else { _Cd_MG_A = default(string); }
					// The change notifications bracket the whole swap, so listeners see the old
					// reference on Changing and the new one, with its key already copied, on
					// Changed.
					SendPropertyChanged("Ref_MG_A");
				}
			}
		}

		/// <summary>
		/// This second, independent link to MG goes through Cd_MG_P and pairs with
		/// MG.Set_MGCausale_P rather than Set_MGCausale_A. The same MG can sit behind both
		/// references at once.
		/// </summary>
		[Association(Name="FK_MGCausale_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		[JsonIgnore]
		public MG Ref_MG_P
		{
			get { return _Ref_MG_P.Entity; }
			set
			{
				MG previousValue = _Ref_MG_P.Entity;
				if (previousValue != value || !_Ref_MG_P.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging("Ref_MG_P");
					// This mirrors the Ref_MG_A setter: the entity is cleared before the old MG
					// drops this causale, so a re-entrant null assignment does nothing.
					if (previousValue != null) { _Ref_MG_P.Entity = null; previousValue.Set_MGCausale_P.Remove(this); }
					_Ref_MG_P.Entity = value;
					if (value != null) { value.Set_MGCausale_P.Add(this); _Cd_MG_P = value.Cd_MG; }
					else { _Cd_MG_P = default(string); }
					SendPropertyChanged("Ref_MG_P");
				}
			}
		}

		/// <summary>
		/// This is the parent side, with no IsForeignKey: it holds the DO rows whose Cd_MGCausale
		/// equals this entity's Cd_MGCausale.
		/// </summary>
		[Association(Name="FK_DO_MGCausale", Storage="_Set_DO", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		[JsonIgnore]
		public EntitySet<DO> Set_DO { get { return _Set_DO; } set { _Set_DO.Assign(value); } }

		/// <summary>
		/// When a DO is added to Set_DO, this raises Changing under the child's property name and
		/// then points the DO's Ref_MGCausale at this causale.
		/// </summary>
		private void attach_DO(DO entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = this; }

		/// <summary>
		/// On removal, the DO's back-reference is set to null, which unlinks it from this causale.
		/// </summary>
		private void detach_DO(DO entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = null; }

		/// <summary>
		/// Document lines (DORig) are linked by the same Cd_MGCausale key, with the same attach and
		/// detach pairing as Set_DO.
		/// </summary>
		[Association(Name="FK_DORig_MGCausale", Storage="_Set_DORig", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		[JsonIgnore]
		public EntitySet<DORig> Set_DORig { get { return _Set_DORig; } set { _Set_DORig.Assign(value); } }

		private void attach_DORig(DORig entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = this; }

		private void detach_DORig(DORig entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = null; }

		/// <summary>
		/// DOTes rows use the same Cd_MGCausale pairing. Their attach and detach handlers work the
		/// same way through Ref_MGCausale.
		/// </summary>
		[Association(Name="FK_DOTes_MGCausale", Storage="_Set_DOTes", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		[JsonIgnore]
		public EntitySet<DOTes> Set_DOTes { get { return _Set_DOTes; } set { _Set_DOTes.Assign(value); } }

		private void attach_DOTes(DOTes entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = this; }

		private void detach_DOTes(DOTes entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = null; }

		/// <summary>
		/// Stock movements (MGMov) that carry this causale's Cd_MGCausale live here.
		/// </summary>
		[Association(Name="FK_MGMov_MGCausale", Storage="_Set_MGMov", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		[JsonIgnore]
		public EntitySet<MGMov> Set_MGMov { get { return _Set_MGMov; } set { _Set_MGMov.Assign(value); } }

		private void attach_MGMov(MGMov entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = this; }

		private void detach_MGMov(MGMov entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = null; }

		/// <summary>
		/// MGMovInt rows use the same key pairing, and their handlers set or clear
		/// MGMovInt.Ref_MGCausale.
		/// </summary>
		[Association(Name="FK_MgMovInt_MGCausale", Storage="_Set_MGMovInt", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		[JsonIgnore]
		public EntitySet<MGMovInt> Set_MGMovInt { get { return _Set_MGMovInt; } set { _Set_MGMovInt.Assign(value); } }

		private void attach_MGMovInt(MGMovInt entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = this; }

		private void detach_MGMovInt(MGMovInt entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = null; }

		/// <summary>
		/// MGOrdImp rows are linked by Cd_MGCausale. This is the last collection association in
		/// this part of the class.
		/// </summary>
		[Association(Name="FK_MGOrdImp_MGCausale", Storage="_Set_MGOrdImp", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		[JsonIgnore]
		public EntitySet<MGOrdImp> Set_MGOrdImp { get { return _Set_MGOrdImp; } set { _Set_MGOrdImp.Assign(value); } }

		private void attach_MGOrdImp(MGOrdImp entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = this; }

		/// <summary>
		/// Detaching nulls the child's Ref_MGCausale, matching the other detach handlers.
		/// </summary>
		private void detach_MGOrdImp(MGOrdImp entity) { SendPropertyChanging("Ref_MGCausale"); entity.Ref_MGCausale = null; }
	}
}
