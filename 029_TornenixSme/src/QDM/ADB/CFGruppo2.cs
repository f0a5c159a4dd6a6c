// Entity of dbo.CFGruppo2, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CFGruppo2.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Maps dbo.CFGruppo2, whose primary key is the pair Cd_CFGruppo1 plus Cd_CFGruppo2, both
	/// char(3). It references a CFGruppo1 parent and an optional CACda. Its three child sets join
	/// on both key columns.
	/// </summary>
	[Table(Name="dbo.CFGruppo2")]
	[TableEx(Description="dbo.CFGruppo2", IsView=false, PrimaryKeys="Cd_CFGruppo1,Cd_CFGruppo2")]
	[Serializable]
	public class CFGruppo2 : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFGruppo2>
	{
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so handlers cannot tell
		/// which member is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CFGruppo1;
		private string _Cd_CFGruppo2;
		private string _Cd_CACda;
		private EntityRef<CFGruppo1> _Ref_CFGruppo1;
		private EntityRef<CACda> _Ref_CACda;
		private EntitySet<CFGruppo3> _Set_CFGruppo3;
		private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

		/// <summary>
		/// Json.NET serializes this under "$ChangeTracker", and AttachToContext reads its
		/// ChangeAction.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFGruppo2> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CFGruppo2()
		{
			// Only the three child sets need callbacks. The two EntityRef fields are structs and
			// start out empty without construction.
			_ChangeTracker = new ChangeTracker<CFGruppo2>();
			_Set_CFGruppo3 = new EntitySet<CFGruppo3>(attach_Set_CFGruppo3, detach_Set_CFGruppo3);
			_Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(attach_Set_LSSCARCFGruppo, detach_Set_LSSCARCFGruppo);
			_Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(attach_Set_LSSCCFGruppoARGruppo, detach_Set_LSSCCFGruppoARGruppo);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before anything is attached, so a context with deferred loading on
			// leaves nothing attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only an Insert cascades into CFGruppo3, LSSCARCFGruppo and LSSCCFGruppoARGruppo
			// children; any other ChangeAction attaches this entity alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CFGruppo3.ForEach(e => e.AttachToContext(dc));
				Set_LSSCARCFGruppo.ForEach(e => e.AttachToContext(dc));
				Set_LSSCCFGruppoARGruppo.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Both key columns carry IsPrimaryKey, so an entity is identified only by the pair.
		/// Changing either part changes which row this entity stands for.
		/// </summary>
		[Column(Storage="_Cd_CFGruppo1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo1
		{
			get { return _Cd_CFGruppo1; }
			set { if (_Cd_CFGruppo1 != value) { SendPropertyChanging(); _Cd_CFGruppo1 = value; SendPropertyChanged("Cd_CFGruppo1"); } }
		}

		[Column(Storage="_Cd_CFGruppo2", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo2
		{
			get { return _Cd_CFGruppo2; }
			set { if (_Cd_CFGruppo2 != value) { SendPropertyChanging(); _Cd_CFGruppo2 = value; SendPropertyChanged("Cd_CFGruppo2"); } }
		}

		/// <summary>
		/// Cd_CACda is the only nullable column here (varchar(20) Null). A CFGruppo2 with no CACda
		/// keeps it null.
		/// </summary>
		[Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get { return _Cd_CACda; }
			set { if (_Cd_CACda != value) { SendPropertyChanging(); _Cd_CACda = value; SendPropertyChanged("Cd_CACda"); } }
		}

		[Association(Name="FK_CFGruppo2_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		public CFGruppo1 Ref_CFGruppo1
		{
			get { return _Ref_CFGruppo1.Entity; }
			set
			{
				CFGruppo1 previousValue = _Ref_CFGruppo1.Entity;
				// Passing the HasLoadedOrAssignedValue test lets the first assignment run even
				// when it matches the current Entity.
				if (previousValue != value || !_Ref_CFGruppo1.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// Entity is cleared before Remove so that the old parent's detach callback,
					// which assigns null here, sees no change and returns.
					if (previousValue != null) { _Ref_CFGruppo1.Entity = null; previousValue.Set_CFGruppo2.Remove(this); }
					_Ref_CFGruppo1.Entity = value;
					// The parent's Cd_CFGruppo1 is copied into half of this entity's primary key
					// without the Cd_CFGruppo1 change events. Null sets that half to null.
					if (value != null) { value.Set_CFGruppo2.Add(this); _Cd_CFGruppo1 = value.Cd_CFGruppo1; }
					else { _Cd_CFGruppo1 = default(string); }
					SendPropertyChanged("Ref_CFGruppo1");
				}
			}
		}

		[Association(Name="FK_CFGruppo2_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get { return _Ref_CACda.Entity; }
			set
			{
				CACda previousValue = _Ref_CACda.Entity;
				if (previousValue != value || !_Ref_CACda.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CACda.Entity = null; previousValue.Set_CFGruppo2.Remove(this); }
					_Ref_CACda.Entity = value;
					// The same order applies as for Ref_CFGruppo1: Entity first, then Add, so the
					// attach callback is a no-op. Clearing the reference sets Cd_CACda to null,
					// which the nullable column accepts.
					if (value != null) { value.Set_CFGruppo2.Add(this); _Cd_CACda = value.Cd_CACda; }
					else { _Cd_CACda = default(string); }
					SendPropertyChanged("Ref_CACda");
				}
			}
		}

		/// <summary>
		/// A CFGruppo3 belongs to this set only when both its Cd_CFGruppo1 and Cd_CFGruppo2 equal
		/// this entity's. Matching on one column is not enough.
		/// </summary>
		[Association(Name="FK_CFGruppo3_CFGruppo2", Storage="_Set_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<CFGruppo3> Set_CFGruppo3
		{
			get { return _Set_CFGruppo3; }
			set { _Set_CFGruppo3.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging on this entity, then sets or clears the child's Ref_CFGruppo2.
		/// The other two set pairs below use the same pattern.
		/// </summary>
		private void attach_Set_CFGruppo3(CFGruppo3 entity) { SendPropertyChanging(); entity.Ref_CFGruppo2 = this; }
		private void detach_Set_CFGruppo3(CFGruppo3 entity) { SendPropertyChanging(); entity.Ref_CFGruppo2 = null; }

		[Association(Name="FK_LSScARCFGruppo_CFGruppo2", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get { return _Set_LSSCARCFGruppo; }
			// Assign replaces the contents, so each removed child passes through detach and each
			// added child through attach.
			set { _Set_LSSCARCFGruppo.Assign(value); }
		}
		private void attach_Set_LSSCARCFGruppo(LSSCARCFGruppo entity) { SendPropertyChanging(); entity.Ref_CFGruppo2 = this; }
		private void detach_Set_LSSCARCFGruppo(LSSCARCFGruppo entity) { SendPropertyChanging(); entity.Ref_CFGruppo2 = null; }

		[Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo2", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get { return _Set_LSSCCFGruppoARGruppo; }
			set { _Set_LSSCCFGruppoARGruppo.Assign(value); }
		}
		/// <summary>
		/// LSSCCFGruppoARGruppo children are linked through Ref_CFGruppo2 like the other two child
		/// types, so one of these rows follows this entity's composite key.
		/// </summary>
		private void attach_Set_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity) { SendPropertyChanging(); entity.Ref_CFGruppo2 = this; }
		private void detach_Set_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity) { SendPropertyChanging(); entity.Ref_CFGruppo2 = null; }
	}
}
