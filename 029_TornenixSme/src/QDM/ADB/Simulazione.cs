// Entity of dbo.Simulazione, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.Simulazione.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.Simulazione")]
	[TableEx(Description="dbo.Simulazione", IsView=false, PrimaryKeys="Cd_Simulazione")]
	[Serializable]
	public class Simulazione : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Simulazione>
	{
		/// <summary>
		/// One shared event-args instance is reused for every PropertyChanging raise, so the
		/// setters and the attach/detach callbacks allocate nothing for it.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_Simulazione;
		private EntitySet<Intra> _Set_Intra;
		private EntitySet<CGMovT> _Set_CGMovT;
		private EntitySet<RAMovT> _Set_RAMovT;
		private EntitySet<SC> _Set_SC;

		/// <summary>
		/// The tracker is serialized under the "$ChangeTracker" JSON name, and AttachToContext
		/// reads its ChangeAction to decide whether the child sets are attached as well.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<Simulazione> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public Simulazione()
		{
			// Each new instance starts with its own tracker, so AttachToContext can read
			// ChangeAction on a freshly built entity.
			_ChangeTracker = new ChangeTracker<Simulazione>();
			// Each set receives this entity's attach and detach callbacks. Adding a child then
			// points its Ref_Simulazione here, and removing it sets that reference to null.
			_Set_Intra = new EntitySet<Intra>(attach_Set_Intra, detach_Set_Intra);
			_Set_CGMovT = new EntitySet<CGMovT>(attach_Set_CGMovT, detach_Set_CGMovT);
			_Set_RAMovT = new EntitySet<RAMovT>(attach_Set_RAMovT, detach_Set_RAMovT);
			_Set_SC = new EntitySet<SC>(attach_Set_SC, detach_Set_SC);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before anything is attached, so when deferred loading is on this
			// method throws without touching the context.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are walked only for an entity marked for insert; for any other ChangeAction
			// only this entity is attached. Each child gets the same context and repeats this rule
			// for its own descendants.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_Intra.ForEach(e => e.AttachToContext(dc));
				Set_CGMovT.ForEach(e => e.AttachToContext(dc));
				Set_RAMovT.ForEach(e => e.AttachToContext(dc));
				Set_SC.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Primary key stored as char(10); WhenChanged makes the original value take part in the
		/// update check only when this member was modified.
		/// </summary>
		[Column(Storage="_Cd_Simulazione", DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Simulazione
		{
			get { return _Cd_Simulazione; }
			// Assigning an equal value raises nothing. Otherwise PropertyChanging fires before the
			// store and PropertyChanged after it, so a listener can capture the old value first.
			set { if (_Cd_Simulazione != value) { SendPropertyChanging(); _Cd_Simulazione = value; SendPropertyChanged("Cd_Simulazione"); } }
		}

		/// <summary>
		/// Children are matched by Cd_Simulazione on both sides; the CGMovT, RAMovT and SC sets
		/// below follow the same pattern.
		/// </summary>
		[Association(Name="FK_INTRA_Simulazione", Storage="_Set_Intra", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione")]
		public EntitySet<Intra> Set_Intra
		{
			get { return _Set_Intra; }
			// Assign loads the given items into the existing set instead of replacing the field,
			// so the attach and detach callbacks stay wired.
			set { _Set_Intra.Assign(value); }
		}
		/// <summary>
		/// PropertyChanging is raised on this parent before the child's back-reference moves, so
		/// this entity is reported as changing too.
		/// </summary>
		private void attach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_Simulazione = this; }
		private void detach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_Simulazione = null; }

		[Association(Name="FK_CGMovT_Simulazione", Storage="_Set_CGMovT", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get { return _Set_CGMovT; }
			set { _Set_CGMovT.Assign(value); }
		}
		private void attach_Set_CGMovT(CGMovT entity) { SendPropertyChanging(); entity.Ref_Simulazione = this; }
		private void detach_Set_CGMovT(CGMovT entity) { SendPropertyChanging(); entity.Ref_Simulazione = null; }

		[Association(Name="FK_RAMovT_Simulazione", Storage="_Set_RAMovT", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione")]
		public EntitySet<RAMovT> Set_RAMovT
		{
			get { return _Set_RAMovT; }
			set { _Set_RAMovT.Assign(value); }
		}
		private void attach_Set_RAMovT(RAMovT entity) { SendPropertyChanging(); entity.Ref_Simulazione = this; }
		private void detach_Set_RAMovT(RAMovT entity) { SendPropertyChanging(); entity.Ref_Simulazione = null; }

		[Association(Name="FK_SC_Simulazione", Storage="_Set_SC", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione")]
		public EntitySet<SC> Set_SC
		{
			get { return _Set_SC; }
			set { _Set_SC.Assign(value); }
		}
		private void attach_Set_SC(SC entity) { SendPropertyChanging(); entity.Ref_Simulazione = this; }
		private void detach_Set_SC(SC entity) { SendPropertyChanging(); entity.Ref_Simulazione = null; }
	}
}
