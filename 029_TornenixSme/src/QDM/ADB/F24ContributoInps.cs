// Entity of dbo.F24ContributoInps, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.F24ContributoInps.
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
	/// Row keyed by a four-character code. It owns the F24CreditiDebiti and F24DelegaInps rows that
	/// carry the same Cd_F24ContributoInps.
	/// </summary>
	[Table(Name="dbo.F24ContributoInps")]
	[TableEx(Description="dbo.F24ContributoInps", IsView=false, PrimaryKeys="Cd_F24ContributoInps")]
	[Serializable]
	public class F24ContributoInps : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24ContributoInps>
	{
		/// <summary>
		/// A single empty-name PropertyChangingEventArgs shared by all instances and raises.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_F24ContributoInps;
		private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;
		private EntitySet<F24DelegaInps> _Set_F24DelegaInps;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24ContributoInps> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public F24ContributoInps()
		{
			// A new row starts with a fresh ChangeTracker, whose ChangeAction drives how
			// AttachToContext treats the children.
			_ChangeTracker = new ChangeTracker<F24ContributoInps>();
			// The callbacks passed here run whenever an entity enters or leaves the set, keeping
			// each child's Ref_F24ContributoInps pointed at this row.
			_Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_Set_F24CreditiDebiti, detach_Set_F24CreditiDebiti);
			_Set_F24DelegaInps = new EntitySet<F24DelegaInps>(attach_Set_F24DelegaInps, detach_Set_F24DelegaInps);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// A context with deferred loading enabled is rejected before this row is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only for an insert, F24CreditiDebiti before F24DelegaInps, and
			// each child's own AttachToContext decides whether to descend further.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24CreditiDebiti.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaInps.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Fixed four-character primary key, not null. With WhenChanged it is checked for
		/// concurrency only once modified.
		/// </summary>
		[Column(Storage="_Cd_F24ContributoInps", DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24ContributoInps
		{
			get { return _Cd_F24ContributoInps; }
			// Equal strings are ignored, so reassigning the same code raises neither event.
			set { if (_Cd_F24ContributoInps != value) { SendPropertyChanging(); _Cd_F24ContributoInps = value; SendPropertyChanged("Cd_F24ContributoInps"); } }
		}

		/// <summary>
		/// Rows whose Cd_F24ContributoInps matches this key.
		/// </summary>
		[Association(Name="FK_F24CreditiDebiti_F24ContributoInps", Storage="_Set_F24CreditiDebiti", ThisKey="Cd_F24ContributoInps", OtherKey="Cd_F24ContributoInps")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get { return _Set_F24CreditiDebiti; }
			// Assign replaces the set's contents and triggers the detach and attach callbacks for
			// the rows removed and added.
			set { _Set_F24CreditiDebiti.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging here, then links the added child back to this row. Detach sets
		/// the child's reference to null.
		/// </summary>
		private void attach_Set_F24CreditiDebiti(F24CreditiDebiti entity) { SendPropertyChanging(); entity.Ref_F24ContributoInps = this; }
		private void detach_Set_F24CreditiDebiti(F24CreditiDebiti entity) { SendPropertyChanging(); entity.Ref_F24ContributoInps = null; }

		/// <summary>
		/// Second child collection, joined on the same key column as Set_F24CreditiDebiti.
		/// </summary>
		[Association(Name="FK_F24DelegaInps_F24ContributoInps", Storage="_Set_F24DelegaInps", ThisKey="Cd_F24ContributoInps", OtherKey="Cd_F24ContributoInps")]
		public EntitySet<F24DelegaInps> Set_F24DelegaInps
		{
			get { return _Set_F24DelegaInps; }
			set { _Set_F24DelegaInps.Assign(value); }
		}
		/// <summary>
		/// Keeps each F24DelegaInps child's Ref_F24ContributoInps in step with membership in this
		/// set.
		/// </summary>
		private void attach_Set_F24DelegaInps(F24DelegaInps entity) { SendPropertyChanging(); entity.Ref_F24ContributoInps = this; }
		private void detach_Set_F24DelegaInps(F24DelegaInps entity) { SendPropertyChanging(); entity.Ref_F24ContributoInps = null; }
	}
}
