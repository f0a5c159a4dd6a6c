// Entity of dbo.CSUbicazione, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CSUbicazione.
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
	/// Maps one row of dbo.CSUbicazione, keyed by a varchar(20) code, together with the set of CS
	/// rows that reference it. Adding a CS to Set_CS points that row's Ref_CSUbicazione here, and
	/// removing it clears that reference, so both sides stay in step. AttachToContext attaches this
	/// row and, when the tracker marks it for insert, each CS in the set.
	/// </summary>
	[Table(Name="dbo.CSUbicazione")]
	[TableEx(Description="dbo.CSUbicazione", IsView=false, PrimaryKeys="Cd_CSUbicazione")]
	[Serializable]
	public class CSUbicazione : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CSUbicazione>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CSUbicazione;
		private EntitySet<CS> _Set_CS;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CSUbicazione> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CSUbicazione()
		{
			_ChangeTracker = new ChangeTracker<CSUbicazione>();
			// The callbacks passed here are what make adding to or removing from Set_CS update
			// each CS row's back-reference.
			_Set_CS = new EntitySet<CS>(attach_Set_CS, detach_Set_CS);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// A row not marked for insert is attached alone, and its CS rows must be attached by
			// their own calls.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CS.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CSUbicazione", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CSUbicazione
		{
			get { return _Cd_CSUbicazione; }
			set { if (_Cd_CSUbicazione != value) { SendPropertyChanging(); _Cd_CSUbicazione = value; SendPropertyChanged("Cd_CSUbicazione"); } }
		}

		[Association(Name="FK_CS_CSUbicazione", Storage="_Set_CS", ThisKey="Cd_CSUbicazione", OtherKey="Cd_CSUbicazione")]
		public EntitySet<CS> Set_CS
		{
			get { return _Set_CS; }
			// The setter copies the given entities into the existing set rather than replacing it,
			// so the callbacks still run for each one.
			set { _Set_CS.Assign(value); }
		}
		/// <summary>
		/// PropertyChanging is raised on this row before the CS row's reference moves, so listeners
		/// on this row see the change begin.
		/// </summary>
		private void attach_Set_CS(CS entity) { SendPropertyChanging(); entity.Ref_CSUbicazione = this; }
		private void detach_Set_CS(CS entity) { SendPropertyChanging(); entity.Ref_CSUbicazione = null; }
	}
}
