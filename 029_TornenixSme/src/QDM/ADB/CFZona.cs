// Entity of dbo.CFZona, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CFZona.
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
	/// Keyed by Cd_CFZona. This is the parent of three child kinds, CFDest, DOTes and CF, each
	/// linked through its own Cd_CFZona foreign key.
	/// </summary>
	[Table(Name="dbo.CFZona")]
	[TableEx(Description="dbo.CFZona", IsView=false, PrimaryKeys="Cd_CFZona")]
	[Serializable]
	public class CFZona : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFZona>
	{
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging of every CFZona.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CFZona;
		private EntitySet<CFDest> _Set_CFDest;
		private EntitySet<DOTes> _Set_DOTes;
		private EntitySet<CF> _Set_CF;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFZona> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CFZona()
		{
			_ChangeTracker = new ChangeTracker<CFZona>();
			// Each of the three sets gets its own callback pair, and each pair sets or clears the
			// Ref_CFZona of its own child type.
			_Set_CFDest = new EntitySet<CFDest>(attach_Set_CFDest, detach_Set_CFDest);
			_Set_DOTes = new EntitySet<DOTes>(attach_Set_DOTes, detach_Set_DOTes);
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The DeferredLoadingEnabled check precedes any attach, so nothing reaches the context
			// when it throws.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For a zone being inserted, all three sets are attached in the order CFDest, DOTes,
			// CF. An existing zone is attached without its children.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CFDest.ForEach(e => e.AttachToContext(dc));
				Set_DOTes.ForEach(e => e.AttachToContext(dc));
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Unlike the other columns in these entities, this one gives no DbType, so the mapping
		/// states no SQL type or length for the key.
		/// </summary>
		[Column(Storage="_Cd_CFZona", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFZona
		{
			get { return _Cd_CFZona; }
			set { if (_Cd_CFZona != value) { SendPropertyChanging(); _Cd_CFZona = value; SendPropertyChanged("Cd_CFZona"); } }
		}

		/// <summary>
		/// CFDest rows whose Cd_CFZona equals this key.
		/// </summary>
		[Association(Name="FK_CFDest_CFZona", Storage="_Set_CFDest", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona")]
		public EntitySet<CFDest> Set_CFDest
		{
			get { return _Set_CFDest; }
			// Assign fills the existing set, so the attach and detach callbacks below keep firing
			// for its members.
			set { _Set_CFDest.Assign(value); }
		}
		/// <summary>
		/// Adding a CFDest raises PropertyChanging here, then sets its Ref_CFZona to this zone.
		/// Removing it sets that reference to null.
		/// </summary>
		private void attach_Set_CFDest(CFDest entity) { SendPropertyChanging(); entity.Ref_CFZona = this; }
		private void detach_Set_CFDest(CFDest entity) { SendPropertyChanging(); entity.Ref_CFZona = null; }

		/// <summary>
		/// DOTes rows whose Cd_CFZona equals this key.
		/// </summary>
		[Association(Name="FK_DOTes_CFZona", Storage="_Set_DOTes", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			set { _Set_DOTes.Assign(value); }
		}
		/// <summary>
		/// This keeps DOTes.Ref_CFZona in step with membership of Set_DOTes.
		/// </summary>
		private void attach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_CFZona = this; }
		private void detach_Set_DOTes(DOTes entity) { SendPropertyChanging(); entity.Ref_CFZona = null; }

		/// <summary>
		/// CF rows whose Cd_CFZona equals this key.
		/// </summary>
		[Association(Name="FK_CF_CFZona", Storage="_Set_CF", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// This keeps CF.Ref_CFZona in step with membership of Set_CF.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_CFZona = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_CFZona = null; }
	}
}
