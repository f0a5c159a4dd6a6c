// Entity of dbo.ARStato, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.ARStato.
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
	/// Keeps a single-column code table that AR rows point at through Cd_ARStato. Its only
	/// association is Set_AR, whose attach and detach callbacks set or clear each AR's Ref_ARStato.
	/// Setting Cd_ARStato raises PropertyChanging and PropertyChanged only when the value differs.
	/// AttachToContext attaches this row and, for an insert, every AR in Set_AR.
	/// </summary>
	[Table(Name="dbo.ARStato")]
	[TableEx(Description="dbo.ARStato", IsView=false, PrimaryKeys="Cd_ARStato")]
	[Serializable]
	public class ARStato : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARStato>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_ARStato;
		private EntitySet<AR> _Set_AR;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARStato> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public ARStato()
		{
			_ChangeTracker = new ChangeTracker<ARStato>();
			_Set_AR = new EntitySet<AR>(attach_Set_AR, detach_Set_AR);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// A context with deferred loading on is refused before this row is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For any ChangeAction other than Insert, the AR rows in Set_AR are left out of the
			// attach.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_AR.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_ARStato", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARStato
		{
			get { return _Cd_ARStato; }
			set { if (_Cd_ARStato != value) { SendPropertyChanging(); _Cd_ARStato = value; SendPropertyChanged("Cd_ARStato"); } }
		}

		/// <summary>
		/// Single-column join: an AR whose Cd_ARStato equals this row's key belongs to the set.
		/// </summary>
		[Association(Name="FK_AR_ARStato", Storage="_Set_AR", ThisKey="Cd_ARStato", OtherKey="Cd_ARStato")]
		public EntitySet<AR> Set_AR
		{
			get { return _Set_AR; }
			set { _Set_AR.Assign(value); }
		}
		/// <summary>
		/// PropertyChanging on this row comes before the AR's Ref_ARStato is pointed here;
		/// detaching assigns null to it instead.
		/// </summary>
		private void attach_Set_AR(AR entity) { SendPropertyChanging(); entity.Ref_ARStato = this; }
		private void detach_Set_AR(AR entity) { SendPropertyChanging(); entity.Ref_ARStato = null; }
	}
}
