// Entity of dbo.CGEsercizio, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CGEsercizio.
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
	/// Keyed by the char(4) Cd_CGEsercizio and referenced by five child sets: CGMovT and CGMovR
	/// each in two roles, _R and _S, plus RRRig.
	/// </summary>
	[Table(Name="dbo.CGEsercizio")]
	[TableEx(Description="dbo.CGEsercizio", IsView=false, PrimaryKeys="Cd_CGEsercizio")]
	[Serializable]
	public class CGEsercizio : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGEsercizio>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CGEsercizio;
		/// <summary>
		/// The _R and _S sets of the same type differ only in the child column that names this
		/// exercise: Cd_CGEsercizio_R or Cd_CGEsercizio_S.
		/// </summary>
		private EntitySet<CGMovT> _Set_CGMovT_R;
		private EntitySet<CGMovT> _Set_CGMovT_S;
		private EntitySet<RRRig> _Set_RRRig;
		private EntitySet<CGMovR> _Set_CGMovR_R;
		private EntitySet<CGMovR> _Set_CGMovR_S;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGEsercizio> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CGEsercizio()
		{
			_ChangeTracker = new ChangeTracker<CGEsercizio>();
			// Every set is built with its own callback pair, so each pair updates only the
			// reference that matches its role.
			_Set_CGMovT_R = new EntitySet<CGMovT>(attach_Set_CGMovT_R, detach_Set_CGMovT_R);
			_Set_CGMovT_S = new EntitySet<CGMovT>(attach_Set_CGMovT_S, detach_Set_CGMovT_S);
			_Set_RRRig = new EntitySet<RRRig>(attach_Set_RRRig, detach_Set_RRRig);
			_Set_CGMovR_R = new EntitySet<CGMovR>(attach_Set_CGMovR_R, detach_Set_CGMovR_R);
			_Set_CGMovR_S = new EntitySet<CGMovR>(attach_Set_CGMovR_S, detach_Set_CGMovR_S);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The deferred-loading check runs before AttachEntity, so a rejected call attaches
			// nothing.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For an exercise being inserted, all five sets are attached in field order. A
			// movement that names this exercise in both its _R and _S column sits in both sets and
			// is attached once for each.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CGMovT_R.ForEach(e => e.AttachToContext(dc));
				Set_CGMovT_S.ForEach(e => e.AttachToContext(dc));
				Set_RRRig.ForEach(e => e.AttachToContext(dc));
				Set_CGMovR_R.ForEach(e => e.AttachToContext(dc));
				Set_CGMovR_S.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CGEsercizio", DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGEsercizio
		{
			get { return _Cd_CGEsercizio; }
			// Equal values raise no events; a new value raises PropertyChanging, then
			// PropertyChanged("Cd_CGEsercizio").
			set { if (_Cd_CGEsercizio != value) { SendPropertyChanging(); _Cd_CGEsercizio = value; SendPropertyChanged("Cd_CGEsercizio"); } }
		}

		/// <summary>
		/// CGMovT rows whose Cd_CGEsercizio_R equals this key.
		/// </summary>
		[Association(Name="FK_CGMovT_CGEsercizio_R", Storage="_Set_CGMovT_R", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio_R")]
		public EntitySet<CGMovT> Set_CGMovT_R
		{
			get { return _Set_CGMovT_R; }
			set { _Set_CGMovT_R.Assign(value); }
		}
		/// <summary>
		/// Membership here drives CGMovT.Ref_CGEsercizio_R only: adding sets it to this exercise,
		/// removing sets it to null.
		/// </summary>
		private void attach_Set_CGMovT_R(CGMovT entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_R = this; }
		private void detach_Set_CGMovT_R(CGMovT entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_R = null; }

		/// <summary>
		/// CGMovT rows whose Cd_CGEsercizio_S equals this key.
		/// </summary>
		[Association(Name="FK_CGMovT_CGEsercizio_S", Storage="_Set_CGMovT_S", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio_S")]
		public EntitySet<CGMovT> Set_CGMovT_S
		{
			get { return _Set_CGMovT_S; }
			set { _Set_CGMovT_S.Assign(value); }
		}
		/// <summary>
		/// This drives CGMovT.Ref_CGEsercizio_S only, independently of the _R role.
		/// </summary>
		private void attach_Set_CGMovT_S(CGMovT entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_S = this; }
		private void detach_Set_CGMovT_S(CGMovT entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_S = null; }

		/// <summary>
		/// RRRig rows whose Cd_CGEsercizio equals this key; this is a single role, so there is no
		/// _R/_S pair.
		/// </summary>
		[Association(Name="FK_RRRig_CGEsercizio", Storage="_Set_RRRig", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio")]
		public EntitySet<RRRig> Set_RRRig
		{
			get { return _Set_RRRig; }
			set { _Set_RRRig.Assign(value); }
		}
		/// <summary>
		/// Adding an RRRig sets its Ref_CGEsercizio here, and removing clears it.
		/// </summary>
		private void attach_Set_RRRig(RRRig entity) { SendPropertyChanging(); entity.Ref_CGEsercizio = this; }
		private void detach_Set_RRRig(RRRig entity) { SendPropertyChanging(); entity.Ref_CGEsercizio = null; }

		/// <summary>
		/// CGMovR rows whose Cd_CGEsercizio_R equals this key.
		/// </summary>
		[Association(Name="FK_CGMovR_CGEsercizio_R", Storage="_Set_CGMovR_R", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio_R")]
		public EntitySet<CGMovR> Set_CGMovR_R
		{
			get { return _Set_CGMovR_R; }
			set { _Set_CGMovR_R.Assign(value); }
		}
		/// <summary>
		/// This drives CGMovR.Ref_CGEsercizio_R only.
		/// </summary>
		private void attach_Set_CGMovR_R(CGMovR entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_R = this; }
		private void detach_Set_CGMovR_R(CGMovR entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_R = null; }

		/// <summary>
		/// CGMovR rows whose Cd_CGEsercizio_S equals this key.
		/// </summary>
		[Association(Name="FK_CGMovR_CGEsercizio_S", Storage="_Set_CGMovR_S", ThisKey="Cd_CGEsercizio", OtherKey="Cd_CGEsercizio_S")]
		public EntitySet<CGMovR> Set_CGMovR_S
		{
			get { return _Set_CGMovR_S; }
			set { _Set_CGMovR_S.Assign(value); }
		}
		/// <summary>
		/// This drives CGMovR.Ref_CGEsercizio_S only.
		/// </summary>
		private void attach_Set_CGMovR_S(CGMovR entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_S = this; }
		private void detach_Set_CGMovR_S(CGMovR entity) { SendPropertyChanging(); entity.Ref_CGEsercizio_S = null; }
	}
}
