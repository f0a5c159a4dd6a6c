// Entity of dbo.IntraTransazione, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.IntraTransazione.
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
	/// Maps dbo.IntraTransazione, keyed by a two-character code, with the Intra and CF rows that
	/// reference that code.
	/// </summary>
	[Table(Name="dbo.IntraTransazione")]
	[TableEx(Description="dbo.IntraTransazione", IsView=false, PrimaryKeys="Cd_IntraTransazione")]
	[Serializable]
	public class IntraTransazione : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<IntraTransazione>
	{
		/// <summary>
		/// Static, shared args used for every PropertyChanging raise.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_IntraTransazione;
		private EntitySet<Intra> _Set_Intra;
		private EntitySet<CF> _Set_CF;

		/// <summary>
		/// Carried in JSON as "$ChangeTracker"; its ChangeAction decides in AttachToContext whether
		/// Intra and CF children are attached with this row.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<IntraTransazione> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Skips the raise when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public IntraTransazione()
		{
			_ChangeTracker = new ChangeTracker<IntraTransazione>();
			// Both sets are created with callbacks that set the child's Ref_IntraTransazione,
			// keeping the child side in step with the set.
			_Set_Intra = new EntitySet<Intra>(attach_Set_Intra, detach_Set_Intra);
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The guard precedes AttachEntity, so a context with deferred loading on is rejected
			// before any change is made to it.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only an inserted row cascades, Intra children first and then CF; other states attach
			// this row alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_Intra.ForEach(e => e.AttachToContext(dc));
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Two-character primary key, included in the concurrency check only when changed.
		/// </summary>
		[Column(Storage="_Cd_IntraTransazione", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_IntraTransazione
		{
			get { return _Cd_IntraTransazione; }
			// Assigning the current value is a no-op, so no change is announced.
			set { if (_Cd_IntraTransazione != value) { SendPropertyChanging(); _Cd_IntraTransazione = value; SendPropertyChanged("Cd_IntraTransazione"); } }
		}

		[Association(Name="FK_INTRA_INTRATransazione", Storage="_Set_Intra", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione")]
		public EntitySet<Intra> Set_Intra
		{
			get { return _Set_Intra; }
			// Keeps the same EntitySet and copies the given members into it, running the callbacks
			// as members come and go.
			set { _Set_Intra.Assign(value); }
		}
		/// <summary>
		/// Points the added Intra at this instance after raising PropertyChanging.
		/// </summary>
		private void attach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_IntraTransazione = this; }
		private void detach_Set_Intra(Intra entity) { SendPropertyChanging(); entity.Ref_IntraTransazione = null; }

		/// <summary>
		/// The CF association joins on the same Cd_IntraTransazione column as the Intra one.
		/// </summary>
		[Association(Name="FK_CF_INTRATransazione", Storage="_Set_CF", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			// In-place replacement, so the CF callbacks stay wired.
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// Attach sets the CF child's Ref_IntraTransazione to this instance; detach clears it.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_IntraTransazione = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_IntraTransazione = null; }
	}
}
