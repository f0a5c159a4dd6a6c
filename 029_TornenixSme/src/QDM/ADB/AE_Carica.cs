// Entity of dbo.AE_Carica, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.AE_Carica.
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
	/// Maps dbo.AE_Carica, keyed by the two-character Cd_AE_Carica, and is the parent side of the
	/// Contribuente rows whose VF_Cd_AE_Carica holds that code.
	/// </summary>
	[Table(Name="dbo.AE_Carica")]
	[TableEx(Description="dbo.AE_Carica", IsView=false, PrimaryKeys="Cd_AE_Carica")]
	[Serializable]
	public class AE_Carica : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AE_Carica>
	{
		/// <summary>
		/// One shared instance with an empty property name, so every changing notice is sent
		/// without allocating and without naming the property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_AE_Carica;
		private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_AE_Carica;

		/// <summary>
		/// Serialised under the name "$ChangeTracker", so the pending action goes with the entity
		/// into JSON and comes back with it.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<AE_Carica> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public AE_Carica()
		{
			_ChangeTracker = new ChangeTracker<AE_Carica>();
			// The callbacks run as Contribuente rows enter or leave the set. They point each row's
			// Ref_VF_Cd_AE_Carica at this entity or clear it, so both sides stay in step.
			_Set_Contribuente_VF_Cd_AE_Carica = new EntitySet<Contribuente>(attach_Set_Contribuente_VF_Cd_AE_Carica, detach_Set_Contribuente_VF_Cd_AE_Carica);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Throws before anything is attached when the context loads related rows lazily.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only an entity marked for insert walks its Contribuente rows; for any other action
			// this call attaches the entity alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_Contribuente_VF_Cd_AE_Carica.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// With WhenChanged, the key joins an update's concurrency check only when its value
		/// changed.
		/// </summary>
		[Column(Storage="_Cd_AE_Carica", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AE_Carica
		{
			get { return _Cd_AE_Carica; }
			set { if (_Cd_AE_Carica != value) { SendPropertyChanging(); _Cd_AE_Carica = value; SendPropertyChanged("Cd_AE_Carica"); } }
		}

		[Association(Name="FK_Contribuente_VF_Cd_AE_Carica", Storage="_Set_Contribuente_VF_Cd_AE_Carica", ThisKey="Cd_AE_Carica", OtherKey="VF_Cd_AE_Carica")]
		public EntitySet<Contribuente> Set_Contribuente_VF_Cd_AE_Carica
		{
			get { return _Set_Contribuente_VF_Cd_AE_Carica; }
			// Assign keeps this set instance, and the callbacks it was built with, instead of
			// replacing it.
			set { _Set_Contribuente_VF_Cd_AE_Carica.Assign(value); }
		}
		private void attach_Set_Contribuente_VF_Cd_AE_Carica(Contribuente entity) { SendPropertyChanging(); entity.Ref_VF_Cd_AE_Carica = this; }
		private void detach_Set_Contribuente_VF_Cd_AE_Carica(Contribuente entity) { SendPropertyChanging(); entity.Ref_VF_Cd_AE_Carica = null; }
	}
}
