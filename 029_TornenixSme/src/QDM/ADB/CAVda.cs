// Entity of dbo.CAVda, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CAVda.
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
	/// Maps dbo.CAVda with the char(12) key Cd_CAVda. It has one parent reference (CAVdaGruppo) and
	/// nine child sets. Four of those sets hold AR rows, each joined through a different AR column.
	/// </summary>
	[Table(Name="dbo.CAVda")]
	[TableEx(Description="dbo.CAVda", IsView=false, PrimaryKeys="Cd_CAVda")]
	[Serializable]
	public class CAVda : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CAVda>
	{
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so handlers receive an
		/// empty property name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CAVda;
		private int _Id_CAVdaGruppo;
		private EntityRef<CAVdaGruppo> _Ref_CAVdaGruppo;
		private EntitySet<CGConto> _Set_CGConto;
		private EntitySet<AR> _Set_AR_AE;
		private EntitySet<AR> _Set_AR_AI;
		private EntitySet<AR> _Set_AR_VE;
		private EntitySet<AR> _Set_AR_VI;
		private EntitySet<CATes> _Set_CATes;
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<CARicSezVda> _Set_CARicSezVda;
		private EntitySet<CARig> _Set_CARig;

		/// <summary>
		/// Json.NET serializes this under "$ChangeTracker". Its ChangeAction decides in
		/// AttachToContext whether the nine sets are attached too.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CAVda> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CAVda()
		{
			// All nine sets must be built here with their callbacks. Otherwise adding a child to a
			// set would not update that child's back-reference to this entity.
			_ChangeTracker = new ChangeTracker<CAVda>();
			_Set_CGConto = new EntitySet<CGConto>(attach_Set_CGConto, detach_Set_CGConto);
			_Set_AR_AE = new EntitySet<AR>(attach_Set_AR_AE, detach_Set_AR_AE);
			_Set_AR_AI = new EntitySet<AR>(attach_Set_AR_AI, detach_Set_AR_AI);
			_Set_AR_VE = new EntitySet<AR>(attach_Set_AR_VE, detach_Set_AR_VE);
			_Set_AR_VI = new EntitySet<AR>(attach_Set_AR_VI, detach_Set_AR_VI);
			_Set_CATes = new EntitySet<CATes>(attach_Set_CATes, detach_Set_CATes);
			_Set_CGMovR = new EntitySet<CGMovR>(attach_Set_CGMovR, detach_Set_CGMovR);
			_Set_CARicSezVda = new EntitySet<CARicSezVda>(attach_Set_CARicSezVda, detach_Set_CARicSezVda);
			_Set_CARig = new EntitySet<CARig>(attach_Set_CARig, detach_Set_CARig);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before anything is attached, so a context with deferred loading
			// enabled leaves this entity and all its children unattached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only an entity marked Insert cascades to its children. For example, a new CAVda
			// holding two CARig rows attaches itself and then both rows, while an existing one
			// attaches only itself.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CGConto.ForEach(e => e.AttachToContext(dc));
				// Every AR set is walked separately, so an AR that sits in more than one of these
				// sets gets AttachToContext called once per set.
				Set_AR_AE.ForEach(e => e.AttachToContext(dc));
				Set_AR_AI.ForEach(e => e.AttachToContext(dc));
				Set_AR_VE.ForEach(e => e.AttachToContext(dc));
				Set_AR_VI.ForEach(e => e.AttachToContext(dc));
				Set_CATes.ForEach(e => e.AttachToContext(dc));
				Set_CGMovR.ForEach(e => e.AttachToContext(dc));
				Set_CARicSezVda.ForEach(e => e.AttachToContext(dc));
				Set_CARig.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CAVda", DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CAVda
		{
			get { return _Cd_CAVda; }
			// Setting the same key value raises no events; a different value raises
			// PropertyChanging before the write and PropertyChanged after it.
			set { if (_Cd_CAVda != value) { SendPropertyChanging(); _Cd_CAVda = value; SendPropertyChanged("Cd_CAVda"); } }
		}

		[Column(Storage="_Id_CAVdaGruppo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CAVdaGruppo
		{
			get { return _Id_CAVdaGruppo; }
			set { if (_Id_CAVdaGruppo != value) { SendPropertyChanging(); _Id_CAVdaGruppo = value; SendPropertyChanged("Id_CAVdaGruppo"); } }
		}

		[Association(Name="FK_CAVda_CAVdaGruppo", Storage="_Ref_CAVdaGruppo", ThisKey="Id_CAVdaGruppo", OtherKey="Id_CAVdaGruppo", IsForeignKey=true)]
		public CAVdaGruppo Ref_CAVdaGruppo
		{
			get { return _Ref_CAVdaGruppo.Entity; }
			set
			{
				CAVdaGruppo previousValue = _Ref_CAVdaGruppo.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when it
				// matches the current Entity, such as null on a new entity.
				if (previousValue != value || !_Ref_CAVdaGruppo.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// Entity is cleared before Remove so that the old group's detach callback,
					// which assigns null here, finds no change and does not recurse.
					if (previousValue != null) { _Ref_CAVdaGruppo.Entity = null; previousValue.Set_CAVda.Remove(this); }
					_Ref_CAVdaGruppo.Entity = value;
					// Entity is set before Add so that the attach callback's reassignment is a
					// no-op. The foreign key is copied without its own events: a group with
					// Id_CAVdaGruppo 3 sets 3 here, and null sets 0.
					if (value != null) { value.Set_CAVda.Add(this); _Id_CAVdaGruppo = value.Id_CAVdaGruppo; }
					else { _Id_CAVdaGruppo = default(int); }
					SendPropertyChanged("Ref_CAVdaGruppo");
				}
			}
		}

		[Association(Name="FK_CGConto_CAVda", Storage="_Set_CGConto", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda")]
		public EntitySet<CGConto> Set_CGConto
		{
			get { return _Set_CGConto; }
			// Assign swaps the whole contents, so outgoing children go through detach_Set_CGConto
			// and incoming ones through attach_Set_CGConto.
			set { _Set_CGConto.Assign(value); }
		}
		private void attach_Set_CGConto(CGConto entity) { SendPropertyChanging(); entity.Ref_CAVda = this; }
		private void detach_Set_CGConto(CGConto entity) { SendPropertyChanging(); entity.Ref_CAVda = null; }

		/// <summary>
		/// The four AR sets all join on Cd_CAVda here but on different AR columns (Cd_CAVda_AE,
		/// _AI, _VE, _VI). Membership in one set says nothing about the others.
		/// </summary>
		[Association(Name="FK_AR_CAVda_AE", Storage="_Set_AR_AE", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda_AE")]
		public EntitySet<AR> Set_AR_AE
		{
			get { return _Set_AR_AE; }
			set { _Set_AR_AE.Assign(value); }
		}
		/// <summary>
		/// Each AR callback touches only its own reference (Ref_CAVda_AE here). Removing an AR from
		/// this set leaves its AI, VE and VI references as they were.
		/// </summary>
		private void attach_Set_AR_AE(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_AE = this; }
		private void detach_Set_AR_AE(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_AE = null; }

		[Association(Name="FK_AR_CAVda_AI", Storage="_Set_AR_AI", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda_AI")]
		public EntitySet<AR> Set_AR_AI
		{
			get { return _Set_AR_AI; }
			set { _Set_AR_AI.Assign(value); }
		}
		private void attach_Set_AR_AI(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_AI = this; }
		private void detach_Set_AR_AI(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_AI = null; }

		[Association(Name="FK_AR_CAVda_VE", Storage="_Set_AR_VE", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda_VE")]
		public EntitySet<AR> Set_AR_VE
		{
			get { return _Set_AR_VE; }
			set { _Set_AR_VE.Assign(value); }
		}
		private void attach_Set_AR_VE(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_VE = this; }
		private void detach_Set_AR_VE(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_VE = null; }

		[Association(Name="FK_AR_CAVda_VI", Storage="_Set_AR_VI", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda_VI")]
		public EntitySet<AR> Set_AR_VI
		{
			get { return _Set_AR_VI; }
			set { _Set_AR_VI.Assign(value); }
		}
		private void attach_Set_AR_VI(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_VI = this; }
		private void detach_Set_AR_VI(AR entity) { SendPropertyChanging(); entity.Ref_CAVda_VI = null; }

		[Association(Name="FK_CATes_CAVda", Storage="_Set_CATes", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda")]
		public EntitySet<CATes> Set_CATes
		{
			get { return _Set_CATes; }
			set { _Set_CATes.Assign(value); }
		}
		/// <summary>
		/// Like the CGConto, CGMovR, CARicSezVda and CARig callbacks, this one raises
		/// PropertyChanging on this entity and then sets or clears the child's Ref_CAVda.
		/// </summary>
		private void attach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_CAVda = this; }
		private void detach_Set_CATes(CATes entity) { SendPropertyChanging(); entity.Ref_CAVda = null; }

		[Association(Name="FK_CGMovR_CAVda", Storage="_Set_CGMovR", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return _Set_CGMovR; }
			set { _Set_CGMovR.Assign(value); }
		}
		private void attach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CAVda = this; }
		private void detach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CAVda = null; }

		[Association(Name="FK_CARicSezVda_CAVda", Storage="_Set_CARicSezVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda")]
		public EntitySet<CARicSezVda> Set_CARicSezVda
		{
			get { return _Set_CARicSezVda; }
			set { _Set_CARicSezVda.Assign(value); }
		}
		private void attach_Set_CARicSezVda(CARicSezVda entity) { SendPropertyChanging(); entity.Ref_CAVda = this; }
		private void detach_Set_CARicSezVda(CARicSezVda entity) { SendPropertyChanging(); entity.Ref_CAVda = null; }

		[Association(Name="FK_CARig_CAVda", Storage="_Set_CARig", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda")]
		public EntitySet<CARig> Set_CARig
		{
			get { return _Set_CARig; }
			set { _Set_CARig.Assign(value); }
		}
		/// <summary>
		/// This is the last of the nine callback pairs. Every set follows the same attach and
		/// detach pattern, so any new association has to add a pair here and its set construction
		/// in the constructor.
		/// </summary>
		private void attach_Set_CARig(CARig entity) { SendPropertyChanging(); entity.Ref_CAVda = this; }
		private void detach_Set_CARig(CARig entity) { SendPropertyChanging(); entity.Ref_CAVda = null; }
	}
}
